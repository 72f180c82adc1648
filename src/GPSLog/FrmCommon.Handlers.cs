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
        #region issue 8: GPS log
        private void butReadData_Click(object sender, EventArgs e)
        {
        }

        private void cmbSearchIMEI_Click(object sender, EventArgs e)
        {
        }

        private void butSearch_Click(object sender, EventArgs e)
        {
        }

        private void btnLastPage_Click(object sender, EventArgs e)
        {
        }

        private void btnNextPage_Click(object sender, EventArgs e)
        {
        }

        private void grvTrip_DoubleClick(object sender, EventArgs e)
        {
        }

        private void butExportToCSV_Click(object sender, EventArgs e)
        {
        }

        private void butExportToExcel_Click(object sender, EventArgs e)
        {
        }

        private void butExportToKML_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
