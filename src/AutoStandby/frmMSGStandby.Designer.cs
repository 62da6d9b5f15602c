namespace AutoStandby
{
    partial class frmMSGStandby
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
            this.lblMSGStandby = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.timCount = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblMSGStandby
            // 
            this.lblMSGStandby.AutoSize = true;
            this.lblMSGStandby.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMSGStandby.ForeColor = System.Drawing.Color.Red;
            this.lblMSGStandby.Location = new System.Drawing.Point(24, 24);
            this.lblMSGStandby.Name = "lblMSGStandby";
            this.lblMSGStandby.Size = new System.Drawing.Size(216, 12);
            this.lblMSGStandby.TabIndex = 0;
            this.lblMSGStandby.Text = "10秒後にスタンバイ状態に移行します。";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(90, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // timCount
            // 
            this.timCount.Enabled = true;
            this.timCount.Interval = 1000;
            this.timCount.Tick += new System.EventHandler(this.timCount_Tick);
            // 
            // frmMSGStandby
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(280, 100);
            this.ControlBox = false;
            this.Controls.Add(this.lblMSGStandby);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmMSGStandby";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "指定した時間にパソコンをスタンバイ状態";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmMSGStandby_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMSGStandby;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Timer timCount;
    }
}
