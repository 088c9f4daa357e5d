/*
 * Dialog that sends a JPEG image to the unit: the chosen file is read, previewed and kept in
 * m_ImageBytes, which enables Send, and Send passes those bytes to Comm.SendImage. The dialog
 * closes with OK only when sending succeeds.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TelmeRa.Common;

namespace TelmeRa
{
	/// <summary>
	/// 待受画像送信ダイアログ(GT本体のみ)
	/// </summary>
	public class W11_StandbyImage : W00_HelpWindowBase
	{
		#region コンポーネント

		private System.Windows.Forms.TextBox txtFilePath;
		private System.Windows.Forms.Button btnSelect;
		private System.Windows.Forms.PictureBox pctImage;
		private System.Windows.Forms.Button btnSend;
		private System.Windows.Forms.Button btnCancel;

		#endregion

		/// <summary>選択された画像データ</summary>
		private byte[] m_ImageBytes;

		public W11_StandbyImage()
			: base()
		{
			InitializeComponent();
			SetLanguage();
		}

		private void InitializeComponent()
		{
			this.txtFilePath = new System.Windows.Forms.TextBox();
			this.btnSelect = new System.Windows.Forms.Button();
			this.pctImage = new System.Windows.Forms.PictureBox();
			this.btnSend = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pctImage)).BeginInit();
			this.SuspendLayout();
			// 
			// txtFilePath
			// 
			this.txtFilePath.Location = new System.Drawing.Point(14, 14);
			this.txtFilePath.Name = "txtFilePath";
			this.txtFilePath.ReadOnly = true;
			this.txtFilePath.Size = new System.Drawing.Size(322, 19);
			this.txtFilePath.TabStop = false;
			// 
			// btnSelect
			// 
			this.btnSelect.Location = new System.Drawing.Point(342, 12);
			this.btnSelect.Name = "btnSelect";
			this.btnSelect.Size = new System.Drawing.Size(100, 23);
			this.btnSelect.TabIndex = 0;
			this.btnSelect.UseVisualStyleBackColor = true;
			this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
			// 
			// pctImage
			// 
			this.pctImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pctImage.Location = new System.Drawing.Point(14, 44);
			this.pctImage.Name = "pctImage";
			this.pctImage.Size = new System.Drawing.Size(428, 240);
			this.pctImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			// 
			// btnSend
			// 
			this.btnSend.Enabled = false;
			this.btnSend.Location = new System.Drawing.Point(246, 296);
			this.btnSend.Name = "btnSend";
			this.btnSend.Size = new System.Drawing.Size(95, 25);
			this.btnSend.TabIndex = 1;
			this.btnSend.UseVisualStyleBackColor = true;
			this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(347, 296);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(95, 25);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// W11_StandbyImage
			// 
			this.CancelButton = this.btnCancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(456, 334);
			this.Controls.Add(this.txtFilePath);
			this.Controls.Add(this.btnSelect);
			this.Controls.Add(this.pctImage);
			this.Controls.Add(this.btnSend);
			this.Controls.Add(this.btnCancel);
			this.Name = "W11_StandbyImage";
			((System.ComponentModel.ISupportInitialize)(this.pctImage)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// 言語設定
		/// </summary>
		public override void SetLanguage()
		{
			this.Text = GTI.LangFile.MENU_COM_IMAGE;
			this.btnSelect.Text = GTI.LangFile.BTN_SELECT;
			this.btnSend.Text = GTI.LangFile.BTN_SEND;
			this.btnCancel.Text = GTI.LangFile.ID2CANCEL;
		}

		/// <summary>
		/// 画像ファイルを選択して表示する
		/// </summary>
		private void btnSelect_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = "JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg";
				if (dialog.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				try
				{
					// The bytes are decoded before any field changes, so a file that cannot be
					// read or decoded leaves the previous selection and Send state as they were.
					byte[] bytes = File.ReadAllBytes(dialog.FileName);
					// The MemoryStream is left open because an Image made by FromStream needs its
					// stream while it is in use.
					pctImage.Image = Image.FromStream(new MemoryStream(bytes));
					m_ImageBytes = bytes;
					txtFilePath.Text = dialog.FileName;
					btnSend.Enabled = true;
				}
				catch (Exception ex)
				{
					Log.Write(ex.ToString());
					W09_Error.Show(GTI.LangFile.FILEREADERR_MSG);
				}
			}
		}

		/// <summary>
		/// 画像を本体に送信する
		/// </summary>
		private void btnSend_Click(object sender, EventArgs e)
		{
			using (Comm comm = new Comm())
			{
				// A false result leaves the dialog open for another try.
				if (comm.SendImage(m_ImageBytes))
				{
					this.DialogResult = DialogResult.OK;
				}
			}
		}
	}
}
