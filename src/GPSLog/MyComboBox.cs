using System.ComponentModel;
using System.Windows.Forms;

namespace GPSLog
{
    /// <summary>
    /// A ComboBox that the designer places in the form's component container.
    /// </summary>
    public class MyComboBox : ComboBox
    {
        public MyComboBox(IContainer container)
        {
            container.Add(this);
        }
    }
}
