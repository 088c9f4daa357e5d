namespace TelmeRa
{
    partial class T08_Lift2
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

        private void InitializeComponent()
        {
            this.ghLc = new TelmeRa.GUIControls.GTLcOutputControl();
            this.btnSort = new TelmeRa.GUIControls.GTSortButton();
            this.SuspendLayout();
            // 
            // ghLc
            // 
            this.ghLc.Location = new System.Drawing.Point(7, 38);
            this.ghLc.Name = "ghLc";
            this.ghLc.Size = new System.Drawing.Size(720, 350);
            this.ghLc.TabIndex = 1;
            this.ghLc.Validating += new System.ComponentModel.CancelEventHandler(this.ghLc_Validating);
            // 
            // btnSort
            // 
            this.btnSort.AutoSize = true;
            this.btnSort.Location = new System.Drawing.Point(544, 9);
            this.btnSort.Name = "btnSort";
            this.btnSort.Size = new System.Drawing.Size(144, 23);
            this.btnSort.SortIndex = 0;
            this.btnSort.TabIndex = 0;
            this.btnSort.Text = "部屋番号順#";
            this.btnSort.Texts = new string[] {
        "部屋番号順#",
        "名前順#"};
            this.btnSort.UseVisualStyleBackColor = true;
            this.btnSort.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // T08_Lift2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this.btnSort);
            this.Controls.Add(this.ghLc);
            this.Name = "T08_Lift2";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TelmeRa.GUIControls.GTLcOutputControl ghLc;
        private TelmeRa.GUIControls.GTSortButton btnSort;
    }
}
