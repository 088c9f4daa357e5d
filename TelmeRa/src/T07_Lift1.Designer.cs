namespace TelmeRa
{
    partial class T07_Lift1
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblGhw_Lc1 = new System.Windows.Forms.Label();
            this.lblConnect1 = new System.Windows.Forms.Label();
            this.lblRelay1 = new System.Windows.Forms.Label();
            this.lblActionTime1 = new System.Windows.Forms.Label();
            this.ghElevatorControl10 = new TelmeRa.GUIControls.GTElevatorControl();
            this.ghElevatorControl9 = new TelmeRa.GUIControls.GTElevatorControl();
            this.ghElevatorControl8 = new TelmeRa.GUIControls.GTElevatorControl();
            this.ghElevatorControl7 = new TelmeRa.GUIControls.GTElevatorControl();
            this.ghElevatorControl6 = new TelmeRa.GUIControls.GTElevatorControl();
            this.ghElevatorControl5 = new TelmeRa.GUIControls.GTElevatorControl();
            this.ghElevatorControl4 = new TelmeRa.GUIControls.GTElevatorControl();
            this.ghElevatorControl3 = new TelmeRa.GUIControls.GTElevatorControl();
            this.ghElevatorControl2 = new TelmeRa.GUIControls.GTElevatorControl();
            this.ghElevatorControl1 = new TelmeRa.GUIControls.GTElevatorControl();
            this.ghElevatorControl11 = new TelmeRa.GUIControls.GTElevatorControl();
            this.lblActionTime2 = new System.Windows.Forms.Label();
            this.lblRelay2 = new System.Windows.Forms.Label();
            this.lblConnect2 = new System.Windows.Forms.Label();
            this.lblGhw_Lc2 = new System.Windows.Forms.Label();
            this.ghElevatorControl12 = new TelmeRa.GUIControls.GTElevatorControl();
            this.ghElevatorControl13 = new TelmeRa.GUIControls.GTElevatorControl();
            this.ghElevatorControl14 = new TelmeRa.GUIControls.GTElevatorControl();
            this.ghElevatorControl15 = new TelmeRa.GUIControls.GTElevatorControl();
            this.ghElevatorControl16 = new TelmeRa.GUIControls.GTElevatorControl();
            this.grpConnect = new System.Windows.Forms.GroupBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.lblC16 = new System.Windows.Forms.Label();
            this.lblC15 = new System.Windows.Forms.Label();
            this.lblC14 = new System.Windows.Forms.Label();
            this.lblC13 = new System.Windows.Forms.Label();
            this.lblC12 = new System.Windows.Forms.Label();
            this.lblC11 = new System.Windows.Forms.Label();
            this.lblC10 = new System.Windows.Forms.Label();
            this.lblC9 = new System.Windows.Forms.Label();
            this.lblC8 = new System.Windows.Forms.Label();
            this.lblC7 = new System.Windows.Forms.Label();
            this.lblC6 = new System.Windows.Forms.Label();
            this.lblC5 = new System.Windows.Forms.Label();
            this.lblC4 = new System.Windows.Forms.Label();
            this.lblC3 = new System.Windows.Forms.Label();
            this.lblC2 = new System.Windows.Forms.Label();
            this.lblC1 = new System.Windows.Forms.Label();
            this.grpConnect.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblGhw_Lc1
            // 
            this.lblGhw_Lc1.AutoSize = true;
            this.lblGhw_Lc1.Location = new System.Drawing.Point(9, 22);
            this.lblGhw_Lc1.Name = "lblGhw_Lc1";
            this.lblGhw_Lc1.Size = new System.Drawing.Size(49, 12);
            this.lblGhw_Lc1.TabIndex = 1;
            this.lblGhw_Lc1.Text = "GTW-LC";
            // 
            // lblConnect1
            // 
            this.lblConnect1.AutoSize = true;
            this.lblConnect1.Location = new System.Drawing.Point(66, 22);
            this.lblConnect1.Name = "lblConnect1";
            this.lblConnect1.Size = new System.Drawing.Size(29, 12);
            this.lblConnect1.TabIndex = 2;
            this.lblConnect1.Text = "接続";
            // 
            // lblRelay1
            // 
            this.lblRelay1.AutoSize = true;
            this.lblRelay1.Location = new System.Drawing.Point(167, 22);
            this.lblRelay1.Name = "lblRelay1";
            this.lblRelay1.Size = new System.Drawing.Size(55, 12);
            this.lblRelay1.TabIndex = 3;
            this.lblRelay1.Text = "接点タイプ";
            // 
            // lblActionTime1
            // 
            this.lblActionTime1.AutoSize = true;
            this.lblActionTime1.Location = new System.Drawing.Point(289, 22);
            this.lblActionTime1.Name = "lblActionTime1";
            this.lblActionTime1.Size = new System.Drawing.Size(53, 12);
            this.lblActionTime1.TabIndex = 4;
            this.lblActionTime1.Text = "動作時間";
            // 
            // ghElevatorControl10
            // 
            this.ghElevatorControl10.AutoSize = true;
            this.ghElevatorControl10.ID = 10;
            this.ghElevatorControl10.Location = new System.Drawing.Point(23, 363);
            this.ghElevatorControl10.Margin = new System.Windows.Forms.Padding(0);
            this.ghElevatorControl10.Name = "ghElevatorControl10";
            this.ghElevatorControl10.Size = new System.Drawing.Size(358, 28);
            this.ghElevatorControl10.TabIndex = 14;
            // 
            // ghElevatorControl9
            // 
            this.ghElevatorControl9.AutoSize = true;
            this.ghElevatorControl9.ID = 9;
            this.ghElevatorControl9.Location = new System.Drawing.Point(23, 327);
            this.ghElevatorControl9.Margin = new System.Windows.Forms.Padding(0);
            this.ghElevatorControl9.Name = "ghElevatorControl9";
            this.ghElevatorControl9.Size = new System.Drawing.Size(358, 28);
            this.ghElevatorControl9.TabIndex = 13;
            // 
            // ghElevatorControl8
            // 
            this.ghElevatorControl8.AutoSize = true;
            this.ghElevatorControl8.ID = 8;
            this.ghElevatorControl8.Location = new System.Drawing.Point(23, 291);
            this.ghElevatorControl8.Margin = new System.Windows.Forms.Padding(0);
            this.ghElevatorControl8.Name = "ghElevatorControl8";
            this.ghElevatorControl8.Size = new System.Drawing.Size(358, 28);
            this.ghElevatorControl8.TabIndex = 12;
            // 
            // ghElevatorControl7
            // 
            this.ghElevatorControl7.AutoSize = true;
            this.ghElevatorControl7.ID = 7;
            this.ghElevatorControl7.Location = new System.Drawing.Point(23, 255);
            this.ghElevatorControl7.Margin = new System.Windows.Forms.Padding(0);
            this.ghElevatorControl7.Name = "ghElevatorControl7";
            this.ghElevatorControl7.Size = new System.Drawing.Size(358, 28);
            this.ghElevatorControl7.TabIndex = 11;
            // 
            // ghElevatorControl6
            // 
            this.ghElevatorControl6.AutoSize = true;
            this.ghElevatorControl6.ID = 6;
            this.ghElevatorControl6.Location = new System.Drawing.Point(23, 219);
            this.ghElevatorControl6.Margin = new System.Windows.Forms.Padding(0);
            this.ghElevatorControl6.Name = "ghElevatorControl6";
            this.ghElevatorControl6.Size = new System.Drawing.Size(358, 28);
            this.ghElevatorControl6.TabIndex = 10;
            // 
            // ghElevatorControl5
            // 
            this.ghElevatorControl5.AutoSize = true;
            this.ghElevatorControl5.ID = 5;
            this.ghElevatorControl5.Location = new System.Drawing.Point(23, 183);
            this.ghElevatorControl5.Margin = new System.Windows.Forms.Padding(0);
            this.ghElevatorControl5.Name = "ghElevatorControl5";
            this.ghElevatorControl5.Size = new System.Drawing.Size(358, 28);
            this.ghElevatorControl5.TabIndex = 9;
            // 
            // ghElevatorControl4
            // 
            this.ghElevatorControl4.AutoSize = true;
            this.ghElevatorControl4.ID = 4;
            this.ghElevatorControl4.Location = new System.Drawing.Point(23, 147);
            this.ghElevatorControl4.Margin = new System.Windows.Forms.Padding(0);
            this.ghElevatorControl4.Name = "ghElevatorControl4";
            this.ghElevatorControl4.Size = new System.Drawing.Size(358, 28);
            this.ghElevatorControl4.TabIndex = 8;
            // 
            // ghElevatorControl3
            // 
            this.ghElevatorControl3.AutoSize = true;
            this.ghElevatorControl3.ID = 3;
            this.ghElevatorControl3.Location = new System.Drawing.Point(23, 111);
            this.ghElevatorControl3.Margin = new System.Windows.Forms.Padding(0);
            this.ghElevatorControl3.Name = "ghElevatorControl3";
            this.ghElevatorControl3.Size = new System.Drawing.Size(358, 28);
            this.ghElevatorControl3.TabIndex = 7;
            // 
            // ghElevatorControl2
            // 
            this.ghElevatorControl2.AutoSize = true;
            this.ghElevatorControl2.ID = 2;
            this.ghElevatorControl2.Location = new System.Drawing.Point(23, 75);
            this.ghElevatorControl2.Margin = new System.Windows.Forms.Padding(0);
            this.ghElevatorControl2.Name = "ghElevatorControl2";
            this.ghElevatorControl2.Size = new System.Drawing.Size(358, 28);
            this.ghElevatorControl2.TabIndex = 6;
            // 
            // ghElevatorControl1
            // 
            this.ghElevatorControl1.AutoSize = true;
            this.ghElevatorControl1.ID = 1;
            this.ghElevatorControl1.Location = new System.Drawing.Point(23, 39);
            this.ghElevatorControl1.Margin = new System.Windows.Forms.Padding(0);
            this.ghElevatorControl1.Name = "ghElevatorControl1";
            this.ghElevatorControl1.Size = new System.Drawing.Size(358, 28);
            this.ghElevatorControl1.TabIndex = 5;
            // 
            // ghElevatorControl11
            // 
            this.ghElevatorControl11.AutoSize = true;
            this.ghElevatorControl11.ID = 11;
            this.ghElevatorControl11.Location = new System.Drawing.Point(391, 39);
            this.ghElevatorControl11.Margin = new System.Windows.Forms.Padding(0);
            this.ghElevatorControl11.Name = "ghElevatorControl11";
            this.ghElevatorControl11.Size = new System.Drawing.Size(358, 28);
            this.ghElevatorControl11.TabIndex = 15;
            // 
            // lblActionTime2
            // 
            this.lblActionTime2.AutoSize = true;
            this.lblActionTime2.Location = new System.Drawing.Point(654, 22);
            this.lblActionTime2.Name = "lblActionTime2";
            this.lblActionTime2.Size = new System.Drawing.Size(53, 12);
            this.lblActionTime2.TabIndex = 19;
            this.lblActionTime2.Text = "動作時間";
            // 
            // lblRelay2
            // 
            this.lblRelay2.AutoSize = true;
            this.lblRelay2.Location = new System.Drawing.Point(530, 22);
            this.lblRelay2.Name = "lblRelay2";
            this.lblRelay2.Size = new System.Drawing.Size(55, 12);
            this.lblRelay2.TabIndex = 18;
            this.lblRelay2.Text = "接点タイプ";
            // 
            // lblConnect2
            // 
            this.lblConnect2.AutoSize = true;
            this.lblConnect2.Location = new System.Drawing.Point(432, 22);
            this.lblConnect2.Name = "lblConnect2";
            this.lblConnect2.Size = new System.Drawing.Size(29, 12);
            this.lblConnect2.TabIndex = 17;
            this.lblConnect2.Text = "接続";
            // 
            // lblGhw_Lc2
            // 
            this.lblGhw_Lc2.AutoSize = true;
            this.lblGhw_Lc2.Location = new System.Drawing.Point(374, 22);
            this.lblGhw_Lc2.Name = "lblGhw_Lc2";
            this.lblGhw_Lc2.Size = new System.Drawing.Size(49, 12);
            this.lblGhw_Lc2.TabIndex = 16;
            this.lblGhw_Lc2.Text = "GTW-LC";
            // 
            // ghElevatorControl12
            // 
            this.ghElevatorControl12.AutoSize = true;
            this.ghElevatorControl12.ID = 12;
            this.ghElevatorControl12.Location = new System.Drawing.Point(391, 75);
            this.ghElevatorControl12.Margin = new System.Windows.Forms.Padding(0);
            this.ghElevatorControl12.Name = "ghElevatorControl12";
            this.ghElevatorControl12.Size = new System.Drawing.Size(358, 28);
            this.ghElevatorControl12.TabIndex = 20;
            // 
            // ghElevatorControl13
            // 
            this.ghElevatorControl13.AutoSize = true;
            this.ghElevatorControl13.ID = 13;
            this.ghElevatorControl13.Location = new System.Drawing.Point(391, 111);
            this.ghElevatorControl13.Margin = new System.Windows.Forms.Padding(0);
            this.ghElevatorControl13.Name = "ghElevatorControl13";
            this.ghElevatorControl13.Size = new System.Drawing.Size(358, 28);
            this.ghElevatorControl13.TabIndex = 21;
            // 
            // ghElevatorControl14
            // 
            this.ghElevatorControl14.AutoSize = true;
            this.ghElevatorControl14.ID = 14;
            this.ghElevatorControl14.Location = new System.Drawing.Point(391, 147);
            this.ghElevatorControl14.Margin = new System.Windows.Forms.Padding(0);
            this.ghElevatorControl14.Name = "ghElevatorControl14";
            this.ghElevatorControl14.Size = new System.Drawing.Size(358, 28);
            this.ghElevatorControl14.TabIndex = 22;
            // 
            // ghElevatorControl15
            // 
            this.ghElevatorControl15.AutoSize = true;
            this.ghElevatorControl15.ID = 15;
            this.ghElevatorControl15.Location = new System.Drawing.Point(391, 183);
            this.ghElevatorControl15.Margin = new System.Windows.Forms.Padding(0);
            this.ghElevatorControl15.Name = "ghElevatorControl15";
            this.ghElevatorControl15.Size = new System.Drawing.Size(358, 28);
            this.ghElevatorControl15.TabIndex = 23;
            // 
            // ghElevatorControl16
            // 
            this.ghElevatorControl16.AutoSize = true;
            this.ghElevatorControl16.ID = 16;
            this.ghElevatorControl16.Location = new System.Drawing.Point(391, 219);
            this.ghElevatorControl16.Margin = new System.Windows.Forms.Padding(0);
            this.ghElevatorControl16.Name = "ghElevatorControl16";
            this.ghElevatorControl16.Size = new System.Drawing.Size(358, 28);
            this.ghElevatorControl16.TabIndex = 24;
            // 
            // grpConnect
            // 
            this.grpConnect.AutoSize = true;
            this.grpConnect.Controls.Add(this.btnConnect);
            this.grpConnect.Controls.Add(this.lblC16);
            this.grpConnect.Controls.Add(this.lblC15);
            this.grpConnect.Controls.Add(this.lblC14);
            this.grpConnect.Controls.Add(this.lblC13);
            this.grpConnect.Controls.Add(this.lblC12);
            this.grpConnect.Controls.Add(this.lblC11);
            this.grpConnect.Controls.Add(this.lblC10);
            this.grpConnect.Controls.Add(this.lblC9);
            this.grpConnect.Controls.Add(this.lblC8);
            this.grpConnect.Controls.Add(this.lblC7);
            this.grpConnect.Controls.Add(this.lblC6);
            this.grpConnect.Controls.Add(this.lblC5);
            this.grpConnect.Controls.Add(this.lblC4);
            this.grpConnect.Controls.Add(this.lblC3);
            this.grpConnect.Controls.Add(this.lblC2);
            this.grpConnect.Controls.Add(this.lblC1);
            this.grpConnect.Location = new System.Drawing.Point(391, 269);
            this.grpConnect.Name = "grpConnect";
            this.grpConnect.Size = new System.Drawing.Size(325, 125);
            this.grpConnect.TabIndex = 25;
            this.grpConnect.TabStop = false;
            this.grpConnect.Text = "接続";
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(218, 84);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(101, 23);
            this.btnConnect.TabIndex = 16;
            this.btnConnect.Text = "接続確認";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // lblC16
            // 
            this.lblC16.Enabled = false;
            this.lblC16.Location = new System.Drawing.Point(169, 87);
            this.lblC16.Name = "lblC16";
            this.lblC16.Size = new System.Drawing.Size(24, 16);
            this.lblC16.TabIndex = 15;
            this.lblC16.Text = "16";
            this.lblC16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblC15
            // 
            this.lblC15.Enabled = false;
            this.lblC15.Location = new System.Drawing.Point(169, 64);
            this.lblC15.Name = "lblC15";
            this.lblC15.Size = new System.Drawing.Size(24, 16);
            this.lblC15.TabIndex = 14;
            this.lblC15.Text = "15";
            this.lblC15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblC14
            // 
            this.lblC14.Enabled = false;
            this.lblC14.Location = new System.Drawing.Point(169, 41);
            this.lblC14.Name = "lblC14";
            this.lblC14.Size = new System.Drawing.Size(24, 16);
            this.lblC14.TabIndex = 13;
            this.lblC14.Text = "14";
            this.lblC14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblC13
            // 
            this.lblC13.Enabled = false;
            this.lblC13.Location = new System.Drawing.Point(169, 18);
            this.lblC13.Name = "lblC13";
            this.lblC13.Size = new System.Drawing.Size(24, 16);
            this.lblC13.TabIndex = 12;
            this.lblC13.Text = "13";
            this.lblC13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblC12
            // 
            this.lblC12.Enabled = false;
            this.lblC12.Location = new System.Drawing.Point(116, 87);
            this.lblC12.Name = "lblC12";
            this.lblC12.Size = new System.Drawing.Size(24, 16);
            this.lblC12.TabIndex = 11;
            this.lblC12.Text = "12";
            this.lblC12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblC11
            // 
            this.lblC11.Enabled = false;
            this.lblC11.Location = new System.Drawing.Point(116, 64);
            this.lblC11.Name = "lblC11";
            this.lblC11.Size = new System.Drawing.Size(24, 16);
            this.lblC11.TabIndex = 10;
            this.lblC11.Text = "11";
            this.lblC11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblC10
            // 
            this.lblC10.Enabled = false;
            this.lblC10.Location = new System.Drawing.Point(116, 41);
            this.lblC10.Name = "lblC10";
            this.lblC10.Size = new System.Drawing.Size(24, 16);
            this.lblC10.TabIndex = 9;
            this.lblC10.Text = "10";
            this.lblC10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblC9
            // 
            this.lblC9.Enabled = false;
            this.lblC9.Location = new System.Drawing.Point(116, 18);
            this.lblC9.Name = "lblC9";
            this.lblC9.Size = new System.Drawing.Size(24, 16);
            this.lblC9.TabIndex = 8;
            this.lblC9.Text = "9";
            this.lblC9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblC8
            // 
            this.lblC8.Enabled = false;
            this.lblC8.Location = new System.Drawing.Point(63, 87);
            this.lblC8.Name = "lblC8";
            this.lblC8.Size = new System.Drawing.Size(24, 16);
            this.lblC8.TabIndex = 7;
            this.lblC8.Text = "8";
            this.lblC8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblC7
            // 
            this.lblC7.Enabled = false;
            this.lblC7.Location = new System.Drawing.Point(63, 64);
            this.lblC7.Name = "lblC7";
            this.lblC7.Size = new System.Drawing.Size(24, 16);
            this.lblC7.TabIndex = 6;
            this.lblC7.Text = "7";
            this.lblC7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblC6
            // 
            this.lblC6.Enabled = false;
            this.lblC6.Location = new System.Drawing.Point(63, 41);
            this.lblC6.Name = "lblC6";
            this.lblC6.Size = new System.Drawing.Size(24, 16);
            this.lblC6.TabIndex = 5;
            this.lblC6.Text = "6";
            this.lblC6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblC5
            // 
            this.lblC5.Enabled = false;
            this.lblC5.Location = new System.Drawing.Point(63, 18);
            this.lblC5.Name = "lblC5";
            this.lblC5.Size = new System.Drawing.Size(24, 16);
            this.lblC5.TabIndex = 4;
            this.lblC5.Text = "5";
            this.lblC5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblC4
            // 
            this.lblC4.Enabled = false;
            this.lblC4.Location = new System.Drawing.Point(10, 87);
            this.lblC4.Name = "lblC4";
            this.lblC4.Size = new System.Drawing.Size(24, 16);
            this.lblC4.TabIndex = 3;
            this.lblC4.Text = "4";
            this.lblC4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblC3
            // 
            this.lblC3.Enabled = false;
            this.lblC3.Location = new System.Drawing.Point(10, 64);
            this.lblC3.Name = "lblC3";
            this.lblC3.Size = new System.Drawing.Size(24, 16);
            this.lblC3.TabIndex = 2;
            this.lblC3.Text = "3";
            this.lblC3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblC2
            // 
            this.lblC2.Enabled = false;
            this.lblC2.Location = new System.Drawing.Point(10, 41);
            this.lblC2.Name = "lblC2";
            this.lblC2.Size = new System.Drawing.Size(24, 16);
            this.lblC2.TabIndex = 1;
            this.lblC2.Text = "2";
            this.lblC2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblC1
            // 
            this.lblC1.Enabled = false;
            this.lblC1.Location = new System.Drawing.Point(10, 18);
            this.lblC1.Name = "lblC1";
            this.lblC1.Size = new System.Drawing.Size(24, 16);
            this.lblC1.TabIndex = 0;
            this.lblC1.Text = "1";
            this.lblC1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // T07_Lift1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this.grpConnect);
            this.Controls.Add(this.ghElevatorControl16);
            this.Controls.Add(this.ghElevatorControl15);
            this.Controls.Add(this.ghElevatorControl14);
            this.Controls.Add(this.ghElevatorControl13);
            this.Controls.Add(this.ghElevatorControl12);
            this.Controls.Add(this.ghElevatorControl10);
            this.Controls.Add(this.ghElevatorControl9);
            this.Controls.Add(this.ghElevatorControl8);
            this.Controls.Add(this.ghElevatorControl7);
            this.Controls.Add(this.ghElevatorControl6);
            this.Controls.Add(this.ghElevatorControl5);
            this.Controls.Add(this.ghElevatorControl4);
            this.Controls.Add(this.ghElevatorControl3);
            this.Controls.Add(this.ghElevatorControl2);
            this.Controls.Add(this.ghElevatorControl11);
            this.Controls.Add(this.lblActionTime2);
            this.Controls.Add(this.lblRelay2);
            this.Controls.Add(this.lblConnect2);
            this.Controls.Add(this.lblGhw_Lc2);
            this.Controls.Add(this.lblActionTime1);
            this.Controls.Add(this.lblRelay1);
            this.Controls.Add(this.lblConnect1);
            this.Controls.Add(this.lblGhw_Lc1);
            this.Controls.Add(this.ghElevatorControl1);
            this.Name = "T07_Lift1";
            this.Size = new System.Drawing.Size(749, 400);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.T07_Lift1_Validating);
            this.grpConnect.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblGhw_Lc1;
        private System.Windows.Forms.Label lblConnect1;
        private System.Windows.Forms.Label lblRelay1;
        private System.Windows.Forms.Label lblActionTime1;
        private TelmeRa.GUIControls.GTElevatorControl ghElevatorControl1;
        private TelmeRa.GUIControls.GTElevatorControl ghElevatorControl2;
        private TelmeRa.GUIControls.GTElevatorControl ghElevatorControl3;
        private TelmeRa.GUIControls.GTElevatorControl ghElevatorControl4;
        private TelmeRa.GUIControls.GTElevatorControl ghElevatorControl5;
        private TelmeRa.GUIControls.GTElevatorControl ghElevatorControl6;
        private TelmeRa.GUIControls.GTElevatorControl ghElevatorControl7;
        private TelmeRa.GUIControls.GTElevatorControl ghElevatorControl8;
        private TelmeRa.GUIControls.GTElevatorControl ghElevatorControl9;
        private TelmeRa.GUIControls.GTElevatorControl ghElevatorControl10;
        private TelmeRa.GUIControls.GTElevatorControl ghElevatorControl11;
        private System.Windows.Forms.Label lblActionTime2;
        private System.Windows.Forms.Label lblRelay2;
        private System.Windows.Forms.Label lblConnect2;
        private System.Windows.Forms.Label lblGhw_Lc2;
        private TelmeRa.GUIControls.GTElevatorControl ghElevatorControl12;
        private TelmeRa.GUIControls.GTElevatorControl ghElevatorControl13;
        private TelmeRa.GUIControls.GTElevatorControl ghElevatorControl14;
        private TelmeRa.GUIControls.GTElevatorControl ghElevatorControl15;
        private TelmeRa.GUIControls.GTElevatorControl ghElevatorControl16;
        private System.Windows.Forms.GroupBox grpConnect;
        private System.Windows.Forms.Label lblC12;
        private System.Windows.Forms.Label lblC11;
        private System.Windows.Forms.Label lblC10;
        private System.Windows.Forms.Label lblC9;
        private System.Windows.Forms.Label lblC8;
        private System.Windows.Forms.Label lblC7;
        private System.Windows.Forms.Label lblC6;
        private System.Windows.Forms.Label lblC5;
        private System.Windows.Forms.Label lblC4;
        private System.Windows.Forms.Label lblC3;
        private System.Windows.Forms.Label lblC2;
        private System.Windows.Forms.Label lblC1;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Label lblC16;
        private System.Windows.Forms.Label lblC15;
        private System.Windows.Forms.Label lblC14;
        private System.Windows.Forms.Label lblC13;
    }
}
