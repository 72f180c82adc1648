using System;
using System.Drawing;
using System.Windows.Forms;

namespace GPSLog
{
    /// <summary>
    /// The borderless window itself: its start, the title bar, the tab buttons, the tray icon and
    /// the small input helpers the designer wires to many controls.
    /// </summary>
    public partial class FrmCommon : Form
    {
        // Where the cursor and the window were when a title-bar drag began, in screen coordinates.
        private Point m_dragCursor;
        private Point m_dragLocation;
        private bool m_dragging = false;
        // The window's bounds before it was maximised; empty while it is not maximised.
        private Rectangle m_restoreBounds = Rectangle.Empty;

        public FrmCommon()
        {
            InitializeComponent();
        }

        private void FrmCommon_Load(object sender, EventArgs e)
        {
            this.Text = Program.g_strTitleName;
            notifyIcon1.Text = Program.g_strTitleName;
            lblver.Text = "V" + Application.ProductVersion;
            loadGPRSChoices();
            loadDeviceChoices();
            loadTrackingChoices();
            buildGeoFenceEditors();
            loadOBDTab();
            loadFaultChoices();
            loadGPSLogChoices();
            selectTab(pagMain);
            startUpgradeCheck();
            if (Program.g_ClsGPSLogCOM != null)
                startConnecting();
        }

        private void FrmCommon_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (timConnect != null)
                timConnect.Stop();
            if (Program.g_ClsGPSLogCOM != null)
                Program.g_ClsGPSLogCOM.CloseCOMPort();
            notifyIcon1.Visible = false;
        }

        /// <summary>
        /// Enter moves on to the next field, as Tab does.
        /// </summary>
        private void FrmCommon_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !(ActiveControl is Button))
            {
                SelectNextControl(ActiveControl, true, true, true, true);
                e.Handled = true;
            }
        }

        /// <summary>
        /// The Enter that moved the focus is not passed on, so the field does not beep.
        /// </summary>
        private void FrmCommon_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter && !(ActiveControl is Button))
                e.Handled = true;
        }

        /// <summary>
        /// The tray icon stands in for the window while the window is hidden.
        /// </summary>
        private void FrmCommon_VisibleChanged(object sender, EventArgs e)
        {
            notifyIcon1.Visible = true;
            notifyIcon1.Text = this.Visible ? Program.g_strTitleName : Program.g_strTitleName + " (" + lblInfo.Text + ")";
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region title bar
        private void panTop_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && m_restoreBounds.IsEmpty)
            {
                m_dragging = true;
                m_dragCursor = Cursor.Position;
                m_dragLocation = Location;
            }
        }

        private void panTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_dragging)
                Location = new Point(m_dragLocation.X + Cursor.Position.X - m_dragCursor.X, m_dragLocation.Y + Cursor.Position.Y - m_dragCursor.Y);
        }

        private void panTop_MouseUp(object sender, MouseEventArgs e)
        {
            m_dragging = false;
        }

        /// <summary>
        /// The borderless window is maximised to the screen's working area (so the task bar stays
        /// visible) and restored to where it was.
        /// </summary>
        private void toggleMaximize()
        {
            if (m_restoreBounds.IsEmpty)
            {
                m_restoreBounds = Bounds;
                Bounds = Screen.FromControl(this).WorkingArea;
            }
            else
            {
                Bounds = m_restoreBounds;
                m_restoreBounds = Rectangle.Empty;
            }
        }

        private void panTop_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            toggleMaximize();
        }

        private void pnlCenter_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            toggleMaximize();
        }

        private void pnlLog_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            toggleMaximize();
        }

        /// <summary>
        /// A click on the title bar takes the focus from the field being edited, as it does on a
        /// framed window, so the field's Leave checks run.
        /// </summary>
        private void panTop_Click(object sender, EventArgs e)
        {
            ActiveControl = null;
        }

        private void pnlCenter_Click(object sender, EventArgs e)
        {
            ActiveControl = null;
        }

        private void pnlLog_Click(object sender, EventArgs e)
        {
            ActiveControl = null;
        }

        private void pctClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pctMax_Click(object sender, EventArgs e)
        {
            toggleMaximize();
        }

        private void pctMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// A picture button under the mouse is shaded. (Its border style is left alone: changing it
        /// makes a new window handle, which sends the mouse events again.)
        /// </summary>
        private void pictureButtonHover(object sender, bool hover)
        {
            ((PictureBox)sender).BackColor = hover ? SystemColors.ControlDark : Color.Empty;
        }

        private void pctClose_MouseEnter(object sender, EventArgs e) { pictureButtonHover(sender, true); }
        private void pctClose_MouseLeave(object sender, EventArgs e) { pictureButtonHover(sender, false); }
        private void pctMax_MouseEnter(object sender, EventArgs e) { pictureButtonHover(sender, true); }
        private void pctMax_MouseLeave(object sender, EventArgs e) { pictureButtonHover(sender, false); }
        private void pctMin_MouseEnter(object sender, EventArgs e) { pictureButtonHover(sender, true); }
        private void pctMin_MouseLeave(object sender, EventArgs e) { pictureButtonHover(sender, false); }
        #endregion

        #region tab buttons
        /// <summary>
        /// Shows a page of tabMain and marks its picture button; a page the model does not have
        /// (not in tabMain) is not shown.
        /// </summary>
        private void selectTab(TabPage page)
        {
            if (tabMain.TabPages.Contains(page))
                tabMain.SelectedTab = page;
            markSelectedTabButton();
        }

        private void markSelectedTabButton()
        {
            PictureBox[] buttons = { pctDevice, pctTracking, pctGeoFence, pctAuthorize, pctGPSLog, pctOBD, pctFault };
            TabPage[] pages = { pagMain, pagTracking, pagGeoFence, pagAuth, pagLog, pagOBD, pagFault };
            for (int i = 0; i < buttons.Length; i++)
                buttons[i].BackgroundImage = tabMain.SelectedTab == pages[i] ? GPSLog.Properties.Resources.Banner_MenuBG : null;
        }

        private void tabMain_MouseClick(object sender, MouseEventArgs e)
        {
            markSelectedTabButton();
        }

        private void pctDevice_Click(object sender, EventArgs e) { selectTab(pagMain); }
        private void pctTracking_Click(object sender, EventArgs e) { selectTab(pagTracking); }
        private void pctGeoFence_Click(object sender, EventArgs e) { selectTab(pagGeoFence); }
        private void pctAuthorize_Click(object sender, EventArgs e) { selectTab(pagAuth); }
        private void pctGPSLog_Click(object sender, EventArgs e) { selectTab(pagLog); }
        private void pctOBD_Click(object sender, EventArgs e) { selectTab(pagOBD); }
        private void pctFault_Click(object sender, EventArgs e) { selectTab(pagFault); }

        private void pctDevice_MouseEnter(object sender, EventArgs e) { pictureButtonHover(sender, true); }
        private void pctDevice_MouseLeave(object sender, EventArgs e) { pictureButtonHover(sender, false); }
        private void pctTracking_MouseEnter(object sender, EventArgs e) { pictureButtonHover(sender, true); }
        private void pctTracking_MouseLeave(object sender, EventArgs e) { pictureButtonHover(sender, false); }
        private void pctGeoFence_MouseEnter(object sender, EventArgs e) { pictureButtonHover(sender, true); }
        private void pctGeoFence_MouseLeave(object sender, EventArgs e) { pictureButtonHover(sender, false); }
        private void pctAuthorize_MouseEnter(object sender, EventArgs e) { pictureButtonHover(sender, true); }
        private void pctAuthorize_MouseLeave(object sender, EventArgs e) { pictureButtonHover(sender, false); }
        private void pctGPSLog_MouseEnter(object sender, EventArgs e) { pictureButtonHover(sender, true); }
        private void pctGPSLog_MouseLeave(object sender, EventArgs e) { pictureButtonHover(sender, false); }
        private void pctOBD_MouseEnter(object sender, EventArgs e) { pictureButtonHover(sender, true); }
        private void pctOBD_MouseLeave(object sender, EventArgs e) { pictureButtonHover(sender, false); }
        private void pctFault_MouseEnter(object sender, EventArgs e) { pictureButtonHover(sender, true); }
        private void pctFault_MouseLeave(object sender, EventArgs e) { pictureButtonHover(sender, false); }
        #endregion

        #region input helpers
        private void timClearStatusInfo_Tick(object sender, EventArgs e)
        {
            timClearStatusInfo.Stop();
            lblInfo.Text = "";
        }

        /// <summary>
        /// A NumericUpDown whose text was cleared shows its value again when the focus leaves it.
        /// </summary>
        private void RecoverNum(object sender, EventArgs e)
        {
            NumericUpDown num = (NumericUpDown)sender;
            if (num.Text.Trim() == "")
                num.Text = num.Value.ToString();
        }

        private void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Writes the percentage read so far over the bar.
        /// </summary>
        private void proReadingData_Paint(object sender, PaintEventArgs e)
        {
            ToolStripProgressBar bar = (ToolStripProgressBar)sender;
            int percent = bar.Maximum > bar.Minimum ? (bar.Value - bar.Minimum) * 100 / (bar.Maximum - bar.Minimum) : 0;
            TextRenderer.DrawText(e.Graphics, percent + "%", this.Font, new Rectangle(Point.Empty, bar.Size), Color.Black,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        /// <summary>
        /// The IMEI field may be too narrow for the whole number, so hovering its label shows it.
        /// </summary>
        private void lblTrackerIMEI_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(lblTrackerIMEI, txtIMEI.Text);
        }
        #endregion
    }
}
