using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace GPSLog.MMUpgradeService
{
    /// <summary>
    /// Client of the upgrade web service: SOAP 1.1, document/literal, namespace
    /// http://tempuri.org/. Its address is the settings file's Upgrade/Url (DefaultUrl when the
    /// file has none). Only the calls the upgrade job makes are here.
    /// </summary>
    [WebServiceBinding(Name = "UpgradeServiceSoap", Namespace = "http://tempuri.org/")]
    public class UpgradeService : SoapHttpClientProtocol
    {
        public const string DefaultUrl = "http://localhost:8791/UpgradeService.asmx";

        private SendOrPostCallback getLastSoftwareVersionOperationCompleted;

        public UpgradeService()
        {
            this.Url = Program.g_Config == null ? DefaultUrl : Program.g_Config.Read("Upgrade/Url", DefaultUrl);
        }

        /// <summary>
        /// Raised on the thread that called GetLastSoftwareVersionAsync (through its
        /// synchronization context).
        /// </summary>
        public event GetLastSoftwareVersionCompletedEventHandler GetLastSoftwareVersionCompleted;

        /// <summary>
        /// The newest version the service holds, dotted numbers such as "1.2.0"; empty when it
        /// holds none.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetLastSoftwareVersion", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetLastSoftwareVersion()
        {
            object[] results = this.Invoke("GetLastSoftwareVersion", new object[0]);
            return (string)results[0];
        }

        public void GetLastSoftwareVersionAsync()
        {
            if (this.getLastSoftwareVersionOperationCompleted == null)
                this.getLastSoftwareVersionOperationCompleted = new SendOrPostCallback(this.onGetLastSoftwareVersionOperationCompleted);
            this.InvokeAsync("GetLastSoftwareVersion", new object[0], this.getLastSoftwareVersionOperationCompleted, null);
        }

        private void onGetLastSoftwareVersionOperationCompleted(object arg)
        {
            if (this.GetLastSoftwareVersionCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetLastSoftwareVersionCompleted(this, new GetLastSoftwareVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The address of the newest version's file, absolute or relative to the service's; the
        /// file's name is the address's last segment.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetDownloadFileInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetDownloadFileInfo()
        {
            object[] results = this.Invoke("GetDownloadFileInfo", new object[0]);
            return (string)results[0];
        }
    }
}
