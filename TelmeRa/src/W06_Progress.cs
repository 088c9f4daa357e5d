//////////////////////////////////////////
// USING 
//////////////////////////////////////////
using System;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;

namespace TelmeRa
{
	/// <summary>
	/// Process state message window class
	/// </summary>
	public class W06_Progress : W00_HelpWindowBase
	{
		#region 変数宣言

		#region プロパティ用

		/// <summary>
		/// Starts non-signaled and is set by the Shown handler, so another thread can wait on
		/// ShownEvent until the window is on screen before calling CountUp. Nothing here resets it.
		/// </summary>
		private ManualResetEvent m_ShownEvent;
		private bool m_IsShowCancelButton;
		/// <summary>
		/// Set only by the cancel button; FormClosing reads it to pick the final DialogResult.
		/// </summary>
		private bool m_IsCancelClick;

		#endregion

		#region コンポーネント

        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnCancel;

        private System.ComponentModel.IContainer components = null;

		#endregion

		#endregion

        #region IComponent

        /// <summary>
        /// Release - W06_Progress
        /// </summary>
        /// <param name="disposing">[true]-Release managed resources, [false]-Unmanaged only</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            if (disposing)
            {
                // The form owns this wait handle and closes it on dispose, so a thread still
                // holding ShownEvent must not wait on it after that.
                m_ShownEvent.Close();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Component initialization method - W06_Progress
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(31, 30);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(270, 35);
            this.progressBar1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(116, 99);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // W06_Progress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(332, 134);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.progressBar1);
            this.Name = "W06_Progress";
            this.Text = "GH システム";
            this.Shown += new System.EventHandler(this.W06_Progress_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.W06_Progress_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion

		#region ( 見た目：コントロール配置 )

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public W06_Progress() : base()
		{
			//コンポーネント初期化
			this.InitializeComponent();

			m_ShownEvent = new ManualResetEvent(false);
			m_IsCancelClick = false;

			this.progressBar1.Value = 0;

			SetLanguage();		// 各国語設定
		}

		/// <summary>
		/// 言語設定
		/// </summary>
		public override void SetLanguage()
		{
			this.Text = GTI.LangFile.SYS_TITLE;					//リネームバルの名称を設定

			//ボタン名を設定
			this.btnCancel.Text = GTI.LangFile.ID2CANCEL;
		}

		#endregion

		#region ( イベント )

		/// <summary>
		/// Button Cancel Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// The flag must be set before Close, because FormClosing overwrites DialogResult from
			// it and would otherwise give OK.
			m_IsCancelClick = true;

			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Window Shown
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void W06_Progress_Shown(object sender, EventArgs e)
		{
			m_ShownEvent.Set();
		}

		/// <summary>
		/// ProgressBar⁺
		/// </summary>
		/// <param name="value"></param>
		public void CountUp(int value)
		{
            // Setting ProgressBar.Value outside Minimum..Maximum throws, so the value is clamped
            // first; with the default 0..100 range, 130 becomes 100 and -5 becomes 0.
            if (value < progressBar1.Minimum)
            {
                value = progressBar1.Minimum;
            }
            else if (value > progressBar1.Maximum)
            {
                value = progressBar1.Maximum;
            }

            // From a worker thread the update is marshalled to the UI thread with Invoke, which
            // blocks until it has run. Refresh forces an immediate repaint rather than waiting for
            // the next paint pass.
            if (this.InvokeRequired == true)
            {
                this.Invoke((MethodInvoker)delegate {
                progressBar1.Value = value;
                this.Refresh();
             });
            }
            else
            {
                progressBar1.Value = value;
                this.Refresh();
            }
		}

		/// <summary>
		/// However the window closes, the result is Cancel only when the cancel button was clicked,
		/// and OK in every other case.
		/// </summary>
		private void W06_Progress_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (m_IsCancelClick == true)
			{
				this.DialogResult = DialogResult.Cancel;
			}
			else
			{
				this.DialogResult = DialogResult.OK;
			}
		}
		#endregion

		#region ( プロパティ )

        /// <summary>
        ///  一部の Microsoft Windows のバージョンでは、クラス スタイル CS_NOCLOSE を指定してウィンドウのコンテキスト メニューの [閉じる]\
        /// ボタンを無効にする
        ///  </summary>
        /// <returns></returns>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams rtn = base.CreateParams;
                rtn.ClassStyle |= 0x0200;
                return rtn;
            }
        }
		/// <summary>
		/// ウィンドウ表示時に発生するイベント通信
		/// </summary>
		public ManualResetEvent ShownEvent
		{
			get { return m_ShownEvent; }
		}

		/// <summary>
		/// キャンセルボタン 表示/非表示
		/// </summary>
		public bool IsShowCancelButton
		{
			get
			{
				return m_IsShowCancelButton;
			}
			set
			{
				m_IsShowCancelButton = value;
				// The designer hides the button, and this setter is the only code here that can
				// show it.
				this.btnCancel.Visible = value;
			}
		}

		#endregion

		/// <summary>
		/// Processes Windows messages.
		/// </summary>
		/// <param name="m">The Windows System.Windows.Forms.Message to process.</param>
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == 0x0112)
			{	//0x0112はWM_SYSCOMMAND、0xF060はSC_CLOSE
				// Ignoring SC_CLOSE blocks closing through the system close command, such as
				// Alt+F4. Every other system command still goes to the base handler.
				if (m.WParam.ToInt32() == 0xF060)
				{
					//閉じるボタンが押された時は処理しない
				}
				else
				{
					//閉じるボタン以外は処理させる。
					base.WndProc(ref m);
				}
			}
			else
			{
				base.WndProc(ref m);
			}
		}
	}
}
