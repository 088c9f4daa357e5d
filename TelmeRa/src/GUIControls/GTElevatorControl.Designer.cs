namespace TelmeRa.GUIControls {
    partial class GTElevatorControl {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.lblID = new System.Windows.Forms.Label();
            this.cmbConnect = new System.Windows.Forms.ComboBox();
            this.cmbRelay = new System.Windows.Forms.ComboBox();
            this.nudActionTime = new System.Windows.Forms.NumericUpDown();
            this.lblUnit = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudActionTime)).BeginInit();
            this.SuspendLayout();
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(3, 7);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(34, 12);
            this.lblID.TabIndex = 0;
            this.lblID.Text = "ID XX";
            // 
            // cmbConnect
            // 
            this.cmbConnect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConnect.FormattingEnabled = true;
            this.cmbConnect.Items.AddRange(new object[] {
            "未接続",
            "接続"});
            this.cmbConnect.Location = new System.Drawing.Point(40, 4);
            this.cmbConnect.Margin = new System.Windows.Forms.Padding(0);
            this.cmbConnect.Name = "cmbConnect";
            this.cmbConnect.Size = new System.Drawing.Size(100, 20);
            this.cmbConnect.TabIndex = 1;
            this.cmbConnect.SelectedIndexChanged += new System.EventHandler(this.cmbConnect_SelectedIndexChanged);
            // 
            // cmbRelay
            // 
            this.cmbRelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelay.FormattingEnabled = true;
            this.cmbRelay.Items.AddRange(new object[] {
            "make",
            "break"});
            this.cmbRelay.Location = new System.Drawing.Point(143, 4);
            this.cmbRelay.Margin = new System.Windows.Forms.Padding(0);
            this.cmbRelay.Name = "cmbRelay";
            this.cmbRelay.Size = new System.Drawing.Size(120, 20);
            this.cmbRelay.TabIndex = 2;
            // 
            // nudActionTime
            // 
            this.nudActionTime.Location = new System.Drawing.Point(266, 4);
            this.nudActionTime.Margin = new System.Windows.Forms.Padding(0);
            this.nudActionTime.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nudActionTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudActionTime.Name = "nudActionTime";
            this.nudActionTime.Size = new System.Drawing.Size(43, 19);
            this.nudActionTime.TabIndex = 3;
            this.nudActionTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudActionTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblUnit
            // 
            this.lblUnit.Location = new System.Drawing.Point(312, 7);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(43, 20);
            this.lblUnit.TabIndex = 4;
            this.lblUnit.Text = "秒";
            // 
            // GTElevatorControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.nudActionTime);
            this.Controls.Add(this.cmbRelay);
            this.Controls.Add(this.cmbConnect);
            this.Controls.Add(this.lblID);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "GTElevatorControl";
            this.Size = new System.Drawing.Size(358, 28);
            ((System.ComponentModel.ISupportInitialize)(this.nudActionTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.Label lblID;
        public System.Windows.Forms.ComboBox cmbConnect;
        public System.Windows.Forms.ComboBox cmbRelay;
        public System.Windows.Forms.NumericUpDown nudActionTime;
        public System.Windows.Forms.Label lblUnit;
    }
}
