namespace AutoStandby
{
    partial class frmMain
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.chkDispHideAppStart = new System.Windows.Forms.CheckBox();
            this.chkStandbyCnt = new System.Windows.Forms.CheckBox();
            this.lblStandbyState = new System.Windows.Forms.Label();
            this.chkSturtupShortcut = new System.Windows.Forms.CheckBox();
            this.grpSttingTime = new System.Windows.Forms.GroupBox();
            this.dtpStandbyDay = new System.Windows.Forms.DateTimePicker();
            this.rdoDayStandby = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.cboStandbyMinutesTime = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboStandbyHourTime = new System.Windows.Forms.ComboBox();
            this.rdoCountStandby = new System.Windows.Forms.RadioButton();
            this.rdoTimeStandby = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.cboStandbyHour = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboStandbyMinutes = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.grpStandbyType = new System.Windows.Forms.GroupBox();
            this.rdoTypeStop = new System.Windows.Forms.RadioButton();
            this.rdoTypeStandby = new System.Windows.Forms.RadioButton();
            this.lblStandbyTime = new System.Windows.Forms.Label();
            this.btnAppEnd = new System.Windows.Forms.Button();
            this.btnAppHide = new System.Windows.Forms.Button();
            this.btnStandbyStop = new System.Windows.Forms.Button();
            this.btnStandbyStart = new System.Windows.Forms.Button();
            this.lblTimeTitle = new System.Windows.Forms.Label();
            this.timStandby = new System.Windows.Forms.Timer(this.components);
            this.nfyApp = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsApp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tomAppVisible = new System.Windows.Forms.ToolStripMenuItem();
            this.TomAppStop = new System.Windows.Forms.ToolStripMenuItem();
            this.grpSttingTime.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpStandbyType.SuspendLayout();
            this.cmsApp.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkDispHideAppStart
            // 
            this.chkDispHideAppStart.AutoSize = true;
            this.chkDispHideAppStart.Location = new System.Drawing.Point(14, 279);
            this.chkDispHideAppStart.Name = "chkDispHideAppStart";
            this.chkDispHideAppStart.Size = new System.Drawing.Size(235, 16);
            this.chkDispHideAppStart.TabIndex = 37;
            this.chkDispHideAppStart.Text = "ソフト起動時に画面を非表示（常駐）にする。";
            this.chkDispHideAppStart.UseVisualStyleBackColor = true;
            // 
            // chkStandbyCnt
            // 
            this.chkStandbyCnt.AutoSize = true;
            this.chkStandbyCnt.Location = new System.Drawing.Point(14, 237);
            this.chkStandbyCnt.Name = "chkStandbyCnt";
            this.chkStandbyCnt.Size = new System.Drawing.Size(294, 16);
            this.chkStandbyCnt.TabIndex = 36;
            this.chkStandbyCnt.Text = "ソフト起動時スタンバイ状態カウントを自動的に開始する。";
            this.chkStandbyCnt.UseVisualStyleBackColor = true;
            // 
            // lblStandbyState
            // 
            this.lblStandbyState.AutoSize = true;
            this.lblStandbyState.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStandbyState.ForeColor = System.Drawing.Color.Red;
            this.lblStandbyState.Location = new System.Drawing.Point(381, 9);
            this.lblStandbyState.Name = "lblStandbyState";
            this.lblStandbyState.Size = new System.Drawing.Size(44, 12);
            this.lblStandbyState.TabIndex = 33;
            this.lblStandbyState.Text = "停止中";
            // 
            // chkSturtupShortcut
            // 
            this.chkSturtupShortcut.AutoSize = true;
            this.chkSturtupShortcut.Location = new System.Drawing.Point(14, 257);
            this.chkSturtupShortcut.Name = "chkSturtupShortcut";
            this.chkSturtupShortcut.Size = new System.Drawing.Size(200, 16);
            this.chkSturtupShortcut.TabIndex = 35;
            this.chkSturtupShortcut.Text = "パソコンの起動時にソフトを起動する。";
            this.chkSturtupShortcut.UseVisualStyleBackColor = true;
            // 
            // grpSttingTime
            // 
            this.grpSttingTime.Controls.Add(this.dtpStandbyDay);
            this.grpSttingTime.Controls.Add(this.rdoDayStandby);
            this.grpSttingTime.Controls.Add(this.label5);
            this.grpSttingTime.Controls.Add(this.cboStandbyMinutesTime);
            this.grpSttingTime.Controls.Add(this.label4);
            this.grpSttingTime.Controls.Add(this.cboStandbyHourTime);
            this.grpSttingTime.Controls.Add(this.rdoCountStandby);
            this.grpSttingTime.Controls.Add(this.rdoTimeStandby);
            this.grpSttingTime.Controls.Add(this.label3);
            this.grpSttingTime.Controls.Add(this.cboStandbyHour);
            this.grpSttingTime.Controls.Add(this.label2);
            this.grpSttingTime.Controls.Add(this.cboStandbyMinutes);
            this.grpSttingTime.Location = new System.Drawing.Point(14, 24);
            this.grpSttingTime.Name = "grpSttingTime";
            this.grpSttingTime.Size = new System.Drawing.Size(412, 97);
            this.grpSttingTime.TabIndex = 32;
            this.grpSttingTime.TabStop = false;
            this.grpSttingTime.Text = "スタンバイ状態の時間指定";
            // 
            // dtpStandbyDay
            // 
            this.dtpStandbyDay.CustomFormat = "yyyy/MM/dd(ddd) HH:mm";
            this.dtpStandbyDay.Enabled = false;
            this.dtpStandbyDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStandbyDay.Location = new System.Drawing.Point(27, 67);
            this.dtpStandbyDay.Name = "dtpStandbyDay";
            this.dtpStandbyDay.Size = new System.Drawing.Size(152, 19);
            this.dtpStandbyDay.TabIndex = 13;
            // 
            // rdoDayStandby
            // 
            this.rdoDayStandby.AutoSize = true;
            this.rdoDayStandby.Location = new System.Drawing.Point(6, 70);
            this.rdoDayStandby.Name = "rdoDayStandby";
            this.rdoDayStandby.Size = new System.Drawing.Size(14, 13);
            this.rdoDayStandby.TabIndex = 12;
            this.rdoDayStandby.UseVisualStyleBackColor = true;
            this.rdoDayStandby.CheckedChanged += new System.EventHandler(this.rdoDayStandby_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(165, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "分にスタンバイ状態";
            // 
            // cboStandbyMinutesTime
            // 
            this.cboStandbyMinutesTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStandbyMinutesTime.FormattingEnabled = true;
            this.cboStandbyMinutesTime.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
            this.cboStandbyMinutesTime.Location = new System.Drawing.Point(111, 18);
            this.cboStandbyMinutesTime.Name = "cboStandbyMinutesTime";
            this.cboStandbyMinutesTime.Size = new System.Drawing.Size(50, 20);
            this.cboStandbyMinutesTime.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(83, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "時";
            // 
            // cboStandbyHourTime
            // 
            this.cboStandbyHourTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStandbyHourTime.FormattingEnabled = true;
            this.cboStandbyHourTime.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.cboStandbyHourTime.Location = new System.Drawing.Point(26, 18);
            this.cboStandbyHourTime.Name = "cboStandbyHourTime";
            this.cboStandbyHourTime.Size = new System.Drawing.Size(50, 20);
            this.cboStandbyHourTime.TabIndex = 8;
            // 
            // rdoCountStandby
            // 
            this.rdoCountStandby.AutoSize = true;
            this.rdoCountStandby.Location = new System.Drawing.Point(6, 45);
            this.rdoCountStandby.Name = "rdoCountStandby";
            this.rdoCountStandby.Size = new System.Drawing.Size(14, 13);
            this.rdoCountStandby.TabIndex = 7;
            this.rdoCountStandby.UseVisualStyleBackColor = true;
            this.rdoCountStandby.CheckedChanged += new System.EventHandler(this.rdoCountStandby_CheckedChanged);
            // 
            // rdoTimeStandby
            // 
            this.rdoTimeStandby.AutoSize = true;
            this.rdoTimeStandby.Checked = true;
            this.rdoTimeStandby.Location = new System.Drawing.Point(6, 21);
            this.rdoTimeStandby.Name = "rdoTimeStandby";
            this.rdoTimeStandby.Size = new System.Drawing.Size(14, 13);
            this.rdoTimeStandby.TabIndex = 6;
            this.rdoTimeStandby.TabStop = true;
            this.rdoTimeStandby.UseVisualStyleBackColor = true;
            this.rdoTimeStandby.CheckedChanged += new System.EventHandler(this.rdoTimeStandby_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(165, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "分後にスタンバイ状態";
            // 
            // cboStandbyHour
            // 
            this.cboStandbyHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStandbyHour.Enabled = false;
            this.cboStandbyHour.FormattingEnabled = true;
            this.cboStandbyHour.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24"});
            this.cboStandbyHour.Location = new System.Drawing.Point(26, 42);
            this.cboStandbyHour.Name = "cboStandbyHour";
            this.cboStandbyHour.Size = new System.Drawing.Size(50, 20);
            this.cboStandbyHour.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(79, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "時間";
            // 
            // cboStandbyMinutes
            // 
            this.cboStandbyMinutes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStandbyMinutes.Enabled = false;
            this.cboStandbyMinutes.FormattingEnabled = true;
            this.cboStandbyMinutes.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
            this.cboStandbyMinutes.Location = new System.Drawing.Point(111, 42);
            this.cboStandbyMinutes.Name = "cboStandbyMinutes";
            this.cboStandbyMinutes.Size = new System.Drawing.Size(50, 20);
            this.cboStandbyMinutes.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.webBrowser1);
            this.panel1.Location = new System.Drawing.Point(14, 302);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(410, 142);
            this.panel1.TabIndex = 34;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(408, 140);
            this.webBrowser1.TabIndex = 15;
            this.webBrowser1.Url = new System.Uri("http://download.example/AutoStandby/ListAutoStandby.php", System.UriKind.Absolute);
            // 
            // grpStandbyType
            // 
            this.grpStandbyType.Controls.Add(this.rdoTypeStop);
            this.grpStandbyType.Controls.Add(this.rdoTypeStandby);
            this.grpStandbyType.Location = new System.Drawing.Point(14, 127);
            this.grpStandbyType.Name = "grpStandbyType";
            this.grpStandbyType.Size = new System.Drawing.Size(412, 42);
            this.grpStandbyType.TabIndex = 31;
            this.grpStandbyType.TabStop = false;
            this.grpStandbyType.Text = "スタンバイ状態の指定";
            // 
            // rdoTypeStop
            // 
            this.rdoTypeStop.AutoSize = true;
            this.rdoTypeStop.Location = new System.Drawing.Point(107, 18);
            this.rdoTypeStop.Name = "rdoTypeStop";
            this.rdoTypeStop.Size = new System.Drawing.Size(71, 16);
            this.rdoTypeStop.TabIndex = 10;
            this.rdoTypeStop.Text = "休止状態";
            this.rdoTypeStop.UseVisualStyleBackColor = true;
            // 
            // rdoTypeStandby
            // 
            this.rdoTypeStandby.AutoSize = true;
            this.rdoTypeStandby.Checked = true;
            this.rdoTypeStandby.Location = new System.Drawing.Point(6, 18);
            this.rdoTypeStandby.Name = "rdoTypeStandby";
            this.rdoTypeStandby.Size = new System.Drawing.Size(92, 16);
            this.rdoTypeStandby.TabIndex = 11;
            this.rdoTypeStandby.TabStop = true;
            this.rdoTypeStandby.Text = "スタンバイ状態";
            this.rdoTypeStandby.UseVisualStyleBackColor = true;
            // 
            // lblStandbyTime
            // 
            this.lblStandbyTime.AutoSize = true;
            this.lblStandbyTime.Location = new System.Drawing.Point(120, 9);
            this.lblStandbyTime.Name = "lblStandbyTime";
            this.lblStandbyTime.Size = new System.Drawing.Size(45, 12);
            this.lblStandbyTime.TabIndex = 26;
            this.lblStandbyTime.Text = "00:00:00";
            this.lblStandbyTime.Visible = false;
            // 
            // btnAppEnd
            // 
            this.btnAppEnd.Location = new System.Drawing.Point(272, 208);
            this.btnAppEnd.Name = "btnAppEnd";
            this.btnAppEnd.Size = new System.Drawing.Size(153, 23);
            this.btnAppEnd.TabIndex = 30;
            this.btnAppEnd.Text = "アプリケーション終了";
            this.btnAppEnd.UseVisualStyleBackColor = true;
            this.btnAppEnd.Click += new System.EventHandler(this.btnAppEnd_Click);
            // 
            // btnAppHide
            // 
            this.btnAppHide.Location = new System.Drawing.Point(112, 208);
            this.btnAppHide.Name = "btnAppHide";
            this.btnAppHide.Size = new System.Drawing.Size(153, 23);
            this.btnAppHide.TabIndex = 29;
            this.btnAppHide.Text = "アプリケーション非表示(常駐）";
            this.btnAppHide.UseVisualStyleBackColor = true;
            this.btnAppHide.Click += new System.EventHandler(this.btnAppHide_Click);
            // 
            // btnStandbyStop
            // 
            this.btnStandbyStop.Enabled = false;
            this.btnStandbyStop.Location = new System.Drawing.Point(272, 177);
            this.btnStandbyStop.Name = "btnStandbyStop";
            this.btnStandbyStop.Size = new System.Drawing.Size(153, 23);
            this.btnStandbyStop.TabIndex = 28;
            this.btnStandbyStop.Text = "スタンバイ状態カウントの中止";
            this.btnStandbyStop.UseVisualStyleBackColor = true;
            this.btnStandbyStop.Click += new System.EventHandler(this.btnStandbyStop_Click);
            // 
            // btnStandbyStart
            // 
            this.btnStandbyStart.Location = new System.Drawing.Point(113, 177);
            this.btnStandbyStart.Name = "btnStandbyStart";
            this.btnStandbyStart.Size = new System.Drawing.Size(153, 23);
            this.btnStandbyStart.TabIndex = 27;
            this.btnStandbyStart.Text = "スタンバイ状態カウントの開始";
            this.btnStandbyStart.UseVisualStyleBackColor = true;
            this.btnStandbyStart.Click += new System.EventHandler(this.btnStandbyStart_Click);
            // 
            // lblTimeTitle
            // 
            this.lblTimeTitle.AutoSize = true;
            this.lblTimeTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTimeTitle.Name = "lblTimeTitle";
            this.lblTimeTitle.Size = new System.Drawing.Size(111, 12);
            this.lblTimeTitle.TabIndex = 25;
            this.lblTimeTitle.Text = "スタンバイ状態まで後：";
            this.lblTimeTitle.Visible = false;
            // 
            // timStandby
            // 
            this.timStandby.Interval = 300;
            this.timStandby.Tick += new System.EventHandler(this.timStandby_Tick);
            // 
            // nfyApp
            // 
            this.nfyApp.ContextMenuStrip = this.cmsApp;
            this.nfyApp.Icon = ((System.Drawing.Icon)(resources.GetObject("nfyApp.Icon")));
            this.nfyApp.Text = "指定した時間にパソコンをスタンバイ状態";
            this.nfyApp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nfyApp_MouseClick);
            // 
            // cmsApp
            // 
            this.cmsApp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tomAppVisible,
            this.TomAppStop});
            this.cmsApp.Name = "cmsApp";
            this.cmsApp.Size = new System.Drawing.Size(95, 48);
            // 
            // tomAppVisible
            // 
            this.tomAppVisible.Name = "tomAppVisible";
            this.tomAppVisible.Size = new System.Drawing.Size(94, 22);
            this.tomAppVisible.Text = "開く";
            this.tomAppVisible.Click += new System.EventHandler(this.tomAppVisible_Click);
            // 
            // TomAppStop
            // 
            this.TomAppStop.Name = "TomAppStop";
            this.TomAppStop.Size = new System.Drawing.Size(94, 22);
            this.TomAppStop.Text = "終了";
            this.TomAppStop.Click += new System.EventHandler(this.TomAppStop_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(438, 458);
            this.ControlBox = false;
            this.Controls.Add(this.chkDispHideAppStart);
            this.Controls.Add(this.chkStandbyCnt);
            this.Controls.Add(this.lblStandbyState);
            this.Controls.Add(this.chkSturtupShortcut);
            this.Controls.Add(this.grpSttingTime);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpStandbyType);
            this.Controls.Add(this.lblStandbyTime);
            this.Controls.Add(this.btnAppEnd);
            this.Controls.Add(this.btnAppHide);
            this.Controls.Add(this.btnStandbyStop);
            this.Controls.Add(this.btnStandbyStart);
            this.Controls.Add(this.lblTimeTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "指定した時間にパソコンをスタンバイ状態 Ver1.00";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.grpSttingTime.ResumeLayout(false);
            this.grpSttingTime.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpStandbyType.ResumeLayout(false);
            this.grpStandbyType.PerformLayout();
            this.cmsApp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkDispHideAppStart;
        private System.Windows.Forms.CheckBox chkStandbyCnt;
        private System.Windows.Forms.Label lblStandbyState;
        private System.Windows.Forms.CheckBox chkSturtupShortcut;
        private System.Windows.Forms.GroupBox grpSttingTime;
        private System.Windows.Forms.DateTimePicker dtpStandbyDay;
        public System.Windows.Forms.RadioButton rdoDayStandby;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboStandbyMinutesTime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboStandbyHourTime;
        public System.Windows.Forms.RadioButton rdoCountStandby;
        public System.Windows.Forms.RadioButton rdoTimeStandby;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboStandbyHour;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboStandbyMinutes;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.GroupBox grpStandbyType;
        public System.Windows.Forms.RadioButton rdoTypeStop;
        public System.Windows.Forms.RadioButton rdoTypeStandby;
        private System.Windows.Forms.Label lblStandbyTime;
        private System.Windows.Forms.Button btnAppEnd;
        private System.Windows.Forms.Button btnAppHide;
        private System.Windows.Forms.Button btnStandbyStop;
        private System.Windows.Forms.Button btnStandbyStart;
        private System.Windows.Forms.Label lblTimeTitle;
        private System.Windows.Forms.Timer timStandby;
        private System.Windows.Forms.NotifyIcon nfyApp;
        private System.Windows.Forms.ContextMenuStrip cmsApp;
        private System.Windows.Forms.ToolStripMenuItem tomAppVisible;
        private System.Windows.Forms.ToolStripMenuItem TomAppStop;
    }
}
