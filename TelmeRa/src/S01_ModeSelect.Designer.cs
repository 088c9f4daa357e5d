using GTI = TelmeRa.GTI;

namespace TelmeRa {
	partial class S01_ModeSelect {
		protected override System.Windows.Forms.CreateParams CreateParams {
			get {
				System.Windows.Forms.CreateParams cp = base.CreateParams;
				// 0x200 is the CS_NOCLOSE class style, which disables the title-bar close button.
				cp.ClassStyle = cp.ClassStyle | 0x200;
				return cp;
			}
		}

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		public S01_ModeSelect() {
			//
			// InitializeComponent() 呼び出しの後に、コンストラクタ コードを追加してください
			//
			InitializeComponent();
            // Must run after InitializeComponent, because it needs the controls to exist and must
            // replace the designer's placeholder texts.
            SetLanguage();
		}
        /// <summary>
        /// Takes every visible caption from the language file instead of the fixed designer texts.
        /// </summary>
        public override void SetLanguage() {
            this.Text = GTI.LangFile.SYS_TITLE;
            lblText.Text = GTI.LangFile.MODE_TITLE;
            btnGH.Text = GTI.LangFile.MODE_GH;
            btnGT.Text = GTI.LangFile.MODE_GT;
        }

        /// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
            this.btnGT = new System.Windows.Forms.Button();
            this.btnGH = new System.Windows.Forms.Button();
            this.lblText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnGT
            // 
            this.btnGT.Location = new System.Drawing.Point(33, 69);
            this.btnGT.Name = "btnGT";
            this.btnGT.Size = new System.Drawing.Size(103, 78);
            this.btnGT.TabIndex = 0;
            this.btnGT.Text = "GTﾓｰﾄﾞ";
            this.btnGT.UseVisualStyleBackColor = true;
            this.btnGT.Click += new System.EventHandler(this.btnGT_Click);
            // 
            // btnGH
            // 
            this.btnGH.Location = new System.Drawing.Point(196, 69);
            this.btnGH.Name = "btnGH";
            this.btnGH.Size = new System.Drawing.Size(103, 78);
            this.btnGH.TabIndex = 1;
            this.btnGH.Text = "GHﾓｰﾄﾞ";
            this.btnGH.UseVisualStyleBackColor = true;
            this.btnGH.Click += new System.EventHandler(this.btnGH_Click);
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(30, 30);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(53, 12);
            this.lblText.TabIndex = 2;
            this.lblText.Text = "ﾓｰﾄﾞ選択";
            // 
            // S01_ModeSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(332, 166);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.btnGH);
            this.Controls.Add(this.btnGT);
            this.Name = "S01_ModeSelect";
            this.Text = "GH システム";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.S01_ModeSelect_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
        private System.Windows.Forms.Button btnGT;
        private System.Windows.Forms.Button btnGH;
        private System.Windows.Forms.Label lblText;
	}
}
