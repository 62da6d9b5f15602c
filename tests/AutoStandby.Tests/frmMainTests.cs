/*
 * Drives frmMain through its own controls: each test opens the form, reaches private controls by
 * reflection, clicks buttons with PerformClick and pumps the message loop so timers and dialogs
 * run. The constructor removes Serial.dat so every test starts from first-run settings, and
 * Dispose closes all forms and puts the saved file back. Dialogs are answered by a WinForms Timer
 * started before the action, which finds the dialog among the open forms, records its text and
 * dismisses it. Countdown tests move frm.StartTime backwards instead of waiting for the real time
 * to pass.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AutoStandby;
using Xunit;

namespace AutoStandby.Tests
{
    /// <summary>
    /// 利用者の操作を、Program.Main が組むとおりの frmMain で確かめます。
    /// Serial.dat は各テストの前に退避し、後で元に戻します。
    /// </summary>
    public class frmMainTests : IDisposable
    {
        /// <summary>
        /// Settings file that frmMain reads at load and writes on start or end; the tests check its
        /// content and never leave their own version behind.
        /// </summary>
        static readonly string SaveFile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\指定した時間にパソコンをスタンバイ状態\\Serial.dat";
        /// <summary>
        /// Startup-folder shortcut that only the last test creates and checks; Dispose does not
        /// restore it.
        /// </summary>
        static readonly string Shortcut = Environment.GetFolderPath(Environment.SpecialFolder.Startup) + "\\指定した時間にパソコンをスタンバイ状態.lnk";
        /// <summary>
        /// Null means no settings file existed before the test, so Dispose deletes whatever the
        /// test wrote.
        /// </summary>
        readonly byte[] bSaved;

        public frmMainTests()
        {
            // Read before deleting, so the form under test loads no saved settings while the
            // user's file survives in memory.
            bSaved = File.Exists(SaveFile) ? File.ReadAllBytes(SaveFile) : null;
            File.Delete(SaveFile);
        }

        public void Dispose()
        {
            // ToList copies the list first, because disposing a form removes it from
            // Application.OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            if (bSaved != null) File.WriteAllBytes(SaveFile, bSaved); else File.Delete(SaveFile);
        }

        #region 補助

        static T Get<T>(object o, string name)
        {
            // Reads a field by name, private ones included; a wrong name makes GetField return
            // null and the call throws.
            return (T)o.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Click(object o, string name)
        {
            Get<Button>(o, name).PerformClick();
        }

        static void Pump(int ms)
        {
            // Wall-clock loop, so a pump can run over ms by one sleep plus whatever the handlers
            // take.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                // Runs queued messages, including Timer ticks, on this thread; without it no timer
                // or dialog code in the form would run.
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        static frmMain Open()
        {
            frmMain frm = new frmMain();
            // Show rather than ShowDialog keeps control in the test; the 300 ms pump lets Load and
            // any start-up hiding or counting take effect.
            frm.Show();
            Pump(300);
            return frm;
        }

        /// <summary>開いたダイアログの文言を返し、answer で閉じます。</summary>
        static string Answer(Action act, Func<Form, bool> isDialog, Action<Form> answer)
        {
            // Stays null until the dialog is found, which also ends the wait loop below.
            string sText = null;
            Timer tim = new Timer { Interval = 100 };
            // The timer is started before act because act may open a modal dialog and block; the
            // tick still fires inside that modal loop.
            tim.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(isDialog);
                if (f == null) return;
                // Stopped before answering so a later tick cannot find the same dialog again while
                // it is closing.
                tim.Stop();
                sText = f is frmMSGStandby ? Get<Label>(f, "lblMSGStandby").Text : f.Text;
                answer(f);
            };
            tim.Start();
            act();
            // Waits up to 100 pumps of 100 ms, about 10 s; null is returned if no matching dialog
            // appeared.
            for (int i = 0; i < 100 && sText == null; i++) Pump(100);
            tim.Dispose();
            return sText;
        }

        static string Refused(Action act)
        {
            // Matches an open form captioned 確認 and closes it, so the result is that caption when
            // the form refused to start.
            return Answer(act, f => f.Text == "確認", f => f.Close());
        }

        static string StandbyCanceled(Action act)
        {
            // Cancels the standby dialog instead of letting its countdown end, so the test returns
            // without the machine standing by.
            return Answer(act, f => f is frmMSGStandby, f => Click(f, "btnCancel"));
        }

        static void WaitUntilEarlyInMinute()
        {
            while (DateTime.Now.Second > 50) System.Threading.Thread.Sleep(500);
        }

        static string OtherHour()
        {
            // Twelve hours from now, e.g. 15 → "03", 20 → "08", so a started time-of-day standby
            // cannot fire during the test.
            return ((DateTime.Now.Hour + 12) % 24).ToString("00");
        }
        #endregion

        [Fact]
        public void MainOpensMainFormWithIconAndFirstRunTimes()
        {
            string[] seen = null;
            Timer tim = new Timer { Interval = 200 };
            tim.Tick += (s, e) =>
            {
                frmMain frm = Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                // Waits for Visible because Application.Run shows the form only after Main has
                // built it.
                if (frm == null || !frm.Visible) return;
                tim.Stop();
                seen = new[] { frm.Text, frm.Icon.Width.ToString(), Get<ComboBox>(frm, "cboStandbyHourTime").Text, Get<ComboBox>(frm, "cboStandbyMinutesTime").Text, Get<ComboBox>(frm, "cboStandbyHour").Text, Get<ComboBox>(frm, "cboStandbyMinutes").Text };
                // Closing the main form ends Application.Run, which lets the Invoke below return.
                frm.Close();
            };
            tim.Start();
            // Main has no access modifier, so it is private and needs NonPublic | Static.
            typeof(frmMain).Assembly.GetType("AutoStandby.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            tim.Dispose();

            // With no Serial.dat, the form shows a 16-pixel icon and the first-run combo values
            // 01, 00, 01, 00.
            Assert.Equal(new[] { "指定した時間にパソコンをスタンバイ状態 Ver1.00", "16", "01", "00", "01", "00" }, seen);
        }

        [Fact]
        public void TimeOfDayStandsByAtThatMinute()
        {
            WaitUntilEarlyInMinute();
            frmMain frm = Open();
            DateTime now = DateTime.Now;
            // Setting the target to the current hour and minute makes the standby due at the first
            // tick.
            Get<ComboBox>(frm, "cboStandbyHourTime").Text = now.ToString("HH");
            Get<ComboBox>(frm, "cboStandbyMinutesTime").Text = now.ToString("mm");

            string sMessage = StandbyCanceled(() => Click(frm, "btnStandbyStart"));

            Assert.Equal("実行中", Get<Label>(frm, "lblStandbyState").Text);
            // The title and time labels together read as one line, with seconds fixed at :00.
            Assert.Equal("スタンバイ時刻：" + now.ToString("HH:mm") + ":00", Get<Label>(frm, "lblTimeTitle").Text + Get<Label>(frm, "lblStandbyTime").Text);
            Assert.Equal("10秒後にスタンバイ状態に移行します。", sMessage);
        }

        [Fact]
        public void CountdownShowsRestAndStandsByAtZeroThenGoesOn()
        {
            frmMain frm = Open();
            frm.rdoCountStandby.Checked = true;
            Get<ComboBox>(frm, "cboStandbyHour").Text = "00";
            Get<ComboBox>(frm, "cboStandbyMinutes").Text = "01";
            Click(frm, "btnStandbyStart");
            // After 1.5 s of a one-minute count the rest is 58 or 59 s, which matches 00:00:5x.
            Pump(1500);
            Assert.Matches(@"^00:00:5\d$", Get<Label>(frm, "lblStandbyTime").Text);

            // Moving the start 61 s back on a 60 s count makes the rest negative at the next tick,
            // which opens the dialog.
            frm.StartTime = DateTime.Now.AddSeconds(-61);
            string sMessage = StandbyCanceled(() => Pump(500));

            Assert.Equal("10秒後にスタンバイ状態に移行します。", sMessage);
            Pump(1000);
            Assert.Equal("実行中", Get<Label>(frm, "lblStandbyState").Text);
            // After the cancel, the count is expected to keep running and show a fresh rest of
            // just under one minute.
            Assert.Matches(@"^00:00:5\d$", Get<Label>(frm, "lblStandbyTime").Text);
        }

        [Fact]
        public void RestBelowOneSecondShowsZeroButDoesNotStandByYet()
        {
            frmMain frm = Open();
            frm.rdoCountStandby.Checked = true;
            Get<ComboBox>(frm, "cboStandbyHour").Text = "00";
            Get<ComboBox>(frm, "cboStandbyMinutes").Text = "01";
            Click(frm, "btnStandbyStart");
            // 59.5 s back on a 60 s count leaves 0.5 s, which the label truncates to zero.
            DateTime start = DateTime.Now.AddMilliseconds(-59500);
            frm.StartTime = start;

            // The tick handler is called directly so no real timer tick can change StartTime
            // between set and check.
            typeof(frmMain).GetMethod("timStandby_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });

            Assert.Equal("00:00:00", Get<Label>(frm, "lblStandbyTime").Text);
            // An unchanged StartTime shows the tick did not treat a sub-second rest as reached.
            Assert.Equal(start, frm.StartTime);
        }

        [Fact]
        public void StartRefusesZeroOrEmptyCountAndPastDate()
        {
            frmMain frm = Open();
            frm.rdoCountStandby.Checked = true;
            Get<ComboBox>(frm, "cboStandbyHour").Text = "00";
            Get<ComboBox>(frm, "cboStandbyMinutes").Text = "00";
            Assert.Equal("確認", Refused(() => Click(frm, "btnStandbyStart")));
            Assert.Equal("停止中", Get<Label>(frm, "lblStandbyState").Text);

            // SelectedIndex -1 empties the hour box, covering empty input after the zero case.
            Get<ComboBox>(frm, "cboStandbyHour").SelectedIndex = -1;
            Assert.Equal("確認", Refused(() => Click(frm, "btnStandbyStart")));
            Assert.Equal("停止中", Get<Label>(frm, "lblStandbyState").Text);

            frm.rdoDayStandby.Checked = true;
            // One minute in the past must be refused like the zero count.
            Get<DateTimePicker>(frm, "dtpStandbyDay").Value = DateTime.Now.AddMinutes(-1);
            Assert.Equal("確認", Refused(() => Click(frm, "btnStandbyStart")));
            Assert.Equal("停止中", Get<Label>(frm, "lblStandbyState").Text);
            Assert.False(Get<Timer>(frm, "timStandby").Enabled);
        }

        [Fact]
        public void DateAndTimeStandsByAtThatMinute()
        {
            WaitUntilEarlyInMinute();
            frmMain frm = Open();
            DateTime now = DateTime.Now;
            frm.rdoDayStandby.Checked = true;
            // The target is the current minute at second 59, so it is due now while the label
            // shows only hours and minutes.
            Get<DateTimePicker>(frm, "dtpStandbyDay").Value = now.Date.AddHours(now.Hour).AddMinutes(now.Minute).AddSeconds(59);

            string sMessage = StandbyCanceled(() => Click(frm, "btnStandbyStart"));

            Assert.Equal(now.ToString("yyyy/MM/dd(ddd) HH:mm"), Get<Label>(frm, "lblStandbyTime").Text);
            Assert.Equal("10秒後にスタンバイ状態に移行します。", sMessage);
        }

        [Fact]
        public void HibernateIsNamedAndTheDialogEndsByItselfAtZero()
        {
            frmMain frm = Open();
            // Both radio buttons are set: the hibernate type and countdown mode.
            frm.rdoTypeStop.Checked = true;
            frm.rdoCountStandby.Checked = true;
            Click(frm, "btnStandbyStart");
            // Two hours back passes the first-run count of 01:00, so the dialog opens at the next
            // tick.
            frm.StartTime = DateTime.Now.AddHours(-2);
            DateTime before = DateTime.Now;

            // The no-op answer leaves the dialog open, and the loop then waits up to 20 s for it
            // to close by itself.
            string sMessage = Answer(() => Pump(500), f => f is frmMSGStandby, f => { });
            while (Application.OpenForms.OfType<frmMSGStandby>().Any() && DateTime.Now < before.AddSeconds(20)) Pump(200);

            Assert.Equal("10秒後に休止状態に移行します。", sMessage);
            Assert.Empty(Application.OpenForms.OfType<frmMSGStandby>());
            // A StartTime at least 9 s after the dialog opened shows the count was restarted once
            // the dialog's roughly 10-second countdown ran out.
            Assert.True(frm.StartTime >= before.AddSeconds(9));
        }

        [Fact]
        public void StopEndsTheCountAndEnablesTheSettings()
        {
            frmMain frm = Open();
            // The default time-of-day mode gets a target twelve hours away, so starting cannot
            // trigger a standby here.
            Get<ComboBox>(frm, "cboStandbyHourTime").Text = OtherHour();
            Click(frm, "btnStandbyStart");
            Assert.False(Get<GroupBox>(frm, "grpSttingTime").Enabled);

            Click(frm, "btnStandbyStop");

            Assert.Equal("停止中", Get<Label>(frm, "lblStandbyState").Text);
            Assert.True(Get<GroupBox>(frm, "grpSttingTime").Enabled);
            Assert.True(Get<GroupBox>(frm, "grpStandbyType").Enabled);
            Assert.True(Get<CheckBox>(frm, "chkStandbyCnt").Enabled);
            Assert.False(Get<Timer>(frm, "timStandby").Enabled);
        }

        [Fact]
        public void TrayHidesShowsAndEnds()
        {
            frmMain frm = Open();
            NotifyIcon nfyApp = Get<NotifyIcon>(frm, "nfyApp");

            Click(frm, "btnAppHide");
            Assert.False(frm.Visible);
            Assert.True(nfyApp.Visible);

            // The click handler is invoked directly with a left-button event, since the tray icon
            // cannot be clicked from code.
            typeof(frmMain).GetMethod("nfyApp_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { nfyApp, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
            Assert.True(frm.Visible);
            Assert.False(nfyApp.Visible);

            Click(frm, "btnAppHide");
            nfyApp.ContextMenuStrip.Items["tomAppVisible"].PerformClick();
            Assert.True(frm.Visible);

            // The tray menu's stop item ends the app, which disposes the form.
            nfyApp.ContextMenuStrip.Items["TomAppStop"].PerformClick();
            Assert.True(frm.IsDisposed);
        }

        [Fact]
        public void StartingACountKeepsTheSettingsForTheNextStart()
        {
            frmMain frm = Open();
            frm.rdoCountStandby.Checked = true;
            Get<ComboBox>(frm, "cboStandbyHourTime").Text = "05";
            Get<ComboBox>(frm, "cboStandbyMinutesTime").Text = "45";
            Get<ComboBox>(frm, "cboStandbyHour").Text = "02";
            Get<ComboBox>(frm, "cboStandbyMinutes").Text = "30";
            frm.rdoTypeStop.Checked = true;
            // Starting writes the settings, and the second form reads them back when it loads.
            Click(frm, "btnStandbyStart");

            frmMain frmNext = Open();

            // The saved file holds the settings as XML under a StandbySetting element.
            Assert.Contains("<StandbySetting", File.ReadAllText(SaveFile));
            Assert.True(frmNext.rdoCountStandby.Checked);
            Assert.True(frmNext.rdoTypeStop.Checked);
            Assert.Equal(new[] { "05", "45", "02", "30" }, new[] { "cboStandbyHourTime", "cboStandbyMinutesTime", "cboStandbyHour", "cboStandbyMinutes" }.Select(n => Get<ComboBox>(frmNext, n).Text));
            Assert.Equal("停止中", Get<Label>(frmNext, "lblStandbyState").Text);
        }

        [Fact]
        public void CountStartsAtLaunch()
        {
            frmMain frm = Open();
            Get<ComboBox>(frm, "cboStandbyHourTime").Text = OtherHour();
            Get<CheckBox>(frm, "chkStandbyCnt").Checked = true;
            // Ending with the check box set makes the next launch start counting by itself;
            // OtherHour keeps it from firing.
            Click(frm, "btnAppEnd");

            frmMain frmNext = Open();

            Assert.Equal("実行中", Get<Label>(frmNext, "lblStandbyState").Text);
            Assert.True(Get<Timer>(frmNext, "timStandby").Enabled);
        }

        [Fact]
        public void HiddenInTheTrayAtLaunch()
        {
            frmMain frm = Open();
            Get<CheckBox>(frm, "chkDispHideAppStart").Checked = true;
            // The setting is saved on end and applied while the next form loads.
            Click(frm, "btnAppEnd");

            frmMain frmNext = Open();

            Assert.False(frmNext.Visible);
            Assert.True(Get<NotifyIcon>(frmNext, "nfyApp").Visible);
        }

        [Fact]
        public void EndingWritesTheStartupShortcutOrRemovesIt()
        {
            frmMain frm = Open();
            Get<CheckBox>(frm, "chkSturtupShortcut").Checked = true;
            Click(frm, "btnAppEnd");

            byte[] bLink = File.ReadAllBytes(Shortcut);
            // The first 4 bytes as a little-endian Int32 and the next 16 as a GUID must equal
            // fixed header values.
            Assert.Equal(0x4C, BitConverter.ToInt32(bLink, 0));
            Assert.Equal(new Guid("00021401-0000-0000-C000-000000000046"), new Guid(bLink.Skip(4).Take(16).ToArray()));
            // The executable path, encoded as UTF-16, must appear somewhere in the shortcut's
            // bytes, compared as dash-separated hex.
            Assert.Contains(BitConverter.ToString(Encoding.Unicode.GetBytes(Application.ExecutablePath)), BitConverter.ToString(bLink));

            frm = Open();
            Get<CheckBox>(frm, "chkSturtupShortcut").Checked = false;
            Click(frm, "btnAppEnd");
            // Ending with the box cleared deletes the shortcut that the first half of the test
            // created.
            Assert.False(File.Exists(Shortcut));
        }
    }
}
