namespace TelmeRa
{
    partial class FrmMain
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.lblTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pctCompanyLogo = new System.Windows.Forms.PictureBox();
            this.menuBar = new System.Windows.Forms.MenuStrip();
            this.menuTopFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveAsName = new System.Windows.Forms.ToolStripMenuItem();
            this.menuComposition = new System.Windows.Forms.ToolStripMenuItem();
            this.menuConvertMode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTopEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCut = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTopView = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLang = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLangJp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLangEn = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLangFr = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLangDe = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLangEs = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLangNl = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLangIt = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToolBar = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLiftSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLinkSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTerminalSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTopComm = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuImport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSendImage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCOM = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCOM1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCOM2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCOM3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCOM4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCOM5 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCOM6 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCOM7 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTopHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.toolNew = new System.Windows.Forms.ToolStripButton();
            this.toolFileOpen = new System.Windows.Forms.ToolStripButton();
            this.toolSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolCut = new System.Windows.Forms.ToolStripButton();
            this.toolCopy = new System.Windows.Forms.ToolStripButton();
            this.toolPaste = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolPrint = new System.Windows.Forms.ToolStripButton();
            this.toolExport = new System.Windows.Forms.ToolStripButton();
            this.toolImport = new System.Windows.Forms.ToolStripButton();
            this.tabWindow = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctCompanyLogo)).BeginInit();
            this.menuBar.SuspendLayout();
            this.toolBar.SuspendLayout();
            this.tabWindow.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(215, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(574, 36);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "GT Sysyem Title";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.pctCompanyLogo);
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Location = new System.Drawing.Point(0, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 36);
            this.panel1.TabIndex = 2;
            // 
            // pctCompanyLogo
            // 
            this.pctCompanyLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pctCompanyLogo.BackgroundImage")));
            this.pctCompanyLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pctCompanyLogo.Location = new System.Drawing.Point(61, 0);
            this.pctCompanyLogo.Name = "pctCompanyLogo";
            this.pctCompanyLogo.Size = new System.Drawing.Size(148, 36);
            this.pctCompanyLogo.TabIndex = 0;
            this.pctCompanyLogo.TabStop = false;
            // 
            // menuBar
            // 
            this.menuBar.BackColor = System.Drawing.SystemColors.Control;
            this.menuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuTopFile,
            this.menuTopEdit,
            this.menuTopView,
            this.menuTopComm,
            this.menuTopHelp});
            this.menuBar.Location = new System.Drawing.Point(0, 0);
            this.menuBar.Name = "menuBar";
            this.menuBar.Size = new System.Drawing.Size(794, 24);
            this.menuBar.TabIndex = 3;
            this.menuBar.Text = "menuStrip1";
            this.menuBar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuBar_ItemClicked);
            // 
            // menuTopFile
            // 
            this.menuTopFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuNew,
            this.menuOpen,
            this.menuSave,
            this.menuSaveAsName,
            this.menuComposition,
            this.menuConvertMode,
            this.toolStripSeparator4,
            this.menuPrint,
            this.toolStripSeparator3,
            this.menuExit});
            this.menuTopFile.Name = "menuTopFile";
            this.menuTopFile.Size = new System.Drawing.Size(66, 20);
            this.menuTopFile.Text = "ファイル(&F)";
            this.menuTopFile.DropDownOpened += new System.EventHandler(this.menuTopFile_DropDownOpened);
            this.menuTopFile.Click += new System.EventHandler(this.menuTopFile_Click);
            // 
            // menuNew
            // 
            this.menuNew.Image = global::TelmeRa.Properties.Resources.tool0_0;
            this.menuNew.ImageTransparentColor = System.Drawing.Color.Silver;
            this.menuNew.Name = "menuNew";
            this.menuNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.menuNew.Size = new System.Drawing.Size(179, 22);
            this.menuNew.Text = "新規作成(&N)";
            this.menuNew.Click += new System.EventHandler(this.menuNew_Click);
            // 
            // menuOpen
            // 
            this.menuOpen.Image = global::TelmeRa.Properties.Resources.tool0_1;
            this.menuOpen.ImageTransparentColor = System.Drawing.Color.Silver;
            this.menuOpen.Name = "menuOpen";
            this.menuOpen.Size = new System.Drawing.Size(179, 22);
            this.menuOpen.Text = "開く(&O)";
            this.menuOpen.Click += new System.EventHandler(this.menuOpen_Click);
            // 
            // menuSave
            // 
            this.menuSave.Image = global::TelmeRa.Properties.Resources.tool0_2;
            this.menuSave.ImageTransparentColor = System.Drawing.Color.Silver;
            this.menuSave.Name = "menuSave";
            this.menuSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.menuSave.Size = new System.Drawing.Size(179, 22);
            this.menuSave.Text = "上書き保存(&S)";
            this.menuSave.Click += new System.EventHandler(this.menuSave_Click);
            // 
            // menuSaveAsName
            // 
            this.menuSaveAsName.Name = "menuSaveAsName";
            this.menuSaveAsName.Size = new System.Drawing.Size(179, 22);
            this.menuSaveAsName.Text = "名前を付けて保存(&A)";
            this.menuSaveAsName.Click += new System.EventHandler(this.menuSaveAsName_Click);
            // 
            // menuComposition
            // 
            this.menuComposition.Enabled = false;
            this.menuComposition.Name = "menuComposition";
            this.menuComposition.Size = new System.Drawing.Size(179, 22);
            this.menuComposition.Text = "データを合成する(&M)";
            this.menuComposition.Click += new System.EventHandler(this.menuComposition_Click);
            // 
            // menuConvertMode
            // 
            this.menuConvertMode.Name = "menuConvertMode";
            this.menuConvertMode.Size = new System.Drawing.Size(179, 22);
            this.menuConvertMode.Text = "GH <--> GT";
            this.menuConvertMode.Click += new System.EventHandler(this.menuConvertMode_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(176, 6);
            // 
            // menuPrint
            // 
            this.menuPrint.Image = global::TelmeRa.Properties.Resources.tool0_6;
            this.menuPrint.ImageTransparentColor = System.Drawing.Color.Silver;
            this.menuPrint.Name = "menuPrint";
            this.menuPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.menuPrint.Size = new System.Drawing.Size(179, 22);
            this.menuPrint.Text = "印刷(&P)";
            this.menuPrint.Click += new System.EventHandler(this.menuPrint_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(176, 6);
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(179, 22);
            this.menuExit.Text = "終了(&X)";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // menuTopEdit
            // 
            this.menuTopEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCut,
            this.menuCopy,
            this.menuPaste});
            this.menuTopEdit.Name = "menuTopEdit";
            this.menuTopEdit.Size = new System.Drawing.Size(56, 20);
            this.menuTopEdit.Text = "編集(&E)";
            this.menuTopEdit.DropDownOpened += new System.EventHandler(this.menuTopEdit_DropDownOpened);
            this.menuTopEdit.Click += new System.EventHandler(this.menuTopEdit_Click);
            // 
            // menuCut
            // 
            this.menuCut.Image = global::TelmeRa.Properties.Resources.tool0_3;
            this.menuCut.ImageTransparentColor = System.Drawing.Color.Silver;
            this.menuCut.Name = "menuCut";
            this.menuCut.Size = new System.Drawing.Size(128, 22);
            this.menuCut.Text = "切り取り(&X)";
            this.menuCut.Click += new System.EventHandler(this.menuCut_Click);
            // 
            // menuCopy
            // 
            this.menuCopy.Image = global::TelmeRa.Properties.Resources.tool0_4;
            this.menuCopy.ImageTransparentColor = System.Drawing.Color.Silver;
            this.menuCopy.Name = "menuCopy";
            this.menuCopy.Size = new System.Drawing.Size(128, 22);
            this.menuCopy.Text = "コピー(&C)";
            this.menuCopy.Click += new System.EventHandler(this.menuCopy_Click);
            // 
            // menuPaste
            // 
            this.menuPaste.Image = global::TelmeRa.Properties.Resources.tool0_5;
            this.menuPaste.ImageTransparentColor = System.Drawing.Color.Silver;
            this.menuPaste.Name = "menuPaste";
            this.menuPaste.Size = new System.Drawing.Size(128, 22);
            this.menuPaste.Text = "貼り付け(&V)";
            this.menuPaste.Click += new System.EventHandler(this.menuPaste_Click);
            // 
            // menuTopView
            // 
            this.menuTopView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuLang,
            this.menuToolBar,
            this.menuLiftSetting,
            this.menuLinkSetting,
            this.menuTerminalSetting});
            this.menuTopView.Name = "menuTopView";
            this.menuTopView.Size = new System.Drawing.Size(57, 20);
            this.menuTopView.Text = "表示(&V)";
            this.menuTopView.DropDownOpened += new System.EventHandler(this.menuTopView_DropDownOpened);
            this.menuTopView.Click += new System.EventHandler(this.menuTopView_Click);
            // 
            // menuLang
            // 
            this.menuLang.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuLangJp,
            this.menuLangEn,
            this.menuLangFr,
            this.menuLangDe,
            this.menuLangEs,
            this.menuLangNl,
            this.menuLangIt});
            this.menuLang.Name = "menuLang";
            this.menuLang.Size = new System.Drawing.Size(134, 22);
            this.menuLang.Text = "表示言語(&L)";
            // 
            // menuLangJp
            // 
            this.menuLangJp.Name = "menuLangJp";
            this.menuLangJp.Size = new System.Drawing.Size(168, 22);
            this.menuLangJp.Text = "toolStripMenuItem1";
            this.menuLangJp.Click += new System.EventHandler(this.menuDispLang_Click);
            // 
            // menuLangEn
            // 
            this.menuLangEn.Name = "menuLangEn";
            this.menuLangEn.Size = new System.Drawing.Size(168, 22);
            this.menuLangEn.Text = "toolStripMenuItem1";
            this.menuLangEn.Click += new System.EventHandler(this.menuDispLang_Click);
            // 
            // menuLangFr
            // 
            this.menuLangFr.Name = "menuLangFr";
            this.menuLangFr.Size = new System.Drawing.Size(168, 22);
            this.menuLangFr.Text = "toolStripMenuItem1";
            this.menuLangFr.Click += new System.EventHandler(this.menuDispLang_Click);
            // 
            // menuLangDe
            // 
            this.menuLangDe.Name = "menuLangDe";
            this.menuLangDe.Size = new System.Drawing.Size(168, 22);
            this.menuLangDe.Text = "toolStripMenuItem1";
            this.menuLangDe.Click += new System.EventHandler(this.menuDispLang_Click);
            // 
            // menuLangEs
            // 
            this.menuLangEs.Name = "menuLangEs";
            this.menuLangEs.Size = new System.Drawing.Size(168, 22);
            this.menuLangEs.Text = "toolStripMenuItem1";
            this.menuLangEs.Click += new System.EventHandler(this.menuDispLang_Click);
            // 
            // menuLangNl
            // 
            this.menuLangNl.Name = "menuLangNl";
            this.menuLangNl.Size = new System.Drawing.Size(168, 22);
            this.menuLangNl.Text = "toolStripMenuItem1";
            this.menuLangNl.Click += new System.EventHandler(this.menuDispLang_Click);
            // 
            // menuLangIt
            // 
            this.menuLangIt.Name = "menuLangIt";
            this.menuLangIt.Size = new System.Drawing.Size(168, 22);
            this.menuLangIt.Text = "toolStripMenuItem1";
            this.menuLangIt.Click += new System.EventHandler(this.menuDispLang_Click);
            // 
            // menuToolBar
            // 
            this.menuToolBar.Checked = true;
            this.menuToolBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuToolBar.Name = "menuToolBar";
            this.menuToolBar.Size = new System.Drawing.Size(134, 22);
            this.menuToolBar.Text = "ツールバー(&T)";
            this.menuToolBar.Click += new System.EventHandler(this.menuToolBar_Click);
            // 
            // menuLiftSetting
            // 
            this.menuLiftSetting.Enabled = false;
            this.menuLiftSetting.Name = "menuLiftSetting";
            this.menuLiftSetting.Size = new System.Drawing.Size(134, 22);
            this.menuLiftSetting.Text = "リフト設定(&O)";
            this.menuLiftSetting.Click += new System.EventHandler(this.menuLiftSetting_Click);
            // 
            // menuLinkSetting
            // 
            this.menuLinkSetting.Name = "menuLinkSetting";
            this.menuLinkSetting.Size = new System.Drawing.Size(134, 22);
            this.menuLinkSetting.Text = "リンク設定";
            this.menuLinkSetting.Click += new System.EventHandler(this.menuLinkSetting_Click);
            // 
            // menuTerminalSetting
            // 
            this.menuTerminalSetting.Name = "menuTerminalSetting";
            this.menuTerminalSetting.Size = new System.Drawing.Size(134, 22);
            this.menuTerminalSetting.Text = "端末設定";
            this.menuTerminalSetting.Click += new System.EventHandler(this.menuTerminalSetting_Click);
            // 
            // menuTopComm
            // 
            this.menuTopComm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuExport,
            this.menuImport,
            this.menuSendImage,
            this.menuCOM});
            this.menuTopComm.Name = "menuTopComm";
            this.menuTopComm.Size = new System.Drawing.Size(57, 20);
            this.menuTopComm.Text = "通信(&C)";
            this.menuTopComm.DropDownOpened += new System.EventHandler(this.menuTopComm_DropDownOpened);
            this.menuTopComm.Click += new System.EventHandler(this.menuTopComm_Click);
            // 
            // menuExport
            // 
            this.menuExport.Image = global::TelmeRa.Properties.Resources.tool0_7;
            this.menuExport.ImageTransparentColor = System.Drawing.Color.Silver;
            this.menuExport.Name = "menuExport";
            this.menuExport.Size = new System.Drawing.Size(173, 22);
            this.menuExport.Text = "エクスポート(&E)";
            this.menuExport.Click += new System.EventHandler(this.menuExport_Click);
            // 
            // menuImport
            // 
            this.menuImport.Image = global::TelmeRa.Properties.Resources.tool0_8;
            this.menuImport.ImageTransparentColor = System.Drawing.Color.Silver;
            this.menuImport.Name = "menuImport";
            this.menuImport.Size = new System.Drawing.Size(173, 22);
            this.menuImport.Text = "インポート(&I)";
            this.menuImport.Click += new System.EventHandler(this.menuImport_Click);
            // 
            // menuSendImage
            // 
            this.menuSendImage.Name = "menuSendImage";
            this.menuSendImage.Size = new System.Drawing.Size(173, 22);
            this.menuSendImage.Text = "画像送信";
            this.menuSendImage.Click += new System.EventHandler(this.menuSendImage_Click);
            // 
            // menuCOM
            // 
            this.menuCOM.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCOM1,
            this.menuCOM2,
            this.menuCOM3,
            this.menuCOM4,
            this.menuCOM5,
            this.menuCOM6,
            this.menuCOM7});
            this.menuCOM.Name = "menuCOM";
            this.menuCOM.Size = new System.Drawing.Size(173, 22);
            this.menuCOM.Text = "COMポートの設定(&C)";
            this.menuCOM.DropDownOpening += new System.EventHandler(this.menuCOM_DropDownOpening);
            // 
            // menuCOM1
            // 
            this.menuCOM1.Name = "menuCOM1";
            this.menuCOM1.Size = new System.Drawing.Size(101, 22);
            this.menuCOM1.Text = "COM1";
            this.menuCOM1.Click += new System.EventHandler(this.menuCOM_Click);
            // 
            // menuCOM2
            // 
            this.menuCOM2.Name = "menuCOM2";
            this.menuCOM2.Size = new System.Drawing.Size(101, 22);
            this.menuCOM2.Text = "COM2";
            this.menuCOM2.Click += new System.EventHandler(this.menuCOM_Click);
            // 
            // menuCOM3
            // 
            this.menuCOM3.Name = "menuCOM3";
            this.menuCOM3.Size = new System.Drawing.Size(101, 22);
            this.menuCOM3.Text = "COM3";
            this.menuCOM3.Click += new System.EventHandler(this.menuCOM_Click);
            // 
            // menuCOM4
            // 
            this.menuCOM4.Name = "menuCOM4";
            this.menuCOM4.Size = new System.Drawing.Size(101, 22);
            this.menuCOM4.Text = "COM4";
            this.menuCOM4.Click += new System.EventHandler(this.menuCOM_Click);
            // 
            // menuCOM5
            // 
            this.menuCOM5.Name = "menuCOM5";
            this.menuCOM5.Size = new System.Drawing.Size(101, 22);
            this.menuCOM5.Text = "COM5";
            this.menuCOM5.Click += new System.EventHandler(this.menuCOM_Click);
            // 
            // menuCOM6
            // 
            this.menuCOM6.Name = "menuCOM6";
            this.menuCOM6.Size = new System.Drawing.Size(101, 22);
            this.menuCOM6.Text = "COM6";
            this.menuCOM6.Click += new System.EventHandler(this.menuCOM_Click);
            // 
            // menuCOM7
            // 
            this.menuCOM7.Name = "menuCOM7";
            this.menuCOM7.Size = new System.Drawing.Size(101, 22);
            this.menuCOM7.Text = "COM7";
            this.menuCOM7.Click += new System.EventHandler(this.menuCOM_Click);
            // 
            // menuTopHelp
            // 
            this.menuTopHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuVersion});
            this.menuTopHelp.Name = "menuTopHelp";
            this.menuTopHelp.Size = new System.Drawing.Size(62, 20);
            this.menuTopHelp.Text = "ヘルプ(&H)";
            this.menuTopHelp.Click += new System.EventHandler(this.menuTopHelp_Click);
            // 
            // menuVersion
            // 
            this.menuVersion.Name = "menuVersion";
            this.menuVersion.Size = new System.Drawing.Size(155, 22);
            this.menuVersion.Text = "バージョン情報(&A)";
            this.menuVersion.Click += new System.EventHandler(this.menuVersion_Click);
            // Set after the drop-downs are made: Mono gives the drop-downs made later this system renderer, which draws no check marks.
            this.menuBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // toolBar
            // 
            this.toolBar.BackColor = System.Drawing.SystemColors.Control;
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolNew,
            this.toolFileOpen,
            this.toolSave,
            this.toolStripSeparator1,
            this.toolCut,
            this.toolCopy,
            this.toolPaste,
            this.toolStripSeparator2,
            this.toolPrint,
            this.toolExport,
            this.toolImport});
            this.toolBar.Location = new System.Drawing.Point(0, 24);
            this.toolBar.Name = "toolBar";
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.Size = new System.Drawing.Size(794, 25);
            this.toolBar.TabIndex = 4;
            // 
            // toolNew
            // 
            this.toolNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolNew.Image = global::TelmeRa.Properties.Resources.tool0_0;
            this.toolNew.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolNew.Name = "toolNew";
            this.toolNew.Size = new System.Drawing.Size(23, 22);
            this.toolNew.Text = "toolStripButton1";
            this.toolNew.Click += new System.EventHandler(this.menuNew_Click);
            // 
            // toolFileOpen
            // 
            this.toolFileOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolFileOpen.Image = global::TelmeRa.Properties.Resources.tool0_1;
            this.toolFileOpen.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolFileOpen.Name = "toolFileOpen";
            this.toolFileOpen.Size = new System.Drawing.Size(23, 22);
            this.toolFileOpen.Text = "toolStripButton2";
            this.toolFileOpen.Click += new System.EventHandler(this.menuOpen_Click);
            // 
            // toolSave
            // 
            this.toolSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolSave.Image = global::TelmeRa.Properties.Resources.tool0_2;
            this.toolSave.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolSave.Name = "toolSave";
            this.toolSave.Size = new System.Drawing.Size(23, 22);
            this.toolSave.Text = "toolStripButton3";
            this.toolSave.Click += new System.EventHandler(this.menuSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolCut
            // 
            this.toolCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolCut.Image = global::TelmeRa.Properties.Resources.tool0_3;
            this.toolCut.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolCut.Name = "toolCut";
            this.toolCut.Size = new System.Drawing.Size(23, 22);
            this.toolCut.Text = "toolStripButton4";
            this.toolCut.Click += new System.EventHandler(this.menuCut_Click);
            // 
            // toolCopy
            // 
            this.toolCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolCopy.Image = global::TelmeRa.Properties.Resources.tool0_4;
            this.toolCopy.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolCopy.Name = "toolCopy";
            this.toolCopy.Size = new System.Drawing.Size(23, 22);
            this.toolCopy.Text = "toolStripButton5";
            this.toolCopy.Click += new System.EventHandler(this.menuCopy_Click);
            // 
            // toolPaste
            // 
            this.toolPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolPaste.Image = global::TelmeRa.Properties.Resources.tool0_5;
            this.toolPaste.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolPaste.Name = "toolPaste";
            this.toolPaste.Size = new System.Drawing.Size(23, 22);
            this.toolPaste.Text = "toolStripButton6";
            this.toolPaste.Click += new System.EventHandler(this.menuPaste_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolPrint
            // 
            this.toolPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolPrint.Image = global::TelmeRa.Properties.Resources.tool0_6;
            this.toolPrint.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolPrint.Name = "toolPrint";
            this.toolPrint.Size = new System.Drawing.Size(23, 22);
            this.toolPrint.Text = "toolStripButton7";
            this.toolPrint.Click += new System.EventHandler(this.menuPrint_Click);
            // 
            // toolExport
            // 
            this.toolExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolExport.Image = global::TelmeRa.Properties.Resources.tool0_7;
            this.toolExport.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolExport.Name = "toolExport";
            this.toolExport.Size = new System.Drawing.Size(23, 22);
            this.toolExport.Text = "toolStripButton8";
            this.toolExport.Click += new System.EventHandler(this.menuExport_Click);
            // 
            // toolImport
            // 
            this.toolImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolImport.Image = global::TelmeRa.Properties.Resources.tool0_8;
            this.toolImport.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolImport.Name = "toolImport";
            this.toolImport.Size = new System.Drawing.Size(23, 22);
            this.toolImport.Text = "toolStripButton9";
            this.toolImport.Click += new System.EventHandler(this.menuImport_Click);
            // 
            // tabWindow
            // 
            this.tabWindow.Controls.Add(this.tabPage1);
            this.tabWindow.Controls.Add(this.tabPage2);
            this.tabWindow.Location = new System.Drawing.Point(4, 103);
            this.tabWindow.Name = "tabWindow";
            this.tabWindow.SelectedIndex = 0;
            this.tabWindow.Size = new System.Drawing.Size(788, 462);
            this.tabWindow.TabIndex = 5;
            this.tabWindow.SelectedIndexChanged += new System.EventHandler(this.tabWindow_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(780, 437);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(780, 437);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Controls.Add(this.tabWindow);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuBar);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuBar;
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.Text = "GH システム - [ newfile.ghn ]";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctCompanyLogo)).EndInit();
            this.menuBar.ResumeLayout(false);
            this.menuBar.PerformLayout();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.tabWindow.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.PictureBox pctCompanyLogo;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip menuBar;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.TabControl tabWindow;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ToolStripMenuItem menuTopFile;
        private System.Windows.Forms.ToolStripMenuItem menuTopEdit;
        private System.Windows.Forms.ToolStripMenuItem menuTopView;
        private System.Windows.Forms.ToolStripMenuItem menuTopComm;
        private System.Windows.Forms.ToolStripMenuItem menuTopHelp;
        private System.Windows.Forms.ToolStripButton toolNew;
        private System.Windows.Forms.ToolStripButton toolFileOpen;
        private System.Windows.Forms.ToolStripButton toolSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolCut;
        private System.Windows.Forms.ToolStripButton toolCopy;
        private System.Windows.Forms.ToolStripButton toolPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolPrint;
        private System.Windows.Forms.ToolStripButton toolExport;
        private System.Windows.Forms.ToolStripButton toolImport;
        private System.Windows.Forms.ToolStripMenuItem menuNew;
        private System.Windows.Forms.ToolStripMenuItem menuOpen;
        private System.Windows.Forms.ToolStripMenuItem menuSave;
        private System.Windows.Forms.ToolStripMenuItem menuSaveAsName;
        private System.Windows.Forms.ToolStripMenuItem menuComposition;
        private System.Windows.Forms.ToolStripMenuItem menuPrint;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuCut;
        private System.Windows.Forms.ToolStripMenuItem menuCopy;
        private System.Windows.Forms.ToolStripMenuItem menuPaste;
        private System.Windows.Forms.ToolStripMenuItem menuLang;
        private System.Windows.Forms.ToolStripMenuItem menuToolBar;
        private System.Windows.Forms.ToolStripMenuItem menuLiftSetting;
        private System.Windows.Forms.ToolStripMenuItem menuVersion;
        private System.Windows.Forms.ToolStripMenuItem menuExport;
        private System.Windows.Forms.ToolStripMenuItem menuImport;
        private System.Windows.Forms.ToolStripMenuItem menuCOM;
        private System.Windows.Forms.ToolStripMenuItem menuLangJp;
        private System.Windows.Forms.ToolStripMenuItem menuLangEn;
        private System.Windows.Forms.ToolStripMenuItem menuLangFr;
        private System.Windows.Forms.ToolStripMenuItem menuLangDe;
        private System.Windows.Forms.ToolStripMenuItem menuLangEs;
        private System.Windows.Forms.ToolStripMenuItem menuLangNl;
        private System.Windows.Forms.ToolStripMenuItem menuLangIt;
        private System.Windows.Forms.ToolStripMenuItem menuCOM1;
        private System.Windows.Forms.ToolStripMenuItem menuCOM2;
        private System.Windows.Forms.ToolStripMenuItem menuCOM3;
        private System.Windows.Forms.ToolStripMenuItem menuCOM4;
        private System.Windows.Forms.ToolStripMenuItem menuCOM5;
        private System.Windows.Forms.ToolStripMenuItem menuCOM6;
        private System.Windows.Forms.ToolStripMenuItem menuCOM7;
        private System.Windows.Forms.ToolStripMenuItem menuConvertMode;
        private System.Windows.Forms.ToolStripMenuItem menuLinkSetting;
        private System.Windows.Forms.ToolStripMenuItem menuTerminalSetting;
        private System.Windows.Forms.ToolStripMenuItem menuSendImage;
    }
}
