/*
 * Schedules a trigger in one of three modes: a daily hour and minute, a countdown of hours and
 * minutes from start, or a specific date and time. When a 300 ms timer tick finds the trigger
 * reached, it opens the frmMSGStandby dialog modally. Settings live in a StandbySetting struct
 * that WriteStandbyTime serializes as XML to Serial.dat under the common application data folder,
 * frmMain_Load reads back into the controls, and closing the form saves again. StandbyStart
 * validates the inputs, locks the settings controls and enables the timer, and
 * btnStandbyStop_Click reverses that. The form can be hidden to a tray icon and restored from it.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using CommonUtil;

namespace AutoStandby
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Re-entrancy guard for DoStandby: it is true while the dialog and the following wait run,
        /// so timer ticks pumped by Application.DoEvents during that time do nothing.
        /// </summary>
        public bool IsStandbyCnt;

        /// <summary>
        /// Base for countdown mode, set when counting starts and again after each countdown
        /// trigger; each tick measures elapsed time from here.
        /// </summary>
        public DateTime StartTime = new DateTime();
        /// <summary>
        /// Result of the automatic start in frmMain_Load; it stays true when auto-start is off.
        /// When false, Load and Shown skip hiding the form, so the validation error leaves a
        /// visible window.
        /// </summary>
        public bool IsNotStartError = true;

        /// <summary>
        /// Settings persisted by XmlSerializer, which writes these public fields as elements; modes
        /// are stored as the int values of the enums below, and the chk fields mirror the check
        /// boxes of the same names.
        /// </summary>
        [Serializable]
        public struct StandbySetting
        {
            public int StandbyTimeType;
            public string StandbyHourTime;
            public string StandbyMinuteTime;
            public string StandbyHour;
            public string StandbyMinute;
            public DateTime StandbyDay;
            public int StandbyType;
            public bool chkSturtupShortcut;
            public bool chkStandbyCnt;
            public bool chkDispHideAppStart;
        }

        /// <summary>
        /// Values stored in StandbySetting.StandbyTimeType, one for each of rdoTimeStandby,
        /// rdoCountStandby and rdoDayStandby.
        /// </summary>
        public enum StandbyTimeType
        {
            Time = 0,
            Count = 1,
            day = 2
        }

        /// <summary>
        /// Values stored in StandbySetting.StandbyType, matching rdoTypeStandby and rdoTypeStop.
        /// </summary>
        public enum StandbyType
        {
            Standby = 0,
            Stop = 1,
        }

        public frmMain()
        {
            this.InitializeComponent();
         }
        #region イベント

        private void frmMain_Load(object sender, EventArgs e)
        {
            // The folder path ends with a separator so the file name can be appended directly.
            string sPath = Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\指定した時間にパソコンをスタンバイ状態\\";
            if (!File.Exists(sPath))
            {
                Directory.CreateDirectory(sPath);
            }

            String Save_File_Name = sPath + "Serial.dat";


            // Declared outside the try so the finally block can close it however the read ends.
            FileStream fs = null;

            try
            {
                //#### ファイルを読み込み専用で開く ####
                fs = new FileStream(
                    Save_File_Name,
                    FileMode.Open,
                    FileAccess.Read);

                //#### シリアライザを作る ####
                XmlSerializer frmt = new XmlSerializer(typeof(StandbySetting));
                // If opening or deserializing fails, for example because no file exists yet, the
                // catch only resets the four combo boxes; radio buttons and check boxes keep the
                // defaults from InitializeComponent (clock-time mode, standby type, all boxes
                // unchecked).
                StandbySetting objstBfr = (StandbySetting)frmt.Deserialize(fs);

                // Setting Checked raises the CheckedChanged handlers, which enable only the loaded
                // mode's inputs. A stored value outside 0 to 2 leaves the default clock-time mode.
                if (objstBfr.StandbyTimeType == (int)StandbyTimeType.Time)
                {
                    rdoTimeStandby.Checked = true;
                    rdoCountStandby.Checked = false;
                    rdoDayStandby.Checked = false;
                }
                else if (objstBfr.StandbyTimeType == (int)StandbyTimeType.Count)
                {
                    rdoTimeStandby.Checked = false;
                    rdoCountStandby.Checked = true;
                    rdoDayStandby.Checked = false;
                }
                else if (objstBfr.StandbyTimeType == (int)StandbyTimeType.day)
                {
                    rdoTimeStandby.Checked = false;
                    rdoCountStandby.Checked = false;
                    rdoDayStandby.Checked = true;
                }

                // A missing element deserializes to null and an empty saved selection to an empty
                // string; both fall back to 01 hours and 00 minutes.
                if (objstBfr.StandbyHourTime == "" || objstBfr.StandbyHourTime == null )
                {
                    cboStandbyHourTime.Text = "01";
                }
                else
                {
                    cboStandbyHourTime.Text = objstBfr.StandbyHourTime;
                }

                if (objstBfr.StandbyMinuteTime == "" || objstBfr.StandbyMinuteTime == null)
                {
                    cboStandbyMinutesTime.Text = "00";
                }
                else
                {
                    cboStandbyMinutesTime.Text = objstBfr.StandbyMinuteTime;
                }

                if (objstBfr.StandbyHour == "" || objstBfr.StandbyHour == null)
                {
                    cboStandbyHour.Text = "01";
                }
                else
                {
                    cboStandbyHour.Text = objstBfr.StandbyHour;
                }

                if (objstBfr.StandbyMinute == "" || objstBfr.StandbyMinute == null)
                {
                    cboStandbyMinutes.Text = "00";
                }
                else
                {
                    cboStandbyMinutes.Text = objstBfr.StandbyMinute;
                }

                // DateTimePicker.Value throws below MinDate, and a missing StandbyDay stays at
                // DateTime.MinValue, which is below it, so in that case the picker keeps its
                // current value.
                if( objstBfr.StandbyDay >= this.dtpStandbyDay.MinDate )
                {
                    dtpStandbyDay.Value = objstBfr.StandbyDay;
                }

                // An unrecognised StandbyType matches neither case and leaves the default standby
                // button checked.
                switch (objstBfr.StandbyType)
                {
                    case (int)StandbyType.Standby:
                        rdoTypeStandby.Checked = true;
                        rdoTypeStop.Checked = false;
                        break;
                    case (int)StandbyType.Stop:
                        rdoTypeStandby.Checked = false;
                        rdoTypeStop.Checked = true;
                        break;
                }
                chkSturtupShortcut.Checked = objstBfr.chkSturtupShortcut;
                chkStandbyCnt.Checked = objstBfr.chkStandbyCnt;
                chkDispHideAppStart.Checked = objstBfr.chkDispHideAppStart;
            }
            catch
            {
                cboStandbyHourTime.Text = "01";
                cboStandbyMinutesTime.Text = "00";
                cboStandbyHour.Text = "01";
                cboStandbyMinutes.Text = "00";
            }
            finally
            {
                if (fs != null) fs.Close();
            }

            // Auto-start runs only after every setting is restored, because StandbyStart reads
            // these controls and saves them.
            if (chkStandbyCnt.Checked)
            {
                IsNotStartError = StandbyStart();
            }

            if (IsNotStartError)
            {
                // Minimizing and removing the taskbar button here keeps the window from appearing
                // before frmMain_Shown hides it.
                if (chkDispHideAppStart.Checked)
                {
                    this.ShowInTaskbar = false;
                    this.WindowState = FormWindowState.Minimized;
                }
            }
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            if (IsNotStartError)
            {
                if (chkDispHideAppStart.Checked)
                {
                    // Hiding happens here rather than in Load because the form is still being
                    // shown during Load. Normal state and the taskbar button are restored so that
                    // reopening from the tray shows a regular window.
                    nfyApp.Visible = true;
                    this.Visible = false;
                    this.WindowState = FormWindowState.Normal;
                    this.ShowInTaskbar = true;
                }
            }
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (chkSturtupShortcut.Checked)
            {
                // Checked creates the Startup-folder shortcut through Util.MakeShortcut; unchecked
                // removes it, and File.Delete does not throw when that file is absent.
                Util.MakeShortcut(Environment.GetFolderPath(System.Environment.SpecialFolder.Startup), "指定した時間にパソコンをスタンバイ状態.lnk");
            }
            else
            {
                File.Delete(Environment.GetFolderPath(System.Environment.SpecialFolder.Startup) + "\\指定した時間にパソコンをスタンバイ状態.lnk");
            }

            // Saving on every close keeps Serial.dat in step with the controls, including changes
            // made while counting was stopped.
            WriteStandbyTime();
        }

        private void btnStandbyStart_Click(object sender, EventArgs e)
        {
            StandbyStart();
        }

        /// <summary>
        /// Undoes StandbyStart's lock on the controls; disabling the timer is what actually stops
        /// the count. StandbyStart and DoStandby also call this with null arguments.
        /// </summary>
        private void btnStandbyStop_Click(object sender, EventArgs e)
        {
            lblTimeTitle.Visible = false;
            lblStandbyTime.Visible = false;
            lblStandbyState.Text = "停止中";
            grpSttingTime.Enabled = true;
            grpStandbyType.Enabled = true;
            chkStandbyCnt.Enabled = true;
            chkSturtupShortcut.Enabled = true;
            chkDispHideAppStart.Enabled = true;
            btnStandbyStart.Enabled = true;
            btnStandbyStop.Enabled = false;
            timStandby.Enabled = false;

        }

        private void btnAppEnd_Click(object sender, EventArgs e)
        {
                this.Close();
        }

        private void btnAppHide_Click(object sender, EventArgs e)
        {
            // The window and the tray icon are shown one at a time: hiding the window shows the
            // icon, and tomAppVisible_Click and nfyApp_MouseClick do the reverse.
            this.Visible = false;
            nfyApp.Visible = true;
        }

        private void tomAppVisible_Click(object sender, EventArgs e)
        {
            this.Visible = true;
            nfyApp.Visible = false;
        }

        private void TomAppStop_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void timStandby_Tick(object sender, EventArgs e)
        {
            // Read once so every comparison in this tick uses the same instant.
            DateTime NowDate = DateTime.Now;
            if (rdoTimeStandby.Checked == true)
            {
                // Clock mode fires on any tick inside the chosen minute, every day; for 07 and 30
                // that is from 07:30:00 to 07:30:59, and the 65-second wait in DoStandby keeps
                // that minute from firing twice.
                if (NowDate.Hour == Convert.ToInt32(cboStandbyHourTime.Text))
                {
                    if (NowDate.Minute == Convert.ToInt32(cboStandbyMinutesTime.Text))
                    {
                        //スタンバイ状態
                        this.DoStandby();
                    }
                }
            }
            else if (rdoCountStandby.Checked == true)
            {

                // Elapsed milliseconds since StartTime are passed with the chosen hours and
                // minutes, plus zero seconds and milliseconds. Elements 0 to 2 of the result are
                // shown as hours, minutes and seconds, and a negative element 4 triggers
                // DoStandby.
                TimeSpan tsBetween = NowDate - this.StartTime;
                int[] iRestTime = Calculation.GetRestTime((int)tsBetween.TotalMilliseconds, Convert.ToInt16(cboStandbyHour.Text), Convert.ToInt16(cboStandbyMinutes.Text), 0, 0);

                if ( iRestTime[4] < 0)
                {
                    this.DoStandby();
                }

                // Any negative display part shows 00:00:00 instead of negative numbers.
                if (iRestTime[0] < 0 || iRestTime[1] < 0 || iRestTime[2] < 0)
                {
                    lblStandbyTime.Text = "00:00:00";
                }
                else
                {
                    lblStandbyTime.Text = iRestTime[0].ToString("00") + ":" + iRestTime[1].ToString("00") + ":" + iRestTime[2].ToString("00");
                }
            }
            else if (rdoDayStandby.Checked == true)
            {

                // Date, hour and minute must all match, so seconds are ignored and a moment
                // already passed never fires.
                if (NowDate.Date == this.dtpStandbyDay.Value.Date)
                {
                    if (NowDate.Hour == this.dtpStandbyDay.Value.Hour)
                    {
                        if (NowDate.Minute == this.dtpStandbyDay.Value.Minute)
                        {
                            //スタンバイ状態
                            this.DoStandby();
                        }
                    }
                }
            }
        }

        private void DoStandby()
        {
            // Ticks keep arriving while the modal dialog is open and during the wait below, so
            // this flag is what stops a nested trigger.
            if (this.IsStandbyCnt == false)
            {
                // Brings the window back from the tray before the dialog opens over it.
                this.tomAppVisible_Click(null, null);

                IsStandbyCnt = true;
                if (rdoCountStandby.Checked == true)
                {
                    if (Convert.ToInt32(cboStandbyHour.Text) == 0 && Convert.ToInt32(cboStandbyMinutes.Text) == 0)
                    {
                        this.btnStandbyStop_Click(null, null);
                        this.tomAppVisible_Click(null, null);
                        MessageBox.Show("スタンバイは、00時00分後に設定できません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // The dialog receives this form; ShowDialog blocks here until it closes, while
                // timer ticks are still dispatched.
                frmMSGStandby msgStandby = new frmMSGStandby(this);
                msgStandby.ShowDialog(this);

                //２００ミリ秒間隔で６５秒間待機する。
                if (rdoTimeStandby.Checked == true || rdoDayStandby.Checked == true)
                {
                    // In clock and date modes the same minute would match again once the flag
                    // clears, so the wait outlasts that minute. DoEvents between 200 ms sleeps
                    // keeps the window responsive, and the ticks it pumps return early on the
                    // flag.
                    for (int i = 0; i < 65; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(200);
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(200);
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(200);
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(200);
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(200);
                    }
                }
                else if (rdoCountStandby.Checked == true)
                {
                    // Countdown mode restarts from now, so the next trigger comes one full
                    // interval after the dialog closes.
                    this.StartTime = DateTime.Now;

                }

                IsStandbyCnt = false;
            }
        }

        /// <summary>
        /// Each mode handler enables only its own inputs. Checking one grouped radio button raises
        /// CheckedChanged on both the old and the new button, so only the selected mode's inputs
        /// end up enabled.
        /// </summary>
        private void rdoTimeStandby_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoTimeStandby.Checked == true)
            {
                cboStandbyHourTime.Enabled = true;
                cboStandbyMinutesTime.Enabled = true;
            }
            else
            {
                cboStandbyHourTime.Enabled = false;
                cboStandbyMinutesTime.Enabled = false;
            }
        }

        private void rdoCountStandby_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoCountStandby.Checked == true)
            {
                cboStandbyHour.Enabled = true;
                cboStandbyMinutes.Enabled = true;
            }
            else
            {
                cboStandbyHour.Enabled = false;
                cboStandbyMinutes.Enabled = false;
            }
        }

        private void rdoDayStandby_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDayStandby.Checked == true)
            {
                dtpStandbyDay.Enabled = true;
            }
            else
            {
                dtpStandbyDay.Enabled = false;
            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// Validates the selected mode, saves the settings, locks the settings controls and starts
        /// the timer. On failed validation it shows an error and returns false without starting the
        /// timer.
        /// </summary>
        private bool StandbyStart()
        {
            if (rdoTimeStandby.Checked == true)
            {
                // The combos are drop-down lists, so Text is empty only when no item is selected.
                if (cboStandbyHourTime.Text == "")
                {
                    MessageBox.Show("時間が選択されていません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else if (cboStandbyMinutesTime.Text == "")
                {
                    MessageBox.Show("分が選択されていません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else if (rdoCountStandby.Checked == true)
            {
                if (cboStandbyHour.Text == "")
                {
                    MessageBox.Show("時間が選択されていません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else if (cboStandbyMinutes.Text == "")
                {
                    MessageBox.Show("分が選択されていません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else if (Convert.ToInt32(cboStandbyHour.Text) == 0 && Convert.ToInt32(cboStandbyMinutes.Text) == 0)
                {
                    // Stops any running count and brings the window back before reporting the zero
                    // countdown.
                    this.btnStandbyStop_Click(null, null);
                    this.tomAppVisible_Click(null, null);
                    MessageBox.Show("スタンバイは、00時00分後に設定できません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else if (rdoDayStandby.Checked == true)
            {
                // A target earlier than now is rejected, because the date-mode tick could never
                // match it.
                if (DateTime.Now > dtpStandbyDay.Value)
                {
                    MessageBox.Show("スタンバイの時刻を現在の時刻以上に設定してください。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Settings are saved before the controls are locked, so what is on disk matches the
            // configuration that starts running.
            WriteStandbyTime();
            lblTimeTitle.Visible = true;
            lblStandbyTime.Visible = true;
            grpSttingTime.Enabled = false;
            grpStandbyType.Enabled = false;
            chkStandbyCnt.Enabled = false;
            chkSturtupShortcut.Enabled = false;
            chkDispHideAppStart.Enabled = false;
            lblStandbyState.Text = "実行中";
            if (rdoTimeStandby.Checked == true)
            {
                lblTimeTitle.Text = "スタンバイ時刻：";
                // Clock mode shows its fixed target with seconds 00; countdown mode leaves the
                // text for timStandby_Tick to fill.
                lblStandbyTime.Text = cboStandbyHourTime.Text + ":" + cboStandbyMinutesTime.Text + ":00";
            }
            else if (rdoCountStandby.Checked == true)
            {
                lblTimeTitle.Text = "スタンバイまで後：";
            }
            else if (rdoDayStandby.Checked == true)
            {
                lblTimeTitle.Text = "スタンバイ時刻：";
                lblStandbyTime.Text = dtpStandbyDay.Value.ToString("yyyy/MM/dd(ddd) HH:mm");
            }
            btnStandbyStart.Enabled = false;
            btnStandbyStop.Enabled = true;
            // StartTime is set just before the timer is enabled, so the first countdown tick
            // measures from this moment.
            this.StartTime = DateTime.Now;
            timStandby.Enabled = true;

            return true;
        }

        /// <summary>
        /// Copies the controls into a StandbySetting and overwrites Serial.dat with its XML. It is
        /// the counterpart of the read in frmMain_Load and uses the same folder and file name.
        /// </summary>
        private void WriteStandbyTime()
        {
            //#### シリアライズするインスタンスを作る ####
            StandbySetting objSrl = new StandbySetting();

            //#### インスタンスの持ち物に値を入れる ####
            //->数字
            if (rdoTimeStandby.Checked == true)
            {
                // If no mode button is checked, the field keeps its default 0, the clock-time
                // value.
                objSrl.StandbyTimeType = (int)StandbyTimeType.Time;
            }
            else if (rdoCountStandby.Checked == true)
            {
                objSrl.StandbyTimeType = (int)StandbyTimeType.Count;
            }
            else if (rdoDayStandby.Checked == true)
            {
                objSrl.StandbyTimeType = (int)StandbyTimeType.day;
            }

            objSrl.StandbyHourTime = cboStandbyHourTime.Text;
            objSrl.StandbyMinuteTime = cboStandbyMinutesTime.Text;
            objSrl.StandbyHour = cboStandbyHour.Text;
            objSrl.StandbyMinute = cboStandbyMinutes.Text;
            objSrl.StandbyDay = dtpStandbyDay.Value;

            if (rdoTypeStandby.Checked == true)
            {
                objSrl.StandbyType = (int)StandbyType.Standby;
            }
            else if (rdoTypeStop.Checked == true)
            {
                objSrl.StandbyType = (int)StandbyType.Stop;
            }

            objSrl.chkSturtupShortcut = chkSturtupShortcut.Checked;
            objSrl.chkStandbyCnt = chkStandbyCnt.Checked;
            objSrl.chkDispHideAppStart = chkDispHideAppStart.Checked;

            string sPath = Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\指定した時間にパソコンをスタンバイ状態\\";
            if (!File.Exists(sPath))
            {
                Directory.CreateDirectory(sPath);
            }

            string Save_File_Name = sPath + "Serial.dat";


            //--------- 永続化の開始は以下のように --------
            //#### ファイルを上書きするために開く ####
            FileStream fs
                = new FileStream(
                    Save_File_Name,
                    FileMode.Create,
                    FileAccess.Write);


            //#### シリアライザを作る ####
            XmlSerializer frmt = new XmlSerializer(typeof(StandbySetting));


            //#### シリアライズ（永続化）を実行する ####
            frmt.Serialize(fs, objSrl);

            //#### ファイルを閉じて終了する ####
            fs.Close();
        }
        #endregion

        /// <summary>
        /// Only a left click restores the window; a right click opens the icon's context menu
        /// instead.
        /// </summary>
        private void nfyApp_MouseClick(object sender, MouseEventArgs e)
        {

            if( e.Button == MouseButtons.Left )
            {
                this.Visible = true;
                nfyApp.Visible = false;
            }
        }

    }
}
