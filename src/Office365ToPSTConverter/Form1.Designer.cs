using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AdvancedWizardControl.EventArguments;
using AdvancedWizardControl.Enums;
using MRG.Controls.UI;

namespace Office365ToPSTConverter
{
    public partial class Form1 : Form
    {
        private Label loginHeaderLabel;
        private Label usernameLabel;
        private Label folderHeaderLabel;
        private Label footerStatusLabel;

        #region Designer
		/// <summary>
		/// Builds every control of the wizard form and wires its events. Layout is suspended on
		/// each container first and resumed at the end, so nothing is laid out until all properties
		/// are set.
		/// </summary>
		private void BuildMainLayout()
		{
			// This container owns components that have no parent control, such as imageList, so
			// they are disposed together with the form.
			this.components = new System.ComponentModel.Container();
			// Images and the icon are read from the form's resource file by key. If a key is
			// missing, GetObject returns null and the control simply shows no image.
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
			this.mainMenu = new MenuStrip();
			this.fileMenuItem = new ToolStripMenuItem();
			this.toolsMenuItem = new ToolStripMenuItem();
			this.exitMenuItem = new ToolStripMenuItem();
			this.helpMenuItem = new ToolStripMenuItem();
			this.aboutMenuItem = new ToolStripMenuItem();
			this.settingsMenuItem = new ToolStripMenuItem();
			this.headerPanel = new Panel();
			this.copyrightLabel = new Label();
			this.wizardPanel = new Panel();
			this.toolStrip = new ToolStrip();
			this.openToolButton = new ToolStripButton();
			this.separator1 = new ToolStripSeparator();
			this.saveToolButton = new ToolStripButton();
			this.separator2 = new ToolStripSeparator();
			this.startToolButton = new ToolStripButton();
			this.separator3 = new ToolStripSeparator();
			this.stopToolButton = new ToolStripButton();
			this.separator4 = new ToolStripSeparator();
			this.helpToolButton = new ToolStripButton();
			this.separator5 = new ToolStripSeparator();
			this.exitToolButton = new ToolStripButton();
			this.wizard = new AdvancedWizardControl.Wizard.AdvancedWizard();
			this.loginPage = new AdvancedWizardControl.WizardPages.AdvancedWizardPage();
			this.loadingPanel = new Panel();
			this.finishPictureBox1 = new PictureBox();
			this.loginHeaderLabel = new Label();
			this.progressLabel = new Label();
			this.passwordTextBox = new TextBox();
			this.exchangeVersionComboBox = new ComboBox();
			this.signInProgressBar = new ProgressBar();
			this.signInButton = new Button();
			this.serverLabel = new Label();
			this.usernameTextBox = new TextBox();
			this.userLabel = new Label();
			this.exchangeRadioButton = new RadioButton();
			this.usernameLabel = new Label();
			this.domainRadioButton = new RadioButton();
			this.domainTextBox = new TextBox();
			this.credentialLabel = new Label();
			this.folderTreePage = new AdvancedWizardControl.WizardPages.AdvancedWizardPage();
			this.folderTree = new TreeView();
			this.imageList = new ImageList(this.components);
			this.treePanel = new Panel();
			this.finishPictureBox2 = new PictureBox();
			this.folderHeaderLabel = new Label();
			this.treeLabel = new Label();
			this.optionsPage = new AdvancedWizardControl.WizardPages.AdvancedWizardPage();
			this.optionsLayout = new TableLayoutPanel();
			this.iconPictureBox1 = new PictureBox();
			this.iconPictureBox2 = new PictureBox();
			this.pstRadioButton = new RadioButton();
			this.msgRadioButton = new RadioButton();
			this.iconPictureBox3 = new PictureBox();
			this.emlRadioButton = new RadioButton();
			this.mboxRadioButton = new RadioButton();
			this.iconPictureBox4 = new PictureBox();
			this.allFoldersRadioButton = new RadioButton();
			this.iconPictureBox5 = new PictureBox();
			this.iconPictureBox6 = new PictureBox();
			this.selectedFolderRadioButton = new RadioButton();
			this.optionsPanel = new Panel();
			this.finishPictureBox3 = new PictureBox();
			this.optionsLabel = new Label();
			this.cpuLabel = new Label();
			this.exportPage = new AdvancedWizardControl.WizardPages.AdvancedWizardPage();
			this.browseFolderButton = new Button();
			this.folderPathTextBox = new TextBox();
			this.logLabel = new Label();
			this.summaryPanel = new Panel();
			this.finishPictureBox4 = new PictureBox();
			this.summaryLabel = new Label();
			this.progressPage = new AdvancedWizardControl.WizardPages.AdvancedWizardPage();
			this.activationGroupBox = new GroupBox();
			this.elapsedLabel = new Label();
			this.foldersLabel = new Label();
			this.itemsLabel = new Label();
			this.StatusLabel = new Label();
			this.FolderLabel = new Label();
			this.ModeLabel = new Label();
			this.PathLabel = new Label();
			this.statsLayout = new TableLayoutPanel();
			this.totalLabel = new Label();
			this.totalValueLabel = new Label();
			this.processedValueLabel = new Label();
			this.failedValueLabel = new Label();
			this.elapsedValueLabel = new Label();
			this.remainingValueLabel = new Label();
			this.speedValueLabel = new Label();
			this.itemsValueLabel = new Label();
			this.foldersValueLabel = new Label();
			this.percentLabel = new Label();
			this.progressPanel = new Panel();
			this.loadingCircle = new LoadingCircle();
			this.progressHeaderLabel = new Label();
			this.ExportProgress = new ProgressBar();
			this.finishPage = new AdvancedWizardControl.WizardPages.AdvancedWizardPage();
			this.finishPanel = new Panel();
			this.finishPictureBox5 = new PictureBox();
			this.finishHeaderLabel = new Label();
			this.finishMessageLabel = new Label();
			this.footerStatusLabel = new Label();
			this.cpuValueLabel = new Label();
			this.cpuPercentLabel = new Label();
			this.busyProgressBar = new ProgressBar();
			this.nextButton = new Button();
			this.backButton = new Button();
			this.footerPanel = new Panel();
			this.infoLabel = new Label();
			this.doneLabel = new Label();
			this.logoPictureBox = new PictureBox();
			this.buttonPanel = new Panel();
			// Each SuspendLayout here is matched by a ResumeLayout at the end of the method.
			// Without them, every size or dock change below would trigger a full relayout.
			this.mainMenu.SuspendLayout();
			this.wizardPanel.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.wizard.SuspendLayout();
			this.loginPage.SuspendLayout();
			this.loadingPanel.SuspendLayout();
			((ISupportInitialize)(this.finishPictureBox1)).BeginInit();
			this.folderTreePage.SuspendLayout();
			this.treePanel.SuspendLayout();
			((ISupportInitialize)(this.finishPictureBox2)).BeginInit();
			this.optionsPage.SuspendLayout();
			this.optionsLayout.SuspendLayout();
			((ISupportInitialize)(this.iconPictureBox1)).BeginInit();
			((ISupportInitialize)(this.iconPictureBox2)).BeginInit();
			((ISupportInitialize)(this.iconPictureBox3)).BeginInit();
			((ISupportInitialize)(this.iconPictureBox4)).BeginInit();
			((ISupportInitialize)(this.iconPictureBox5)).BeginInit();
			((ISupportInitialize)(this.iconPictureBox6)).BeginInit();
			this.optionsPanel.SuspendLayout();
			((ISupportInitialize)(this.finishPictureBox3)).BeginInit();
			this.exportPage.SuspendLayout();
			this.summaryPanel.SuspendLayout();
			((ISupportInitialize)(this.finishPictureBox4)).BeginInit();
			this.progressPage.SuspendLayout();
			this.activationGroupBox.SuspendLayout();
			this.statsLayout.SuspendLayout();
			this.progressPanel.SuspendLayout();
			this.finishPage.SuspendLayout();
			this.finishPanel.SuspendLayout();
			((ISupportInitialize)(this.finishPictureBox5)).BeginInit();
			this.footerPanel.SuspendLayout();
			((ISupportInitialize)(this.logoPictureBox)).BeginInit();
			this.buttonPanel.SuspendLayout();
			// The form itself is suspended last and resumed last, so child layouts settle before
			// the form lays them out.
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.AutoSize = false;
			this.mainMenu.BackColor = Color.WhiteSmoke;
			this.mainMenu.GripStyle = ToolStripGripStyle.Visible;
			// Only fileMenuItem and helpMenuItem sit on the menu bar itself. The other menu items
			// are added below as their drop-down children.
			this.mainMenu.Items.AddRange(new ToolStripItem[] {
			this.fileMenuItem,
			this.helpMenuItem});
			this.mainMenu.Location = new Point(0, 0);
			this.mainMenu.Name = "mainMenu";
			this.mainMenu.Padding = new Padding(6, 0, 0, 0);
			this.mainMenu.Size = new Size(986, 28);
			this.mainMenu.TabIndex = 2;
			this.mainMenu.Text = "mainMenu";
			// 
			// fileMenuItem
			// 
			this.fileMenuItem.BackColor = Color.Transparent;
			this.fileMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
			this.toolsMenuItem,
			this.exitMenuItem});
			this.fileMenuItem.Image = ((Image)(resources.GetObject("xw0HwF2DWK.Image")));
			this.fileMenuItem.Name = "fileMenuItem";
			this.fileMenuItem.Size = new Size(95, 28);
			this.fileMenuItem.Text = "toolStripMenuItem1";
			// 
			// toolsMenuItem
			// 
			this.toolsMenuItem.Image = ((Image)(resources.GetObject("seBHv9PnOa.Image")));
			this.toolsMenuItem.Name = "toolsMenuItem";
			this.toolsMenuItem.Size = new Size(108, 22);
			this.toolsMenuItem.Text = "PrZ1uKw0UY";
			// The drop-down entries under the menu bar get their handlers here.
			this.toolsMenuItem.Click += new EventHandler(this.OnReloadClicked);
			this.exitMenuItem.Click += new EventHandler(this.ExitClick);
			// 
			// exitMenuItem
			// 
			this.exitMenuItem.Image = ((Image)(resources.GetObject("Mv5HRlcFRx.Image")));
			this.exitMenuItem.Name = "exitMenuItem";
			this.exitMenuItem.Size = new Size(108, 22);
			this.exitMenuItem.Text = "Exit";
			// 
			// helpMenuItem
			// 
			this.helpMenuItem.BackColor = Color.Transparent;
			this.helpMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
			this.aboutMenuItem,
			this.settingsMenuItem});
			this.helpMenuItem.Image = ((Image)(resources.GetObject("VaZH7Ahjb6.Image")));
			this.helpMenuItem.Name = "helpMenuItem";
			this.helpMenuItem.Size = new Size(102, 28);
			this.helpMenuItem.Text = "Help/About";
			// 
			// aboutMenuItem
			// 
			this.aboutMenuItem.Image = ((Image)(resources.GetObject("AHZHS2YCEO.Image")));
			this.aboutMenuItem.Name = "aboutMenuItem";
			this.aboutMenuItem.Size = new Size(168, 22);
			this.aboutMenuItem.Text = "\"Help/Contact Us\"";
			this.aboutMenuItem.Click += new EventHandler(this.OnProductInfoClicked);
			// 
			// settingsMenuItem
			// 
			this.settingsMenuItem.Image = ((Image)(resources.GetObject("Dj6HpdTEUa.Image")));
			this.settingsMenuItem.Name = "settingsMenuItem";
			this.settingsMenuItem.Size = new Size(168, 22);
			this.settingsMenuItem.Text = "About Office365 to PST Converter";
			this.settingsMenuItem.Click += new EventHandler(this.OnHelpClicked);
			// 
			// headerPanel
			// 
			this.headerPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			// Together with the one-pixel height set further down, this makes the panel a thin
			// coloured rule under the toolbar.
			this.headerPanel.BackColor = Color.FromArgb(192, 0, 0);
			this.headerPanel.ForeColor = Color.DarkRed;
			// X of -2 with width 987 on a 986-wide client lets the rule overhang both edges, so no
			// gap shows at either side.
			this.headerPanel.Location = new Point(-2, 98);
			this.headerPanel.Name = "headerPanel";
			this.headerPanel.Size = new Size(987, 1);
			this.headerPanel.TabIndex = 6;
			// 
			// copyrightLabel
			// 
			this.copyrightLabel.BackColor = Color.PaleVioletRed;
			this.copyrightLabel.Dock = DockStyle.Bottom;
			this.copyrightLabel.Font = new Font("Arial", 12.25F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(254)));
			this.copyrightLabel.ForeColor = Color.White;
			this.copyrightLabel.Location = new Point(0, 55);
			this.copyrightLabel.Name = "copyrightLabel";
			this.copyrightLabel.Size = new Size(975, 27);
			this.copyrightLabel.TabIndex = 11;
			this.copyrightLabel.Text = "Conversion process will start here after pressing the button \"Convert to PST\"";
			this.copyrightLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// wizardPanel
			// 
			this.wizardPanel.BackColor = Color.FromArgb(255, 242, 196);
			this.wizardPanel.Controls.Add(this.toolStrip);
			this.wizardPanel.Dock = DockStyle.Top;
			this.wizardPanel.Location = new Point(0, 28);
			this.wizardPanel.Name = "wizardPanel";
			this.wizardPanel.Size = new Size(986, 66);
			this.wizardPanel.TabIndex = 12;
			// 
			// toolStrip
			// 
			this.toolStrip.AutoSize = false;
			this.toolStrip.BackColor = Color.LightSkyBlue;
			this.toolStrip.Dock = DockStyle.Fill;
			// Each toolbar button is followed by a separator except the last, so the buttons read
			// as six separate groups.
			this.toolStrip.Items.AddRange(new ToolStripItem[] {
			this.openToolButton,
			this.separator1,
			this.saveToolButton,
			this.separator2,
			this.startToolButton,
			this.separator3,
			this.stopToolButton,
			this.separator4,
			this.helpToolButton,
			this.separator5,
			this.exitToolButton});
			this.toolStrip.Location = new Point(0, 0);
			this.toolStrip.Name = "toolStrip1";
			this.toolStrip.Size = new Size(986, 66);
			this.toolStrip.TabIndex = 4;
			this.toolStrip.Text = "toolStrip1";
			// 
			// openToolButton
			// 
			this.openToolButton.Image = ((Image)(resources.GetObject("lbiX3iSYf2.Image")));
			// ImageScaling None keeps the resource images at their own size. Each button's height
			// of 63 leaves room for text under the image.
			this.openToolButton.ImageScaling = ToolStripItemImageScaling.None;
			this.openToolButton.ImageTransparentColor = Color.Magenta;
			this.openToolButton.Name = "openToolButton";
			this.openToolButton.Size = new Size(104, 63);
			this.openToolButton.Text = "Menu Functions";
			this.openToolButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.openToolButton.Click += new EventHandler(this.RunStepClick);
			// 
			// separator1
			// 
			this.separator1.Name = "separator1";
			this.separator1.Size = new Size(6, 66);
			// 
			// saveToolButton
			// 
			this.saveToolButton.Image = ((Image)(resources.GetObject("jnFXeNpyEn.Image")));
			this.saveToolButton.ImageScaling = ToolStripItemImageScaling.None;
			this.saveToolButton.ImageTransparentColor = Color.Magenta;
			this.saveToolButton.Name = "saveToolButton";
			this.saveToolButton.Size = new Size(84, 63);
			this.saveToolButton.Text = "Support Us";
			this.saveToolButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.saveToolButton.Click += new EventHandler(this.NextOrExitClick);
			// 
			// separator2
			// 
			this.separator2.Name = "separator2";
			this.separator2.Size = new Size(6, 66);
			// 
			// startToolButton
			// 
			this.startToolButton.Image = ((Image)(resources.GetObject("weWXCi4VKP.Image")));
			this.startToolButton.ImageScaling = ToolStripItemImageScaling.None;
			this.startToolButton.ImageTransparentColor = Color.Magenta;
			this.startToolButton.Name = "startToolButton";
			this.startToolButton.Size = new Size(84, 63);
			this.startToolButton.Text = "Contact Us";
			this.startToolButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.startToolButton.Click += new EventHandler(this.OpenActivationForm);
			// 
			// separator3
			// 
			this.separator3.Name = "separator3";
			this.separator3.Size = new Size(6, 66);
			// 
			// stopToolButton
			// 
			this.stopToolButton.Image = ((Image)(resources.GetObject("cctXhI20Qj.Image")));
			this.stopToolButton.ImageScaling = ToolStripItemImageScaling.None;
			this.stopToolButton.ImageTransparentColor = Color.Magenta;
			this.stopToolButton.Name = "stopToolButton";
			this.stopToolButton.Size = new Size(107, 63);
			this.stopToolButton.Text = "Write A Review";
			this.stopToolButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.stopToolButton.Click += new EventHandler(this.OpenBuyPage);
			// 
			// separator4
			// 
			this.separator4.Name = "separator4";
			this.separator4.Size = new Size(6, 66);
			// 
			// helpToolButton
			// 
			this.helpToolButton.Image = ((Image)(resources.GetObject("XBZX2B9Esi.Image")));
			this.helpToolButton.ImageScaling = ToolStripItemImageScaling.None;
			this.helpToolButton.ImageTransparentColor = Color.Magenta;
			this.helpToolButton.Name = "helpToolButton";
			this.helpToolButton.Size = new Size(92, 63);
			this.helpToolButton.Text = "Our Products";
			this.helpToolButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.helpToolButton.Click += new EventHandler(this.OpenProductDialog);
			// 
			// separator5
			// 
			this.separator5.Name = "separator5";
			this.separator5.Size = new Size(6, 66);
			// 
			// exitToolButton
			// 
			this.exitToolButton.Image = ((Image)(resources.GetObject("L3kXKp5ZVi.Image")));
			this.exitToolButton.ImageScaling = ToolStripItemImageScaling.None;
			this.exitToolButton.ImageTransparentColor = Color.Magenta;
			this.exitToolButton.Name = "exitToolButton";
			this.exitToolButton.Size = new Size(78, 63);
			this.exitToolButton.Text = "Exit App";
			this.exitToolButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.exitToolButton.Click += new EventHandler(this.ExitClick);
			// 
			// wizard
			// 
			this.wizard.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
			| AnchorStyles.Left) 
			| AnchorStyles.Right)));
			// The wizard's built-in buttons are hidden, so its Back-enabled state has no visible
			// effect. Navigation goes through nextButton and backButton in buttonPanel.
			this.wizard.BackButtonEnabled = false;
			this.wizard.BackButtonText = "Back";
			this.wizard.BorderStyle = BorderStyle.FixedSingle;
			this.wizard.ButtonLayout = ButtonLayoutKind.Default;
			this.wizard.ButtonsVisible = false;
			this.wizard.CancelButton = false;
			this.wizard.CancelButtonText = "Cancel";
			// Pages are added both as child controls, so they are hosted, and to WizardPages,
			// which sets their order.
			this.wizard.Controls.Add(this.loginPage);
			this.wizard.Controls.Add(this.folderTreePage);
			this.wizard.Controls.Add(this.optionsPage);
			this.wizard.Controls.Add(this.exportPage);
			this.wizard.Controls.Add(this.progressPage);
			this.wizard.Controls.Add(this.finishPage);
			this.wizard.CurrentPageIsFinishPage = false;
			this.wizard.FinishButton = true;
			this.wizard.FinishButtonEnabled = true;
			this.wizard.FinishButtonText = "Next";
			this.wizard.FlatStyle = FlatStyle.Standard;
			this.wizard.HelpButton = false;
			this.wizard.HelpButtonText = "Help";
			this.wizard.Location = new Point(221, 108);
			this.wizard.Name = "wizard";
			this.wizard.NextButtonEnabled = true;
			this.wizard.NextButtonText = "Next";
			this.wizard.ProcessKeys = false;
			this.wizard.Size = new Size(759, 480);
			this.wizard.TabIndex = 13;
			this.wizard.TouchScreen = false;
			// The order of WizardPages gives page indexes 0 to 5: loginPage, folderTreePage,
			// optionsPage, exportPage, progressPage, finishPage. Each page's PreviousPage value
			// refers to these indexes, so reordering pages means updating those values.
			this.wizard.WizardPages.Add(this.loginPage);
			this.wizard.WizardPages.Add(this.folderTreePage);
			this.wizard.WizardPages.Add(this.optionsPage);
			this.wizard.WizardPages.Add(this.exportPage);
			this.wizard.WizardPages.Add(this.progressPage);
			this.wizard.WizardPages.Add(this.finishPage);
			// Moving forward raises Next, which OnWizardNext handles. It is the one wizard event
			// wired here.
			this.wizard.Next += new EventHandler<WizardEventArgs>(this.OnWizardNext);
			// 
			// loginPage
			// 
			this.loginPage.BackColor = Color.White;
			this.loginPage.Controls.Add(this.loadingPanel);
			this.loginPage.Controls.Add(this.progressLabel);
			this.loginPage.Controls.Add(this.passwordTextBox);
			this.loginPage.Controls.Add(this.exchangeVersionComboBox);
			this.loginPage.Controls.Add(this.signInProgressBar);
			this.loginPage.Controls.Add(this.signInButton);
			this.loginPage.Controls.Add(this.serverLabel);
			this.loginPage.Controls.Add(this.usernameTextBox);
			this.loginPage.Controls.Add(this.userLabel);
			this.loginPage.Controls.Add(this.exchangeRadioButton);
			this.loginPage.Controls.Add(this.usernameLabel);
			this.loginPage.Controls.Add(this.domainRadioButton);
			this.loginPage.Controls.Add(this.domainTextBox);
			this.loginPage.Controls.Add(this.credentialLabel);
			this.loginPage.Dock = DockStyle.Fill;
			this.loginPage.Header = false;
			this.loginPage.HeaderBackgroundColor = Color.White;
			this.loginPage.HeaderFont = new Font("Verdana", 10F, FontStyle.Bold);
			this.loginPage.HeaderImage = ((Image)(resources.GetObject("KIrfY5Jsoh.HeaderImage")));
			this.loginPage.HeaderImageVisible = true;
			this.loginPage.HeaderTitle = "";
			this.loginPage.Location = new Point(0, 0);
			this.loginPage.Name = "loginPage";
			// PreviousPage 0 on the first page points back at itself.
			this.loginPage.PreviousPage = 0;
			this.loginPage.Size = new Size(757, 478);
			this.loginPage.SubTitle = "";
			this.loginPage.SubTitleFont = new Font("Verdana", 8F);
			this.loginPage.TabIndex = 1;
			// 
			// loadingPanel
			// 
			this.loadingPanel.BackColor = Color.FromArgb(92, 183, 235);
			this.loadingPanel.Controls.Add(this.finishPictureBox1);
			this.loadingPanel.Controls.Add(this.loginHeaderLabel);
			this.loadingPanel.Dock = DockStyle.Top;
			this.loadingPanel.Location = new Point(0, 0);
			this.loadingPanel.Name = "loadingPanel";
			this.loadingPanel.Size = new Size(757, 37);
			this.loadingPanel.TabIndex = 49;
			// 
			// finishPictureBox1
			// 
			this.finishPictureBox1.Image = ((Image)(resources.GetObject("JjeXVy9RCC.Image")));
			this.finishPictureBox1.Location = new Point(6, 6);
			this.finishPictureBox1.Name = "finishPictureBox1";
			this.finishPictureBox1.Size = new Size(24, 24);
			this.finishPictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
			this.finishPictureBox1.TabIndex = 46;
			this.finishPictureBox1.TabStop = false;
			// 
			// loginHeaderLabel
			// 
			this.loginHeaderLabel.AutoSize = true;
			this.loginHeaderLabel.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
			this.loginHeaderLabel.ForeColor = Color.White;
			this.loginHeaderLabel.Location = new Point(35, 9);
			this.loginHeaderLabel.Name = "loginHeaderLabel";
			this.loginHeaderLabel.Size = new Size(313, 18);
			this.loginHeaderLabel.TabIndex = 45;
			this.loginHeaderLabel.Text = "Enter Office365 login details to start the conversion";
			// 
			// progressLabel
			// 
			this.progressLabel.AutoSize = true;
			this.progressLabel.Font = new Font("Arial", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
			this.progressLabel.ForeColor = SystemColors.ActiveCaptionText;
			this.progressLabel.Location = new Point(13, 75);
			this.progressLabel.Name = "progressLabel";
			this.progressLabel.Size = new Size(98, 17);
			this.progressLabel.TabIndex = 46;
			this.progressLabel.Text = "Login Process :";
			// 
			// passwordTextBox
			// 
			this.passwordTextBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			this.passwordTextBox.ForeColor = SystemColors.ActiveCaptionText;
			this.passwordTextBox.Location = new Point(149, 224);
			this.passwordTextBox.Name = "passwordTextBox";
			this.passwordTextBox.Size = new Size(579, 20);
			this.passwordTextBox.TabIndex = 37;
			// The field is masked because it sits on the Password row: serverLabel is at Y 225 and
			// this box is at Y 224. The username is entered in usernameTextBox, on the Username row
			// at Y 190.
			this.passwordTextBox.UseSystemPasswordChar = true;
			// 
			// exchangeVersionComboBox
			// 
			this.exchangeVersionComboBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			// DropDownList allows only the six listed entries to be chosen, and the list starts
			// disabled.
			this.exchangeVersionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.exchangeVersionComboBox.Enabled = false;
			this.exchangeVersionComboBox.ForeColor = SystemColors.ActiveCaptionText;
			this.exchangeVersionComboBox.FormattingEnabled = true;
			// "(Office365 Identity)" appears twice in this list. Code that reads the selection has
			// to go by index, since the text cannot tell those two entries apart.
			this.exchangeVersionComboBox.Items.AddRange(new object[] {
			"Office365 Email (Office365 Identity)",
			"(Office365 Identity)",
			"(Office365 Identity / Microsoft account)",
			"(Microsoft account)",
			"(Office365 Identity)",
			"\"Use MS Exchange Impersonation\""});
			this.exchangeVersionComboBox.Location = new Point(149, 153);
			this.exchangeVersionComboBox.Name = "exchangeVersionComboBox";
			this.exchangeVersionComboBox.Size = new Size(579, 21);
			this.exchangeVersionComboBox.TabIndex = 42;
			// 
			// signInProgressBar
			// 
			this.signInProgressBar.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			this.signInProgressBar.ForeColor = SystemColors.ActiveCaptionText;
			this.signInProgressBar.Location = new Point(12, 301);
			this.signInProgressBar.Name = "signInProgressBar";
			this.signInProgressBar.Size = new Size(716, 10);
			this.signInProgressBar.Style = ProgressBarStyle.Continuous;
			this.signInProgressBar.TabIndex = 47;
			// 
			// signInButton
			// 
			this.signInButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.signInButton.BackColor = Color.DeepSkyBlue;
			this.signInButton.FlatStyle = FlatStyle.Flat;
			this.signInButton.Font = new Font("Arial", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
			this.signInButton.ForeColor = Color.White;
			this.signInButton.Location = new Point(570, 260);
			this.signInButton.Name = "signInButton";
			this.signInButton.Size = new Size(158, 35);
			this.signInButton.TabIndex = 33;
			this.signInButton.Text = "Signin";
			this.signInButton.UseVisualStyleBackColor = false;
			this.signInButton.Click += new EventHandler(this.OnConnectClick);
			// 
			// serverLabel
			// 
			this.serverLabel.AutoSize = true;
			this.serverLabel.Font = new Font("Arial", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
			this.serverLabel.ForeColor = SystemColors.ActiveCaptionText;
			this.serverLabel.Location = new Point(13, 225);
			this.serverLabel.Name = "serverLabel";
			this.serverLabel.Size = new Size(81, 17);
			this.serverLabel.TabIndex = 35;
			this.serverLabel.Text = "Password :";
			// 
			// usernameTextBox
			// 
			this.usernameTextBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			this.usernameTextBox.ForeColor = SystemColors.ActiveCaptionText;
			this.usernameTextBox.Location = new Point(149, 190);
			this.usernameTextBox.Name = "usernameTextBox";
			this.usernameTextBox.Size = new Size(579, 20);
			this.usernameTextBox.TabIndex = 36;
			// 
			// userLabel
			// 
			this.userLabel.AutoSize = true;
			this.userLabel.Font = new Font("Arial", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
			this.userLabel.ForeColor = SystemColors.ActiveCaptionText;
			this.userLabel.Location = new Point(13, 154);
			this.userLabel.Name = "userLabel";
			this.userLabel.Size = new Size(122, 17);
			this.userLabel.TabIndex = 43;
			this.userLabel.Text = "Login Method :";
			// 
			// exchangeRadioButton
			// 
			this.exchangeRadioButton.AutoSize = true;
			// Checked is set before CheckedChanged is wired at the end of this block, so making
			// this the default choice does not run OnOffice365RadioChanged during construction.
			this.exchangeRadioButton.Checked = true;
			this.exchangeRadioButton.Font = new Font("Arial", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
			this.exchangeRadioButton.ForeColor = SystemColors.ActiveCaptionText;
			this.exchangeRadioButton.Location = new Point(149, 75);
			this.exchangeRadioButton.Name = "exchangeRadioButton";
			this.exchangeRadioButton.Size = new Size(87, 21);
			this.exchangeRadioButton.TabIndex = 38;
			// Only the initially checked radio button of the pair is a tab stop, so Tab lands on
			// the current choice.
			this.exchangeRadioButton.TabStop = true;
			this.exchangeRadioButton.Text = "(Easy Way)";
			this.exchangeRadioButton.UseVisualStyleBackColor = true;
			this.exchangeRadioButton.CheckedChanged += new EventHandler(this.OnOffice365RadioChanged);
			// 
			// usernameLabel
			// 
			this.usernameLabel.AutoSize = true;
			this.usernameLabel.Font = new Font("Arial", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
			this.usernameLabel.ForeColor = SystemColors.ActiveCaptionText;
			this.usernameLabel.Location = new Point(13, 191);
			this.usernameLabel.Name = "usernameLabel";
			this.usernameLabel.Size = new Size(79, 17);
			this.usernameLabel.TabIndex = 34;
			this.usernameLabel.Text = "Username :";
			// 
			// domainRadioButton
			// 
			this.domainRadioButton.AutoSize = true;
			this.domainRadioButton.Font = new Font("Arial", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
			this.domainRadioButton.ForeColor = SystemColors.ActiveCaptionText;
			this.domainRadioButton.Location = new Point(254, 75);
			this.domainRadioButton.Name = "domainRadioButton";
			this.domainRadioButton.Size = new Size(118, 21);
			this.domainRadioButton.TabIndex = 39;
			this.domainRadioButton.Text = "(Secure Way)";
			this.domainRadioButton.UseVisualStyleBackColor = true;
			// The two login radio buttons share loginPage as their parent, so they form one
			// exclusive group.
			this.domainRadioButton.CheckedChanged += new EventHandler(this.OnOnPremiseRadioChanged);
			// 
			// domainTextBox
			// 
			this.domainTextBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			this.domainTextBox.BorderStyle = BorderStyle.FixedSingle;
			// The tenant field starts disabled, matching the default login choice being
			// exchangeRadioButton.
			this.domainTextBox.Enabled = false;
			this.domainTextBox.ForeColor = SystemColors.ActiveCaptionText;
			this.domainTextBox.Location = new Point(149, 116);
			this.domainTextBox.Name = "domainTextBox";
			this.domainTextBox.Size = new Size(579, 20);
			this.domainTextBox.TabIndex = 41;
			// 
			// credentialLabel
			// 
			this.credentialLabel.AutoSize = true;
			this.credentialLabel.Font = new Font("Arial", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
			this.credentialLabel.ForeColor = SystemColors.ActiveCaptionText;
			this.credentialLabel.Location = new Point(13, 116);
			this.credentialLabel.Name = "credentialLabel";
			this.credentialLabel.Size = new Size(88, 17);
			this.credentialLabel.TabIndex = 40;
			this.credentialLabel.Text = "Tenant Name :";
			// 
			// folderTreePage
			// 
			this.folderTreePage.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
			| AnchorStyles.Left) 
			| AnchorStyles.Right)));
			this.folderTreePage.BackColor = Color.White;
			this.folderTreePage.Controls.Add(this.folderTree);
			this.folderTreePage.Controls.Add(this.treePanel);
			this.folderTreePage.Controls.Add(this.treeLabel);
			this.folderTreePage.Header = false;
			this.folderTreePage.HeaderBackgroundColor = Color.White;
			this.folderTreePage.HeaderFont = new Font("Verdana", 10F, FontStyle.Bold);
			this.folderTreePage.HeaderImage = ((Image)(resources.GetObject("fxyfutYkeB.HeaderImage")));
			this.folderTreePage.HeaderImageVisible = true;
			this.folderTreePage.HeaderTitle = "";
			this.folderTreePage.Location = new Point(0, 0);
			this.folderTreePage.Name = "folderTreePage";
			this.folderTreePage.PreviousPage = 0;
			// Unlike the other pages, this page is anchored rather than docked, and its size of
			// 759 x 440 is set explicitly.
			this.folderTreePage.Size = new Size(759, 440);
			this.folderTreePage.SubTitle = "";
			this.folderTreePage.SubTitleFont = new Font("Verdana", 8F);
			this.folderTreePage.TabIndex = 2;
			// 
			// folderTree
			// 
			this.folderTree.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
			| AnchorStyles.Left) 
			| AnchorStyles.Right)));
			this.folderTree.BorderStyle = BorderStyle.None;
			// With CheckBoxes on, AfterCheck fires for every check change. Setting a node's
			// Checked inside OnFolderTreeAfterCheck raises AfterCheck again for that node.
			this.folderTree.CheckBoxes = true;
			this.folderTree.FullRowSelect = true;
			// Nodes with no image index of their own use image 0, whether selected or not.
			this.folderTree.ImageIndex = 0;
			// Node image indexes refer to positions in imageList, so the key order set below must
			// stay as it is.
			this.folderTree.ImageList = this.imageList;
			this.folderTree.Location = new Point(3, 46);
			this.folderTree.Name = "folderTree";
			this.folderTree.SelectedImageIndex = 0;
			this.folderTree.Size = new Size(749, 395);
			this.folderTree.TabIndex = 51;
			this.folderTree.AfterCheck += new TreeViewEventHandler(this.OnFolderTreeAfterCheck);
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((ImageListStreamer)(resources.GetObject("S9hfeKuRJs.ImageStream")));
			this.imageList.TransparentColor = Color.Transparent;
			// Keys 0 to 15 are assigned by position and match the number prefix of each file name.
			this.imageList.Images.SetKeyName(0, "00_WHITE_1.png");
			this.imageList.Images.SetKeyName(1, "01_BLUE_2_1.png");
			this.imageList.Images.SetKeyName(2, "02_ICON1_1.png");
			this.imageList.Images.SetKeyName(3, "03_BLACK24_2.png");
			this.imageList.Images.SetKeyName(4, "04_BLACK32_1.png");
			this.imageList.Images.SetKeyName(5, "05_BLACK32.png");
			this.imageList.Images.SetKeyName(6, "06_BLACK32_3.png");
			this.imageList.Images.SetKeyName(7, "07_WHITE32.png");
			this.imageList.Images.SetKeyName(8, "08_UX24.png");
			this.imageList.Images.SetKeyName(9, "09_UX32.png");
			this.imageList.Images.SetKeyName(10, "10_PST24.png");
			this.imageList.Images.SetKeyName(11, "11_OLK24_3.png");
			this.imageList.Images.SetKeyName(12, "12_PST32.png");
			this.imageList.Images.SetKeyName(13, "13_OLK32.png");
			this.imageList.Images.SetKeyName(14, "14_999854.png");
			this.imageList.Images.SetKeyName(15, "15_BLACK24.png");
			// 
			// treePanel
			// 
			this.treePanel.BackColor = Color.FromArgb(92, 183, 235);
			this.treePanel.Controls.Add(this.finishPictureBox2);
			this.treePanel.Controls.Add(this.folderHeaderLabel);
			this.treePanel.Dock = DockStyle.Top;
			this.treePanel.Location = new Point(0, 0);
			this.treePanel.Name = "treePanel";
			this.treePanel.Size = new Size(759, 36);
			this.treePanel.TabIndex = 50;
			// 
			// finishPictureBox2
			// 
			this.finishPictureBox2.Image = ((Image)(resources.GetObject("rNhXtvuZTf.Image")));
			this.finishPictureBox2.Location = new Point(12, 9);
			this.finishPictureBox2.Name = "finishPictureBox2";
			this.finishPictureBox2.Size = new Size(16, 16);
			this.finishPictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
			this.finishPictureBox2.TabIndex = 46;
			this.finishPictureBox2.TabStop = false;
			// 
			// folderHeaderLabel
			// 
			this.folderHeaderLabel.AutoSize = true;
			this.folderHeaderLabel.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
			this.folderHeaderLabel.ForeColor = Color.White;
			this.folderHeaderLabel.Location = new Point(35, 6);
			this.folderHeaderLabel.Name = "folderHeaderLabel";
			this.folderHeaderLabel.Size = new Size(249, 18);
			this.folderHeaderLabel.TabIndex = 45;
			this.folderHeaderLabel.Text = "Select Mail Folder you would like to Migrate";
			// 
			// treeLabel
			// 
			this.treeLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			this.treeLabel.AutoSize = true;
			// The last constructor argument of this Font is the GDI charset byte, not a size.
			this.treeLabel.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(254)));
			this.treeLabel.ForeColor = Color.Brown;
			// Anchored to the bottom, the loading note keeps its distance from the page's lower
			// edge when the page resizes.
			this.treeLabel.Location = new Point(318, 94);
			this.treeLabel.Name = "treeLabel";
			this.treeLabel.Size = new Size(88, 18);
			this.treeLabel.TabIndex = 4;
			this.treeLabel.Text = "(Loading, please wait)";
			// 
			// optionsPage
			// 
			this.optionsPage.Controls.Add(this.optionsLayout);
			this.optionsPage.Controls.Add(this.optionsPanel);
			this.optionsPage.Controls.Add(this.cpuLabel);
			this.optionsPage.Dock = DockStyle.Fill;
			this.optionsPage.Header = false;
			this.optionsPage.HeaderBackgroundColor = Color.White;
			this.optionsPage.HeaderFont = new Font("Verdana", 10F, FontStyle.Bold);
			this.optionsPage.HeaderImage = ((Image)(resources.GetObject("EGjfELsykv.HeaderImage")));
			this.optionsPage.HeaderImageVisible = true;
			this.optionsPage.HeaderTitle = "";
			this.optionsPage.Location = new Point(0, 0);
			this.optionsPage.Name = "optionsPage";
			this.optionsPage.PreviousPage = 1;
			this.optionsPage.Size = new Size(757, 478);
			this.optionsPage.SubTitle = "";
			this.optionsPage.SubTitleFont = new Font("Verdana", 8F);
			this.optionsPage.TabIndex = 3;
			// 
			// optionsLayout
			// 
			this.optionsLayout.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			this.optionsLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
			// Two absolute columns of 68 and 251 are taken first, and the two percent columns
			// share what is left. For example, 729 minus 5 border lines is 724; 724 minus 68 minus
			// 251 leaves 405, so about 105 and 300 before margins. That gives the 98-wide and
			// 294-wide cells seen below.
			this.optionsLayout.ColumnCount = 4;
			this.optionsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.90909F));
			this.optionsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 74.09091F));
			this.optionsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 68F));
			this.optionsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 251F));
			// Controls are placed by column and row. Columns 0 and 2 hold icons, and columns 1 and
			// 3 hold the export choices next to them.
			this.optionsLayout.Controls.Add(this.iconPictureBox1, 2, 2);
			this.optionsLayout.Controls.Add(this.iconPictureBox2, 2, 1);
			this.optionsLayout.Controls.Add(this.pstRadioButton, 3, 1);
			this.optionsLayout.Controls.Add(this.msgRadioButton, 1, 2);
			this.optionsLayout.Controls.Add(this.iconPictureBox3, 2, 0);
			this.optionsLayout.Controls.Add(this.emlRadioButton, 3, 2);
			this.optionsLayout.Controls.Add(this.mboxRadioButton, 3, 0);
			this.optionsLayout.Controls.Add(this.iconPictureBox4, 0, 1);
			// All six radio buttons share optionsLayout as their parent, so only one export choice
			// can be checked at a time.
			this.optionsLayout.Controls.Add(this.allFoldersRadioButton, 1, 1);
			this.optionsLayout.Controls.Add(this.iconPictureBox5, 0, 2);
			this.optionsLayout.Controls.Add(this.iconPictureBox6, 0, 0);
			this.optionsLayout.Controls.Add(this.selectedFolderRadioButton, 1, 0);
			this.optionsLayout.ForeColor = Color.Black;
			this.optionsLayout.Location = new Point(12, 59);
			this.optionsLayout.Name = "optionsLayout";
			this.optionsLayout.RowCount = 3;
			// The 75-pixel third row is taken first, and the two percent rows split the remainder.
			// For example, 214 minus 4 borders is 210; 210 minus 75 leaves 135, split into about
			// 72 and 63.
			this.optionsLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 53.23741F));
			this.optionsLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 46.76259F));
			this.optionsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 75F));
			this.optionsLayout.Size = new Size(729, 214);
			this.optionsLayout.TabIndex = 51;
			// 
			// iconPictureBox1
			// 
			this.iconPictureBox1.Dock = DockStyle.Fill;
			this.iconPictureBox1.Image = ((Image)(resources.GetObject("tZAfKHVqBW.Image")));
			this.iconPictureBox1.Location = new Point(410, 140);
			this.iconPictureBox1.Name = "iconPictureBox1";
			this.iconPictureBox1.Size = new Size(62, 70);
			this.iconPictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
			this.iconPictureBox1.TabIndex = 12;
			this.iconPictureBox1.TabStop = false;
			// 
			// iconPictureBox2
			// 
			this.iconPictureBox2.Dock = DockStyle.Fill;
			this.iconPictureBox2.Image = ((Image)(resources.GetObject("P4YfWDHNKT.Image")));
			this.iconPictureBox2.Location = new Point(410, 76);
			this.iconPictureBox2.Name = "iconPictureBox2";
			this.iconPictureBox2.Size = new Size(62, 57);
			this.iconPictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
			this.iconPictureBox2.TabIndex = 11;
			this.iconPictureBox2.TabStop = false;
			// 
			// pstRadioButton
			// 
			this.pstRadioButton.AutoSize = true;
			this.pstRadioButton.Dock = DockStyle.Fill;
			this.pstRadioButton.Location = new Point(479, 76);
			this.pstRadioButton.Name = "pstRadioButton";
			this.pstRadioButton.Size = new Size(246, 57);
			this.pstRadioButton.TabIndex = 4;
			this.pstRadioButton.Text = "Office365 Group to PST";
			this.pstRadioButton.UseVisualStyleBackColor = true;
			this.pstRadioButton.CheckedChanged += new EventHandler(this.ShowStepHintFive);
			// 
			// msgRadioButton
			// 
			this.msgRadioButton.AutoSize = true;
			this.msgRadioButton.Dock = DockStyle.Fill;
			this.msgRadioButton.Location = new Point(109, 140);
			this.msgRadioButton.Name = "msgRadioButton";
			this.msgRadioButton.Size = new Size(294, 70);
			this.msgRadioButton.TabIndex = 2;
			this.msgRadioButton.Text = "Office365 Mailbox to PST";
			this.msgRadioButton.UseVisualStyleBackColor = true;
			this.msgRadioButton.CheckedChanged += new EventHandler(this.ShowStepHintThree);
			// 
			// iconPictureBox3
			// 
			this.iconPictureBox3.Dock = DockStyle.Fill;
			this.iconPictureBox3.Image = ((Image)(resources.GetObject("Exrfo5f1Pl.Image")));
			this.iconPictureBox3.Location = new Point(410, 4);
			this.iconPictureBox3.Name = "iconPictureBox3";
			this.iconPictureBox3.Size = new Size(62, 65);
			this.iconPictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
			this.iconPictureBox3.TabIndex = 10;
			this.iconPictureBox3.TabStop = false;
			// 
			// emlRadioButton
			// 
			this.emlRadioButton.AutoSize = true;
			this.emlRadioButton.Dock = DockStyle.Fill;
			this.emlRadioButton.Location = new Point(479, 140);
			this.emlRadioButton.Name = "emlRadioButton";
			this.emlRadioButton.Size = new Size(246, 70);
			this.emlRadioButton.TabIndex = 5;
			this.emlRadioButton.Text = "Office365 Archive Mailbox to PST";
			this.emlRadioButton.UseVisualStyleBackColor = true;
			this.emlRadioButton.CheckedChanged += new EventHandler(this.ShowStepHintSix);
			// 
			// mboxRadioButton
			// 
			this.mboxRadioButton.AutoSize = true;
			this.mboxRadioButton.Dock = DockStyle.Fill;
			this.mboxRadioButton.Location = new Point(479, 4);
			this.mboxRadioButton.Name = "mboxRadioButton";
			this.mboxRadioButton.Size = new Size(246, 65);
			this.mboxRadioButton.TabIndex = 3;
			this.mboxRadioButton.Text = "Office365 Group to PST";
			this.mboxRadioButton.UseVisualStyleBackColor = true;
			this.mboxRadioButton.CheckedChanged += new EventHandler(this.ShowStepHintFour);
			// 
			// iconPictureBox4
			// 
			this.iconPictureBox4.Dock = DockStyle.Fill;
			this.iconPictureBox4.Image = ((Image)(resources.GetObject("bYffqDilqW.Image")));
			this.iconPictureBox4.Location = new Point(4, 76);
			this.iconPictureBox4.Name = "iconPictureBox4";
			this.iconPictureBox4.Size = new Size(98, 57);
			this.iconPictureBox4.SizeMode = PictureBoxSizeMode.CenterImage;
			this.iconPictureBox4.TabIndex = 8;
			this.iconPictureBox4.TabStop = false;
			// 
			// allFoldersRadioButton
			// 
			this.allFoldersRadioButton.AutoSize = true;
			this.allFoldersRadioButton.Dock = DockStyle.Fill;
			this.allFoldersRadioButton.Location = new Point(109, 76);
			this.allFoldersRadioButton.Name = "allFoldersRadioButton";
			this.allFoldersRadioButton.Size = new Size(294, 57);
			this.allFoldersRadioButton.TabIndex = 6;
			this.allFoldersRadioButton.Text = "Office365 Personal Archive to PST";
			this.allFoldersRadioButton.UseVisualStyleBackColor = true;
			this.allFoldersRadioButton.CheckedChanged += new EventHandler(this.ShowStepHintTwo);
			// 
			// iconPictureBox5
			// 
			this.iconPictureBox5.Dock = DockStyle.Fill;
			this.iconPictureBox5.Image = ((Image)(resources.GetObject("dkofAy1apf.Image")));
			this.iconPictureBox5.Location = new Point(4, 140);
			this.iconPictureBox5.Name = "iconPictureBox5";
			this.iconPictureBox5.Size = new Size(98, 70);
			this.iconPictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
			this.iconPictureBox5.TabIndex = 9;
			this.iconPictureBox5.TabStop = false;
			// 
			// iconPictureBox6
			// 
			this.iconPictureBox6.Dock = DockStyle.Fill;
			this.iconPictureBox6.Image = ((Image)(resources.GetObject("AaYf5Vw8Dl.Image")));
			this.iconPictureBox6.Location = new Point(4, 4);
			this.iconPictureBox6.Name = "iconPictureBox6";
			this.iconPictureBox6.Size = new Size(98, 65);
			this.iconPictureBox6.SizeMode = PictureBoxSizeMode.CenterImage;
			this.iconPictureBox6.TabIndex = 7;
			this.iconPictureBox6.TabStop = false;
			// 
			// selectedFolderRadioButton
			// 
			this.selectedFolderRadioButton.AutoSize = true;
			// This is the default export choice. Its Checked is set before CheckedChanged is
			// wired, so ShowStepHintOne does not run during construction.
			this.selectedFolderRadioButton.Checked = true;
			this.selectedFolderRadioButton.Dock = DockStyle.Fill;
			this.selectedFolderRadioButton.Location = new Point(109, 4);
			this.selectedFolderRadioButton.Name = "selectedFolderRadioButton";
			this.selectedFolderRadioButton.Size = new Size(294, 65);
			this.selectedFolderRadioButton.TabIndex = 1;
			this.selectedFolderRadioButton.TabStop = true;
			this.selectedFolderRadioButton.Text = "Office365 Personal Mailbox to PST";
			this.selectedFolderRadioButton.UseVisualStyleBackColor = true;
			this.selectedFolderRadioButton.CheckedChanged += new EventHandler(this.ShowStepHintOne);
			// 
			// optionsPanel
			// 
			this.optionsPanel.BackColor = Color.FromArgb(92, 183, 235);
			this.optionsPanel.Controls.Add(this.finishPictureBox3);
			this.optionsPanel.Controls.Add(this.optionsLabel);
			this.optionsPanel.Dock = DockStyle.Top;
			this.optionsPanel.Location = new Point(0, 0);
			this.optionsPanel.Name = "optionsPanel";
			this.optionsPanel.Size = new Size(757, 34);
			this.optionsPanel.TabIndex = 50;
			// 
			// finishPictureBox3
			// 
			this.finishPictureBox3.Image = ((Image)(resources.GetObject("C8iX8KoeX8.Image")));
			this.finishPictureBox3.Location = new Point(13, 4);
			this.finishPictureBox3.Name = "finishPictureBox3";
			this.finishPictureBox3.Size = new Size(24, 24);
			this.finishPictureBox3.SizeMode = PictureBoxSizeMode.AutoSize;
			this.finishPictureBox3.TabIndex = 46;
			this.finishPictureBox3.TabStop = false;
			// 
			// optionsLabel
			// 
			this.optionsLabel.AutoSize = true;
			this.optionsLabel.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
			this.optionsLabel.ForeColor = Color.White;
			this.optionsLabel.Location = new Point(43, 7);
			this.optionsLabel.Name = "optionsLabel";
			this.optionsLabel.Size = new Size(126, 18);
			this.optionsLabel.TabIndex = 45;
			this.optionsLabel.Text = "Select an option";
			// 
			// cpuLabel
			// 
			this.cpuLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.cpuLabel.AutoSize = true;
			this.cpuLabel.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(254)));
			this.cpuLabel.ForeColor = Color.Brown;
			this.cpuLabel.Location = new Point(488, 293);
			this.cpuLabel.Name = "cpuLabel";
			this.cpuLabel.Size = new Size(253, 18);
			this.cpuLabel.TabIndex = 5;
			// The hint sits below the options table, anchored top and right, so it follows the
			// right edge when the form widens.
			this.cpuLabel.Text = "(Please select at least 1 option to go next)";
			// 
			// exportPage
			// 
			this.exportPage.Controls.Add(this.browseFolderButton);
			this.exportPage.Controls.Add(this.folderPathTextBox);
			this.exportPage.Controls.Add(this.logLabel);
			this.exportPage.Controls.Add(this.summaryPanel);
			this.exportPage.Dock = DockStyle.Fill;
			this.exportPage.Header = false;
			this.exportPage.HeaderBackgroundColor = Color.White;
			this.exportPage.HeaderFont = new Font("Verdana", 10F, FontStyle.Bold);
			this.exportPage.HeaderImage = ((Image)(resources.GetObject("aPyfrPbM2e.HeaderImage")));
			this.exportPage.HeaderImageVisible = true;
			this.exportPage.HeaderTitle = "";
			this.exportPage.Location = new Point(0, 0);
			this.exportPage.Name = "exportPage";
			// PreviousPage 2 points back at optionsPage, the third entry in WizardPages.
			this.exportPage.PreviousPage = 2;
			this.exportPage.Size = new Size(757, 478);
			this.exportPage.SubTitle = "";
			this.exportPage.SubTitleFont = new Font("Verdana", 8F);
			this.exportPage.TabIndex = 4;
			// 
			// browseFolderButton
			// 
			this.browseFolderButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.browseFolderButton.FlatStyle = FlatStyle.Flat;
			this.browseFolderButton.Image = ((Image)(resources.GetObject("Aiefw9RueC.Image")));
			this.browseFolderButton.Location = new Point(626, 216);
			this.browseFolderButton.Name = "browseFolderButton";
			this.browseFolderButton.Size = new Size(109, 29);
			this.browseFolderButton.TabIndex = 55;
			this.browseFolderButton.Text = "Change";
			this.browseFolderButton.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.browseFolderButton.UseVisualStyleBackColor = true;
			// The Change button beside the path box opens the folder choice through
			// BrowseFolderClick.
			this.browseFolderButton.Click += new EventHandler(this.BrowseFolderClick);
			// 
			// folderPathTextBox
			// 
			this.folderPathTextBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			this.folderPathTextBox.Location = new Point(12, 173);
			this.folderPathTextBox.Name = "folderPathTextBox";
			this.folderPathTextBox.Size = new Size(723, 20);
			this.folderPathTextBox.TabIndex = 54;
			// 
			// logLabel
			// 
			this.logLabel.AutoSize = true;
			this.logLabel.Location = new Point(11, 135);
			this.logLabel.Name = "logLabel";
			this.logLabel.Size = new Size(91, 13);
			this.logLabel.TabIndex = 53;
			this.logLabel.Text = "Save Resulting To";
			// 
			// summaryPanel
			// 
			this.summaryPanel.BackColor = Color.FromArgb(92, 183, 235);
			this.summaryPanel.Controls.Add(this.finishPictureBox4);
			this.summaryPanel.Controls.Add(this.summaryLabel);
			this.summaryPanel.Dock = DockStyle.Top;
			this.summaryPanel.Location = new Point(0, 0);
			this.summaryPanel.Name = "summaryPanel";
			this.summaryPanel.Size = new Size(757, 33);
			this.summaryPanel.TabIndex = 51;
			// 
			// finishPictureBox4
			// 
			this.finishPictureBox4.Image = ((Image)(resources.GetObject("kYjXTv76sn.Image")));
			this.finishPictureBox4.Location = new Point(10, 4);
			this.finishPictureBox4.Name = "finishPictureBox4";
			this.finishPictureBox4.Size = new Size(24, 24);
			this.finishPictureBox4.SizeMode = PictureBoxSizeMode.AutoSize;
			this.finishPictureBox4.TabIndex = 46;
			this.finishPictureBox4.TabStop = false;
			// 
			// summaryLabel
			// 
			this.summaryLabel.AutoSize = true;
			this.summaryLabel.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
			this.summaryLabel.ForeColor = Color.White;
			this.summaryLabel.Location = new Point(40, 6);
			this.summaryLabel.Name = "summaryLabel";
			this.summaryLabel.Size = new Size(173, 18);
			this.summaryLabel.TabIndex = 45;
			this.summaryLabel.Text = "Specify a folder to save PST";
			// 
			// progressPage
			// 
			this.progressPage.Controls.Add(this.activationGroupBox);
			this.progressPage.Controls.Add(this.statsLayout);
			this.progressPage.Controls.Add(this.progressPanel);
			this.progressPage.Controls.Add(this.ExportProgress);
			this.progressPage.Dock = DockStyle.Fill;
			this.progressPage.Header = false;
			this.progressPage.HeaderBackgroundColor = Color.White;
			this.progressPage.HeaderFont = new Font("Verdana", 10F, FontStyle.Bold);
			this.progressPage.HeaderImage = ((Image)(resources.GetObject("fjxfykiVuW.HeaderImage")));
			this.progressPage.HeaderImageVisible = true;
			this.progressPage.HeaderTitle = "";
			this.progressPage.Location = new Point(0, 0);
			this.progressPage.Name = "progressPage";
			// PreviousPage 3 points back at exportPage.
			this.progressPage.PreviousPage = 3;
			this.progressPage.Size = new Size(757, 478);
			this.progressPage.SubTitle = "";
			this.progressPage.SubTitleFont = new Font("Verdana", 8F);
			this.progressPage.TabIndex = 5;
			// 
			// activationGroupBox
			// 
			this.activationGroupBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			this.activationGroupBox.Controls.Add(this.elapsedLabel);
			this.activationGroupBox.Controls.Add(this.foldersLabel);
			this.activationGroupBox.Controls.Add(this.itemsLabel);
			// StatusLabel has a fixed size of 711 x 47 rather than AutoSize, so long status text
			// wraps inside that box instead of widening the group box.
			this.activationGroupBox.Controls.Add(this.StatusLabel);
			this.activationGroupBox.Controls.Add(this.FolderLabel);
			this.activationGroupBox.Controls.Add(this.ModeLabel);
			this.activationGroupBox.Controls.Add(this.PathLabel);
			this.activationGroupBox.FlatStyle = FlatStyle.Flat;
			this.activationGroupBox.Location = new Point(6, 178);
			this.activationGroupBox.Name = "activationGroupBox";
			this.activationGroupBox.Size = new Size(729, 180);
			this.activationGroupBox.TabIndex = 64;
			this.activationGroupBox.TabStop = false;
			this.activationGroupBox.Text = "Export Status";
			// 
			// elapsedLabel
			// 
			this.elapsedLabel.AutoSize = true;
			this.elapsedLabel.Location = new Point(6, 24);
			this.elapsedLabel.Name = "elapsedLabel";
			this.elapsedLabel.Size = new Size(94, 13);
			this.elapsedLabel.TabIndex = 55;
			this.elapsedLabel.Text = "Office365 Username";
			// 
			// foldersLabel
			// 
			this.foldersLabel.AutoSize = true;
			this.foldersLabel.Location = new Point(6, 54);
			this.foldersLabel.Name = "foldersLabel";
			this.foldersLabel.Size = new Size(80, 13);
			this.foldersLabel.TabIndex = 56;
			this.foldersLabel.Text = "Current Folder";
			// 
			// itemsLabel
			// 
			this.itemsLabel.AutoSize = true;
			this.itemsLabel.Location = new Point(7, 90);
			this.itemsLabel.Name = "itemsLabel";
			this.itemsLabel.Size = new Size(82, 13);
			this.itemsLabel.TabIndex = 57;
			this.itemsLabel.Text = "Converted PST";
			// 
			// StatusLabel
			// 
			this.StatusLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			this.StatusLabel.Location = new Point(11, 120);
			this.StatusLabel.Name = "StatusLabel";
			this.StatusLabel.Size = new Size(711, 47);
			this.StatusLabel.TabIndex = 59;
			this.StatusLabel.Text = "label8";
			// 
			// FolderLabel
			// 
			this.FolderLabel.AutoSize = true;
			// The value labels start as "---" and sit at X 115 or 116, beside their captions in
			// column X 6 or 7.
			this.FolderLabel.Location = new Point(116, 90);
			this.FolderLabel.Name = "FolderLabel";
			this.FolderLabel.Size = new Size(22, 13);
			this.FolderLabel.TabIndex = 60;
			this.FolderLabel.Text = "---";
			// 
			// ModeLabel
			// 
			this.ModeLabel.AutoSize = true;
			this.ModeLabel.Location = new Point(115, 54);
			this.ModeLabel.Name = "ModeLabel";
			this.ModeLabel.Size = new Size(22, 13);
			this.ModeLabel.TabIndex = 61;
			this.ModeLabel.Text = "---";
			// 
			// PathLabel
			// 
			this.PathLabel.AutoSize = true;
			this.PathLabel.Location = new Point(115, 24);
			this.PathLabel.Name = "PathLabel";
			this.PathLabel.Size = new Size(22, 13);
			this.PathLabel.TabIndex = 62;
			this.PathLabel.Text = "---";
			// 
			// statsLayout
			// 
			this.statsLayout.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			this.statsLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
			this.statsLayout.ColumnCount = 2;
			// The first column takes 15.5 percent of the width. For example, 729 minus 3 border
			// lines is 726, and 15.5 percent of that is about 113, which is the 106-wide caption
			// cells plus margins.
			this.statsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15.5102F));
			this.statsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 84.4898F));
			// Column 0 holds the captions and column 1 holds the values. Rows run Status,
			// Authenticating, Stage, ETA and Processing from top to bottom.
			this.statsLayout.Controls.Add(this.totalLabel, 1, 4);
			this.statsLayout.Controls.Add(this.totalValueLabel, 0, 4);
			this.statsLayout.Controls.Add(this.processedValueLabel, 1, 3);
			this.statsLayout.Controls.Add(this.failedValueLabel, 0, 3);
			this.statsLayout.Controls.Add(this.elapsedValueLabel, 1, 2);
			this.statsLayout.Controls.Add(this.remainingValueLabel, 0, 2);
			this.statsLayout.Controls.Add(this.speedValueLabel, 1, 1);
			this.statsLayout.Controls.Add(this.itemsValueLabel, 0, 1);
			this.statsLayout.Controls.Add(this.foldersValueLabel, 1, 0);
			this.statsLayout.Controls.Add(this.percentLabel, 0, 0);
			this.statsLayout.Location = new Point(6, 49);
			this.statsLayout.Name = "statsLayout";
			this.statsLayout.RowCount = 5;
			// The three absolute rows total 65 pixels. The first two rows split the rest of the
			// 123-pixel height equally, about 26 each after borders.
			this.statsLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.statsLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.statsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
			this.statsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.statsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.statsLayout.Size = new Size(729, 123);
			this.statsLayout.TabIndex = 63;
			// 
			// totalLabel
			// 
			this.totalLabel.AutoSize = true;
			this.totalLabel.Dock = DockStyle.Fill;
			this.totalLabel.Location = new Point(117, 102);
			this.totalLabel.Name = "totalLabel";
			this.totalLabel.Size = new Size(608, 20);
			this.totalLabel.TabIndex = 9;
			this.totalLabel.Text = "-";
			this.totalLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// totalValueLabel
			// 
			this.totalValueLabel.AutoSize = true;
			this.totalValueLabel.Dock = DockStyle.Fill;
			this.totalValueLabel.Location = new Point(4, 102);
			this.totalValueLabel.Name = "totalValueLabel";
			this.totalValueLabel.Size = new Size(106, 20);
			this.totalValueLabel.TabIndex = 8;
			this.totalValueLabel.Text = "2. Processing";
			this.totalValueLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// processedValueLabel
			// 
			this.processedValueLabel.AutoSize = true;
			this.processedValueLabel.Dock = DockStyle.Fill;
			this.processedValueLabel.Location = new Point(117, 81);
			this.processedValueLabel.Name = "processedValueLabel";
			this.processedValueLabel.Size = new Size(608, 20);
			this.processedValueLabel.TabIndex = 7;
			this.processedValueLabel.Text = "-";
			this.processedValueLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// failedValueLabel
			// 
			this.failedValueLabel.AutoSize = true;
			this.failedValueLabel.Dock = DockStyle.Fill;
			this.failedValueLabel.Location = new Point(4, 81);
			this.failedValueLabel.Name = "failedValueLabel";
			this.failedValueLabel.Size = new Size(106, 20);
			this.failedValueLabel.TabIndex = 6;
			this.failedValueLabel.Text = "ETA";
			this.failedValueLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// elapsedValueLabel
			// 
			this.elapsedValueLabel.AutoSize = true;
			this.elapsedValueLabel.Dock = DockStyle.Fill;
			this.elapsedValueLabel.Location = new Point(117, 55);
			this.elapsedValueLabel.Name = "elapsedValueLabel";
			this.elapsedValueLabel.Size = new Size(608, 25);
			this.elapsedValueLabel.TabIndex = 5;
			this.elapsedValueLabel.Text = "Total Mail Folder(s)";
			this.elapsedValueLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// remainingValueLabel
			// 
			this.remainingValueLabel.AutoSize = true;
			this.remainingValueLabel.Dock = DockStyle.Fill;
			this.remainingValueLabel.Location = new Point(4, 55);
			this.remainingValueLabel.Name = "remainingValueLabel";
			this.remainingValueLabel.Size = new Size(106, 25);
			this.remainingValueLabel.TabIndex = 4;
			this.remainingValueLabel.Text = "Stage";
			this.remainingValueLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// speedValueLabel
			// 
			this.speedValueLabel.AutoSize = true;
			this.speedValueLabel.Dock = DockStyle.Fill;
			this.speedValueLabel.Location = new Point(117, 28);
			this.speedValueLabel.Name = "speedValueLabel";
			this.speedValueLabel.Size = new Size(608, 26);
			this.speedValueLabel.TabIndex = 3;
			this.speedValueLabel.Text = "-";
			this.speedValueLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// itemsValueLabel
			// 
			this.itemsValueLabel.AutoSize = true;
			this.itemsValueLabel.Dock = DockStyle.Fill;
			this.itemsValueLabel.Location = new Point(4, 28);
			this.itemsValueLabel.Name = "itemsValueLabel";
			this.itemsValueLabel.Size = new Size(106, 26);
			this.itemsValueLabel.TabIndex = 2;
			this.itemsValueLabel.Text = "1. Authenticating";
			this.itemsValueLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// foldersValueLabel
			// 
			this.foldersValueLabel.AutoSize = true;
			this.foldersValueLabel.Dock = DockStyle.Fill;
			this.foldersValueLabel.Location = new Point(117, 1);
			this.foldersValueLabel.Name = "foldersValueLabel";
			this.foldersValueLabel.Size = new Size(608, 26);
			this.foldersValueLabel.TabIndex = 1;
			this.foldersValueLabel.Text = "-";
			this.foldersValueLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// percentLabel
			// 
			this.percentLabel.AutoSize = true;
			this.percentLabel.Dock = DockStyle.Fill;
			this.percentLabel.Location = new Point(4, 1);
			this.percentLabel.Name = "percentLabel";
			this.percentLabel.Size = new Size(106, 26);
			this.percentLabel.TabIndex = 0;
			this.percentLabel.Text = "Status";
			this.percentLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// progressPanel
			// 
			this.progressPanel.BackColor = Color.FromArgb(92, 183, 235);
			this.progressPanel.Controls.Add(this.loadingCircle);
			this.progressPanel.Controls.Add(this.progressHeaderLabel);
			this.progressPanel.Dock = DockStyle.Top;
			this.progressPanel.Location = new Point(0, 0);
			this.progressPanel.Name = "progressPanel";
			this.progressPanel.Size = new Size(757, 31);
			this.progressPanel.TabIndex = 54;
			// 
			// loadingCircle
			// 
			this.loadingCircle.Active = true;
			this.loadingCircle.BackColor = Color.Transparent;
			this.loadingCircle.Color = Color.White;
			this.loadingCircle.ForeColor = SystemColors.HotTrack;
			this.loadingCircle.InnerCircleRadius = 5;
			this.loadingCircle.Location = new Point(10, -1);
			this.loadingCircle.Name = "loadingCircle1";
			// Twelve spokes, drawn between radius 5 and radius 11, fit inside the 36 x 31 control.
			this.loadingCircle.NumberSpoke = 12;
			this.loadingCircle.OuterCircleRadius = 11;
			this.loadingCircle.RotationSpeed = 80;
			this.loadingCircle.Size = new Size(36, 31);
			this.loadingCircle.SpokeThickness = 2;
			this.loadingCircle.StylePreset = LoadingCircle.StylePresets.MacOSX;
			this.loadingCircle.TabIndex = 48;
			this.loadingCircle.Text = "loadingCircle1";
			// 
			// progressHeaderLabel
			// 
			this.progressHeaderLabel.AutoSize = true;
			this.progressHeaderLabel.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
			this.progressHeaderLabel.ForeColor = Color.White;
			this.progressHeaderLabel.Location = new Point(43, 6);
			this.progressHeaderLabel.Name = "progressHeaderLabel";
			this.progressHeaderLabel.Size = new Size(188, 18);
			this.progressHeaderLabel.TabIndex = 45;
			this.progressHeaderLabel.Text = "Office 365 is exporting Mails";
			// 
			// ExportProgress
			// 
			this.ExportProgress.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			this.ExportProgress.Location = new Point(10, 364);
			this.ExportProgress.Name = "ExportProgress";
			this.ExportProgress.Size = new Size(725, 18);
			this.ExportProgress.TabIndex = 53;
			// 
			// finishPage
			// 
			this.finishPage.Controls.Add(this.finishPanel);
			this.finishPage.Controls.Add(this.finishMessageLabel);
			this.finishPage.Dock = DockStyle.Fill;
			this.finishPage.ForeColor = Color.White;
			this.finishPage.Header = false;
			this.finishPage.HeaderBackgroundColor = Color.White;
			this.finishPage.HeaderFont = new Font("Verdana", 10F, FontStyle.Bold);
			this.finishPage.HeaderImage = ((Image)(resources.GetObject("SFLXZY1hDK.HeaderImage")));
			this.finishPage.HeaderImageVisible = true;
			this.finishPage.HeaderTitle = "";
			this.finishPage.Location = new Point(0, 0);
			this.finishPage.Name = "finishPage";
			// PreviousPage 4 points back at progressPage.
			this.finishPage.PreviousPage = 4;
			this.finishPage.Size = new Size(757, 478);
			this.finishPage.SubTitle = "";
			this.finishPage.SubTitleFont = new Font("Verdana", 8F);
			this.finishPage.TabIndex = 6;
			// 
			// finishPanel
			// 
			this.finishPanel.BackColor = Color.Green;
			this.finishPanel.Controls.Add(this.finishPictureBox5);
			this.finishPanel.Controls.Add(this.finishHeaderLabel);
			this.finishPanel.Dock = DockStyle.Top;
			this.finishPanel.Location = new Point(0, 0);
			this.finishPanel.Name = "finishPanel";
			this.finishPanel.Size = new Size(757, 31);
			this.finishPanel.TabIndex = 50;
			// 
			// finishPictureBox5
			// 
			this.finishPictureBox5.Image = ((Image)(resources.GetObject("CGOXQFVEnn.Image")));
			this.finishPictureBox5.Location = new Point(15, 3);
			this.finishPictureBox5.Name = "finishPictureBox5";
			this.finishPictureBox5.Size = new Size(24, 24);
			this.finishPictureBox5.SizeMode = PictureBoxSizeMode.AutoSize;
			this.finishPictureBox5.TabIndex = 46;
			this.finishPictureBox5.TabStop = false;
			// 
			// finishHeaderLabel
			// 
			this.finishHeaderLabel.AutoSize = true;
			this.finishHeaderLabel.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
			this.finishHeaderLabel.ForeColor = Color.White;
			this.finishHeaderLabel.Location = new Point(43, 7);
			this.finishHeaderLabel.Name = "finishHeaderLabel";
			this.finishHeaderLabel.Size = new Size(178, 18);
			this.finishHeaderLabel.TabIndex = 45;
			this.finishHeaderLabel.Text = "Conversion is completed";
			// 
			// finishMessageLabel
			// 
			this.finishMessageLabel.AutoSize = true;
			this.finishMessageLabel.Font = new Font("Arial", 12.25F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(254)));
			this.finishMessageLabel.ForeColor = Color.FromArgb(0, 192, 0);
			this.finishMessageLabel.Location = new Point(63, 97);
			this.finishMessageLabel.Name = "finishMessageLabel";
			this.finishMessageLabel.Size = new Size(287, 16);
			this.finishMessageLabel.TabIndex = 1;
			this.finishMessageLabel.Text = "Office365 email converted into PST successfully";
			// 
			// footerStatusLabel
			// 
			this.footerStatusLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			this.footerStatusLabel.ForeColor = SystemColors.ActiveCaptionText;
			this.footerStatusLabel.Location = new Point(150, 16);
			this.footerStatusLabel.Name = "footerStatusLabel";
			this.footerStatusLabel.Size = new Size(681, 26);
			this.footerStatusLabel.TabIndex = 48;
			this.footerStatusLabel.Text = "-";
			this.footerStatusLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// cpuValueLabel
			// 
			this.cpuValueLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.cpuValueLabel.AutoSize = true;
			// The footer status widgets are anchored to the bottom left, so they stay at the foot
			// of the 480-high side panel.
			this.cpuValueLabel.Location = new Point(6, 458);
			this.cpuValueLabel.Name = "cpuValueLabel";
			this.cpuValueLabel.Size = new Size(32, 13);
			this.cpuValueLabel.TabIndex = 26;
			this.cpuValueLabel.Text = "Ready";
			// 
			// cpuPercentLabel
			// 
			this.cpuPercentLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.cpuPercentLabel.AutoSize = true;
			this.cpuPercentLabel.Location = new Point(185, 458);
			this.cpuPercentLabel.Name = "cpuPercentLabel";
			this.cpuPercentLabel.Size = new Size(21, 13);
			this.cpuPercentLabel.TabIndex = 27;
			this.cpuPercentLabel.Text = "0 %";
			// 
			// busyProgressBar
			// 
			this.busyProgressBar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.busyProgressBar.Location = new Point(59, 455);
			this.busyProgressBar.Name = "busyProgressBar";
			this.busyProgressBar.Size = new Size(120, 19);
			this.busyProgressBar.TabIndex = 25;
			// 
			// nextButton
			// 
			this.nextButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.nextButton.BackColor = SystemColors.MenuHighlight;
			// Both navigation buttons start disabled and have to be enabled before the user can
			// move between pages.
			this.nextButton.Enabled = false;
			this.nextButton.FlatStyle = FlatStyle.Flat;
			// These buttons use pixel-unit fonts, which do not follow the font-based autoscaling
			// set on the form.
			this.nextButton.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(254)));
			this.nextButton.ForeColor = Color.White;
			this.nextButton.Image = ((Image)(resources.GetObject("mnef19mS1H.Image")));
			this.nextButton.Location = new Point(837, 13);
			this.nextButton.Name = "nextButton";
			this.nextButton.Size = new Size(135, 34);
			this.nextButton.TabIndex = 14;
			this.nextButton.Text = StringLookup.StringLookup.GetString(14932);
			this.nextButton.TextAlign = ContentAlignment.MiddleRight;
			this.nextButton.TextImageRelation = TextImageRelation.TextBeforeImage;
			this.nextButton.UseVisualStyleBackColor = false;
			this.nextButton.Click += new EventHandler(this.OnNextOrFinishClick);
			// 
			// backButton
			// 
			this.backButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.backButton.BackColor = SystemColors.MenuHighlight;
			this.backButton.Enabled = false;
			this.backButton.FlatStyle = FlatStyle.Flat;
			this.backButton.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(254)));
			this.backButton.ForeColor = Color.White;
			this.backButton.Image = ((Image)(resources.GetObject("vQDfHs7uHA.Image")));
			this.backButton.Location = new Point(6, 13);
			this.backButton.Name = "backButton";
			this.backButton.Size = new Size(135, 34);
			this.backButton.TabIndex = 15;
			this.backButton.Text = "backButton";
			this.backButton.TextAlign = ContentAlignment.MiddleRight;
			this.backButton.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.backButton.UseVisualStyleBackColor = false;
			this.backButton.Click += new EventHandler(this.OnBackClick);
			// 
			// footerPanel
			// 
			this.footerPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
			| AnchorStyles.Left)));
			this.footerPanel.BackColor = Color.White;
			this.footerPanel.BorderStyle = BorderStyle.FixedSingle;
			this.footerPanel.Controls.Add(this.infoLabel);
			this.footerPanel.Controls.Add(this.doneLabel);
			this.footerPanel.Controls.Add(this.cpuValueLabel);
			this.footerPanel.Controls.Add(this.logoPictureBox);
			this.footerPanel.Controls.Add(this.busyProgressBar);
			this.footerPanel.Controls.Add(this.cpuPercentLabel);
			// The side panel is 216 wide at X 0, leaving a 5-pixel gap before the wizard at X 221.
			// Both start at Y 108 and are 480 high.
			this.footerPanel.Location = new Point(0, 108);
			this.footerPanel.Name = "footerPanel";
			this.footerPanel.Size = new Size(216, 480);
			this.footerPanel.TabIndex = 1;
			// 
			// infoLabel
			// 
			this.infoLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.infoLabel.AutoSize = true;
			this.infoLabel.ForeColor = Color.Blue;
			this.infoLabel.Location = new Point(66, 434);
			this.infoLabel.Name = "infoLabel";
			this.infoLabel.Size = new Size(79, 13);
			this.infoLabel.TabIndex = 29;
			this.infoLabel.Text = "www.mailtools.example";
			// 
			// doneLabel
			// 
			this.doneLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.doneLabel.AutoSize = true;
			this.doneLabel.Location = new Point(6, 434);
			this.doneLabel.Name = "doneLabel";
			this.doneLabel.Size = new Size(54, 13);
			this.doneLabel.TabIndex = 28;
			this.doneLabel.Text = "Update at";
			// 
			// logoPictureBox
			// 
			this.logoPictureBox.Image = ((Image)(resources.GetObject("NtDfnkT0ZW.Image")));
			this.logoPictureBox.Location = new Point(6, 6);
			this.logoPictureBox.Name = "logoPictureBox";
			this.logoPictureBox.Size = new Size(200, 400);
			this.logoPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
			this.logoPictureBox.TabIndex = 0;
			this.logoPictureBox.TabStop = false;
			// 
			// buttonPanel
			// 
			this.buttonPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			this.buttonPanel.BackColor = Color.White;
			this.buttonPanel.BorderStyle = BorderStyle.FixedSingle;
			this.buttonPanel.Controls.Add(this.nextButton);
			this.buttonPanel.Controls.Add(this.backButton);
			this.buttonPanel.Controls.Add(this.footerStatusLabel);
			this.buttonPanel.Controls.Add(this.copyrightLabel);
			// The button bar at Y 594 sits 6 pixels below the 480-high wizard area, which ends at
			// Y 588.
			this.buttonPanel.Location = new Point(4, 594);
			this.buttonPanel.Name = "buttonPanel";
			this.buttonPanel.Size = new Size(977, 84);
			this.buttonPanel.TabIndex = 16;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.ClientSize = new Size(986, 681);
			// Docked controls are laid out in reverse order of addition. mainMenu is added last,
			// so it docks at the very top, and wizardPanel docks directly below it at Y 28.
			this.Controls.Add(this.buttonPanel);
			this.Controls.Add(this.footerPanel);
			this.Controls.Add(this.wizard);
			this.Controls.Add(this.wizardPanel);
			this.Controls.Add(this.headerPanel);
			this.Controls.Add(this.mainMenu);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.mainMenu;
			// The minimum size keeps the form usable even though the designed client size is
			// larger.
			this.MinimumSize = new Size(742, 665);
			this.Name = "Form1";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Office365 to PST Converter";
			// The form opens maximized, so CenterScreen only matters once it is restored.
			this.WindowState = FormWindowState.Maximized;
			// Load is wired last, after all controls exist, so OnFormLoad can rely on every
			// control built above.
			this.Load += new EventHandler(this.OnFormLoad);
			// ResumeLayout(false) re-enables layout without running it at once. The PerformLayout
			// that follows then lays out each container exactly once.
			this.mainMenu.ResumeLayout(false);
			this.mainMenu.PerformLayout();
			this.wizardPanel.ResumeLayout(false);
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.wizard.ResumeLayout(false);
			this.loginPage.ResumeLayout(false);
			this.loginPage.PerformLayout();
			this.loadingPanel.ResumeLayout(false);
			this.loadingPanel.PerformLayout();
			((ISupportInitialize)(this.finishPictureBox1)).EndInit();
			this.folderTreePage.ResumeLayout(false);
			this.folderTreePage.PerformLayout();
			this.treePanel.ResumeLayout(false);
			this.treePanel.PerformLayout();
			((ISupportInitialize)(this.finishPictureBox2)).EndInit();
			this.optionsPage.ResumeLayout(false);
			this.optionsPage.PerformLayout();
			this.optionsLayout.ResumeLayout(false);
			this.optionsLayout.PerformLayout();
			((ISupportInitialize)(this.iconPictureBox1)).EndInit();
			((ISupportInitialize)(this.iconPictureBox2)).EndInit();
			((ISupportInitialize)(this.iconPictureBox3)).EndInit();
			((ISupportInitialize)(this.iconPictureBox4)).EndInit();
			((ISupportInitialize)(this.iconPictureBox5)).EndInit();
			((ISupportInitialize)(this.iconPictureBox6)).EndInit();
			this.optionsPanel.ResumeLayout(false);
			this.optionsPanel.PerformLayout();
			((ISupportInitialize)(this.finishPictureBox3)).EndInit();
			this.exportPage.ResumeLayout(false);
			this.exportPage.PerformLayout();
			this.summaryPanel.ResumeLayout(false);
			this.summaryPanel.PerformLayout();
			((ISupportInitialize)(this.finishPictureBox4)).EndInit();
			this.progressPage.ResumeLayout(false);
			// progressPage is resumed without an immediate PerformLayout. Its layout runs when its
			// parent lays out.
			this.activationGroupBox.ResumeLayout(false);
			this.activationGroupBox.PerformLayout();
			this.statsLayout.ResumeLayout(false);
			this.statsLayout.PerformLayout();
			this.progressPanel.ResumeLayout(false);
			this.progressPanel.PerformLayout();
			this.finishPage.ResumeLayout(false);
			this.finishPage.PerformLayout();
			this.finishPanel.ResumeLayout(false);
			this.finishPanel.PerformLayout();
			((ISupportInitialize)(this.finishPictureBox5)).EndInit();
			this.footerPanel.ResumeLayout(false);
			this.footerPanel.PerformLayout();
			((ISupportInitialize)(this.logoPictureBox)).EndInit();
			this.buttonPanel.ResumeLayout(false);
			// Resuming the form last lets its single layout pass place the docked and anchored
			// children according to the sizes set above.
			this.ResumeLayout(false);

		}
        #endregion
    }
}
