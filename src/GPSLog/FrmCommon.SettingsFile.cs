using System;
using System.Collections.Generic;
using System.Configuration.MyConfig;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using GPSLog.Resources;
using GPSLog.SerialPort;

namespace GPSLog
{
    /// <summary>
    /// Settings files and Factory. A settings file (through ClsConfig) holds the value of every
    /// setting control of the tabs, each under its Name inside a TrackerSettings element, which
    /// marks the file as one. Loading puts the values back into the controls for the Write
    /// buttons. No command resets a tracker and its factory values cannot be read from it, so
    /// Factory loads Factory/&lt;model&gt;.xml beside the program, a settings file saved from a
    /// tracker in its factory state, and writes every tab.
    /// </summary>
    public partial class FrmCommon : Form
    {
        private const string SettingsRoot = "TrackerSettings";

        /// <summary>
        /// The steps of a Factory still to run (the Write handlers, then Sync); null when none
        /// is running.
        /// </summary>
        private Queue<EventHandler> m_factorySteps;

        /// <summary>
        /// The value controls of the tabs the model has, except the record pages (GPS Log and
        /// Fault hold search fields), the program's own connection and upgrade choices (panel11)
        /// and the IMEI, which belongs to the tracker.
        /// </summary>
        private List<Control> settingControls()
        {
            List<Control> found = new List<Control>();
            foreach (TabPage page in tabMain.TabPages)
                if (page != pagLog && page != pagFault)
                    addSettingControls(page, found);
            return found;
        }

        /// <summary>
        /// A value control's own parts (the edit box of a NumericUpDown) are not walked into;
        /// controls without a Name have no key and are left out.
        /// </summary>
        private void addSettingControls(Control parent, List<Control> found)
        {
            foreach (Control c in parent.Controls)
            {
                if (c == panel11 || c == txtIMEI)
                    continue;
                if (c is TextBox || c is NumericUpDown || c is ComboBox || c is CheckBox || c is RadioButton || c is DateTimePicker)
                {
                    if (c.Name != "")
                        found.Add(c);
                }
                else
                    addSettingControls(c, found);
            }
        }

        /// <summary>
        /// A pick-only combo box keeps its index (its texts follow the language), any other its text.
        /// </summary>
        private static string settingValue(Control c)
        {
            if (c is NumericUpDown)
                return ((NumericUpDown)c).Value.ToString(CultureInfo.InvariantCulture);
            if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDownList)
                return ((ComboBox)c).SelectedIndex.ToString(CultureInfo.InvariantCulture);
            if (c is CheckBox)
                return ((CheckBox)c).Checked.ToString();
            if (c is RadioButton)
                return ((RadioButton)c).Checked.ToString();
            if (c is DateTimePicker)
                return ((DateTimePicker)c).Value.ToString("s", CultureInfo.InvariantCulture);
            return c.Text;
        }

        private void setSettingValue(Control c, string value)
        {
            decimal number;
            int index;
            DateTime time;
            if (c is NumericUpDown)
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
                    setNum((NumericUpDown)c, number);
            }
            else if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDownList)
            {
                ComboBox cmb = (ComboBox)c;
                if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out index) && index >= -1 && index < cmb.Items.Count)
                    cmb.SelectedIndex = index;
            }
            else if (c is CheckBox)
                ((CheckBox)c).Checked = value == bool.TrueString;
            else if (c is RadioButton)
                ((RadioButton)c).Checked = value == bool.TrueString;
            else if (c is DateTimePicker)
            {
                DateTimePicker picker = (DateTimePicker)c;
                if (DateTime.TryParseExact(value, "s", CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
                    picker.Value = time < picker.MinDate ? picker.MinDate : time > picker.MaxDate ? picker.MaxDate : time;
            }
            else
                c.Text = value;
        }

        /// <summary>
        /// Writes a new settings file at path (an old file there is replaced); false, after a
        /// message, when it cannot be written.
        /// </summary>
        private bool saveSettings(string path)
        {
            ClsConfig file = null;
            try
            {
                File.Delete(path);
                file = new ClsConfig(path);
            }
            catch (Exception)
            {
            }
            if (file == null || !file.FileLoaded)
            {
                Program.MessageBoxShow(string.Format(GPSLog.Resources.Message.SettingsNotSaved, path), Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            file.Write(SettingsRoot);
            foreach (Control c in settingControls())
                file.Write(SettingsRoot + "/" + c.Name, settingValue(c));
            if (!file.Save())
            {
                Program.MessageBoxShow(string.Format(GPSLog.Resources.Message.SettingsNotSaved, path), Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            showInfo(string.Format(WinFormResource.SettingsSaved, path));
            return true;
        }

        /// <summary>
        /// Puts the values of a settings file into the controls that have one there; false, after
        /// a message, when the file is not a settings file.
        /// </summary>
        private bool loadSettings(string path)
        {
            // ClsConfig would create a missing file.
            ClsConfig file = File.Exists(path) ? new ClsConfig(path) : null;
            if (file == null || !file.FileLoaded || file.Read(SettingsRoot, null) == null)
            {
                Program.MessageBoxShow(string.Format(GPSLog.Resources.Message.NotSettingsFile, path), Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            foreach (Control c in settingControls())
            {
                string value = file.Read(SettingsRoot + "/" + c.Name, null);
                if (value != null)
                    setSettingValue(c, value);
            }
            showInfo(string.Format(WinFormResource.SettingsLoaded, path));
            return true;
        }

        private void btnSaveSettings_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = WinFormResource.SettingsFileFilter;
                dialog.DefaultExt = "xml";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    saveSettings(dialog.FileName);
            }
        }

        private void btnLoadSettings_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = WinFormResource.SettingsFileFilter;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    loadSettings(dialog.FileName);
            }
        }

        /// <summary>
        /// The factory settings file of the connected model.
        /// </summary>
        private static string factoryFile()
        {
            return Path.Combine(Path.GetDirectoryName(typeof(FrmCommon).Assembly.Location), "Factory", Program.g_devicetype + ".xml");
        }

        private void btnFactory_Click(object sender, EventArgs e)
        {
            if (_readingdata || m_factorySteps != null)
                return;
            string path = factoryFile();
            if (!File.Exists(path))
            {
                Program.MessageBoxShow(string.Format(GPSLog.Resources.Message.FactoryFileMissing, Program.g_devicetype, path), Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Program.MessageBoxShow(GPSLog.Resources.Message.ConfirmFactory, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            if (!loadSettings(path))
                return;
            m_factorySteps = new Queue<EventHandler>(new EventHandler[] { btnWriteGPRSBasic_Click, btnWriteName_Click, btnWriteQuick_Click,
                btnWriteLog_Click, btnWriteMonitor_Click, btnWriteStoneAndTimePoint_Click, btnWriteGeoFence_Click, btnWriteAuth_Click });
            if (isOBDModel())
            {
                m_factorySteps.Enqueue(btnWriteOBDAlarm_Click);
                m_factorySteps.Enqueue(btnWriteOBDDiagnostic_Click);
            }
            m_factorySteps.Enqueue(btnSyncParam_Click);
            Program.g_ClsGPSLogCOM.EvnCommandStatus += new DeleCommandStatus(factoryCommandStatus);
            nextFactoryStep();
        }

        /// <summary>
        /// Runs the Factory steps in turn, each once the commands of the one before are all
        /// answered: every Write handler sends the head of the command queue itself, and sending
        /// it again while it waits for its reply would pair later replies with the wrong commands.
        /// </summary>
        private void nextFactoryStep()
        {
            while (m_factorySteps.Count > 0)
            {
                m_factorySteps.Dequeue()(this, EventArgs.Empty);
                if (Program.g_ClsGPSLogCOM.getCommandListCount() > 0)
                    return;
            }
            Program.g_ClsGPSLogCOM.EvnCommandStatus -= new DeleCommandStatus(factoryCommandStatus);
            m_factorySteps = null;
            showInfo(WinFormResource.FactoryRestored);
        }

        private void factoryCommandStatus(int cmdleft, int total)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DeleCommandStatus(factoryCommandStatus), cmdleft, total);
                return;
            }
            if (m_factorySteps != null && Program.g_ClsGPSLogCOM.getCommandListCount() == 0)
                nextFactoryStep();
        }
    }
}
