namespace TelmeRa
{
    partial class T03_AccessCode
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
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.grpFigure = new System.Windows.Forms.GroupBox();
            this.radFigure6 = new System.Windows.Forms.RadioButton();
            this.radFigure5 = new System.Windows.Forms.RadioButton();
            this.radFigure4 = new System.Windows.Forms.RadioButton();
            this.ghGridAccessCode = new TelmeRa.GUIControls.GTGrid();
            this.gtGridHeader = new TelmeRa.GUIControls.GTGridHeader();
            this.grpFigure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ghGridAccessCode)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(20, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(137, 12);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "暗証番号を入力してください";
            // 
            // grpFigure
            // 
            this.grpFigure.AutoSize = true;
            this.grpFigure.Controls.Add(this.radFigure6);
            this.grpFigure.Controls.Add(this.radFigure5);
            this.grpFigure.Controls.Add(this.radFigure4);
            this.grpFigure.Location = new System.Drawing.Point(292, 44);
            this.grpFigure.Name = "grpFigure";
            this.grpFigure.Size = new System.Drawing.Size(214, 61);
            this.grpFigure.TabIndex = 2;
            this.grpFigure.TabStop = false;
            this.grpFigure.Text = "桁数";
            // 
            // radFigure6
            // 
            this.radFigure6.AutoSize = true;
            this.radFigure6.Location = new System.Drawing.Point(143, 27);
            this.radFigure6.Name = "radFigure6";
            this.radFigure6.Size = new System.Drawing.Size(29, 16);
            this.radFigure6.TabIndex = 2;
            this.radFigure6.Text = "6";
            this.radFigure6.UseVisualStyleBackColor = true;
            this.radFigure6.CheckedChanged += new System.EventHandler(this.radFigure_Changed);
            // 
            // radFigure5
            // 
            this.radFigure5.AutoSize = true;
            this.radFigure5.Location = new System.Drawing.Point(80, 27);
            this.radFigure5.Name = "radFigure5";
            this.radFigure5.Size = new System.Drawing.Size(29, 16);
            this.radFigure5.TabIndex = 1;
            this.radFigure5.Text = "5";
            this.radFigure5.UseVisualStyleBackColor = true;
            this.radFigure5.CheckedChanged += new System.EventHandler(this.radFigure_Changed);
            // 
            // radFigure4
            // 
            this.radFigure4.AutoSize = true;
            this.radFigure4.Checked = true;
            this.radFigure4.Location = new System.Drawing.Point(17, 27);
            this.radFigure4.Name = "radFigure4";
            this.radFigure4.Size = new System.Drawing.Size(29, 16);
            this.radFigure4.TabIndex = 0;
            this.radFigure4.TabStop = true;
            this.radFigure4.Text = "4";
            this.radFigure4.UseVisualStyleBackColor = true;
            this.radFigure4.CheckedChanged += new System.EventHandler(this.radFigure_Changed);
            // 
            // ghGridAccessCode
            // 
            this.ghGridAccessCode.AllowUserToAddRows = false;
            this.ghGridAccessCode.AllowUserToDeleteRows = false;
            this.ghGridAccessCode.AllowUserToResizeColumns = false;
            this.ghGridAccessCode.AllowUserToResizeRows = false;
            this.ghGridAccessCode.AutoWidth = true;
            this.ghGridAccessCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ghGridAccessCode.GridType = TelmeRa.GUIControls.GTGrid.eGridType.Default;
            this.ghGridAccessCode.Location = new System.Drawing.Point(22, 44);
            this.ghGridAccessCode.MultiSelect = false;
            this.ghGridAccessCode.Name = "ghGridAccessCode";
            this.ghGridAccessCode.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ghGridAccessCode.RowHeadersVisible = false;
            this.ghGridAccessCode.RowTemplate.Height = 21;
            this.ghGridAccessCode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ghGridAccessCode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.ghGridAccessCode.Size = new System.Drawing.Size(193, 340);
            this.ghGridAccessCode.TabIndex = 1;
            this.ghGridAccessCode.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.ghGridAccessCode_CellValidating);
            this.ghGridAccessCode.Validating += new System.ComponentModel.CancelEventHandler(this.ghGridAccessCode_Validating);
            // 
            // gtGridHeader
            // 
            this.gtGridHeader.Location = new System.Drawing.Point(23, 45);
            this.gtGridHeader.Margin = new System.Windows.Forms.Padding(0);
            this.gtGridHeader.Name = "gtGridHeader";
            this.gtGridHeader.Size = new System.Drawing.Size(191, 24);
            this.gtGridHeader.TabIndex = 3;
            this.gtGridHeader.TabStop = false;
            // 
            // T03_AccessCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this.gtGridHeader);
            this.Controls.Add(this.ghGridAccessCode);
            this.Controls.Add(this.grpFigure);
            this.Controls.Add(this.lblTitle);
            this.Name = "T03_AccessCode";
            this.Load += new System.EventHandler(this.T03_AccessCode_Load);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.T03_AccessCode_Validating);
            this.grpFigure.ResumeLayout(false);
            this.grpFigure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ghGridAccessCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.GroupBox grpFigure;
        private System.Windows.Forms.RadioButton radFigure5;
        private System.Windows.Forms.RadioButton radFigure4;
        private System.Windows.Forms.RadioButton radFigure6;
        private TelmeRa.GUIControls.GTGrid ghGridAccessCode;
        private TelmeRa.GUIControls.GTGridHeader gtGridHeader;
    }
}
