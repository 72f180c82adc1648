using System;
using System.Windows.Forms;

namespace GPSLog
{
    /// <summary>
    /// Handlers the designer wires whose jobs are still to be written, grouped by the issue that
    /// owns them.
    /// </summary>
    public partial class FrmCommon : Form
    {
        #region issue 6: OBD
        private void btnWriteOBDAlarm_Click(object sender, EventArgs e)
        {
        }

        private void btnWriteOBDDiagnostic_Click(object sender, EventArgs e)
        {
        }

        private void btnWriteVIN_Click(object sender, EventArgs e)
        {
        }

        private void gboxDiagnostic_Enter(object sender, EventArgs e)
        {
        }

        private void grv_DoubleClick(object sender, EventArgs e)
        {
        }
        #endregion

        #region issue 7: device memory, factory, protocol, settings files
        private void btnClearFlash_Click(object sender, EventArgs e)
        {
        }

        private void btnClearSMS_Click(object sender, EventArgs e)
        {
        }

        private void btnClearBuffer_Click(object sender, EventArgs e)
        {
        }

        private void btnClearFault_Click(object sender, EventArgs e)
        {
        }

        private void btnFactory_Click(object sender, EventArgs e)
        {
        }

        private void btnSwitchProtocol_Click(object sender, EventArgs e)
        {
        }

        private void btnSaveSettings_Click(object sender, EventArgs e)
        {
        }

        private void btnLoadSettings_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region issue 9: faults
        private void btnReadOBDProblem_Click(object sender, EventArgs e)
        {
        }

        private void cmbFaultSearchIMEI_Click(object sender, EventArgs e)
        {
        }

        private void butFaultSearch_Click(object sender, EventArgs e)
        {
        }

        private void grvFault_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void btnFaultExportToKML_Click(object sender, EventArgs e)
        {
        }

        private void btnFaultExportToExcel_Click(object sender, EventArgs e)
        {
        }

        private void butFaultExportToCSV_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region issue 10: auto upgrade
        private void radAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radNoNeedAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
