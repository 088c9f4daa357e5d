//////////////////////////////////////////
// USING 
//////////////////////////////////////////
using System;
using System.Windows.Forms;
using System.ComponentModel;
using TelmeRa.Common;

namespace TelmeRa
{
	/// <summary>
	/// Version window class
	/// </summary>
	public class W07_Version : W00_HelpWindowBase
	{
        /// <summary>
        /// Its image comes from the form's resources in InitializeComponent and is centered in the
        /// box.
        /// </summary>
        private System.Windows.Forms.PictureBox pctCompanyLogo;

        private System.ComponentModel.IContainer components = null;
        
        #region IComponent

        /// <summary>
        /// Release - W07_Version
        /// </summary>
        /// <param name="disposing">[true]-Release managed resources, [false]-Unmanaged only</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing == true && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Component initialization method - W07_Version
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelmeRa.W07_Version));
            this.pctCompanyLogo = new System.Windows.Forms.PictureBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pctCompanyLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pctCompanyLogo
            // 
            this.pctCompanyLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pctCompanyLogo.BackgroundImage")));
            this.pctCompanyLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pctCompanyLogo.Location = new System.Drawing.Point(84, 20);
            this.pctCompanyLogo.Name = "pctCompanyLogo";
            this.pctCompanyLogo.Size = new System.Drawing.Size(164, 38);
            this.pctCompanyLogo.TabIndex = 0;
            this.pctCompanyLogo.TabStop = false;
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(27, 70);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(278, 13);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Text = "Ultimate GH System Version 2.2";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCopyright
            // 
            this.lblCopyright.Location = new System.Drawing.Point(12, 93);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(308, 31);
            this.lblCopyright.TabIndex = 2;
            this.lblCopyright.Text = "Copyright (C) 2006 Valbeto Co.,Ltd All right reserved";
            this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(121, 131);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 25);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // W07_Version
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(332, 166);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.pctCompanyLogo);
            this.Name = "W07_Version";
            this.Text = "Ultimate GT/GH System Setup Tool";
            ((System.ComponentModel.ISupportInitialize)(this.pctCompanyLogo)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion

		#region 変数宣言

		#region コンポーネント

        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.Button btnOK;

		#endregion

		#endregion

		#region ( 見た目：コントロール配置 )

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public W07_Version():base()
		{
			//コンポーネント初期化
            this.InitializeComponent();
			// This replaces the designer title at runtime, and SetLanguage leaves Text alone, so
			// this title stays.
			this.Text = "GT/GH System Setup Tool";
			SetLanguage();		// 各国語設定
		}

		/// <summary>
		/// 言語設定
		/// </summary>
		public override void SetLanguage()
		{
			lblVersion.Text = GTI.LangFile.HELP_TITLE1;
			lblCopyright.Text = GTI.LangFile.HELP_TITLE2;
			btnOK.Text = GTI.LangFile.ID2OK;
			// Mono draws no line that the label cannot hold whole, and its font's line may pass the designer's 13 pixels.
			lblVersion.Height = Math.Max(lblVersion.Height, lblVersion.PreferredHeight);
		}

		#endregion

		#region ( コントロールイベント )

		/// <summary>
		/// OK ボタン クリック処理
		/// </summary>
		/// <param name="sender">引数</param>
		/// <param name="e">引数</param>
		private void btnOK_Click(object sender, EventArgs e)
		{
			// Setting DialogResult before Close returns OK to a caller that opened this window
			// with ShowDialog.
			DialogResult = DialogResult.OK;
			Close();
		}

		#endregion
	}
}
