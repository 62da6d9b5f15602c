/*
 * Counts down on a timer and shows the remaining count, then requests hibernation or standby
 * according to the parent's rdoTypeStop setting and closes; Cancel stops the timer and closes
 * without suspending.
 */
using System;
using System.Windows.Forms;

namespace AutoStandby
{
    public partial class frmMSGStandby : Form
    {
        private frmMain frmParent;
        private int iRestCount = 10;

        public frmMSGStandby(frmMain frmParent)
        {
            this.InitializeComponent();
            this.frmParent = frmParent;
        }

        #region イベント

        private void frmMSGStandby_Load(object sender, EventArgs e)
        {
            this.DispMessage();
        }

        private void timCount_Tick(object sender, EventArgs e)
        {
            // The count drops before it is tested, so starting from 10 the label shows 10 on load,
            // then 9 through 1 on ticks, and the tenth tick suspends.
            iRestCount--;
            if (iRestCount > 0)
            {
                this.DispMessage();
            }
            else
            {
                // The timer stops first so that no later tick can reach this branch again.
                timCount.Enabled = false;
                //スタンバイ状態 または 休止状態
                Application.SetSuspendState(frmParent.rdoTypeStop.Checked ? PowerState.Hibernate : PowerState.Suspend, false, false);
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            timCount.Enabled = false;
            this.Close();
        }
        #endregion

        #region メソッド

        private void DispMessage()
        {
            string sState = frmParent.rdoTypeStop.Checked ? "休止状態" : "スタンバイ状態";
            lblMSGStandby.Text = iRestCount.ToString() + "秒後に" + sState + "に移行します。";
        }
        #endregion
    }
}
