using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GPSLog
{
    partial class FrmCommon
    {
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCommon));
            this.tabpanAuthHeader.Controls.Add(this.panel8, 4, 1);
            this.tabpanAuthHeader.Controls.Add(this.panel9, 5, 1);
            this.tabpanAuthHeader.Controls.Add(this.panel10, 6, 1);
            this.tabpanAuthHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabpanAuthHeader.Location = new System.Drawing.Point(3, 3);
            this.tabpanAuthHeader.Name = "tabpanAuthHeader";
            this.tabpanAuthHeader.RowCount = 2;
            this.tabpanAuthHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanAuthHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabpanAuthHeader.Size = new System.Drawing.Size(1175, 61);
            this.tabpanAuthHeader.TabIndex = 0;
            // 
            // panTitle1
            // 
            this.panTitle1.Controls.Add(this.lblValue);
            this.panTitle1.Controls.Add(this.lblSMSHeader);
            this.panTitle1.Controls.Add(this.lblEvent);
            this.panTitle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panTitle1.Location = new System.Drawing.Point(3, 3);
            this.panTitle1.Name = "panTitle1";
            this.panTitle1.Size = new System.Drawing.Size(469, 24);
            this.panTitle1.TabIndex = 34;
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(374, 3);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(38, 15);
            this.lblValue.TabIndex = 0;
            this.lblValue.Text = "Value";
            // 
            // lblSMSHeader
            // 
            this.lblSMSHeader.AutoSize = true;
            this.lblSMSHeader.Location = new System.Drawing.Point(203, 3);
            this.lblSMSHeader.Name = "lblSMSHeader";
            this.lblSMSHeader.Size = new System.Drawing.Size(78, 15);
            this.lblSMSHeader.TabIndex = 0;
            this.lblSMSHeader.Text = "SMS Header";
            // 
            // lblEvent
            // 
            this.lblEvent.AutoSize = true;
            this.lblEvent.Location = new System.Drawing.Point(39, 3);
            this.lblEvent.Name = "lblEvent";
            this.lblEvent.Size = new System.Drawing.Size(37, 15);
            this.lblEvent.TabIndex = 0;
            this.lblEvent.Text = "Event";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtAuthPhone1);
            this.panel1.Location = new System.Drawing.Point(478, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(131, 24);
            this.panel1.TabIndex = 41;
            // 
            // txtAuthPhone1
            // 
            this.txtAuthPhone1.Location = new System.Drawing.Point(21, 2);
            this.txtAuthPhone1.MaxLength = 16;
            this.txtAuthPhone1.Name = "txtAuthPhone1";
            this.txtAuthPhone1.Size = new System.Drawing.Size(110, 21);
            this.txtAuthPhone1.TabIndex = 44;
            this.txtAuthPhone1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtAuthPhone2);
            this.panel3.Location = new System.Drawing.Point(615, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(134, 24);
            this.panel3.TabIndex = 42;
            // 
            // txtAuthPhone2
            // 
            this.txtAuthPhone2.Location = new System.Drawing.Point(23, 1);
            this.txtAuthPhone2.MaxLength = 16;
            this.txtAuthPhone2.Name = "txtAuthPhone2";
            this.txtAuthPhone2.Size = new System.Drawing.Size(107, 21);
            this.txtAuthPhone2.TabIndex = 36;
            this.txtAuthPhone2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txtAuthPhone3);
            this.panel4.Location = new System.Drawing.Point(756, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(132, 24);
            this.panel4.TabIndex = 43;
            // 
            // txtAuthPhone3
            // 
            this.txtAuthPhone3.Location = new System.Drawing.Point(24, 1);
            this.txtAuthPhone3.MaxLength = 16;
            this.txtAuthPhone3.Name = "txtAuthPhone3";
            this.txtAuthPhone3.Size = new System.Drawing.Size(107, 21);
            this.txtAuthPhone3.TabIndex = 30;
            this.txtAuthPhone3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblGPRSAuth);
            this.panel5.Location = new System.Drawing.Point(894, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(70, 24);
            this.panel5.TabIndex = 44;
            // 
            // lblGPRSAuth
            // 
            this.lblGPRSAuth.AutoSize = true;
            this.lblGPRSAuth.Location = new System.Drawing.Point(21, 4);
            this.lblGPRSAuth.Name = "lblGPRSAuth";
            this.lblGPRSAuth.Size = new System.Drawing.Size(41, 15);
            this.lblGPRSAuth.TabIndex = 37;
            this.lblGPRSAuth.Text = "GPRS";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblPhoto);
            this.panel6.Location = new System.Drawing.Point(988, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(79, 24);
            this.panel6.TabIndex = 45;
            // 
            // lblPhoto
            // 
            this.lblPhoto.Location = new System.Drawing.Point(17, 4);
            this.lblPhoto.Name = "lblPhoto";
            this.lblPhoto.Size = new System.Drawing.Size(62, 16);
            this.lblPhoto.TabIndex = 39;
            this.lblPhoto.Text = "Photo";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.lblBuzzer);
            this.panel7.Location = new System.Drawing.Point(1073, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(79, 24);
            this.panel7.TabIndex = 46;
            // 
            // lblBuzzer
            // 
            this.lblBuzzer.Location = new System.Drawing.Point(10, 2);
            this.lblBuzzer.Name = "lblBuzzer";
            this.lblBuzzer.Size = new System.Drawing.Size(73, 19);
            this.lblBuzzer.TabIndex = 40;
            this.lblBuzzer.Text = "Buzzer";
            // 
            // pnlHeadMark1
            // 
            this.pnlHeadMark1.Controls.Add(this.chkAllCheckCall1);
            this.pnlHeadMark1.Controls.Add(this.chkAllCheckSMS1);
            this.pnlHeadMark1.Location = new System.Drawing.Point(478, 33);
            this.pnlHeadMark1.Name = "pnlHeadMark1";
            this.pnlHeadMark1.Size = new System.Drawing.Size(131, 24);
            this.pnlHeadMark1.TabIndex = 47;
            // 
            // chkAllCheckCall1
            // 
            this.chkAllCheckCall1.AutoSize = true;
            this.chkAllCheckCall1.Location = new System.Drawing.Point(81, 3);
            this.chkAllCheckCall1.Name = "chkAllCheckCall1";
            this.chkAllCheckCall1.Size = new System.Drawing.Size(47, 19);
            this.chkAllCheckCall1.TabIndex = 3;
            this.chkAllCheckCall1.Text = "Call";
            this.chkAllCheckCall1.UseVisualStyleBackColor = true;
            this.chkAllCheckCall1.CheckedChanged += new System.EventHandler(this.chkAllCheckCall1_CheckedChanged);
            // 
            // chkAllCheckSMS1
            // 
            this.chkAllCheckSMS1.AutoSize = true;
            this.chkAllCheckSMS1.Location = new System.Drawing.Point(35, 3);
            this.chkAllCheckSMS1.Name = "chkAllCheckSMS1";
            this.chkAllCheckSMS1.Size = new System.Drawing.Size(53, 19);
            this.chkAllCheckSMS1.TabIndex = 2;
            this.chkAllCheckSMS1.Text = "SMS";
            this.chkAllCheckSMS1.UseVisualStyleBackColor = true;
            this.chkAllCheckSMS1.CheckedChanged += new System.EventHandler(this.chkAllCheckSMS1_CheckedChanged);
            // 
            // pnlHeadMark2
            // 
            this.pnlHeadMark2.Controls.Add(this.chkAllCheckCall2);
            this.pnlHeadMark2.Controls.Add(this.chkAllCheckSMS2);
            this.pnlHeadMark2.Location = new System.Drawing.Point(615, 33);
            this.pnlHeadMark2.Name = "pnlHeadMark2";
            this.pnlHeadMark2.Size = new System.Drawing.Size(134, 24);
            this.pnlHeadMark2.TabIndex = 48;
            // 
            // chkAllCheckCall2
            // 
            this.chkAllCheckCall2.AutoSize = true;
            this.chkAllCheckCall2.Location = new System.Drawing.Point(84, 3);
            this.chkAllCheckCall2.Name = "chkAllCheckCall2";
            this.chkAllCheckCall2.Size = new System.Drawing.Size(47, 19);
            this.chkAllCheckCall2.TabIndex = 3;
            this.chkAllCheckCall2.Text = "Call";
            this.chkAllCheckCall2.UseVisualStyleBackColor = true;
            this.chkAllCheckCall2.CheckedChanged += new System.EventHandler(this.chkAllCheckCall2_CheckedChanged);
            // 
            // chkAllCheckSMS2
            // 
            this.chkAllCheckSMS2.AutoSize = true;
            this.chkAllCheckSMS2.Location = new System.Drawing.Point(37, 3);
            this.chkAllCheckSMS2.Name = "chkAllCheckSMS2";
            this.chkAllCheckSMS2.Size = new System.Drawing.Size(53, 19);
            this.chkAllCheckSMS2.TabIndex = 2;
            this.chkAllCheckSMS2.Text = "SMS";
            this.chkAllCheckSMS2.UseVisualStyleBackColor = true;
            this.chkAllCheckSMS2.CheckedChanged += new System.EventHandler(this.chkAllCheckSMS2_CheckedChanged);
            // 
            // pnlHeadMark3
            // 
            this.pnlHeadMark3.Controls.Add(this.chkAllCheckCall3);
            this.pnlHeadMark3.Controls.Add(this.chkAllCheckSMS3);
            this.pnlHeadMark3.Location = new System.Drawing.Point(756, 33);
            this.pnlHeadMark3.Name = "pnlHeadMark3";
            this.pnlHeadMark3.Size = new System.Drawing.Size(132, 24);
            this.pnlHeadMark3.TabIndex = 49;
            // 
            // chkAllCheckCall3
            // 
            this.chkAllCheckCall3.AutoSize = true;
            this.chkAllCheckCall3.Location = new System.Drawing.Point(83, 2);
            this.chkAllCheckCall3.Name = "chkAllCheckCall3";
            this.chkAllCheckCall3.Size = new System.Drawing.Size(47, 19);
            this.chkAllCheckCall3.TabIndex = 3;
            this.chkAllCheckCall3.Text = "Call";
            this.chkAllCheckCall3.UseVisualStyleBackColor = true;
            this.chkAllCheckCall3.CheckedChanged += new System.EventHandler(this.chkAllCheckCall3_CheckedChanged);
            // 
            // chkAllCheckSMS3
            // 
            this.chkAllCheckSMS3.AutoSize = true;
            this.chkAllCheckSMS3.Location = new System.Drawing.Point(36, 3);
            this.chkAllCheckSMS3.Name = "chkAllCheckSMS3";
            this.chkAllCheckSMS3.Size = new System.Drawing.Size(53, 19);
            this.chkAllCheckSMS3.TabIndex = 2;
            this.chkAllCheckSMS3.Text = "SMS";
            this.chkAllCheckSMS3.UseVisualStyleBackColor = true;
            this.chkAllCheckSMS3.CheckedChanged += new System.EventHandler(this.chkAllCheckSMS3_CheckedChanged);
            // 
            // panel8
            // 
            this.panel8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel8.Controls.Add(this.chkAllCheckGPRS);
            this.panel8.Location = new System.Drawing.Point(914, 33);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(48, 25);
            this.panel8.TabIndex = 50;
            // 
            // chkAllCheckGPRS
            // 
            this.chkAllCheckGPRS.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.chkAllCheckGPRS.AutoSize = true;
            this.chkAllCheckGPRS.Location = new System.Drawing.Point(17, 5);
            this.chkAllCheckGPRS.Name = "chkAllCheckGPRS";
            this.chkAllCheckGPRS.Size = new System.Drawing.Size(15, 14);
            this.chkAllCheckGPRS.TabIndex = 36;
            this.chkAllCheckGPRS.UseVisualStyleBackColor = true;
            this.chkAllCheckGPRS.CheckedChanged += new System.EventHandler(this.chkAllCheckGPRS_CheckedChanged);
            // 
            // panel9
            // 
            this.panel9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel9.Controls.Add(this.chkAllCheckPhoto);
            this.panel9.Location = new System.Drawing.Point(1004, 33);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(46, 25);
            this.panel9.TabIndex = 51;
            // 
            // chkAllCheckPhoto
            // 
            this.chkAllCheckPhoto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.chkAllCheckPhoto.AutoSize = true;
            this.chkAllCheckPhoto.Location = new System.Drawing.Point(16, 7);
            this.chkAllCheckPhoto.Name = "chkAllCheckPhoto";
            this.chkAllCheckPhoto.Size = new System.Drawing.Size(15, 14);
            this.chkAllCheckPhoto.TabIndex = 36;
            this.chkAllCheckPhoto.UseVisualStyleBackColor = true;
            this.chkAllCheckPhoto.CheckedChanged += new System.EventHandler(this.chkAllCheckPhoto_CheckedChanged);
            // 
            // panel10
            // 
            this.panel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel10.Controls.Add(this.chkAllCheckBuzzer);
            this.panel10.Location = new System.Drawing.Point(1085, 33);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(55, 25);
            this.panel10.TabIndex = 52;
            // 
            // chkAllCheckBuzzer
            // 
            this.chkAllCheckBuzzer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.chkAllCheckBuzzer.AutoSize = true;
            this.chkAllCheckBuzzer.Location = new System.Drawing.Point(22, 5);
            this.chkAllCheckBuzzer.Name = "chkAllCheckBuzzer";
            this.chkAllCheckBuzzer.Size = new System.Drawing.Size(15, 14);
            this.chkAllCheckBuzzer.TabIndex = 36;
            this.chkAllCheckBuzzer.UseVisualStyleBackColor = true;
            this.chkAllCheckBuzzer.CheckedChanged += new System.EventHandler(this.chkAllCheckBuzzer_CheckedChanged);
            // 
            // panAuthMain
            // 
            this.panAuthMain.Controls.Add(this.tabpanAuth);
            this.panAuthMain.Location = new System.Drawing.Point(3, 70);
            this.panAuthMain.Name = "panAuthMain";
            this.panAuthMain.Size = new System.Drawing.Size(1186, 462);
            this.panAuthMain.TabIndex = 3;
            // 
            // tabpanAuth
            // 
            this.tabpanAuth.AutoScroll = true;
            this.tabpanAuth.ColumnCount = 8;
            this.tabpanAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 475F));
            this.tabpanAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 137F));
            this.tabpanAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this.tabpanAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 138F));
            this.tabpanAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tabpanAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tabpanAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tabpanAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tabpanAuth.Location = new System.Drawing.Point(0, 0);
            this.tabpanAuth.Name = "tabpanAuth";
            this.tabpanAuth.RowCount = 1;
            this.tabpanAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 540F));
            this.tabpanAuth.Size = new System.Drawing.Size(1183, 459);
            this.tabpanAuth.TabIndex = 7;
            this.tabpanAuth.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabpanAuth_MouseClick);
            this.tabpanAuth.MouseHover += new System.EventHandler(this.tabpanAuth_MouseHover);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 143F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 586F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 303F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel3.Controls.Add(this.btnWriteAuth, 3, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 538);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1175, 41);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // btnWriteAuth
            // 
            this.btnWriteAuth.Location = new System.Drawing.Point(1035, 3);
            this.btnWriteAuth.Name = "btnWriteAuth";
            this.btnWriteAuth.Size = new System.Drawing.Size(125, 23);
            this.btnWriteAuth.TabIndex = 64;
            this.btnWriteAuth.Text = "Write";
            this.btnWriteAuth.UseVisualStyleBackColor = true;
            this.btnWriteAuth.Click += new System.EventHandler(this.btnWriteAuth_Click);
            // 
            // pagLog
            // 
            this.pagLog.BackColor = System.Drawing.Color.White;
            this.pagLog.Controls.Add(this.panel13);
            this.pagLog.Controls.Add(this.panGrid);
            this.pagLog.Controls.Add(this.panMaxSpeedAltitude);
            this.pagLog.Controls.Add(this.toolStrip1);
            this.pagLog.Location = new System.Drawing.Point(4, 27);
            this.pagLog.Name = "pagLog";
            this.pagLog.Size = new System.Drawing.Size(1192, 682);
            this.pagLog.TabIndex = 3;
            this.pagLog.Text = "GPS Log";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.btnNextPage);
            this.panel13.Controls.Add(this.btnLastPage);
            this.panel13.Controls.Add(this.lblTotalPage);
            this.panel13.Controls.Add(this.label26);
            this.panel13.Controls.Add(this.lblCurrentPageIndex);
            this.panel13.Location = new System.Drawing.Point(3, 34);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(483, 22);
            this.panel13.TabIndex = 26;
            // 
            // btnNextPage
            // 
            this.btnNextPage.Location = new System.Drawing.Point(150, 1);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(75, 21);
            this.btnNextPage.TabIndex = 1;
            this.btnNextPage.Text = "Next Page";
            this.btnNextPage.UseVisualStyleBackColor = true;
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // btnLastPage
            // 
            this.btnLastPage.Location = new System.Drawing.Point(0, 0);
            this.btnLastPage.Name = "btnLastPage";
            this.btnLastPage.Size = new System.Drawing.Size(75, 21);
            this.btnLastPage.TabIndex = 1;
            this.btnLastPage.Text = "Last Page";
            this.btnLastPage.UseVisualStyleBackColor = true;
            this.btnLastPage.Click += new System.EventHandler(this.btnLastPage_Click);
            // 
            // lblTotalPage
            // 
            this.lblTotalPage.AutoSize = true;
            this.lblTotalPage.Location = new System.Drawing.Point(121, 3);
            this.lblTotalPage.Name = "lblTotalPage";
            this.lblTotalPage.Size = new System.Drawing.Size(14, 15);
            this.lblTotalPage.TabIndex = 0;
            this.lblTotalPage.Text = "0";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(105, 3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(10, 15);
            this.label26.TabIndex = 0;
            this.label26.Text = "/";
            // 
            // lblCurrentPageIndex
            // 
            this.lblCurrentPageIndex.AutoSize = true;
            this.lblCurrentPageIndex.Location = new System.Drawing.Point(85, 3);
            this.lblCurrentPageIndex.Name = "lblCurrentPageIndex";
            this.lblCurrentPageIndex.Size = new System.Drawing.Size(14, 15);
            this.lblCurrentPageIndex.TabIndex = 0;
            this.lblCurrentPageIndex.Text = "0";
            // 
            // panGrid
            // 
            this.panGrid.Controls.Add(this.grvTrip);
            this.panGrid.Controls.Add(this.grvDataInfo);
            this.panGrid.Location = new System.Drawing.Point(4, 59);
            this.panGrid.Name = "panGrid";
            this.panGrid.Size = new System.Drawing.Size(1192, 316);
            this.panGrid.TabIndex = 25;
            // 
            // grvTrip
            // 
            this.grvTrip.AllowUserToAddRows = false;
            this.grvTrip.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvTrip.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.grvTrip.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvTrip.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTripIMEI,
            this.colBeginTime,
            this.colEndTime,
            this.colTimeSpan,
            this.colOdometers,
            this.colAverageSpeed});
            this.grvTrip.Location = new System.Drawing.Point(76, 61);
            this.grvTrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grvTrip.Name = "grvTrip";
            this.grvTrip.ReadOnly = true;
            this.grvTrip.RowHeadersVisible = false;
            this.grvTrip.RowTemplate.Height = 23;
            this.grvTrip.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvTrip.Size = new System.Drawing.Size(1055, 216);
            this.grvTrip.TabIndex = 23;
            this.grvTrip.Visible = false;
            this.grvTrip.DoubleClick += new System.EventHandler(this.grvTrip_DoubleClick);
            // 
            // colTripIMEI
            // 
            this.colTripIMEI.HeaderText = "IMEI";
            this.colTripIMEI.Name = "colTripIMEI";
            this.colTripIMEI.ReadOnly = true;
            this.colTripIMEI.Width = 150;
            // 
            // colBeginTime
            // 
            this.colBeginTime.HeaderText = "Begin Time";
            this.colBeginTime.Name = "colBeginTime";
            this.colBeginTime.ReadOnly = true;
            this.colBeginTime.Width = 150;
            // 
            // colEndTime
            // 
            this.colEndTime.HeaderText = "End Time";
            this.colEndTime.Name = "colEndTime";
            this.colEndTime.ReadOnly = true;
            this.colEndTime.Width = 150;
            // 
            // colTimeSpan
            // 
            this.colTimeSpan.HeaderText = "Time Span";
            this.colTimeSpan.Name = "colTimeSpan";
            this.colTimeSpan.ReadOnly = true;
            // 
            // colOdometers
            // 
            this.colOdometers.HeaderText = "Odometers";
            this.colOdometers.Name = "colOdometers";
            this.colOdometers.ReadOnly = true;
            this.colOdometers.Width = 150;
            // 
            // colAverageSpeed
            // 
            this.colAverageSpeed.HeaderText = "Average Speed";
            this.colAverageSpeed.Name = "colAverageSpeed";
            this.colAverageSpeed.ReadOnly = true;
            this.colAverageSpeed.Width = 150;
            // 
            // grvDataInfo
            // 
            this.grvDataInfo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvDataInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.grvDataInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvDataInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGPSTime,
            this.IMEI,
            this.colLatitude,
            this.colLongitude,
            this.colSpeed,
            this.colAltitude,
            this.colDirection,
            this.colEventCode,
            this.colOdometers1,
            this.colEngineRPM,
            this.colIdentifications,
            this.colCoolantTemperature,
            this.colFuelConsumption,
            this.colIntakeAirTemperature,
            this.colFuelPressure,
            this.colAirPressure,
            this.colInAirPressure,
            this.colAirFlow,
            this.colThrottlePosition,
            this.colSingleOdometers,
            this.colFuelLeft,
            this.colExtPower,
            this.colDataID});
            this.grvDataInfo.Location = new System.Drawing.Point(-3, -4);
            this.grvDataInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grvDataInfo.Name = "grvDataInfo";
            this.grvDataInfo.ReadOnly = true;
            this.grvDataInfo.RowHeadersVisible = false;
            this.grvDataInfo.RowTemplate.Height = 23;
            this.grvDataInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvDataInfo.Size = new System.Drawing.Size(1133, 321);
            this.grvDataInfo.TabIndex = 17;
            this.grvDataInfo.DoubleClick += new System.EventHandler(this.grv_DoubleClick);
            // 
            // colGPSTime
            // 
            this.colGPSTime.HeaderText = "GPSTime";
            this.colGPSTime.Name = "colGPSTime";
            this.colGPSTime.ReadOnly = true;
            this.colGPSTime.Width = 130;
            // 
            // IMEI
            // 
            this.IMEI.HeaderText = "IMEI";
            this.IMEI.Name = "IMEI";
            this.IMEI.ReadOnly = true;
            this.IMEI.Width = 130;
            // 
            // colLatitude
            // 
            this.colLatitude.HeaderText = "Latitude";
            this.colLatitude.Name = "colLatitude";
            this.colLatitude.ReadOnly = true;
            this.colLatitude.Width = 80;
            // 
            // colLongitude
            // 
            this.colLongitude.HeaderText = "Longitude";
            this.colLongitude.Name = "colLongitude";
            this.colLongitude.ReadOnly = true;
            this.colLongitude.Width = 80;
            // 
            // colSpeed
            // 
            this.colSpeed.HeaderText = "Speed";
            this.colSpeed.Name = "colSpeed";
            this.colSpeed.ReadOnly = true;
            this.colSpeed.Width = 60;
            // 
            // colAltitude
            // 
            this.colAltitude.HeaderText = "Altitude";
            this.colAltitude.Name = "colAltitude";
            this.colAltitude.ReadOnly = true;
            this.colAltitude.Width = 90;
            // 
            // colDirection
            // 
            this.colDirection.HeaderText = "Direction";
            this.colDirection.Name = "colDirection";
            this.colDirection.ReadOnly = true;
            this.colDirection.Visible = false;
            this.colDirection.Width = 70;
            // 
            // colEventCode
            // 
            this.colEventCode.HeaderText = "Event Code";
            this.colEventCode.Name = "colEventCode";
            this.colEventCode.ReadOnly = true;
            // 
            // colOdometers1
            // 
            this.colOdometers1.HeaderText = "Odometers";
            this.colOdometers1.Name = "colOdometers1";
            this.colOdometers1.ReadOnly = true;
            this.colOdometers1.Width = 150;
            // 
            // colEngineRPM
            // 
            this.colEngineRPM.HeaderText = "Engine RPM";
            this.colEngineRPM.Name = "colEngineRPM";
            this.colEngineRPM.ReadOnly = true;
            this.colEngineRPM.Width = 150;
            // 
            // colIdentifications
            // 
            this.colIdentifications.HeaderText = "Identifications";
            this.colIdentifications.Name = "colIdentifications";
            this.colIdentifications.ReadOnly = true;
            this.colIdentifications.Width = 150;
            // 
            // colCoolantTemperature
            // 
            this.colCoolantTemperature.HeaderText = "Coolant Temperature";
            this.colCoolantTemperature.Name = "colCoolantTemperature";
            this.colCoolantTemperature.ReadOnly = true;
            this.colCoolantTemperature.Width = 200;
            // 
            // colFuelConsumption
            // 
            this.colFuelConsumption.HeaderText = "Fuel Consumption";
            this.colFuelConsumption.Name = "colFuelConsumption";
            this.colFuelConsumption.ReadOnly = true;
            this.colFuelConsumption.Width = 150;
            // 
            // colIntakeAirTemperature
            // 
            this.colIntakeAirTemperature.HeaderText = "Intake Air Temperature";
            this.colIntakeAirTemperature.Name = "colIntakeAirTemperature";
            this.colIntakeAirTemperature.ReadOnly = true;
            this.colIntakeAirTemperature.Width = 200;
            // 
            // colFuelPressure
            // 
            this.colFuelPressure.HeaderText = "Fuel Pressure";
            this.colFuelPressure.Name = "colFuelPressure";
            this.colFuelPressure.ReadOnly = true;
            this.colFuelPressure.Width = 150;
            // 
            // colAirPressure
            // 
            this.colAirPressure.HeaderText = "Air Pressure";
            this.colAirPressure.Name = "colAirPressure";
            this.colAirPressure.ReadOnly = true;
            this.colAirPressure.Width = 150;
            // 
            // colInAirPressure
            // 
            this.colInAirPressure.HeaderText = "InAir Pressure";
            this.colInAirPressure.Name = "colInAirPressure";
            this.colInAirPressure.ReadOnly = true;
            this.colInAirPressure.Width = 150;
            // 
            // colAirFlow
            // 
            this.colAirFlow.HeaderText = "Air Flow";
            this.colAirFlow.Name = "colAirFlow";
            this.colAirFlow.ReadOnly = true;
            // 
            // colThrottlePosition
            // 
            this.colThrottlePosition.HeaderText = "Throttle Position";
            this.colThrottlePosition.Name = "colThrottlePosition";
            this.colThrottlePosition.ReadOnly = true;
            this.colThrottlePosition.Width = 200;
            // 
            // colSingleOdometers
            // 
            this.colSingleOdometers.HeaderText = "Single Odometers";
            this.colSingleOdometers.Name = "colSingleOdometers";
            this.colSingleOdometers.ReadOnly = true;
            this.colSingleOdometers.Width = 150;
            // 
            // colFuelLeft
            // 
            this.colFuelLeft.HeaderText = "Fuel Left";
            this.colFuelLeft.Name = "colFuelLeft";
            this.colFuelLeft.ReadOnly = true;
            this.colFuelLeft.Width = 150;
            // 
            // colExtPower
            // 
            this.colExtPower.HeaderText = "External Power";
            this.colExtPower.Name = "colExtPower";
            this.colExtPower.ReadOnly = true;
            this.colExtPower.Width = 120;
            // 
            // colDataID
            // 
            this.colDataID.HeaderText = "dataID";
            this.colDataID.Name = "colDataID";
            this.colDataID.ReadOnly = true;
            this.colDataID.Visible = false;
            // 
            // panMaxSpeedAltitude
            // 
            this.panMaxSpeedAltitude.Controls.Add(this.lblTotal);
            this.panMaxSpeedAltitude.Controls.Add(this.lblTotalOdometers);
            this.panMaxSpeedAltitude.Controls.Add(this.lblTotalTime);
            this.panMaxSpeedAltitude.Controls.Add(this.txtAverageSpeed);
            this.panMaxSpeedAltitude.Controls.Add(this.gBoxMaxSpeed);
            this.panMaxSpeedAltitude.Controls.Add(this.gboxMaxHigh);
            this.panMaxSpeedAltitude.Controls.Add(this.lblAverageSpeed);
            this.panMaxSpeedAltitude.Controls.Add(this.txtTotal);
            this.panMaxSpeedAltitude.Controls.Add(this.txtTotalTime);
            this.panMaxSpeedAltitude.Controls.Add(this.txtOdometers);
            this.panMaxSpeedAltitude.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMaxSpeedAltitude.Location = new System.Drawing.Point(0, 372);
            this.panMaxSpeedAltitude.Name = "panMaxSpeedAltitude";
            this.panMaxSpeedAltitude.Size = new System.Drawing.Size(1192, 310);
            this.panMaxSpeedAltitude.TabIndex = 24;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(8, 14);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(76, 15);
            this.lblTotal.TabIndex = 21;
            this.lblTotal.Text = "Total";
            // 
            // lblTotalOdometers
            // 
            this.lblTotalOdometers.Location = new System.Drawing.Point(217, 14);
            this.lblTotalOdometers.Name = "lblTotalOdometers";
            this.lblTotalOdometers.Size = new System.Drawing.Size(117, 15);
            this.lblTotalOdometers.TabIndex = 21;
            this.lblTotalOdometers.Text = "Total Odometers(m)";
            // 
            // lblTotalTime
            // 
            this.lblTotalTime.AutoSize = true;
            this.lblTotalTime.Location = new System.Drawing.Point(452, 14);
            this.lblTotalTime.Name = "lblTotalTime";
            this.lblTotalTime.Size = new System.Drawing.Size(65, 15);
            this.lblTotalTime.TabIndex = 21;
            this.lblTotalTime.Text = "Total Time";
            // 
            // txtAverageSpeed
            // 
            this.txtAverageSpeed.Location = new System.Drawing.Point(780, 9);
            this.txtAverageSpeed.Name = "txtAverageSpeed";
            this.txtAverageSpeed.ReadOnly = true;
            this.txtAverageSpeed.Size = new System.Drawing.Size(91, 21);
            this.txtAverageSpeed.TabIndex = 22;
            // 
            // gBoxMaxSpeed
            // 
            this.gBoxMaxSpeed.Controls.Add(this.grvMaxSpeed);
            this.gBoxMaxSpeed.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gBoxMaxSpeed.Location = new System.Drawing.Point(0, 38);
            this.gBoxMaxSpeed.Name = "gBoxMaxSpeed";
            this.gBoxMaxSpeed.Size = new System.Drawing.Size(1192, 86);
            this.gBoxMaxSpeed.TabIndex = 20;
            this.gBoxMaxSpeed.TabStop = false;
            this.gBoxMaxSpeed.Text = "Max Speed";
            // 
            // grvMaxSpeed
            // 
            this.grvMaxSpeed.AllowUserToAddRows = false;
            this.grvMaxSpeed.AllowUserToDeleteRows = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvMaxSpeed.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grvMaxSpeed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvMaxSpeed.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMaxSpeedGPSTime,
            this.colMaxSpeedIMEI,
            this.colMaxSpeedLatitude,
            this.colMaxSpeedLongitude,
            this.colMaxSpeedSpeed,
            this.colMaxSpeedAltitude,
            this.colMaxSpeedDirection,
            this.colMaxSpeedEventCode,
            this.colMaxSpeedOdometers,
            this.colMaxSpeedEngineRPM,
            this.colMaxSpeedIdentifications,
            this.colMaxSpeedCoolantTemperature,
            this.colMaxSpeedFuelConsumption,
            this.colMaxSpeedIntakeAirTemperature,
            this.colMaxSpeedFuelPressure,
            this.colMaxSpeedAirPressure,
            this.colMaxSpeedInAirPressure,
            this.colMaxSpeedAirFlow,
            this.colMaxSpeedThrottlePosition,
            this.colMaxSpeedSingleOdometers,
            this.colMaxSpeedFuelLeft,
            this.colMaxSpeedExtPower});
            this.grvMaxSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvMaxSpeed.Location = new System.Drawing.Point(3, 17);
            this.grvMaxSpeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grvMaxSpeed.Name = "grvMaxSpeed";
            this.grvMaxSpeed.ReadOnly = true;
            this.grvMaxSpeed.RowHeadersVisible = false;
            this.grvMaxSpeed.RowTemplate.Height = 23;
            this.grvMaxSpeed.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.grvMaxSpeed.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvMaxSpeed.Size = new System.Drawing.Size(1186, 66);
            this.grvMaxSpeed.TabIndex = 18;
            this.grvMaxSpeed.DoubleClick += new System.EventHandler(this.grv_DoubleClick);
            // 
            // colMaxSpeedGPSTime
            // 
            this.colMaxSpeedGPSTime.HeaderText = "GPSTime";
            this.colMaxSpeedGPSTime.Name = "colMaxSpeedGPSTime";
            this.colMaxSpeedGPSTime.ReadOnly = true;
            this.colMaxSpeedGPSTime.Width = 130;
            // 
            // colMaxSpeedIMEI
            // 
            this.colMaxSpeedIMEI.HeaderText = "IMEI";
            this.colMaxSpeedIMEI.Name = "colMaxSpeedIMEI";
            this.colMaxSpeedIMEI.ReadOnly = true;
            this.colMaxSpeedIMEI.Width = 130;
            // 
            // colMaxSpeedLatitude
            // 
            this.colMaxSpeedLatitude.HeaderText = "Latitude";
            this.colMaxSpeedLatitude.Name = "colMaxSpeedLatitude";
            this.colMaxSpeedLatitude.ReadOnly = true;
            this.colMaxSpeedLatitude.Width = 80;
            // 
            // colMaxSpeedLongitude
            // 
            this.colMaxSpeedLongitude.HeaderText = "Longitude";
            this.colMaxSpeedLongitude.Name = "colMaxSpeedLongitude";
            this.colMaxSpeedLongitude.ReadOnly = true;
            this.colMaxSpeedLongitude.Width = 80;
            // 
            // colMaxSpeedSpeed
            // 
            this.colMaxSpeedSpeed.HeaderText = "Speed";
            this.colMaxSpeedSpeed.Name = "colMaxSpeedSpeed";
            this.colMaxSpeedSpeed.ReadOnly = true;
            this.colMaxSpeedSpeed.Width = 60;
            // 
            // colMaxSpeedAltitude
            // 
            this.colMaxSpeedAltitude.HeaderText = "Altitude";
            this.colMaxSpeedAltitude.Name = "colMaxSpeedAltitude";
            this.colMaxSpeedAltitude.ReadOnly = true;
            this.colMaxSpeedAltitude.Width = 90;
            // 
            // colMaxSpeedDirection
            // 
            this.colMaxSpeedDirection.HeaderText = "Direction";
            this.colMaxSpeedDirection.Name = "colMaxSpeedDirection";
            this.colMaxSpeedDirection.ReadOnly = true;
            this.colMaxSpeedDirection.Visible = false;
            this.colMaxSpeedDirection.Width = 70;
            // 
            // colMaxSpeedEventCode
            // 
            this.colMaxSpeedEventCode.HeaderText = "Event Code";
            this.colMaxSpeedEventCode.Name = "colMaxSpeedEventCode";
            this.colMaxSpeedEventCode.ReadOnly = true;
            // 
            // colMaxSpeedOdometers
            // 
            this.colMaxSpeedOdometers.HeaderText = "Odometers";
            this.colMaxSpeedOdometers.Name = "colMaxSpeedOdometers";
            this.colMaxSpeedOdometers.ReadOnly = true;
            this.colMaxSpeedOdometers.Width = 150;
            // 
            // colMaxSpeedEngineRPM
            // 
            this.colMaxSpeedEngineRPM.HeaderText = "Engine RPM";
            this.colMaxSpeedEngineRPM.Name = "colMaxSpeedEngineRPM";
            this.colMaxSpeedEngineRPM.ReadOnly = true;
            this.colMaxSpeedEngineRPM.Width = 150;
            // 
            // colMaxSpeedIdentifications
            // 
            this.colMaxSpeedIdentifications.HeaderText = "Identifications";
            this.colMaxSpeedIdentifications.Name = "colMaxSpeedIdentifications";
            this.colMaxSpeedIdentifications.ReadOnly = true;
            this.colMaxSpeedIdentifications.Width = 150;
            // 
            // colMaxSpeedCoolantTemperature
            // 
            this.colMaxSpeedCoolantTemperature.HeaderText = "Coolant Temperature";
            this.colMaxSpeedCoolantTemperature.Name = "colMaxSpeedCoolantTemperature";
            this.colMaxSpeedCoolantTemperature.ReadOnly = true;
            this.colMaxSpeedCoolantTemperature.Width = 200;
            // 
            // colMaxSpeedFuelConsumption
            // 
            this.colMaxSpeedFuelConsumption.HeaderText = "Fuel Consumption";
            this.colMaxSpeedFuelConsumption.Name = "colMaxSpeedFuelConsumption";
            this.colMaxSpeedFuelConsumption.ReadOnly = true;
            this.colMaxSpeedFuelConsumption.Width = 150;
            // 
            // colMaxSpeedIntakeAirTemperature
            // 
            this.colMaxSpeedIntakeAirTemperature.HeaderText = "Intake Air Temperature";
            this.colMaxSpeedIntakeAirTemperature.Name = "colMaxSpeedIntakeAirTemperature";
            this.colMaxSpeedIntakeAirTemperature.ReadOnly = true;
            this.colMaxSpeedIntakeAirTemperature.Width = 200;
            // 
            // colMaxSpeedFuelPressure
            // 
            this.colMaxSpeedFuelPressure.HeaderText = "Fuel Pressure";
            this.colMaxSpeedFuelPressure.Name = "colMaxSpeedFuelPressure";
            this.colMaxSpeedFuelPressure.ReadOnly = true;
            this.colMaxSpeedFuelPressure.Width = 150;
            // 
            // colMaxSpeedAirPressure
            // 
            this.colMaxSpeedAirPressure.HeaderText = "Air Pressure";
            this.colMaxSpeedAirPressure.Name = "colMaxSpeedAirPressure";
            this.colMaxSpeedAirPressure.ReadOnly = true;
            this.colMaxSpeedAirPressure.Width = 150;
            // 
            // colMaxSpeedInAirPressure
            // 
            this.colMaxSpeedInAirPressure.HeaderText = "InAir Pressure";
            this.colMaxSpeedInAirPressure.Name = "colMaxSpeedInAirPressure";
            this.colMaxSpeedInAirPressure.ReadOnly = true;
            this.colMaxSpeedInAirPressure.Width = 150;
            // 
            // colMaxSpeedAirFlow
            // 
            this.colMaxSpeedAirFlow.HeaderText = "Air Flow";
            this.colMaxSpeedAirFlow.Name = "colMaxSpeedAirFlow";
            this.colMaxSpeedAirFlow.ReadOnly = true;
            // 
            // colMaxSpeedThrottlePosition
            // 
            this.colMaxSpeedThrottlePosition.HeaderText = "Throttle Position";
            this.colMaxSpeedThrottlePosition.Name = "colMaxSpeedThrottlePosition";
            this.colMaxSpeedThrottlePosition.ReadOnly = true;
            this.colMaxSpeedThrottlePosition.Width = 150;
            // 
            // colMaxSpeedSingleOdometers
            // 
            this.colMaxSpeedSingleOdometers.HeaderText = "Single Odometers";
            this.colMaxSpeedSingleOdometers.Name = "colMaxSpeedSingleOdometers";
            this.colMaxSpeedSingleOdometers.ReadOnly = true;
            this.colMaxSpeedSingleOdometers.Width = 150;
            // 
            // colMaxSpeedFuelLeft
            // 
            this.colMaxSpeedFuelLeft.HeaderText = "Fuel Left";
            this.colMaxSpeedFuelLeft.Name = "colMaxSpeedFuelLeft";
            this.colMaxSpeedFuelLeft.ReadOnly = true;
            // 
            // colMaxSpeedExtPower
            // 
            this.colMaxSpeedExtPower.HeaderText = "External Power";
            this.colMaxSpeedExtPower.Name = "colMaxSpeedExtPower";
            this.colMaxSpeedExtPower.ReadOnly = true;
            this.colMaxSpeedExtPower.Width = 120;
            // 
            // gboxMaxHigh
            // 
            this.gboxMaxHigh.Controls.Add(this.grvMaxHigh);
            this.gboxMaxHigh.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gboxMaxHigh.Location = new System.Drawing.Point(0, 124);
            this.gboxMaxHigh.Name = "gboxMaxHigh";
            this.gboxMaxHigh.Size = new System.Drawing.Size(1192, 186);
            this.gboxMaxHigh.TabIndex = 18;
            this.gboxMaxHigh.TabStop = false;
            this.gboxMaxHigh.Text = "Max Altitude";
            // 
            // grvMaxHigh
            // 
            this.grvMaxHigh.AllowUserToAddRows = false;
            this.grvMaxHigh.AllowUserToDeleteRows = false;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvMaxHigh.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.grvMaxHigh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvMaxHigh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMaxHighGPSTime,
            this.colMaxHighIMEI,
            this.colMaxHighLatitude,
            this.colMaxHighLongitude,
            this.colMaxHighSpeed,
            this.colMaxHighAltitude,
            this.colMaxHighDiretcion,
            this.colMaxHighEvent,
            this.colMaxHighOdometers,
            this.colMaxHighEngineRPM,
            this.colMaxHighIdentifications,
            this.colMaxHighCoolantTemperature,
            this.colMaxHighFuelConsumption,
            this.colMaxHighIntakeAirTemperature,
            this.colMaxHighFuelPressure,
            this.colMaxHighAirPressure,
            this.colMaxHighInAirPressure,
            this.colMaxHighAirFlow,
            this.colMaxHighThrottlePosition,
            this.colMaxHighSingleOdometers,
            this.colMaxHighFuelLeft,
            this.colMaxHighExtPower});
            this.grvMaxHigh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvMaxHigh.Location = new System.Drawing.Point(3, 17);
            this.grvMaxHigh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grvMaxHigh.Name = "grvMaxHigh";
            this.grvMaxHigh.ReadOnly = true;
            this.grvMaxHigh.RowHeadersVisible = false;
            this.grvMaxHigh.RowTemplate.Height = 23;
            this.grvMaxHigh.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.grvMaxHigh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvMaxHigh.Size = new System.Drawing.Size(1186, 166);
            this.grvMaxHigh.TabIndex = 18;
            this.grvMaxHigh.DoubleClick += new System.EventHandler(this.grv_DoubleClick);
            // 
            // colMaxHighGPSTime
            // 
            this.colMaxHighGPSTime.HeaderText = "GPSTime";
            this.colMaxHighGPSTime.Name = "colMaxHighGPSTime";
            this.colMaxHighGPSTime.ReadOnly = true;
            this.colMaxHighGPSTime.Width = 130;
            // 
            // colMaxHighIMEI
            // 
            this.colMaxHighIMEI.HeaderText = "IMEI";
            this.colMaxHighIMEI.Name = "colMaxHighIMEI";
            this.colMaxHighIMEI.ReadOnly = true;
            this.colMaxHighIMEI.Width = 130;
            // 
            // colMaxHighLatitude
            // 
            this.colMaxHighLatitude.HeaderText = "Latitude";
            this.colMaxHighLatitude.Name = "colMaxHighLatitude";
            this.colMaxHighLatitude.ReadOnly = true;
            this.colMaxHighLatitude.Width = 80;
            // 
            // colMaxHighLongitude
            // 
            this.colMaxHighLongitude.HeaderText = "Longitude";
            this.colMaxHighLongitude.Name = "colMaxHighLongitude";
            this.colMaxHighLongitude.ReadOnly = true;
            this.colMaxHighLongitude.Width = 80;
            // 
            // colMaxHighSpeed
            // 
            this.colMaxHighSpeed.HeaderText = "Speed";
            this.colMaxHighSpeed.Name = "colMaxHighSpeed";
            this.colMaxHighSpeed.ReadOnly = true;
            this.colMaxHighSpeed.Width = 60;
            // 
            // colMaxHighAltitude
            // 
            this.colMaxHighAltitude.HeaderText = "Altitude";
            this.colMaxHighAltitude.Name = "colMaxHighAltitude";
            this.colMaxHighAltitude.ReadOnly = true;
            this.colMaxHighAltitude.Width = 90;
            // 
            // colMaxHighDiretcion
            // 
            this.colMaxHighDiretcion.HeaderText = "Direction";
            this.colMaxHighDiretcion.Name = "colMaxHighDiretcion";
            this.colMaxHighDiretcion.ReadOnly = true;
            this.colMaxHighDiretcion.Visible = false;
            this.colMaxHighDiretcion.Width = 70;
            // 
            // colMaxHighEvent
            // 
            this.colMaxHighEvent.HeaderText = "Event Code";
            this.colMaxHighEvent.Name = "colMaxHighEvent";
            this.colMaxHighEvent.ReadOnly = true;
            // 
            // colMaxHighOdometers
            // 
            this.colMaxHighOdometers.HeaderText = "Odometers";
            this.colMaxHighOdometers.Name = "colMaxHighOdometers";
            this.colMaxHighOdometers.ReadOnly = true;
            this.colMaxHighOdometers.Width = 150;
            // 
            // colMaxHighEngineRPM
            // 
            this.colMaxHighEngineRPM.HeaderText = "Engine RPM";
            this.colMaxHighEngineRPM.Name = "colMaxHighEngineRPM";
            this.colMaxHighEngineRPM.ReadOnly = true;
            this.colMaxHighEngineRPM.Width = 150;
            // 
            // colMaxHighIdentifications
            // 
            this.colMaxHighIdentifications.HeaderText = "Identifications";
            this.colMaxHighIdentifications.Name = "colMaxHighIdentifications";
            this.colMaxHighIdentifications.ReadOnly = true;
            this.colMaxHighIdentifications.Width = 150;
            // 
            // colMaxHighCoolantTemperature
            // 
            this.colMaxHighCoolantTemperature.HeaderText = "Coolant Temperature";
            this.colMaxHighCoolantTemperature.Name = "colMaxHighCoolantTemperature";
            this.colMaxHighCoolantTemperature.ReadOnly = true;
            this.colMaxHighCoolantTemperature.Width = 200;
            // 
            // colMaxHighFuelConsumption
            // 
            this.colMaxHighFuelConsumption.HeaderText = "Fuel Consumption";
            this.colMaxHighFuelConsumption.Name = "colMaxHighFuelConsumption";
            this.colMaxHighFuelConsumption.ReadOnly = true;
            this.colMaxHighFuelConsumption.Width = 150;
            // 
            // colMaxHighIntakeAirTemperature
            // 
            this.colMaxHighIntakeAirTemperature.HeaderText = "Intake Air Temperature";
            this.colMaxHighIntakeAirTemperature.Name = "colMaxHighIntakeAirTemperature";
            this.colMaxHighIntakeAirTemperature.ReadOnly = true;
            this.colMaxHighIntakeAirTemperature.Width = 200;
            // 
            // colMaxHighFuelPressure
            // 
            this.colMaxHighFuelPressure.HeaderText = "Fuel Pressure";
            this.colMaxHighFuelPressure.Name = "colMaxHighFuelPressure";
            this.colMaxHighFuelPressure.ReadOnly = true;
            this.colMaxHighFuelPressure.Width = 150;
            // 
            // colMaxHighAirPressure
            // 
            this.colMaxHighAirPressure.HeaderText = "Air Pressure";
            this.colMaxHighAirPressure.Name = "colMaxHighAirPressure";
            this.colMaxHighAirPressure.ReadOnly = true;
            this.colMaxHighAirPressure.Width = 150;
            // 
            // colMaxHighInAirPressure
            // 
            this.colMaxHighInAirPressure.HeaderText = "InAir Pressure";
            this.colMaxHighInAirPressure.Name = "colMaxHighInAirPressure";
            this.colMaxHighInAirPressure.ReadOnly = true;
            this.colMaxHighInAirPressure.Width = 150;
            // 
            // colMaxHighAirFlow
            // 
            this.colMaxHighAirFlow.HeaderText = "Air Flow";
            this.colMaxHighAirFlow.Name = "colMaxHighAirFlow";
            this.colMaxHighAirFlow.ReadOnly = true;
            // 
            // colMaxHighThrottlePosition
            // 
            this.colMaxHighThrottlePosition.HeaderText = "Throttle Position";
            this.colMaxHighThrottlePosition.Name = "colMaxHighThrottlePosition";
            this.colMaxHighThrottlePosition.ReadOnly = true;
            this.colMaxHighThrottlePosition.Width = 150;
            // 
            // colMaxHighSingleOdometers
            // 
            this.colMaxHighSingleOdometers.HeaderText = "Single Odometers";
            this.colMaxHighSingleOdometers.Name = "colMaxHighSingleOdometers";
            this.colMaxHighSingleOdometers.ReadOnly = true;
            this.colMaxHighSingleOdometers.Width = 150;
            // 
            // colMaxHighFuelLeft
            // 
            this.colMaxHighFuelLeft.HeaderText = "Fuel Left";
            this.colMaxHighFuelLeft.Name = "colMaxHighFuelLeft";
            this.colMaxHighFuelLeft.ReadOnly = true;
            // 
            // colMaxHighExtPower
            // 
            this.colMaxHighExtPower.HeaderText = "External Power";
            this.colMaxHighExtPower.Name = "colMaxHighExtPower";
            this.colMaxHighExtPower.ReadOnly = true;
            this.colMaxHighExtPower.Width = 120;
            // 
            // lblAverageSpeed
            // 
            this.lblAverageSpeed.AutoSize = true;
            this.lblAverageSpeed.Location = new System.Drawing.Point(650, 12);
            this.lblAverageSpeed.Name = "lblAverageSpeed";
            this.lblAverageSpeed.Size = new System.Drawing.Size(125, 15);
            this.lblAverageSpeed.TabIndex = 21;
            this.lblAverageSpeed.Text = "Average Speed(km/h)";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(90, 11);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(91, 21);
            this.txtTotal.TabIndex = 22;
            // 
            // txtTotalTime
            // 
            this.txtTotalTime.Location = new System.Drawing.Point(539, 11);
            this.txtTotalTime.Name = "txtTotalTime";
            this.txtTotalTime.ReadOnly = true;
            this.txtTotalTime.Size = new System.Drawing.Size(91, 21);
            this.txtTotalTime.TabIndex = 22;
            // 
            // txtOdometers
            // 
            this.txtOdometers.Location = new System.Drawing.Point(340, 11);
            this.txtOdometers.Name = "txtOdometers";
            this.txtOdometers.ReadOnly = true;
            this.txtOdometers.Size = new System.Drawing.Size(91, 21);
            this.txtOdometers.TabIndex = 22;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Gray;
            this.toolStrip1.BackgroundImage = global::GPSLog.Properties.Resources.Button_GPSLOG_BG;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butReadData,
            this.proReadingData,
            this.lblSearch,
            this.cmbSearchIMEI,
            this.cmbSearchType,
            this.lblFrom,
            this.lblTo,
            this.butSearch,
            this.butExportToKML,
            this.butExportToExcel,
            this.butExportToCSV});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1192, 31);
            this.toolStrip1.TabIndex = 19;
            this.toolStrip1.Tag = "";
            this.toolStrip1.Text = "toolStrip1";
            // 
            // butReadData
            // 
            this.butReadData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butReadData.Image = ((System.Drawing.Image)(resources.GetObject("butReadData.Image")));
            this.butReadData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butReadData.Name = "butReadData";
            this.butReadData.Size = new System.Drawing.Size(23, 28);
            this.butReadData.Text = "Start Reading Data";
            this.butReadData.Click += new System.EventHandler(this.butReadData_Click);
            // 
            // proReadingData
            // 
            this.proReadingData.Name = "proReadingData";
            this.proReadingData.Size = new System.Drawing.Size(150, 28);
            this.proReadingData.Step = 1;
            this.proReadingData.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.proReadingData.Tag = "";
            this.proReadingData.Paint += new System.Windows.Forms.PaintEventHandler(this.proReadingData_Paint);
            // 
            // lblSearch
            // 
            this.lblSearch.ForeColor = System.Drawing.Color.White;
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(47, 28);
            this.lblSearch.Text = "Search";
            // 
            // cmbSearchIMEI
            // 
            this.cmbSearchIMEI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchIMEI.Name = "cmbSearchIMEI";
            this.cmbSearchIMEI.Size = new System.Drawing.Size(140, 31);
            this.cmbSearchIMEI.Click += new System.EventHandler(this.cmbSearchIMEI_Click);
            // 
            // cmbSearchType
            // 
            this.cmbSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchType.Name = "cmbSearchType";
            this.cmbSearchType.Size = new System.Drawing.Size(80, 31);
            // 
            // lblFrom
            // 
            this.lblFrom.ForeColor = System.Drawing.Color.White;
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(38, 28);
            this.lblFrom.Text = "From";
            // 
            // lblTo
            // 
            this.lblTo.ForeColor = System.Drawing.Color.White;
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(23, 28);
            this.lblTo.Text = "To";
            // 
            // butSearch
            // 
            this.butSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butSearch.Image = ((System.Drawing.Image)(resources.GetObject("butSearch.Image")));
            this.butSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butSearch.Name = "butSearch";
            this.butSearch.Size = new System.Drawing.Size(23, 28);
            this.butSearch.Text = "Search";
            this.butSearch.ToolTipText = "Search";
            this.butSearch.Click += new System.EventHandler(this.butSearch_Click);
            // 
            // butExportToKML
            // 
            this.butExportToKML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butExportToKML.Image = ((System.Drawing.Image)(resources.GetObject("butExportToKML.Image")));
            this.butExportToKML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExportToKML.Name = "butExportToKML";
            this.butExportToKML.Size = new System.Drawing.Size(23, 28);
            this.butExportToKML.Text = "Export to KML";
            this.butExportToKML.Click += new System.EventHandler(this.butExportToKML_Click);
            // 
            // butExportToExcel
            // 
            this.butExportToExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butExportToExcel.Image = ((System.Drawing.Image)(resources.GetObject("butExportToExcel.Image")));
            this.butExportToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExportToExcel.Name = "butExportToExcel";
            this.butExportToExcel.Size = new System.Drawing.Size(23, 28);
            this.butExportToExcel.Text = "Export to Excel";
            this.butExportToExcel.Click += new System.EventHandler(this.butExportToExcel_Click);
            // 
            // butExportToCSV
            // 
            this.butExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("butExportToCSV.Image")));
            this.butExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExportToCSV.Name = "butExportToCSV";
            this.butExportToCSV.Size = new System.Drawing.Size(23, 28);
            this.butExportToCSV.Text = "Export to CSV";
            this.butExportToCSV.Click += new System.EventHandler(this.butExportToCSV_Click);
            // 
            // pagOBD
            // 
            this.pagOBD.BackColor = System.Drawing.Color.White;
            this.pagOBD.Controls.Add(this.gboxOBD);
            this.pagOBD.Location = new System.Drawing.Point(4, 27);
            this.pagOBD.Name = "pagOBD";
            this.pagOBD.Size = new System.Drawing.Size(1192, 682);
            this.pagOBD.TabIndex = 4;
            this.pagOBD.Text = "OBD";
            // 
            // gboxOBD
            // 
            this.gboxOBD.Controls.Add(this.gboxDiagnostic);
            this.gboxOBD.Controls.Add(this.gboxAlarmValue);
            this.gboxOBD.Controls.Add(this.panel37);
            this.gboxOBD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gboxOBD.Location = new System.Drawing.Point(0, 0);
            this.gboxOBD.Name = "gboxOBD";
            this.gboxOBD.Size = new System.Drawing.Size(1192, 682);
            this.gboxOBD.TabIndex = 2;
            this.gboxOBD.TabStop = false;
            this.gboxOBD.Text = "OBD";
            // 
            // gboxDiagnostic
            // 
            this.gboxDiagnostic.Controls.Add(this.lblIdentifications);
            this.gboxDiagnostic.Controls.Add(this.btnWriteOBDDiagnostic);
            this.gboxDiagnostic.Controls.Add(this.chkDiagnostic);
            this.gboxDiagnostic.Controls.Add(this.numIdentificationsHigh);
            this.gboxDiagnostic.Controls.Add(this.numVoltageHigh);
            this.gboxDiagnostic.Controls.Add(this.numAirPressureHigh);
            this.gboxDiagnostic.Controls.Add(this.numVaporPressureHigh);
            this.gboxDiagnostic.Controls.Add(this.numFuelLeftHigh);
            this.gboxDiagnostic.Controls.Add(this.numThrottlePositionHigh);
            this.gboxDiagnostic.Controls.Add(this.numIdentificationsLow);
            this.gboxDiagnostic.Controls.Add(this.numVoltageLow);
            this.gboxDiagnostic.Controls.Add(this.numAirPressureLow);
            this.gboxDiagnostic.Controls.Add(this.lblVoltage);
            this.gboxDiagnostic.Controls.Add(this.numVaporPressureLow);
            this.gboxDiagnostic.Controls.Add(this.lblAirPressure);
            this.gboxDiagnostic.Controls.Add(this.numFuelLeftLow);
            this.gboxDiagnostic.Controls.Add(this.lblVaporPressure);
            this.gboxDiagnostic.Controls.Add(this.numThrottlePositionLow);
            this.gboxDiagnostic.Controls.Add(this.lblFuelLeft);
            this.gboxDiagnostic.Controls.Add(this.numAirFlowHigh);
            this.gboxDiagnostic.Controls.Add(this.lblThrottlePosition);
            this.gboxDiagnostic.Controls.Add(this.numAirFlowLow);
            this.gboxDiagnostic.Controls.Add(this.numIntakeAirTemperatureHigh);
            this.gboxDiagnostic.Controls.Add(this.lblAirFlow);
            this.gboxDiagnostic.Controls.Add(this.numIntakeAirTemperatureLow);
            this.gboxDiagnostic.Controls.Add(this.numIgnitionTimingAdvanceHigh);
            this.gboxDiagnostic.Controls.Add(this.lblIntakeAirTemperature);
            this.gboxDiagnostic.Controls.Add(this.numIgnitionTimingAdvanceLow);
            this.gboxDiagnostic.Controls.Add(this.numEngineRPMHigh);
            this.gboxDiagnostic.Controls.Add(this.lblIgnitionTimingAdvance);
            this.gboxDiagnostic.Controls.Add(this.numEngineRPMLow);
            this.gboxDiagnostic.Controls.Add(this.numInAirPressureHigh);
            this.gboxDiagnostic.Controls.Add(this.lblEngineRPM);
            this.gboxDiagnostic.Controls.Add(this.label19);
            this.gboxDiagnostic.Controls.Add(this.numInAirPressureLow);
            this.gboxDiagnostic.Controls.Add(this.label23);
            this.gboxDiagnostic.Controls.Add(this.numFuelPressureHigh);
            this.gboxDiagnostic.Controls.Add(this.label21);
            this.gboxDiagnostic.Controls.Add(this.lblInAirPressure);
            this.gboxDiagnostic.Controls.Add(this.label18);
            this.gboxDiagnostic.Controls.Add(this.numFuelPressureLow);
            this.gboxDiagnostic.Controls.Add(this.label17);
            this.gboxDiagnostic.Controls.Add(this.lblFuelPressure);
            this.gboxDiagnostic.Controls.Add(this.numLongBank2High);
            this.gboxDiagnostic.Controls.Add(this.label16);
            this.gboxDiagnostic.Controls.Add(this.numLongBank2Low);
            this.gboxDiagnostic.Controls.Add(this.lblTemp2);
            this.gboxDiagnostic.Controls.Add(this.lblLongBank2);
            this.gboxDiagnostic.Controls.Add(this.numShortBank2High);
            this.gboxDiagnostic.Controls.Add(this.label14);
            this.gboxDiagnostic.Controls.Add(this.numShortBank2Low);
            this.gboxDiagnostic.Controls.Add(this.label13);
            this.gboxDiagnostic.Controls.Add(this.lblShortBank2);
            this.gboxDiagnostic.Controls.Add(this.numLongBank1High);
            this.gboxDiagnostic.Controls.Add(this.label11);
            this.gboxDiagnostic.Controls.Add(this.numLongBank1Low);
            this.gboxDiagnostic.Controls.Add(this.label9);
            this.gboxDiagnostic.Controls.Add(this.lblLongBank1);
            this.gboxDiagnostic.Controls.Add(this.numShortBank1High);
            this.gboxDiagnostic.Controls.Add(this.label12);
            this.gboxDiagnostic.Controls.Add(this.numShortBank1Low);
            this.gboxDiagnostic.Controls.Add(this.label10);
            this.gboxDiagnostic.Controls.Add(this.lblShortBank1);
            this.gboxDiagnostic.Controls.Add(this.label8);
            this.gboxDiagnostic.Controls.Add(this.label1);
            this.gboxDiagnostic.Controls.Add(this.label2);
            this.gboxDiagnostic.Controls.Add(this.lblHigh);
            this.gboxDiagnostic.Controls.Add(this.lblLow);
            this.gboxDiagnostic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gboxDiagnostic.Location = new System.Drawing.Point(548, 55);
            this.gboxDiagnostic.Name = "gboxDiagnostic";
            this.gboxDiagnostic.Size = new System.Drawing.Size(641, 624);
            this.gboxDiagnostic.TabIndex = 33;
            this.gboxDiagnostic.TabStop = false;
            this.gboxDiagnostic.Text = "Self Diagnostic";
            this.gboxDiagnostic.Enter += new System.EventHandler(this.gboxDiagnostic_Enter);
            // 
            // lblIdentifications
            // 
            this.lblIdentifications.AutoSize = true;
            this.lblIdentifications.Location = new System.Drawing.Point(18, 66);
            this.lblIdentifications.Name = "lblIdentifications";
            this.lblIdentifications.Size = new System.Drawing.Size(82, 15);
            this.lblIdentifications.TabIndex = 3;
            this.lblIdentifications.Text = "Identifications";
            // 
            // btnWriteOBDDiagnostic
            // 
            this.btnWriteOBDDiagnostic.Location = new System.Drawing.Point(470, 467);
            this.btnWriteOBDDiagnostic.Name = "btnWriteOBDDiagnostic";
            this.btnWriteOBDDiagnostic.Size = new System.Drawing.Size(125, 23);
            this.btnWriteOBDDiagnostic.TabIndex = 28;
            this.btnWriteOBDDiagnostic.Text = "Write";
            this.btnWriteOBDDiagnostic.UseVisualStyleBackColor = true;
            this.btnWriteOBDDiagnostic.Click += new System.EventHandler(this.btnWriteOBDDiagnostic_Click);
            // 
            // chkDiagnostic
            // 
            this.chkDiagnostic.Location = new System.Drawing.Point(15, 20);
            this.chkDiagnostic.Name = "chkDiagnostic";
            this.chkDiagnostic.Size = new System.Drawing.Size(172, 18);
            this.chkDiagnostic.TabIndex = 2;
            this.chkDiagnostic.Text = "Self Diagnostic";
        }
    }
}
