using GTI = TelmeRa.GTI;

namespace TelmeRa.GUIControls
{
    partial class GTLcOutputControl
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
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contMenuRow = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuRowCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRowPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.contMenuCol = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuColCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuColPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.contMenuCell = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuCellPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.btnColRelayNo = new GTGridHeaderButton();
            this.btnColID16 = new GTGridHeaderButton();
            this.btnColID15 = new GTGridHeaderButton();
            this.btnColID14 = new GTGridHeaderButton();
            this.btnColID13 = new GTGridHeaderButton();
            this.btnColID12 = new GTGridHeaderButton();
            this.btnColID11 = new GTGridHeaderButton();
            this.btnColID10 = new GTGridHeaderButton();
            this.btnColID9 = new GTGridHeaderButton();
            this.btnColID8 = new GTGridHeaderButton();
            this.btnColID7 = new GTGridHeaderButton();
            this.btnColID6 = new GTGridHeaderButton();
            this.btnColID5 = new GTGridHeaderButton();
            this.btnColID4 = new GTGridHeaderButton();
            this.btnColID3 = new GTGridHeaderButton();
            this.btnColID2 = new GTGridHeaderButton();
            this.btnColID1 = new GTGridHeaderButton();
            this.btnColGhwLcID = new GTGridHeaderButton();
            this.btnColRoomName = new GTGridHeaderButton();
            this.btnColRoomNo = new GTGridHeaderButton();
            this.btnColCallButton = new GTGridHeaderButton();
            this.ghGridLcRelay = new GTGrid();
            this.contMenuRow.SuspendLayout();
            this.contMenuCol.SuspendLayout();
            this.contMenuCell.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ghGridLcRelay)).BeginInit();
            this.SuspendLayout();
            // 
            // contMenuRow
            // 
            this.contMenuRow.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRowCopy,
            this.menuRowPaste});
            this.contMenuRow.Name = "contMenuRow";
            this.contMenuRow.Size = new System.Drawing.Size(125, 48);
            this.contMenuRow.Opening += new System.ComponentModel.CancelEventHandler(this.contMenuRow_Opening);
            // 
            // menuRowCopy
            // 
            this.menuRowCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.menuRowCopy.Name = "menuRowCopy";
            this.menuRowCopy.Size = new System.Drawing.Size(124, 22);
            this.menuRowCopy.Text = "行コピー";
            this.menuRowCopy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.menuRowCopy.Click += new System.EventHandler(this.menuRowCopy_Click);
            // 
            // menuRowPaste
            // 
            this.menuRowPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.menuRowPaste.Name = "menuRowPaste";
            this.menuRowPaste.Size = new System.Drawing.Size(124, 22);
            this.menuRowPaste.Text = "行貼り付け";
            this.menuRowPaste.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.menuRowPaste.Click += new System.EventHandler(this.menuRowPaste_Click);
            // 
            // contMenuCol
            // 
            this.contMenuCol.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuColCopy,
            this.menuColPaste});
            this.contMenuCol.Name = "contMenuRow";
            this.contMenuCol.Size = new System.Drawing.Size(125, 48);
            this.contMenuCol.Opening += new System.ComponentModel.CancelEventHandler(this.contMenuCol_Opening);
            // 
            // menuColCopy
            // 
            this.menuColCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.menuColCopy.Name = "menuColCopy";
            this.menuColCopy.Size = new System.Drawing.Size(124, 22);
            this.menuColCopy.Text = "列コピー";
            this.menuColCopy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.menuColCopy.Click += new System.EventHandler(this.menuColCopy_Click);
            // 
            // menuColPaste
            // 
            this.menuColPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.menuColPaste.Name = "menuColPaste";
            this.menuColPaste.Size = new System.Drawing.Size(124, 22);
            this.menuColPaste.Text = "列貼り付け";
            this.menuColPaste.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.menuColPaste.Click += new System.EventHandler(this.menuColPaste_Click);
            // 
            // contMenuCell
            // 
            this.contMenuCell.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCellPaste});
            this.contMenuCell.Name = "contMenuRow";
            this.contMenuCell.Size = new System.Drawing.Size(158, 26);
            // 
            // menuCellPaste
            // 
            this.menuCellPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.menuCellPaste.Name = "menuCellPaste";
            this.menuCellPaste.Size = new System.Drawing.Size(157, 22);
            this.menuCellPaste.Text = "この値を適用←→";
            this.menuCellPaste.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.menuCellPaste.Click += new System.EventHandler(this.menuCellPaste_Click);
            // 
            // btnColRelayNo
            // 
            this.btnColRelayNo.Location = new System.Drawing.Point(321, 48);
            this.btnColRelayNo.Margin = new System.Windows.Forms.Padding(0);
            this.btnColRelayNo.Name = "btnColRelayNo";
            this.btnColRelayNo.Size = new System.Drawing.Size(369, 24);
            this.btnColRelayNo.TabIndex = 21;
            this.btnColRelayNo.TabStop = false;
            this.btnColRelayNo.Text = "Relay No RY1-20";
            this.btnColRelayNo.UseVisualStyleBackColor = true;
            // 
            // btnColID16
            // 
            this.btnColID16.CanClick = true;
            this.btnColID16.Location = new System.Drawing.Point(666, 25);
            this.btnColID16.Margin = new System.Windows.Forms.Padding(0);
            this.btnColID16.Name = "btnColID16";
            this.btnColID16.Size = new System.Drawing.Size(24, 24);
            this.btnColID16.TabIndex = 20;
            this.btnColID16.TabStop = false;
            this.btnColID16.Text = "16";
            this.btnColID16.UseVisualStyleBackColor = true;
            this.btnColID16.Leave += new System.EventHandler(this.btnColID_Leave);
            this.btnColID16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLcID_MouseDown);
            this.btnColID16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GTLcOutputControl_KeyDown);
            // 
            // btnColID15
            // 
            this.btnColID15.CanClick = true;
            this.btnColID15.Location = new System.Drawing.Point(643, 25);
            this.btnColID15.Margin = new System.Windows.Forms.Padding(0);
            this.btnColID15.Name = "btnColID15";
            this.btnColID15.Size = new System.Drawing.Size(24, 24);
            this.btnColID15.TabIndex = 19;
            this.btnColID15.TabStop = false;
            this.btnColID15.Text = "15";
            this.btnColID15.UseVisualStyleBackColor = true;
            this.btnColID15.Leave += new System.EventHandler(this.btnColID_Leave);
            this.btnColID15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLcID_MouseDown);
            this.btnColID15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GTLcOutputControl_KeyDown);
            // 
            // btnColID14
            // 
            this.btnColID14.CanClick = true;
            this.btnColID14.Location = new System.Drawing.Point(620, 25);
            this.btnColID14.Margin = new System.Windows.Forms.Padding(0);
            this.btnColID14.Name = "btnColID14";
            this.btnColID14.Size = new System.Drawing.Size(24, 24);
            this.btnColID14.TabIndex = 18;
            this.btnColID14.TabStop = false;
            this.btnColID14.Text = "14";
            this.btnColID14.UseVisualStyleBackColor = true;
            this.btnColID14.Leave += new System.EventHandler(this.btnColID_Leave);
            this.btnColID14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLcID_MouseDown);
            this.btnColID14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GTLcOutputControl_KeyDown);
            // 
            // btnColID13
            // 
            this.btnColID13.CanClick = true;
            this.btnColID13.Location = new System.Drawing.Point(597, 25);
            this.btnColID13.Margin = new System.Windows.Forms.Padding(0);
            this.btnColID13.Name = "btnColID13";
            this.btnColID13.Size = new System.Drawing.Size(24, 24);
            this.btnColID13.TabIndex = 17;
            this.btnColID13.TabStop = false;
            this.btnColID13.Text = "13";
            this.btnColID13.UseVisualStyleBackColor = true;
            this.btnColID13.Leave += new System.EventHandler(this.btnColID_Leave);
            this.btnColID13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLcID_MouseDown);
            this.btnColID13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GTLcOutputControl_KeyDown);
            // 
            // btnColID12
            // 
            this.btnColID12.CanClick = true;
            this.btnColID12.Location = new System.Drawing.Point(574, 25);
            this.btnColID12.Margin = new System.Windows.Forms.Padding(0);
            this.btnColID12.Name = "btnColID12";
            this.btnColID12.Size = new System.Drawing.Size(24, 24);
            this.btnColID12.TabIndex = 16;
            this.btnColID12.TabStop = false;
            this.btnColID12.Text = "12";
            this.btnColID12.UseVisualStyleBackColor = true;
            this.btnColID12.Leave += new System.EventHandler(this.btnColID_Leave);
            this.btnColID12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLcID_MouseDown);
            this.btnColID12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GTLcOutputControl_KeyDown);
            // 
            // btnColID11
            // 
            this.btnColID11.CanClick = true;
            this.btnColID11.Location = new System.Drawing.Point(551, 25);
            this.btnColID11.Margin = new System.Windows.Forms.Padding(0);
            this.btnColID11.Name = "btnColID11";
            this.btnColID11.Size = new System.Drawing.Size(24, 24);
            this.btnColID11.TabIndex = 15;
            this.btnColID11.TabStop = false;
            this.btnColID11.Text = "11";
            this.btnColID11.UseVisualStyleBackColor = true;
            this.btnColID11.Leave += new System.EventHandler(this.btnColID_Leave);
            this.btnColID11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLcID_MouseDown);
            this.btnColID11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GTLcOutputControl_KeyDown);
            // 
            // btnColID10
            // 
            this.btnColID10.CanClick = true;
            this.btnColID10.Location = new System.Drawing.Point(528, 25);
            this.btnColID10.Margin = new System.Windows.Forms.Padding(0);
            this.btnColID10.Name = "btnColID10";
            this.btnColID10.Size = new System.Drawing.Size(24, 24);
            this.btnColID10.TabIndex = 14;
            this.btnColID10.TabStop = false;
            this.btnColID10.Text = "10";
            this.btnColID10.UseVisualStyleBackColor = true;
            this.btnColID10.Leave += new System.EventHandler(this.btnColID_Leave);
            this.btnColID10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLcID_MouseDown);
            this.btnColID10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GTLcOutputControl_KeyDown);
            // 
            // btnColID9
            // 
            this.btnColID9.CanClick = true;
            this.btnColID9.Location = new System.Drawing.Point(505, 25);
            this.btnColID9.Margin = new System.Windows.Forms.Padding(0);
            this.btnColID9.Name = "btnColID9";
            this.btnColID9.Size = new System.Drawing.Size(24, 24);
            this.btnColID9.TabIndex = 13;
            this.btnColID9.TabStop = false;
            this.btnColID9.Text = "9";
            this.btnColID9.UseVisualStyleBackColor = true;
            this.btnColID9.Leave += new System.EventHandler(this.btnColID_Leave);
            this.btnColID9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLcID_MouseDown);
            this.btnColID9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GTLcOutputControl_KeyDown);
            // 
            // btnColID8
            // 
            this.btnColID8.CanClick = true;
            this.btnColID8.Location = new System.Drawing.Point(482, 25);
            this.btnColID8.Margin = new System.Windows.Forms.Padding(0);
            this.btnColID8.Name = "btnColID8";
            this.btnColID8.Size = new System.Drawing.Size(24, 24);
            this.btnColID8.TabIndex = 12;
            this.btnColID8.TabStop = false;
            this.btnColID8.Text = "8";
            this.btnColID8.UseVisualStyleBackColor = true;
            this.btnColID8.Leave += new System.EventHandler(this.btnColID_Leave);
            this.btnColID8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLcID_MouseDown);
            this.btnColID8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GTLcOutputControl_KeyDown);
            // 
            // btnColID7
            // 
            this.btnColID7.CanClick = true;
            this.btnColID7.Location = new System.Drawing.Point(459, 25);
            this.btnColID7.Margin = new System.Windows.Forms.Padding(0);
            this.btnColID7.Name = "btnColID7";
            this.btnColID7.Size = new System.Drawing.Size(24, 24);
            this.btnColID7.TabIndex = 11;
            this.btnColID7.TabStop = false;
            this.btnColID7.Text = "7";
            this.btnColID7.UseVisualStyleBackColor = true;
            this.btnColID7.Leave += new System.EventHandler(this.btnColID_Leave);
            this.btnColID7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLcID_MouseDown);
            this.btnColID7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GTLcOutputControl_KeyDown);
            // 
            // btnColID6
            // 
            this.btnColID6.CanClick = true;
            this.btnColID6.Location = new System.Drawing.Point(436, 25);
            this.btnColID6.Margin = new System.Windows.Forms.Padding(0);
            this.btnColID6.Name = "btnColID6";
            this.btnColID6.Size = new System.Drawing.Size(24, 24);
            this.btnColID6.TabIndex = 10;
            this.btnColID6.TabStop = false;
            this.btnColID6.Text = "6";
            this.btnColID6.UseVisualStyleBackColor = true;
            this.btnColID6.Leave += new System.EventHandler(this.btnColID_Leave);
            this.btnColID6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLcID_MouseDown);
            this.btnColID6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GTLcOutputControl_KeyDown);
            // 
            // btnColID5
            // 
            this.btnColID5.CanClick = true;
            this.btnColID5.Location = new System.Drawing.Point(413, 25);
            this.btnColID5.Margin = new System.Windows.Forms.Padding(0);
            this.btnColID5.Name = "btnColID5";
            this.btnColID5.Size = new System.Drawing.Size(24, 24);
            this.btnColID5.TabIndex = 9;
            this.btnColID5.TabStop = false;
            this.btnColID5.Text = "5";
            this.btnColID5.UseVisualStyleBackColor = true;
            this.btnColID5.Leave += new System.EventHandler(this.btnColID_Leave);
            this.btnColID5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLcID_MouseDown);
            this.btnColID5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GTLcOutputControl_KeyDown);
            // 
            // btnColID4
            // 
            this.btnColID4.CanClick = true;
            this.btnColID4.Location = new System.Drawing.Point(390, 25);
            this.btnColID4.Margin = new System.Windows.Forms.Padding(0);
            this.btnColID4.Name = "btnColID4";
            this.btnColID4.Size = new System.Drawing.Size(24, 24);
            this.btnColID4.TabIndex = 8;
            this.btnColID4.TabStop = false;
            this.btnColID4.Text = "4";
            this.btnColID4.UseVisualStyleBackColor = true;
            this.btnColID4.Leave += new System.EventHandler(this.btnColID_Leave);
            this.btnColID4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLcID_MouseDown);
            this.btnColID4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GTLcOutputControl_KeyDown);
            // 
            // btnColID3
            // 
            this.btnColID3.CanClick = true;
            this.btnColID3.Location = new System.Drawing.Point(367, 25);
            this.btnColID3.Margin = new System.Windows.Forms.Padding(0);
            this.btnColID3.Name = "btnColID3";
            this.btnColID3.Size = new System.Drawing.Size(24, 24);
            this.btnColID3.TabIndex = 7;
            this.btnColID3.TabStop = false;
            this.btnColID3.Text = "3";
            this.btnColID3.UseVisualStyleBackColor = true;
            this.btnColID3.Leave += new System.EventHandler(this.btnColID_Leave);
            this.btnColID3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLcID_MouseDown);
            this.btnColID3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GTLcOutputControl_KeyDown);
            // 
            // btnColID2
            // 
            this.btnColID2.CanClick = true;
            this.btnColID2.Location = new System.Drawing.Point(344, 25);
            this.btnColID2.Margin = new System.Windows.Forms.Padding(0);
            this.btnColID2.Name = "btnColID2";
            this.btnColID2.Size = new System.Drawing.Size(24, 24);
            this.btnColID2.TabIndex = 6;
            this.btnColID2.TabStop = false;
            this.btnColID2.Text = "2";
            this.btnColID2.UseVisualStyleBackColor = true;
            this.btnColID2.Leave += new System.EventHandler(this.btnColID_Leave);
            this.btnColID2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLcID_MouseDown);
            this.btnColID2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GTLcOutputControl_KeyDown);
            // 
            // btnColID1
            // 
            this.btnColID1.CanClick = true;
            this.btnColID1.Location = new System.Drawing.Point(321, 25);
            this.btnColID1.Margin = new System.Windows.Forms.Padding(0);
            this.btnColID1.Name = "btnColID1";
            this.btnColID1.Size = new System.Drawing.Size(24, 24);
            this.btnColID1.TabIndex = 5;
            this.btnColID1.TabStop = false;
            this.btnColID1.Text = "1";
            this.btnColID1.UseVisualStyleBackColor = true;
            this.btnColID1.Leave += new System.EventHandler(this.btnColID_Leave);
            this.btnColID1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLcID_MouseDown);
            this.btnColID1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GTLcOutputControl_KeyDown);
            // 
            // btnColGhwLcID
            // 
            this.btnColGhwLcID.Location = new System.Drawing.Point(321, 2);
            this.btnColGhwLcID.Margin = new System.Windows.Forms.Padding(0);
            this.btnColGhwLcID.Name = "btnColGhwLcID";
            this.btnColGhwLcID.Size = new System.Drawing.Size(369, 24);
            this.btnColGhwLcID.TabIndex = 4;
            this.btnColGhwLcID.TabStop = false;
            this.btnColGhwLcID.Text = "GHW-LC ID 1-16";
            this.btnColGhwLcID.UseVisualStyleBackColor = true;
            // 
            // btnColRoomName
            // 
            this.btnColRoomName.Location = new System.Drawing.Point(141, 2);
            this.btnColRoomName.Margin = new System.Windows.Forms.Padding(0);
            this.btnColRoomName.Name = "btnColRoomName";
            this.btnColRoomName.Size = new System.Drawing.Size(181, 70);
            this.btnColRoomName.TabIndex = 3;
            this.btnColRoomName.TabStop = false;
            this.btnColRoomName.Text = "名称";
            this.btnColRoomName.UseVisualStyleBackColor = true;
            // 
            // btnColRoomNo
            // 
            this.btnColRoomNo.Location = new System.Drawing.Point(63, 2);
            this.btnColRoomNo.Margin = new System.Windows.Forms.Padding(0);
            this.btnColRoomNo.Name = "btnColRoomNo";
            this.btnColRoomNo.Size = new System.Drawing.Size(79, 70);
            this.btnColRoomNo.TabIndex = 2;
            this.btnColRoomNo.TabStop = false;
            this.btnColRoomNo.Text = "部屋番号";
            this.btnColRoomNo.UseVisualStyleBackColor = true;
            // 
            // btnColCallButton
            // 
            this.btnColCallButton.Location = new System.Drawing.Point(2, 2);
            this.btnColCallButton.Margin = new System.Windows.Forms.Padding(0);
            this.btnColCallButton.Name = "btnColCallButton";
            this.btnColCallButton.Size = new System.Drawing.Size(62, 70);
            this.btnColCallButton.TabIndex = 1;
            this.btnColCallButton.TabStop = false;
            this.btnColCallButton.Text = "  呼出      ボタン";
            this.btnColCallButton.UseVisualStyleBackColor = true;
            // 
            // ghGridLcRelay
            // 
            this.ghGridLcRelay.AllowUserToAddRows = false;
            this.ghGridLcRelay.AllowUserToDeleteRows = false;
            this.ghGridLcRelay.AllowUserToResizeColumns = false;
            this.ghGridLcRelay.AllowUserToResizeRows = false;
            this.ghGridLcRelay.AutoWidth = true;
            this.ghGridLcRelay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ghGridLcRelay.GridType = GTGrid.eGridType.Default;
            this.ghGridLcRelay.Location = new System.Drawing.Point(2, 71);
            this.ghGridLcRelay.MultiSelect = false;
            this.ghGridLcRelay.Name = "ghGridLcRelay";
            this.ghGridLcRelay.RowHeadersVisible = false;
            this.ghGridLcRelay.RowTemplate.Height = 21;
            this.ghGridLcRelay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ghGridLcRelay.Size = new System.Drawing.Size(688, 274);
            this.ghGridLcRelay.TabIndex = 22;
            this.ghGridLcRelay.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ghGridLcRelay_CellValueChanged);
            this.ghGridLcRelay.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ghGridLcRelay_CellDoubleClick);
            this.ghGridLcRelay.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ghGridLcRelay_CellMouseDown);
            this.ghGridLcRelay.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.ghGridLcRelay_CellValidating);
            this.ghGridLcRelay.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ghGridLcRelay_CellClick);
            this.ghGridLcRelay.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ghGridLcRelay_CellMouseClick);
            // 
            // GTLcOutputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.btnColRelayNo);
            this.Controls.Add(this.btnColID16);
            this.Controls.Add(this.btnColID15);
            this.Controls.Add(this.btnColID14);
            this.Controls.Add(this.btnColID13);
            this.Controls.Add(this.btnColID12);
            this.Controls.Add(this.btnColID11);
            this.Controls.Add(this.btnColID10);
            this.Controls.Add(this.btnColID9);
            this.Controls.Add(this.btnColID8);
            this.Controls.Add(this.btnColID7);
            this.Controls.Add(this.btnColID6);
            this.Controls.Add(this.btnColID5);
            this.Controls.Add(this.btnColID4);
            this.Controls.Add(this.btnColID3);
            this.Controls.Add(this.btnColID2);
            this.Controls.Add(this.btnColID1);
            this.Controls.Add(this.btnColGhwLcID);
            this.Controls.Add(this.btnColRoomName);
            this.Controls.Add(this.btnColRoomNo);
            this.Controls.Add(this.btnColCallButton);
            this.Controls.Add(this.ghGridLcRelay);
            this.Name = "GTLcOutputControl";
            this.Size = new System.Drawing.Size(720, 350);
            this.Load += new System.EventHandler(this.GTLcOutputControl_Load);
            this.contMenuRow.ResumeLayout(false);
            this.contMenuCol.ResumeLayout(false);
            this.contMenuCell.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ghGridLcRelay)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GTGridHeaderButton btnColID8;
        public GTGridHeaderButton btnColCallButton;
        public GTGridHeaderButton btnColRoomNo;
        public GTGridHeaderButton btnColRoomName;
        public GTGridHeaderButton btnColGhwLcID;
        public GTGridHeaderButton btnColID1;
        public GTGridHeaderButton btnColID2;
        public GTGridHeaderButton btnColID3;
        public GTGridHeaderButton btnColID4;
        public GTGridHeaderButton btnColID7;
        public GTGridHeaderButton btnColID6;
        public GTGridHeaderButton btnColID5;
        public GTGridHeaderButton btnColID12;
        public GTGridHeaderButton btnColID11;
        public GTGridHeaderButton btnColID10;
        public GTGridHeaderButton btnColID9;
        public GTGridHeaderButton btnColID16;
        public GTGridHeaderButton btnColID15;
        public GTGridHeaderButton btnColID14;
        public GTGridHeaderButton btnColID13;
        public GTGridHeaderButton btnColRelayNo;
        public GTGrid ghGridLcRelay;
        public System.Windows.Forms.ContextMenuStrip contMenuRow;
        public System.Windows.Forms.ContextMenuStrip contMenuCol;
        public System.Windows.Forms.ContextMenuStrip contMenuCell;
        public System.Windows.Forms.ToolStripMenuItem menuRowCopy;
        public System.Windows.Forms.ToolStripMenuItem menuRowPaste;
        public System.Windows.Forms.ToolStripMenuItem menuColCopy;
        public System.Windows.Forms.ToolStripMenuItem menuColPaste;
        public System.Windows.Forms.ToolStripMenuItem menuCellPaste;
    }
}
