namespace Blue_Console
{
    partial class BlueConsole
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BlueConsole));
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.ribbonControl1 = new DevComponents.DotNetBar.RibbonControl();
            this.rBarCommand = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer9 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer13 = new DevComponents.DotNetBar.ItemContainer();
            this.tbCommand = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer14 = new DevComponents.DotNetBar.ItemContainer();
            this.cbSendWake = new DevComponents.DotNetBar.CheckBoxItem();
            this.cbAppendCR = new DevComponents.DotNetBar.CheckBoxItem();
            this.btnSendCommand = new DevComponents.DotNetBar.ButtonItem();
            this.rBarDataCapture = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer8 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer18 = new DevComponents.DotNetBar.ItemContainer();
            this.btnCapture = new DevComponents.DotNetBar.ButtonItem();
            this.btnSnapShot = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer12 = new DevComponents.DotNetBar.ItemContainer();
            this.btnDataFileLocation = new DevComponents.DotNetBar.ButtonItem();
            this.tbDataFilePath = new DevComponents.DotNetBar.TextBoxItem();
            this.rBarCurrentConnection = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer10 = new DevComponents.DotNetBar.ItemContainer();
            this.btnConnect = new DevComponents.DotNetBar.ButtonItem();
            this.btnClrWindow = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel2 = new DevComponents.DotNetBar.RibbonPanel();
            this.rBarView = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer7 = new DevComponents.DotNetBar.ItemContainer();
            this.cbShowToolTips = new DevComponents.DotNetBar.CheckBoxItem();
            this.cbEcho = new DevComponents.DotNetBar.CheckBoxItem();
            this.rBarFont = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer11 = new DevComponents.DotNetBar.ItemContainer();
            this.comboFont = new DevComponents.DotNetBar.ComboBoxItem();
            this.commandFont = new DevComponents.DotNetBar.Command(this.components);
            this.comboFontSize = new DevComponents.DotNetBar.ComboBoxItem();
            this.commandFontSize = new DevComponents.DotNetBar.Command(this.components);
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.rBarCommunicationSettings = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer5 = new DevComponents.DotNetBar.ItemContainer();
            this.comboComPort = new DevComponents.DotNetBar.ComboBoxItem();
            this.comboBaud = new DevComponents.DotNetBar.ComboBoxItem();
            this.baud4800 = new DevComponents.Editors.ComboItem();
            this.baud9600 = new DevComponents.Editors.ComboItem();
            this.baud19200 = new DevComponents.Editors.ComboItem();
            this.baud38400 = new DevComponents.Editors.ComboItem();
            this.baud76800 = new DevComponents.Editors.ComboItem();
            this.baud115200 = new DevComponents.Editors.ComboItem();
            this.comboParity = new DevComponents.DotNetBar.ComboBoxItem();
            this.itemContainer6 = new DevComponents.DotNetBar.ItemContainer();
            this.comboStopBits = new DevComponents.DotNetBar.ComboBoxItem();
            this.comboDataBits = new DevComponents.DotNetBar.ComboBoxItem();
            this.bits5 = new DevComponents.Editors.ComboItem();
            this.bits6 = new DevComponents.Editors.ComboItem();
            this.bits7 = new DevComponents.Editors.ComboItem();
            this.bits8 = new DevComponents.Editors.ComboItem();
            this.applicationButton1 = new DevComponents.DotNetBar.ApplicationButton();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            this.btnAbout = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.tabHome = new DevComponents.DotNetBar.RibbonTabItem();
            this.tabSettings = new DevComponents.DotNetBar.RibbonTabItem();
            this.btnHelp = new DevComponents.DotNetBar.ButtonItem();
            this.qatCustomizeItem1 = new DevComponents.DotNetBar.QatCustomizeItem();
            this.statusBar = new DevComponents.DotNetBar.Bar();
            this.lblComStatus = new DevComponents.DotNetBar.LabelItem();
            this.lblComSettings = new DevComponents.DotNetBar.LabelItem();
            this.lblDataCapture = new DevComponents.DotNetBar.LabelItem();
            this.bwSendData = new System.ComponentModel.BackgroundWorker();
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.saveFileDialogData = new System.Windows.Forms.SaveFileDialog();
            this.tbTerminalWindow = new System.Windows.Forms.TextBox();
            this.tmrOneSec = new System.Windows.Forms.Timer(this.components);
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.ribbonControl1.SuspendLayout();
            this.rBarCommand.SuspendLayout();
            this.ribbonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).BeginInit();
            this.SuspendLayout();
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerColorTint = System.Drawing.Color.Gray;
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.Gainsboro, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.BackColor = System.Drawing.Color.Gainsboro;
            // 
            // 
            // 
            this.ribbonControl1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonControl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ribbonControl1.BackgroundImage")));
            this.ribbonControl1.CaptionVisible = true;
            this.ribbonControl1.Controls.Add(this.rBarCommand);
            this.ribbonControl1.Controls.Add(this.ribbonPanel2);
            this.ribbonControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonControl1.ForeColor = System.Drawing.Color.Black;
            this.ribbonControl1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.applicationButton1,
            this.tabHome,
            this.tabSettings,
            this.btnHelp});
            this.ribbonControl1.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.ribbonControl1.Location = new System.Drawing.Point(5, 1);
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.qatCustomizeItem1});
            this.ribbonControl1.Size = new System.Drawing.Size(737, 154);
            this.ribbonControl1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonControl1.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
            this.ribbonControl1.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
            this.ribbonControl1.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
            this.ribbonControl1.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
            this.ribbonControl1.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
            this.ribbonControl1.SystemText.QatDialogAddButton = "&Add >>";
            this.ribbonControl1.SystemText.QatDialogCancelButton = "Cancel";
            this.ribbonControl1.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
            this.ribbonControl1.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
            this.ribbonControl1.SystemText.QatDialogOkButton = "OK";
            this.ribbonControl1.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControl1.SystemText.QatDialogRemoveButton = "&Remove";
            this.ribbonControl1.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
            this.ribbonControl1.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControl1.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
            this.ribbonControl1.TabGroupHeight = 14;
            this.ribbonControl1.TabIndex = 0;
            this.ribbonControl1.Text = "ribbonControl1";
            // 
            // rBarCommand
            // 
            this.rBarCommand.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.rBarCommand.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rBarCommand.Controls.Add(this.ribbonBar1);
            this.rBarCommand.Controls.Add(this.rBarDataCapture);
            this.rBarCommand.Controls.Add(this.rBarCurrentConnection);
            this.rBarCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rBarCommand.Location = new System.Drawing.Point(0, 54);
            this.rBarCommand.Name = "rBarCommand";
            this.rBarCommand.Padding = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.rBarCommand.Size = new System.Drawing.Size(737, 100);
            // 
            // 
            // 
            this.rBarCommand.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rBarCommand.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rBarCommand.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rBarCommand.TabIndex = 1;
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar1.DragDropSupport = true;
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer9,
            this.btnSendCommand});
            this.ribbonBar1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar1.Location = new System.Drawing.Point(445, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(300, 98);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar1.TabIndex = 2;
            this.ribbonBar1.Text = "Command";
            // 
            // 
            // 
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ribbonBar1.TitleStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            // 
            // 
            // 
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // itemContainer9
            // 
            // 
            // 
            // 
            this.itemContainer9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer9.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer9.Name = "itemContainer9";
            this.itemContainer9.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer13,
            this.itemContainer14});
            // 
            // 
            // 
            this.itemContainer9.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer9.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // itemContainer13
            // 
            // 
            // 
            // 
            this.itemContainer13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer13.Name = "itemContainer13";
            this.itemContainer13.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tbCommand});
            // 
            // 
            // 
            this.itemContainer13.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // tbCommand
            // 
            this.tbCommand.Name = "tbCommand";
            this.tbCommand.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbCommand.TextBoxWidth = 200;
            this.tbCommand.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbCommand.WatermarkText = "Type Command Here";
            // 
            // itemContainer14
            // 
            // 
            // 
            // 
            this.itemContainer14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer14.Name = "itemContainer14";
            this.itemContainer14.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cbSendWake,
            this.cbAppendCR});
            // 
            // 
            // 
            this.itemContainer14.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // cbSendWake
            // 
            this.cbSendWake.Name = "cbSendWake";
            this.cbSendWake.Text = "Send Wakeup";
            // 
            // cbAppendCR
            // 
            this.cbAppendCR.Name = "cbAppendCR";
            this.cbAppendCR.Text = "Append Carriage Return";
            // 
            // btnSendCommand
            // 
            this.btnSendCommand.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSendCommand.Enabled = false;
            this.btnSendCommand.Image = global::Blue_Console.Properties.Resources.paper_airplane_blue32;
            this.btnSendCommand.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSendCommand.Name = "btnSendCommand";
            this.btnSendCommand.SubItemsExpandWidth = 14;
            this.btnSendCommand.Text = "Send Command";
            this.btnSendCommand.Click += new System.EventHandler(this.btnSendCommand_Click);
            // 
            // rBarDataCapture
            // 
            this.rBarDataCapture.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rBarDataCapture.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rBarDataCapture.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rBarDataCapture.ContainerControlProcessDialogKey = true;
            this.rBarDataCapture.Dock = System.Windows.Forms.DockStyle.Left;
            this.rBarDataCapture.DragDropSupport = true;
            this.rBarDataCapture.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer8});
            this.rBarDataCapture.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rBarDataCapture.Location = new System.Drawing.Point(138, 0);
            this.rBarDataCapture.Name = "rBarDataCapture";
            this.rBarDataCapture.Size = new System.Drawing.Size(307, 98);
            this.rBarDataCapture.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rBarDataCapture.TabIndex = 1;
            this.rBarDataCapture.Text = "Data Capture";
            // 
            // 
            // 
            this.rBarDataCapture.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rBarDataCapture.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rBarDataCapture.TitleStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            // 
            // 
            // 
            this.rBarDataCapture.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rBarDataCapture.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // itemContainer8
            // 
            // 
            // 
            // 
            this.itemContainer8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer8.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer8.Name = "itemContainer8";
            this.itemContainer8.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer18,
            this.itemContainer12});
            // 
            // 
            // 
            this.itemContainer8.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer8.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // itemContainer18
            // 
            // 
            // 
            // 
            this.itemContainer18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer18.Name = "itemContainer18";
            this.itemContainer18.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnCapture,
            this.btnSnapShot});
            // 
            // 
            // 
            this.itemContainer18.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer18.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // btnCapture
            // 
            this.btnCapture.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCapture.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCapture.Enabled = false;
            this.btnCapture.Image = global::Blue_Console.Properties.Resources.video_camera_32;
            this.btnCapture.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCapture.Name = "btnCapture";
            this.superTooltip1.SetSuperTooltip(this.btnCapture, new DevComponents.DotNetBar.SuperTooltipInfo("Capture", "", "Captures all data written into the window between the press of \'Capture\' and \'S" +
                        "top Capture\'.  When \'Stop Capture\' is pressed, data is written to file.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, false, new System.Drawing.Size(0, 0)));
            this.btnCapture.Text = "Capture";
            this.btnCapture.Click += new System.EventHandler(this.btnCapture_Click);
            // 
            // btnSnapShot
            // 
            this.btnSnapShot.Enabled = false;
            this.btnSnapShot.Image = global::Blue_Console.Properties.Resources.camera_32;
            this.btnSnapShot.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSnapShot.Name = "btnSnapShot";
            this.superTooltip1.SetSuperTooltip(this.btnSnapShot, new DevComponents.DotNetBar.SuperTooltipInfo("Snapshot", "", "Writes to file all data currently present in the window.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, false, new System.Drawing.Size(0, 0)));
            this.btnSnapShot.Text = "Snapshot";
            this.btnSnapShot.Click += new System.EventHandler(this.btnSnapShot_Click);
            // 
            // itemContainer12
            // 
            // 
            // 
            // 
            this.itemContainer12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer12.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.itemContainer12.Name = "itemContainer12";
            this.itemContainer12.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnDataFileLocation,
            this.tbDataFilePath});
            // 
            // 
            // 
            this.itemContainer12.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnDataFileLocation
            // 
            this.btnDataFileLocation.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnDataFileLocation.Name = "btnDataFileLocation";
            this.superTooltip1.SetSuperTooltip(this.btnDataFileLocation, new DevComponents.DotNetBar.SuperTooltipInfo("File Location", "", "Browse filepath location to save captured data.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, false, new System.Drawing.Size(0, 0)));
            this.btnDataFileLocation.Text = "Browse";
            this.btnDataFileLocation.Click += new System.EventHandler(this.btnDataFileLocation_Click);
            // 
            // tbDataFilePath
            // 
            this.tbDataFilePath.Name = "tbDataFilePath";
            this.superTooltip1.SetSuperTooltip(this.tbDataFilePath, new DevComponents.DotNetBar.SuperTooltipInfo("Filepath Location", "", "Currently selected filepath location to save captured data.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, false, new System.Drawing.Size(0, 0)));
            this.tbDataFilePath.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbDataFilePath.TextBoxWidth = 150;
            this.tbDataFilePath.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbDataFilePath.WatermarkText = "Save Location Filepath";
            this.tbDataFilePath.TextChanged += new System.EventHandler(this.tbDataFilePath_TextChanged);
            // 
            // rBarCurrentConnection
            // 
            this.rBarCurrentConnection.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rBarCurrentConnection.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rBarCurrentConnection.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rBarCurrentConnection.ContainerControlProcessDialogKey = true;
            this.rBarCurrentConnection.Dock = System.Windows.Forms.DockStyle.Left;
            this.rBarCurrentConnection.DragDropSupport = true;
            this.rBarCurrentConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBarCurrentConnection.ForeColor = System.Drawing.Color.Black;
            this.rBarCurrentConnection.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer10});
            this.rBarCurrentConnection.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rBarCurrentConnection.Location = new System.Drawing.Point(3, 0);
            this.rBarCurrentConnection.Name = "rBarCurrentConnection";
            this.rBarCurrentConnection.Size = new System.Drawing.Size(135, 98);
            this.rBarCurrentConnection.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rBarCurrentConnection.TabIndex = 0;
            this.rBarCurrentConnection.Text = "Current Connection";
            // 
            // 
            // 
            this.rBarCurrentConnection.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rBarCurrentConnection.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rBarCurrentConnection.TitleStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            // 
            // 
            // 
            this.rBarCurrentConnection.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer10
            // 
            // 
            // 
            // 
            this.itemContainer10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer10.FixedSize = new System.Drawing.Size(125, 0);
            this.itemContainer10.Name = "itemContainer10";
            this.itemContainer10.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnConnect,
            this.btnClrWindow});
            // 
            // 
            // 
            this.itemContainer10.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer10.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // btnConnect
            // 
            this.btnConnect.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConnect.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConnect.Image = global::Blue_Console.Properties.Resources.connect_32;
            this.btnConnect.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(this.btnConnect, new DevComponents.DotNetBar.SuperTooltipInfo("Connect / Disconnect", "", "Connect / disconnect designated COM port.  COM port settings on \'Settings\' tab.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, false, new System.Drawing.Size(0, 0)));
            this.btnConnect.Text = "Connect";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnClrWindow
            // 
            this.btnClrWindow.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnClrWindow.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClrWindow.Image = global::Blue_Console.Properties.Resources.clear_window_32;
            this.btnClrWindow.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnClrWindow.Name = "btnClrWindow";
            this.superTooltip1.SetSuperTooltip(this.btnClrWindow, new DevComponents.DotNetBar.SuperTooltipInfo("Clear Window", "", "Clears out all date currently present in window.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, false, new System.Drawing.Size(0, 0)));
            this.btnClrWindow.Text = "Clear Window";
            this.btnClrWindow.Click += new System.EventHandler(this.btnClrWindow_Click);
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonPanel2.Controls.Add(this.rBarView);
            this.ribbonPanel2.Controls.Add(this.rBarFont);
            this.ribbonPanel2.Controls.Add(this.rBarCommunicationSettings);
            this.ribbonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel2.Location = new System.Drawing.Point(0, 54);
            this.ribbonPanel2.Name = "ribbonPanel2";
            this.ribbonPanel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.ribbonPanel2.Size = new System.Drawing.Size(737, 100);
            // 
            // 
            // 
            this.ribbonPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.TabIndex = 2;
            this.ribbonPanel2.Visible = false;
            // 
            // rBarView
            // 
            this.rBarView.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rBarView.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rBarView.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rBarView.ContainerControlProcessDialogKey = true;
            this.rBarView.Dock = System.Windows.Forms.DockStyle.Left;
            this.rBarView.DragDropSupport = true;
            this.rBarView.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer7});
            this.rBarView.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rBarView.Location = new System.Drawing.Point(461, 0);
            this.rBarView.Name = "rBarView";
            this.rBarView.Size = new System.Drawing.Size(140, 98);
            this.rBarView.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rBarView.TabIndex = 2;
            this.rBarView.Text = "View";
            // 
            // 
            // 
            this.rBarView.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rBarView.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rBarView.TitleStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            // 
            // 
            // 
            this.rBarView.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer7
            // 
            // 
            // 
            // 
            this.itemContainer7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer7.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer7.Name = "itemContainer7";
            this.itemContainer7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cbShowToolTips,
            this.cbEcho});
            // 
            // 
            // 
            this.itemContainer7.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer7.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // cbShowToolTips
            // 
            this.cbShowToolTips.Checked = true;
            this.cbShowToolTips.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowToolTips.Name = "cbShowToolTips";
            this.superTooltip1.SetSuperTooltip(this.cbShowToolTips, new DevComponents.DotNetBar.SuperTooltipInfo("Show Tool Tips", "", "Turn tool tips off/on.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, false, new System.Drawing.Size(0, 0)));
            this.cbShowToolTips.Text = "Show Tool Tips    ";
            this.cbShowToolTips.Click += new System.EventHandler(this.cbShowToolTips_Click);
            // 
            // cbEcho
            // 
            this.cbEcho.Name = "cbEcho";
            this.cbEcho.Text = "Echo Typed Characters";
            // 
            // rBarFont
            // 
            this.rBarFont.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rBarFont.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rBarFont.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rBarFont.ContainerControlProcessDialogKey = true;
            this.rBarFont.Dock = System.Windows.Forms.DockStyle.Left;
            this.rBarFont.DragDropSupport = true;
            this.rBarFont.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer11});
            this.rBarFont.ItemSpacing = 5;
            this.rBarFont.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.rBarFont.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rBarFont.Location = new System.Drawing.Point(296, 0);
            this.rBarFont.Name = "rBarFont";
            this.rBarFont.ResizeItemsToFit = false;
            this.rBarFont.Size = new System.Drawing.Size(165, 98);
            this.rBarFont.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rBarFont.TabIndex = 3;
            this.rBarFont.Text = "F&ont";
            // 
            // 
            // 
            this.rBarFont.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rBarFont.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rBarFont.TitleStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            // 
            // 
            // 
            this.rBarFont.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rBarFont.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // itemContainer11
            // 
            // 
            // 
            // 
            this.itemContainer11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer11.Name = "itemContainer11";
            this.itemContainer11.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.comboFont,
            this.comboFontSize});
            // 
            // 
            // 
            this.itemContainer11.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // comboFont
            // 
            this.comboFont.ComboWidth = 96;
            this.comboFont.Command = this.commandFont;
            this.comboFont.DropDownHeight = 106;
            this.comboFont.DropDownWidth = 242;
            this.comboFont.FontCombo = true;
            this.comboFont.ItemHeight = 14;
            this.comboFont.Name = "comboFont";
            this.superTooltip1.SetSuperTooltip(this.comboFont, new DevComponents.DotNetBar.SuperTooltipInfo("Font Type", "", "Select to set/change the window font type.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, false, new System.Drawing.Size(0, 0)));
            // 
            // commandFont
            // 
            this.commandFont.Name = "commandFont";
            this.commandFont.Executed += new System.EventHandler(this.commandFont_Executed);
            // 
            // comboFontSize
            // 
            this.comboFontSize.ComboWidth = 50;
            this.comboFontSize.Command = this.commandFontSize;
            this.comboFontSize.DropDownHeight = 106;
            this.comboFontSize.ItemHeight = 16;
            this.comboFontSize.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8,
            this.comboItem9,
            this.comboItem10,
            this.comboItem11});
            this.comboFontSize.Name = "comboFontSize";
            this.superTooltip1.SetSuperTooltip(this.comboFontSize, new DevComponents.DotNetBar.SuperTooltipInfo("Font Size", "", "Select to set/change the window font size.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, false, new System.Drawing.Size(0, 0)));
            // 
            // commandFontSize
            // 
            this.commandFontSize.Name = "commandFontSize";
            this.commandFontSize.Executed += new System.EventHandler(this.commandFontSize_Executed);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "6";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "7";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "8";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "9";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "10";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "11";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "12";
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "14";
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "16";
            // 
            // comboItem10
            // 
            this.comboItem10.Text = "18";
            // 
            // comboItem11
            // 
            this.comboItem11.Text = "20";
            // 
            // rBarCommunicationSettings
            // 
            this.rBarCommunicationSettings.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rBarCommunicationSettings.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rBarCommunicationSettings.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rBarCommunicationSettings.ContainerControlProcessDialogKey = true;
            this.rBarCommunicationSettings.Dock = System.Windows.Forms.DockStyle.Left;
            this.rBarCommunicationSettings.DragDropSupport = true;
            this.rBarCommunicationSettings.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer5,
            this.itemContainer6});
            this.rBarCommunicationSettings.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rBarCommunicationSettings.Location = new System.Drawing.Point(3, 0);
            this.rBarCommunicationSettings.Name = "rBarCommunicationSettings";
            this.rBarCommunicationSettings.Size = new System.Drawing.Size(293, 98);
            this.rBarCommunicationSettings.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rBarCommunicationSettings.TabIndex = 1;
            this.rBarCommunicationSettings.Text = "Communication Settings";
            // 
            // 
            // 
            this.rBarCommunicationSettings.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rBarCommunicationSettings.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rBarCommunicationSettings.TitleStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            // 
            // 
            // 
            this.rBarCommunicationSettings.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer5
            // 
            // 
            // 
            // 
            this.itemContainer5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer5.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer5.Name = "itemContainer5";
            this.itemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.comboComPort,
            this.comboBaud,
            this.comboParity});
            // 
            // 
            // 
            this.itemContainer5.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // comboComPort
            // 
            this.comboComPort.AlwaysShowCaption = true;
            this.comboComPort.Caption = "Port:";
            this.comboComPort.DropDownHeight = 106;
            this.comboComPort.Name = "comboComPort";
            this.superTooltip1.SetSuperTooltip(this.comboComPort, new DevComponents.DotNetBar.SuperTooltipInfo("Port", "", "Designate local PC COM port to communicate through.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, false, new System.Drawing.Size(0, 0)));
            this.comboComPort.Text = "comboBoxItem1";
            this.comboComPort.SelectedIndexChanged += new System.EventHandler(this.comboComPort_SelectedIndexChanged);
            // 
            // comboBaud
            // 
            this.comboBaud.AlwaysShowCaption = true;
            this.comboBaud.Caption = "Baud Rate:";
            this.comboBaud.DropDownHeight = 106;
            this.comboBaud.Items.AddRange(new object[] {
            this.baud4800,
            this.baud9600,
            this.baud19200,
            this.baud38400,
            this.baud76800,
            this.baud115200});
            this.comboBaud.Name = "comboBaud";
            this.superTooltip1.SetSuperTooltip(this.comboBaud, new DevComponents.DotNetBar.SuperTooltipInfo("Baud Rate", "", "Designate communication baud rate.  The baud rate set here must match the connect" +
                        "ed device speed.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, false, new System.Drawing.Size(0, 0)));
            this.comboBaud.Text = "comboBoxItem2";
            this.comboBaud.SelectedIndexChanged += new System.EventHandler(this.comboBaud_SelectedIndexChanged);
            // 
            // baud4800
            // 
            this.baud4800.Text = "4800";
            // 
            // baud9600
            // 
            this.baud9600.Text = "9600";
            // 
            // baud19200
            // 
            this.baud19200.Text = "19200";
            // 
            // baud38400
            // 
            this.baud38400.Text = "38400";
            // 
            // baud76800
            // 
            this.baud76800.Text = "76800";
            // 
            // baud115200
            // 
            this.baud115200.Text = "115200";
            // 
            // comboParity
            // 
            this.comboParity.AlwaysShowCaption = true;
            this.comboParity.Caption = "Parity:";
            this.comboParity.DropDownHeight = 106;
            this.comboParity.Name = "comboParity";
            this.superTooltip1.SetSuperTooltip(this.comboParity, new DevComponents.DotNetBar.SuperTooltipInfo("Parity", "", "Designate communication parity.  The parity set here must match the connected d" +
                        "evice parity setting.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, false, new System.Drawing.Size(0, 0)));
            this.comboParity.Text = "comboBoxItem3";
            this.comboParity.SelectedIndexChanged += new System.EventHandler(this.comboParity_SelectedIndexChanged);
            // 
            // itemContainer6
            // 
            // 
            // 
            // 
            this.itemContainer6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer6.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer6.Name = "itemContainer6";
            this.itemContainer6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.comboStopBits,
            this.comboDataBits});
            // 
            // 
            // 
            this.itemContainer6.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // comboStopBits
            // 
            this.comboStopBits.AlwaysShowCaption = true;
            this.comboStopBits.Caption = "Stop Bits:";
            this.comboStopBits.DropDownHeight = 106;
            this.comboStopBits.Name = "comboStopBits";
            this.superTooltip1.SetSuperTooltip(this.comboStopBits, new DevComponents.DotNetBar.SuperTooltipInfo("Stop Bits", "", "Designate communication stop bits.  The number of stop bits set here must match" +
                        " the connected device stop bits.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, false, new System.Drawing.Size(0, 0)));
            this.comboStopBits.Text = "comboBoxItem4";
            this.comboStopBits.SelectedIndexChanged += new System.EventHandler(this.comboStopBits_SelectedIndexChanged);
            // 
            // comboDataBits
            // 
            this.comboDataBits.AlwaysShowCaption = true;
            this.comboDataBits.Caption = "Data Bits:";
            this.comboDataBits.DropDownHeight = 106;
            this.comboDataBits.Items.AddRange(new object[] {
            this.bits5,
            this.bits6,
            this.bits7,
            this.bits8});
            this.comboDataBits.Name = "comboDataBits";
            this.superTooltip1.SetSuperTooltip(this.comboDataBits, new DevComponents.DotNetBar.SuperTooltipInfo("Data Bits", "", "Designate communication data bits. The number of data bits set here must match " +
                        "the connected data bit setting.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, false, new System.Drawing.Size(0, 0)));
            this.comboDataBits.Text = "comboBoxItem5";
            this.comboDataBits.SelectedIndexChanged += new System.EventHandler(this.comboDataBits_SelectedIndexChanged);
            // 
            // bits5
            // 
            this.bits5.Text = "5";
            // 
            // bits6
            // 
            this.bits6.Text = "6";
            // 
            // bits7
            // 
            this.bits7.Text = "7";
            // 
            // bits8
            // 
            this.bits8.Text = "8";
            // 
            // applicationButton1
            // 
            this.applicationButton1.AutoExpandOnClick = true;
            this.applicationButton1.CanCustomize = false;
            this.applicationButton1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.applicationButton1.Image = ((System.Drawing.Image)(resources.GetObject("applicationButton1.Image")));
            this.applicationButton1.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.applicationButton1.ImagePaddingHorizontal = 0;
            this.applicationButton1.ImagePaddingVertical = 1;
            this.applicationButton1.Name = "applicationButton1";
            this.applicationButton1.ShowSubItems = false;
            this.applicationButton1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer1});
            this.applicationButton1.Text = "&File";
            // 
            // itemContainer1
            // 
            // 
            // 
            // 
            this.itemContainer1.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer2,
            this.itemContainer4});
            // 
            // 
            // 
            this.itemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer2
            // 
            // 
            // 
            // 
            this.itemContainer2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer2.ItemSpacing = 0;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer3});
            // 
            // 
            // 
            this.itemContainer2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer3
            // 
            // 
            // 
            // 
            this.itemContainer3.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer3.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem6});
            // 
            // 
            // 
            this.itemContainer3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonItem6
            // 
            this.buttonItem6.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem6.Enabled = false;
            this.buttonItem6.Image = global::Blue_Console.Properties.Resources.printer_32;
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.SubItemsExpandWidth = 24;
            this.buttonItem6.Text = "&Print...";
            // 
            // itemContainer4
            // 
            // 
            // 
            // 
            this.itemContainer4.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
            this.itemContainer4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer4.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.itemContainer4.Name = "itemContainer4";
            this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAbout,
            this.btnExit});
            // 
            // 
            // 
            this.itemContainer4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnAbout
            // 
            this.btnAbout.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAbout.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2010WithBackground;
            this.btnAbout.Image = ((System.Drawing.Image)(resources.GetObject("btnAbout.Image")));
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.SubItemsExpandWidth = 24;
            this.btnAbout.Text = "About";
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // btnExit
            // 
            this.btnExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2010WithBackground;
            this.btnExit.Image = global::Blue_Console.Properties.Resources.cancel_16;
            this.btnExit.Name = "btnExit";
            this.btnExit.SubItemsExpandWidth = 24;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // tabHome
            // 
            this.tabHome.Checked = true;
            this.tabHome.Name = "tabHome";
            this.tabHome.Panel = this.rBarCommand;
            this.tabHome.Text = "Home";
            // 
            // tabSettings
            // 
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Panel = this.ribbonPanel2;
            this.tabSettings.Text = "Settings";
            this.tabSettings.Click += new System.EventHandler(this.tabSettings_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnHelp.Image = global::Blue_Console.Properties.Resources.help_blue_16;
            this.btnHelp.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Text = "buttonItem8";
            this.btnHelp.Visible = false;
            // 
            // qatCustomizeItem1
            // 
            this.qatCustomizeItem1.Name = "qatCustomizeItem1";
            // 
            // statusBar
            // 
            this.statusBar.AccessibleDescription = "DotNetBar Bar (statusBar)";
            this.statusBar.AccessibleName = "DotNetBar Bar";
            this.statusBar.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
            this.statusBar.AntiAlias = true;
            this.statusBar.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
            this.statusBar.CanAutoHide = false;
            this.statusBar.CanReorderTabs = false;
            this.statusBar.CanUndock = false;
            this.statusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusBar.FadeEffect = true;
            this.statusBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusBar.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
            this.statusBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblComStatus,
            this.lblComSettings,
            this.lblDataCapture});
            this.statusBar.ItemSpacing = 2;
            this.statusBar.Location = new System.Drawing.Point(5, 663);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(737, 22);
            this.statusBar.Stretch = true;
            this.statusBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.statusBar.TabIndex = 1;
            this.statusBar.TabStop = false;
            // 
            // lblComStatus
            // 
            this.lblComStatus.Name = "lblComStatus";
            this.lblComStatus.PaddingRight = 2;
            this.lblComStatus.Text = "Disconnected";
            // 
            // lblComSettings
            // 
            this.lblComSettings.Name = "lblComSettings";
            this.lblComSettings.PaddingLeft = 10;
            this.lblComSettings.PaddingRight = 2;
            this.lblComSettings.Text = "COM Settings: ";
            // 
            // lblDataCapture
            // 
            this.lblDataCapture.Image = global::Blue_Console.Properties.Resources.record__16;
            this.lblDataCapture.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.lblDataCapture.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.lblDataCapture.Name = "lblDataCapture";
            this.lblDataCapture.Text = "Data Capture: On";
            this.lblDataCapture.Visible = false;
            // 
            // bwSendData
            // 
            this.bwSendData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwSendData_DoWork);
            this.bwSendData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwSendData_RunWorkerCompleted);
            // 
            // saveFileDialogData
            // 
            this.saveFileDialogData.DefaultExt = "*.txt";
            this.saveFileDialogData.Filter = "Comma Separated Value (*.csv)|*.csv|Text Files (*.txt)|*.txt";
            this.saveFileDialogData.Title = "Save File As";
            // 
            // tbTerminalWindow
            // 
            this.tbTerminalWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbTerminalWindow.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTerminalWindow.Location = new System.Drawing.Point(5, 155);
            this.tbTerminalWindow.Multiline = true;
            this.tbTerminalWindow.Name = "tbTerminalWindow";
            this.tbTerminalWindow.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbTerminalWindow.Size = new System.Drawing.Size(737, 508);
            this.tbTerminalWindow.TabIndex = 4;
            this.tbTerminalWindow.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbTerminalWindow_KeyUp);
            this.tbTerminalWindow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbTerminalWindow_KeyPress);
            // 
            // tmrOneSec
            // 
            this.tmrOneSec.Interval = 500;
            this.tmrOneSec.Tick += new System.EventHandler(this.tmrOneSec_Tick);
            // 
            // superTooltip1
            // 
            this.superTooltip1.DefaultTooltipSettings = new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, false, new System.Drawing.Size(0, 0));
            this.superTooltip1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 
            // BlueConsole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 687);
            this.Controls.Add(this.tbTerminalWindow);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BlueConsole";
            this.Text = "Blue Console - Beta";
            this.Load += new System.EventHandler(this.BlueConsole_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BlueConsole_FormClosing);
            this.ribbonControl1.ResumeLayout(false);
            this.ribbonControl1.PerformLayout();
            this.rBarCommand.ResumeLayout(false);
            this.ribbonPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.RibbonControl ribbonControl1;
        private DevComponents.DotNetBar.RibbonPanel rBarCommand;
        private DevComponents.DotNetBar.RibbonBar rBarCurrentConnection;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel2;
        private DevComponents.DotNetBar.ApplicationButton applicationButton1;
        private DevComponents.DotNetBar.ItemContainer itemContainer1;
        private DevComponents.DotNetBar.ItemContainer itemContainer2;
        private DevComponents.DotNetBar.ItemContainer itemContainer3;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
        private DevComponents.DotNetBar.ItemContainer itemContainer4;
        private DevComponents.DotNetBar.ButtonItem btnAbout;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.RibbonTabItem tabHome;
        private DevComponents.DotNetBar.RibbonTabItem tabSettings;
        private DevComponents.DotNetBar.QatCustomizeItem qatCustomizeItem1;
        private DevComponents.DotNetBar.Bar statusBar;
        private DevComponents.DotNetBar.RibbonBar rBarCommunicationSettings;
        private DevComponents.DotNetBar.ItemContainer itemContainer5;
        public DevComponents.DotNetBar.ComboBoxItem comboComPort;
        public DevComponents.DotNetBar.ComboBoxItem comboBaud;
        private DevComponents.Editors.ComboItem baud4800;
        private DevComponents.Editors.ComboItem baud9600;
        private DevComponents.Editors.ComboItem baud19200;
        private DevComponents.Editors.ComboItem baud38400;
        private DevComponents.Editors.ComboItem baud76800;
        private DevComponents.Editors.ComboItem baud115200;
        public DevComponents.DotNetBar.ComboBoxItem comboParity;
        private DevComponents.DotNetBar.ItemContainer itemContainer6;
        public DevComponents.DotNetBar.ComboBoxItem comboStopBits;
        public DevComponents.DotNetBar.ComboBoxItem comboDataBits;
        private DevComponents.Editors.ComboItem bits5;
        private DevComponents.Editors.ComboItem bits6;
        private DevComponents.Editors.ComboItem bits7;
        private DevComponents.Editors.ComboItem bits8;
        private DevComponents.DotNetBar.RibbonBar rBarView;
        private DevComponents.DotNetBar.ItemContainer itemContainer7;
        private DevComponents.DotNetBar.CheckBoxItem cbShowToolTips;
        private DevComponents.DotNetBar.ItemContainer itemContainer10;
        public DevComponents.DotNetBar.ButtonItem btnConnect;
        private System.ComponentModel.BackgroundWorker bwSendData;
        private DevComponents.DotNetBar.LabelItem lblComStatus;
        private DevComponents.DotNetBar.LabelItem lblComSettings;
        private DevComponents.DotNetBar.RibbonBar rBarDataCapture;
        private DevComponents.DotNetBar.ItemContainer itemContainer8;
        private DevComponents.DotNetBar.ItemContainer itemContainer18;
        private System.Windows.Forms.FolderBrowserDialog folderBrowser;
        private System.Windows.Forms.SaveFileDialog saveFileDialogData;
        private DevComponents.DotNetBar.ButtonItem btnCapture;
        private DevComponents.DotNetBar.RibbonBar rBarFont;
        private DevComponents.DotNetBar.ItemContainer itemContainer11;
        private DevComponents.DotNetBar.ComboBoxItem comboFont;
        private DevComponents.DotNetBar.ComboBoxItem comboFontSize;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem11;
        public DevComponents.DotNetBar.Command commandFont;
        public DevComponents.DotNetBar.Command commandFontSize;
        private DevComponents.DotNetBar.ItemContainer itemContainer12;
        private DevComponents.DotNetBar.TextBoxItem tbDataFilePath;
        private DevComponents.DotNetBar.ButtonItem btnDataFileLocation;
        private DevComponents.DotNetBar.ButtonItem btnClrWindow;
        private System.Windows.Forms.TextBox tbTerminalWindow;
        private DevComponents.DotNetBar.ButtonItem btnHelp;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.ButtonItem btnSnapShot;
        private System.Windows.Forms.Timer tmrOneSec;
        private DevComponents.DotNetBar.LabelItem lblDataCapture;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.CheckBoxItem cbEcho;
        private DevComponents.DotNetBar.ItemContainer itemContainer9;
        private DevComponents.DotNetBar.ItemContainer itemContainer13;
        private DevComponents.DotNetBar.ItemContainer itemContainer14;
        private DevComponents.DotNetBar.ButtonItem btnSendCommand;
        private DevComponents.DotNetBar.TextBoxItem tbCommand;
        private DevComponents.DotNetBar.CheckBoxItem cbSendWake;
        private DevComponents.DotNetBar.CheckBoxItem cbAppendCR;
    }
}
