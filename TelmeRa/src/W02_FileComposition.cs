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
	/// File Composition window class
	/// </summary>
	public class W02_FileComposition : W00_HelpWindowBase
	{
		#region 変数宣言

		#region private変数

		/// <summary>
		/// Holds the file loaded by btnSelect_Click, and btnComposition_Click copies the checked
		/// sections from it. Each accepted file choice replaces it.
		/// </summary>
		private UnitData m_SelectUnitData;

		#endregion

		#region コンポーネント

        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.GroupBox grpItems;
        private System.Windows.Forms.CheckBox chkMessage;
        private System.Windows.Forms.CheckBox chkTimer;
        private System.Windows.Forms.CheckBox chkResidence;
        private System.Windows.Forms.CheckBox chkAccessCode;
        private System.Windows.Forms.CheckBox chkIDCode;
        private System.Windows.Forms.CheckBox chkLangMode;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnComposition;

		#endregion

		#endregion

        private System.Windows.Forms.CheckBox chkLift2;
        private System.Windows.Forms.CheckBox chkLift1;

        private System.ComponentModel.IContainer components = null;
        
        #region IComponent

        /// <summary>
        /// Component initialization method - W02_FileComposition
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFile = new System.Windows.Forms.Label();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.grpItems = new System.Windows.Forms.GroupBox();
            this.chkLift2 = new System.Windows.Forms.CheckBox();
            this.chkLift1 = new System.Windows.Forms.CheckBox();
            this.chkMessage = new System.Windows.Forms.CheckBox();
            this.chkTimer = new System.Windows.Forms.CheckBox();
            this.chkResidence = new System.Windows.Forms.CheckBox();
            this.chkAccessCode = new System.Windows.Forms.CheckBox();
            this.chkIDCode = new System.Windows.Forms.CheckBox();
            this.chkLangMode = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnComposition = new System.Windows.Forms.Button();
            this.grpItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new System.Drawing.Point(12, 13);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(39, 12);
            this.lblFile.TabIndex = 4;
            this.lblFile.Text = "ファイル";
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(14, 28);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(322, 19);
            this.txtFilePath.TabIndex = 5;
            this.txtFilePath.TabStop = false;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(342, 26);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(100, 23);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "選択";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // grpItems
            // 
            this.grpItems.Controls.Add(this.chkLift2);
            this.grpItems.Controls.Add(this.chkLift1);
            this.grpItems.Controls.Add(this.chkMessage);
            this.grpItems.Controls.Add(this.chkTimer);
            this.grpItems.Controls.Add(this.chkResidence);
            this.grpItems.Controls.Add(this.chkAccessCode);
            this.grpItems.Controls.Add(this.chkIDCode);
            this.grpItems.Controls.Add(this.chkLangMode);
            this.grpItems.Enabled = false;
            this.grpItems.Location = new System.Drawing.Point(13, 78);
            this.grpItems.Name = "grpItems";
            this.grpItems.Size = new System.Drawing.Size(429, 139);
            this.grpItems.TabIndex = 1;
            this.grpItems.TabStop = false;
            this.grpItems.Text = "現在編集中のデータに合成する項目";
            // 
            // chkLift2
            // 
            this.chkLift2.AutoSize = true;
            this.chkLift2.Location = new System.Drawing.Point(273, 64);
            this.chkLift2.Name = "chkLift2";
            this.chkLift2.Size = new System.Drawing.Size(77, 16);
            this.chkLift2.TabIndex = 7;
            this.chkLift2.Text = "リフト設定2";
            this.chkLift2.UseVisualStyleBackColor = true;
            // 
            // chkLift1
            // 
            this.chkLift1.AutoSize = true;
            this.chkLift1.Location = new System.Drawing.Point(273, 28);
            this.chkLift1.Name = "chkLift1";
            this.chkLift1.Size = new System.Drawing.Size(77, 16);
            this.chkLift1.TabIndex = 6;
            this.chkLift1.Text = "リフト設定1";
            this.chkLift1.UseVisualStyleBackColor = true;
            // 
            // chkMessage
            // 
            this.chkMessage.AutoSize = true;
            this.chkMessage.Location = new System.Drawing.Point(163, 100);
            this.chkMessage.Name = "chkMessage";
            this.chkMessage.Size = new System.Drawing.Size(93, 16);
            this.chkMessage.TabIndex = 5;
            this.chkMessage.Text = "表示メッセージ";
            this.chkMessage.UseVisualStyleBackColor = true;
            // 
            // chkTimer
            // 
            this.chkTimer.AutoSize = true;
            this.chkTimer.Location = new System.Drawing.Point(163, 64);
            this.chkTimer.Name = "chkTimer";
            this.chkTimer.Size = new System.Drawing.Size(74, 16);
            this.chkTimer.TabIndex = 4;
            this.chkTimer.Text = "タイマ設定";
            this.chkTimer.UseVisualStyleBackColor = true;
            // 
            // chkResidence
            // 
            this.chkResidence.AutoSize = true;
            this.chkResidence.Location = new System.Drawing.Point(163, 28);
            this.chkResidence.Name = "chkResidence";
            this.chkResidence.Size = new System.Drawing.Size(84, 16);
            this.chkResidence.TabIndex = 3;
            this.chkResidence.Text = "居住者情報";
            this.chkResidence.UseVisualStyleBackColor = true;
            // 
            // chkAccessCode
            // 
            this.chkAccessCode.AutoSize = true;
            this.chkAccessCode.Location = new System.Drawing.Point(31, 100);
            this.chkAccessCode.Name = "chkAccessCode";
            this.chkAccessCode.Size = new System.Drawing.Size(108, 16);
            this.chkAccessCode.TabIndex = 2;
            this.chkAccessCode.Text = "電気錠暗証番号";
            this.chkAccessCode.UseVisualStyleBackColor = true;
            // 
            // chkIDCode
            // 
            this.chkIDCode.AutoSize = true;
            this.chkIDCode.Location = new System.Drawing.Point(31, 64);
            this.chkIDCode.Name = "chkIDCode";
            this.chkIDCode.Size = new System.Drawing.Size(87, 16);
            this.chkIDCode.TabIndex = 1;
            this.chkIDCode.Text = "管理人コード";
            this.chkIDCode.UseVisualStyleBackColor = true;
            // 
            // chkLangMode
            // 
            this.chkLangMode.AutoSize = true;
            this.chkLangMode.Location = new System.Drawing.Point(31, 28);
            this.chkLangMode.Name = "chkLangMode";
            this.chkLangMode.Size = new System.Drawing.Size(106, 16);
            this.chkLangMode.TabIndex = 0;
            this.chkLangMode.Text = "ユニット表示言語";
            this.chkLangMode.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(283, 243);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnComposition
            // 
            this.btnComposition.Enabled = false;
            this.btnComposition.Location = new System.Drawing.Point(72, 243);
            this.btnComposition.Name = "btnComposition";
            this.btnComposition.Size = new System.Drawing.Size(100, 23);
            this.btnComposition.TabIndex = 2;
            this.btnComposition.Text = "合成";
            this.btnComposition.UseVisualStyleBackColor = true;
            this.btnComposition.Click += new System.EventHandler(this.btnComposition_Click);
            // 
            // W02_FileComposition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(454, 278);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpItems);
            this.Controls.Add(this.btnComposition);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.lblFile);
            this.Name = "W02_FileComposition";
            this.Text = "合成";
            this.grpItems.ResumeLayout(false);
            this.grpItems.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Release - W02_FileComposition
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

		#endregion

		#region ( 見た目：コントロール配置 )

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public W02_FileComposition()
            : base()
		{
			//コンポーネント初期化
			InitializeComponent();

			// SetLanguage replaces the designer's fixed captions with strings from GTI.LangFile.
			SetLanguage();		// 各国語設定
		}

		/// <summary>
		/// 言語設定
		/// </summary>
		public override void SetLanguage()
		{
			this.Text = GTI.LangFile.COMPOSITION_TITLE;
			this.lblFile.Text = GTI.LangFile.COMPOSITION_FILE;
			this.btnSelect.Text = GTI.LangFile.BTN_SELECT;
			this.grpItems.Text = GTI.LangFile.COMPOSITION_STATIC;
            this.chkLift2.Text = GTI.LangFile.TAB_OPTION2;
			this.chkLift1.Text = GTI.LangFile.TAB_OPTION1;
			this.chkMessage.Text = GTI.LangFile.TAB_GREE;
			this.chkTimer.Text = GTI.LangFile.TAB_TIME;
			this.chkResidence.Text = GTI.LangFile.TAB_REGINFO;
			this.chkAccessCode.Text = GTI.LangFile.TAB_ACCCD;
			this.chkIDCode.Text = GTI.LangFile.TAB_IDCD;
			this.chkLangMode.Text = GTI.LangFile.TAB_LANG;
			this.btnCancel.Text = GTI.LangFile.ID2CANCEL;
			this.btnComposition.Text = GTI.LangFile.COMPOSITION_BUTTON1;
		}

		#endregion

		#region ( コントロールイベント )

		/// <summary>
		/// ファイル選択ダイアログを表示し, 合成ファイルを選択する
		/// </summary>
		/// <param name="sender">引数</param>
		/// <param name="e">引数</param>
		private void btnSelect_Click(object sender, EventArgs e)
		{
			using (W70_FileDialog dialog = new W70_FileDialog())
			{
				// Cancelling the dialog changes nothing, so a file loaded earlier stays selected
				// and its controls stay enabled.
				if (dialog.ShowOpenFileDialog(W70_FileDialog.eExtension.ghn)
					== DialogResult.OK)
				{
					try
					{
						// A new object is assigned before loading, so after a failed load the
						// field holds that object; the catch disables the merge button so it
						// cannot be merged from.
						m_SelectUnitData = new UnitData();
						m_SelectUnitData.LoadUnitDataSaveFile(dialog.FileName);

						// ユーザ集約種別が違う場合はエラー
						if (GTI.UnitData.Mode != m_SelectUnitData.Mode)
						{
							// A file whose Mode differs from the data being edited is rejected
							// through the same catch as a load failure, so the user sees the same
							// invalid-file message.
							throw new Exception("Error [Different Mode].");
						}
					}
					catch (Exception ex)
					{
						// Any failure is logged, the user sees FILE_INVALIDERR, and the path box,
						// item group and merge button are reset so a rejected file cannot be
						// merged.
						Log.Write(ex.ToString());
						W09_Error.Show(GTI.LangFile.FILE_INVALIDERR);
						this.txtFilePath.Text = "";
						grpItems.Enabled = false;
						btnComposition.Enabled = false;

						return;
					}

					// Only a successful load with a matching mode shows the path and enables the
					// checkboxes and the merge button, which the designer starts disabled.
					this.txtFilePath.Text = dialog.FileName;
					grpItems.Enabled = true;
					btnComposition.Enabled = true;
				}
			}
		}

		/// <summary>
		/// キャンセルボタンクリック処理
		/// </summary>
		/// <param name="sender">引数</param>
		/// <param name="e">引数</param>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// 選択された項目をメインウィンドウのユニットデータに合成する
		/// </summary>
		/// <param name="sender">引数</param>
		/// <param name="e">引数</param>
		private void btnComposition_Click(object sender, EventArgs e)
		{
			// The current data is cloned so that the catch can put it back if any copy below
			// throws.
			UnitData tempData = (UnitData)GTI.UnitData.Clone();

			try
			{
				// 言語モードが選択されていたら
				if (this.chkLangMode.Checked == true)
				{
					// Each checked box copies its section from the selected file over the current
					// data, and unchecked sections keep their values. If no box is checked, the
					// data is still marked as edited and the dialog closes with OK.
					GTI.UnitData.LangMode = m_SelectUnitData.LangMode;
				}

				// 管理人コードが選択されていたら
				if (this.chkIDCode.Checked == true)
				{
					GTI.UnitData.IdCode = m_SelectUnitData.IdCode;
				}

				//	電気錠の暗証番号が選択されていたら
				if (this.chkAccessCode.Checked == true)
				{
					// AccessCodeFigure is copied together with AccessCode, so the two always come
					// from the same file.
					GTI.UnitData.AccessCode = m_SelectUnitData.AccessCode;
					//相互接続ユニット仕様対応のため追加
					GTI.UnitData.AccessCodeFigure = m_SelectUnitData.AccessCodeFigure;
				}

				//	居住者登録情報が選択されていたら
				if (this.chkResidence.Checked == true)
				{
					GTI.UnitData.Residence = m_SelectUnitData.Residence;
				}

				//	タイマが選択されていたら
				if (this.chkTimer.Checked == true)
				{
					// One checkbox carries all three timer sets: OpeTimer, PrgTimer and CallTimer.
					GTI.UnitData.OpeTimer = m_SelectUnitData.OpeTimer;
					GTI.UnitData.PrgTimer = m_SelectUnitData.PrgTimer;
					GTI.UnitData.CallTimer = m_SelectUnitData.CallTimer;
				}

				//	メッセージが選択されていたら
				if (this.chkMessage.Checked == true)
				{
					// ScrollSpeed goes along with DispMessage under the same checkbox.
					GTI.UnitData.DispMessage = m_SelectUnitData.DispMessage;
					GTI.UnitData.ScrollSpeed = m_SelectUnitData.ScrollSpeed;
				}

				//	リフト設定1が選択されていたら
				if (this.chkLift1.Checked == true)
				{
					GTI.UnitData.Elevator = m_SelectUnitData.Elevator;
				}

				//	リフト設定2が選択されていたら
				if (this.chkLift2.Checked == true)
				{
					GTI.UnitData.LcOutput = m_SelectUnitData.LcOutput;
				}

				// 編集中にすることで、変更フラグをたてる
				GTI.UnitData.EditMode = UnitData.eEditMode.Editting;

				// This is reached only when every selected copy succeeded.
				DialogResult = DialogResult.OK;
				this.Close();
			}
			catch (Exception ex)
			{
				Log.Write(ex.ToString());
				W09_Error.Show(GTI.LangFile.FILE_INVALIDERR);
				// The clone taken before the copies becomes GTI.UnitData again, undoing any
				// sections already assigned. The dialog stays open so the user can retry or
				// cancel.
				GTI.UnitData = tempData;
			}
		}
		#endregion
	}
}
