namespace RenvoMex.SelmeNo.Manager
{
	partial class SettingsForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.menuStripSettings = new System.Windows.Forms.MenuStrip();
			this.datotekaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.shraniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.izhodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tabControlSettings = new System.Windows.Forms.TabControl();
			this.tabPageMainRFIDReader = new System.Windows.Forms.TabPage();
			this.pnlMainRFIDReaderAntenaSettings = new System.Windows.Forms.Panel();
			this.cbMainRFIDReader_AntenaOutputChannel_8 = new System.Windows.Forms.ComboBox();
			this.cbMainRFIDReader_DiscriminateAntena_8 = new System.Windows.Forms.CheckBox();
			this.powerMainRFIDReader_Antena_8 = new ValleDor.SupportClasses.SliderControl();
			this.label9 = new System.Windows.Forms.Label();
			this.cbMainRFIDReader_AntenaOutputChannel_7 = new System.Windows.Forms.ComboBox();
			this.cbMainRFIDReader_DiscriminateAntena_7 = new System.Windows.Forms.CheckBox();
			this.powerMainRFIDReader_Antena_7 = new ValleDor.SupportClasses.SliderControl();
			this.label8 = new System.Windows.Forms.Label();
			this.cbMainRFIDReader_AntenaOutputChannel_6 = new System.Windows.Forms.ComboBox();
			this.cbMainRFIDReader_DiscriminateAntena_6 = new System.Windows.Forms.CheckBox();
			this.powerMainRFIDReader_Antena_6 = new ValleDor.SupportClasses.SliderControl();
			this.label7 = new System.Windows.Forms.Label();
			this.cbMainRFIDReader_AntenaOutputChannel_5 = new System.Windows.Forms.ComboBox();
			this.cbMainRFIDReader_DiscriminateAntena_5 = new System.Windows.Forms.CheckBox();
			this.powerMainRFIDReader_Antena_5 = new ValleDor.SupportClasses.SliderControl();
			this.label6 = new System.Windows.Forms.Label();
			this.cbMainRFIDReader_AntenaOutputChannel_4 = new System.Windows.Forms.ComboBox();
			this.cbMainRFIDReader_DiscriminateAntena_4 = new System.Windows.Forms.CheckBox();
			this.powerMainRFIDReader_Antena_4 = new ValleDor.SupportClasses.SliderControl();
			this.label2 = new System.Windows.Forms.Label();
			this.cbMainRFIDReader_AntenaOutputChannel_3 = new System.Windows.Forms.ComboBox();
			this.cbMainRFIDReader_DiscriminateAntena_3 = new System.Windows.Forms.CheckBox();
			this.powerMainRFIDReader_Antena_3 = new ValleDor.SupportClasses.SliderControl();
			this.label1 = new System.Windows.Forms.Label();
			this.lblOutputPortNamestitevTAGa = new System.Windows.Forms.Label();
			this.cbMainRFIDReader_AntenaOutputChannel_2 = new System.Windows.Forms.ComboBox();
			this.cbMainRFIDReader_AntenaOutputChannel_1 = new System.Windows.Forms.ComboBox();
			this.cbMainRFIDReader_DiscriminateAntena_2 = new System.Windows.Forms.CheckBox();
			this.cbMainRFIDReader_DiscriminateAntena_1 = new System.Windows.Forms.CheckBox();
			this.lblDiscriminateNamestitevTAGa = new System.Windows.Forms.Label();
			this.lblPowerNamestitevTAGa = new System.Windows.Forms.Label();
			this.powerMainRFIDReader_Antena_2 = new ValleDor.SupportClasses.SliderControl();
			this.powerMainRFIDReader_Antena_1 = new ValleDor.SupportClasses.SliderControl();
			this.lblTitleNamestitevTAGaConfig = new System.Windows.Forms.Label();
			this.lblnamestitevTAGa_Antenna2 = new System.Windows.Forms.Label();
			this.lblnamestitevTAGa_Antenna1 = new System.Windows.Forms.Label();
			this.pnlNamestitevTAGa = new System.Windows.Forms.Panel();
			this.cbNamestitevTagaNotInOperation = new System.Windows.Forms.CheckBox();
			this.lblTitleNamestitevTAGaRFID = new System.Windows.Forms.Label();
			this.numMainRFIDReader_ReadDwellTime = new System.Windows.Forms.NumericUpDown();
			this.lblNamestitevTAGaIP = new System.Windows.Forms.Label();
			this.lblNamestitevTAGaDwellTime = new System.Windows.Forms.Label();
			this.txtMainRFIDReader_IP = new CueTextBox();
			this.numReadTimeoutMainRFIDReader = new System.Windows.Forms.NumericUpDown();
			this.toggleMainRFIDReaderConnect = new DevExpress.XtraEditors.ToggleSwitch();
			this.lblNamestitevTAGaReadTimeout = new System.Windows.Forms.Label();
			this.lblTitleNamestitevTAGaRFIDTimeout = new System.Windows.Forms.Label();
			this.tabPageSiemens = new System.Windows.Forms.TabPage();
			this.pnlSiemens = new System.Windows.Forms.Panel();
			this.lblSiemensDataBlocksTitle = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.txtDataBlockPLCtoLEOSS = new CueTextBox();
			this.lblDBLEOSStoPLC = new System.Windows.Forms.Label();
			this.txtDataBlockLEOSStoPLC = new CueTextBox();
			this.cbSiemensNotInOperation = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtSiemensSlot = new CueTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtSiemensRack = new CueTextBox();
			this.btnSiemensTestConnection = new System.Windows.Forms.Button();
			this.lblSiemensSettingsTitle = new System.Windows.Forms.Label();
			this.lblSiemensIp = new System.Windows.Forms.Label();
			this.txtSiemensIP = new CueTextBox();
			this.tabPageMSSQL = new System.Windows.Forms.TabPage();
			this.panelMSSQLSettings = new System.Windows.Forms.Panel();
			this.btnTestLeossDBConnection = new System.Windows.Forms.Button();
			this.lblLeossConnectionString = new System.Windows.Forms.Label();
			this.lblLeossTitleConnectionString = new System.Windows.Forms.Label();
			this.txtLeossConnectionString = new CueTextBox();
			this.tabPageMetakocka = new System.Windows.Forms.TabPage();
			this.pnlMetakocka = new System.Windows.Forms.Panel();
			this.numMetakockaRefreshRate = new System.Windows.Forms.NumericUpDown();
			this.lblMetakockaRefreshRate = new System.Windows.Forms.Label();
			this.btnMetakockaConnectionString = new System.Windows.Forms.Button();
			this.lblMetakockaConnectionString = new System.Windows.Forms.Label();
			this.labelMetakocka = new System.Windows.Forms.Label();
			this.txtMetakockaConnectionString = new CueTextBox();
			this.tabPageVision = new System.Windows.Forms.TabPage();
			this.pnlCycle = new System.Windows.Forms.Panel();
			this.numCycle = new System.Windows.Forms.NumericUpDown();
			this.lblCycle = new System.Windows.Forms.Label();
			this.lblCycleNumber = new System.Windows.Forms.Label();
			this.pnlSelectStorageFolder = new System.Windows.Forms.Panel();
			this.btnSelectStorageFolder = new System.Windows.Forms.Button();
			this.lblStorageFolder = new System.Windows.Forms.Label();
			this.lblPicturesFolder = new System.Windows.Forms.Label();
			this.txtStorageFolder = new CueTextBox();
			this.pnlMachineVision_2 = new System.Windows.Forms.Panel();
			this.lblMachineVisionCameraProgram_2 = new System.Windows.Forms.Label();
			this.cbBarcodeScannerCameraProgram_2 = new System.Windows.Forms.ComboBox();
			this.cbCameraNotInOperation_2 = new System.Windows.Forms.CheckBox();
			this.btnCheckCameraConnection_2 = new System.Windows.Forms.Button();
			this.lblMachineVisionCameraIP_2 = new System.Windows.Forms.Label();
			this.lblMachineVision_2 = new System.Windows.Forms.Label();
			this.txtBarcodeScannerCameraIP_2 = new CueTextBox();
			this.pnlMachineVision_1 = new System.Windows.Forms.Panel();
			this.lblMachineVisionCameraProgram_1 = new System.Windows.Forms.Label();
			this.cbBarcodeScannerCameraProgram_1 = new System.Windows.Forms.ComboBox();
			this.cbCameraNotInOperation_1 = new System.Windows.Forms.CheckBox();
			this.btnCheckCameraConnection_1 = new System.Windows.Forms.Button();
			this.lblMachineVisionCameraIP_1 = new System.Windows.Forms.Label();
			this.lblMachineVision_1 = new System.Windows.Forms.Label();
			this.txtBarcodeScannerCameraIP_1 = new CueTextBox();
			this.tabConveyorBelt = new System.Windows.Forms.TabPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblConveyorTiming = new System.Windows.Forms.Label();
			this.lblConveyorSettings = new System.Windows.Forms.Label();
			this.txtConveyorTiming = new CueTextBox();
			this.tabPageValjiIzhod = new System.Windows.Forms.TabPage();
			this.pnlValjiIzhod = new System.Windows.Forms.Panel();
			this.lblTitleValjiIzhodRFIDTimeout = new System.Windows.Forms.Label();
			this.lblValjiIzhodDwellTime = new System.Windows.Forms.Label();
			this.lblValjiIzhodIP = new System.Windows.Forms.Label();
			this.numValjiIzhod_ReadDwellTime = new System.Windows.Forms.NumericUpDown();
			this.lblTitleValjiIzhodRFID = new System.Windows.Forms.Label();
			this.cbValjiIzhodNotInOperation = new System.Windows.Forms.CheckBox();
			this.toggleValjiIzhodConnect = new DevExpress.XtraEditors.ToggleSwitch();
			this.pnlValjiIzhodLevoAntenaSettings = new System.Windows.Forms.Panel();
			this.lblValjiIzhod_Antenna1 = new System.Windows.Forms.Label();
			this.lblTitleValjiIzhodLevoConfig = new System.Windows.Forms.Label();
			this.lblPowerValjiIzhodLevo = new System.Windows.Forms.Label();
			this.cbValjiIzhod_AntenaOutputChannel_1 = new System.Windows.Forms.ComboBox();
			this.lblOutputPortValjiIzhodLevo = new System.Windows.Forms.Label();
			this.pnlValjiIzhodDesnoAntenaSettings = new System.Windows.Forms.Panel();
			this.lblValjiIzhod_Antenna2 = new System.Windows.Forms.Label();
			this.lblTitleValjiIzhodDesnoConfig = new System.Windows.Forms.Label();
			this.lblPowerValjiIzhodDesno = new System.Windows.Forms.Label();
			this.cbValjiIzhod_AntenaOutputChannel_2 = new System.Windows.Forms.ComboBox();
			this.lblOutputPortValjiIzhodDesno = new System.Windows.Forms.Label();
			this.txtValjiIzhod_IP = new CueTextBox();
			this.powerValjiIzhod_Antena_1 = new ValleDor.SupportClasses.SliderControl();
			this.powerValjiIzhod_Antena_2 = new ValleDor.SupportClasses.SliderControl();
			this.menuStripSettings.SuspendLayout();
			this.tabControlSettings.SuspendLayout();
			this.tabPageMainRFIDReader.SuspendLayout();
			this.pnlMainRFIDReaderAntenaSettings.SuspendLayout();
			this.pnlNamestitevTAGa.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numMainRFIDReader_ReadDwellTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numReadTimeoutMainRFIDReader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.toggleMainRFIDReaderConnect.Properties)).BeginInit();
			this.tabPageSiemens.SuspendLayout();
			this.pnlSiemens.SuspendLayout();
			this.tabPageMSSQL.SuspendLayout();
			this.panelMSSQLSettings.SuspendLayout();
			this.tabPageMetakocka.SuspendLayout();
			this.pnlMetakocka.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numMetakockaRefreshRate)).BeginInit();
			this.tabPageVision.SuspendLayout();
			this.pnlCycle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numCycle)).BeginInit();
			this.pnlSelectStorageFolder.SuspendLayout();
			this.pnlMachineVision_2.SuspendLayout();
			this.pnlMachineVision_1.SuspendLayout();
			this.tabConveyorBelt.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numValjiIzhod_ReadDwellTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.toggleValjiIzhodConnect.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStripSettings
			// 
			this.menuStripSettings.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.datotekaToolStripMenuItem});
			this.menuStripSettings.Location = new System.Drawing.Point(0, 0);
			this.menuStripSettings.Name = "menuStripSettings";
			this.menuStripSettings.Size = new System.Drawing.Size(800, 24);
			this.menuStripSettings.TabIndex = 0;
			this.menuStripSettings.Text = "menuStrip1";
			// 
			// datotekaToolStripMenuItem
			// 
			this.datotekaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.shraniToolStripMenuItem,
			this.izhodToolStripMenuItem});
			this.datotekaToolStripMenuItem.Name = "datotekaToolStripMenuItem";
			this.datotekaToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
			this.datotekaToolStripMenuItem.Text = "Datoteka";
			// 
			// shraniToolStripMenuItem
			// 
			this.shraniToolStripMenuItem.Name = "shraniToolStripMenuItem";
			this.shraniToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
			this.shraniToolStripMenuItem.Text = "Shrani";
			this.shraniToolStripMenuItem.Click += new System.EventHandler(this.shraniToolStripMenuItem_Click);
			// 
			// izhodToolStripMenuItem
			// 
			this.izhodToolStripMenuItem.Name = "izhodToolStripMenuItem";
			this.izhodToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
			this.izhodToolStripMenuItem.Text = "Izhod";
			this.izhodToolStripMenuItem.Click += new System.EventHandler(this.izhodToolStripMenuItem_Click);
			// 
			// tabControlSettings
			// 
			this.tabControlSettings.Controls.Add(this.tabPageMainRFIDReader);
			this.tabControlSettings.Controls.Add(this.tabPageSiemens);
			this.tabControlSettings.Controls.Add(this.tabPageMSSQL);
			this.tabControlSettings.Controls.Add(this.tabPageMetakocka);
			this.tabControlSettings.Controls.Add(this.tabPageVision);
			this.tabControlSettings.Controls.Add(this.tabConveyorBelt);
			this.tabControlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlSettings.Location = new System.Drawing.Point(0, 24);
			this.tabControlSettings.Name = "tabControlSettings";
			this.tabControlSettings.SelectedIndex = 0;
			this.tabControlSettings.Size = new System.Drawing.Size(800, 508);
			this.tabControlSettings.TabIndex = 1;
			// 
			// tabPageMainRFIDReader
			// 
			this.tabPageMainRFIDReader.Controls.Add(this.pnlMainRFIDReaderAntenaSettings);
			this.tabPageMainRFIDReader.Controls.Add(this.pnlNamestitevTAGa);
			this.tabPageMainRFIDReader.Location = new System.Drawing.Point(4, 22);
			this.tabPageMainRFIDReader.Name = "tabPageMainRFIDReader";
			this.tabPageMainRFIDReader.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageMainRFIDReader.Size = new System.Drawing.Size(792, 482);
			this.tabPageMainRFIDReader.TabIndex = 0;
			this.tabPageMainRFIDReader.Text = "RFID Čitalec";
			this.tabPageMainRFIDReader.UseVisualStyleBackColor = true;
			// 
			// pnlMainRFIDReaderAntenaSettings
			// 
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.cbMainRFIDReader_AntenaOutputChannel_8);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.cbMainRFIDReader_DiscriminateAntena_8);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.powerMainRFIDReader_Antena_8);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.label9);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.cbMainRFIDReader_AntenaOutputChannel_7);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.cbMainRFIDReader_DiscriminateAntena_7);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.powerMainRFIDReader_Antena_7);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.label8);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.cbMainRFIDReader_AntenaOutputChannel_6);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.cbMainRFIDReader_DiscriminateAntena_6);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.powerMainRFIDReader_Antena_6);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.label7);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.cbMainRFIDReader_AntenaOutputChannel_5);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.cbMainRFIDReader_DiscriminateAntena_5);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.powerMainRFIDReader_Antena_5);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.label6);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.cbMainRFIDReader_AntenaOutputChannel_4);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.cbMainRFIDReader_DiscriminateAntena_4);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.powerMainRFIDReader_Antena_4);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.label2);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.cbMainRFIDReader_AntenaOutputChannel_3);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.cbMainRFIDReader_DiscriminateAntena_3);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.powerMainRFIDReader_Antena_3);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.label1);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.lblOutputPortNamestitevTAGa);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.cbMainRFIDReader_AntenaOutputChannel_2);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.cbMainRFIDReader_AntenaOutputChannel_1);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.cbMainRFIDReader_DiscriminateAntena_2);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.cbMainRFIDReader_DiscriminateAntena_1);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.lblDiscriminateNamestitevTAGa);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.lblPowerNamestitevTAGa);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.powerMainRFIDReader_Antena_2);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.powerMainRFIDReader_Antena_1);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.lblTitleNamestitevTAGaConfig);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.lblnamestitevTAGa_Antenna2);
			this.pnlMainRFIDReaderAntenaSettings.Controls.Add(this.lblnamestitevTAGa_Antenna1);
			this.pnlMainRFIDReaderAntenaSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlMainRFIDReaderAntenaSettings.Location = new System.Drawing.Point(3, 103);
			this.pnlMainRFIDReaderAntenaSettings.Name = "pnlMainRFIDReaderAntenaSettings";
			this.pnlMainRFIDReaderAntenaSettings.Size = new System.Drawing.Size(786, 224);
			this.pnlMainRFIDReaderAntenaSettings.TabIndex = 58;
			// 
			// cbMainRFIDReader_AntenaOutputChannel_8
			// 
			this.cbMainRFIDReader_AntenaOutputChannel_8.FormattingEnabled = true;
			this.cbMainRFIDReader_AntenaOutputChannel_8.Location = new System.Drawing.Point(73, 190);
			this.cbMainRFIDReader_AntenaOutputChannel_8.Name = "cbMainRFIDReader_AntenaOutputChannel_8";
			this.cbMainRFIDReader_AntenaOutputChannel_8.Size = new System.Drawing.Size(44, 21);
			this.cbMainRFIDReader_AntenaOutputChannel_8.TabIndex = 69;
			// 
			// cbMainRFIDReader_DiscriminateAntena_8
			// 
			this.cbMainRFIDReader_DiscriminateAntena_8.AutoSize = true;
			this.cbMainRFIDReader_DiscriminateAntena_8.Location = new System.Drawing.Point(544, 193);
			this.cbMainRFIDReader_DiscriminateAntena_8.Name = "cbMainRFIDReader_DiscriminateAntena_8";
			this.cbMainRFIDReader_DiscriminateAntena_8.Size = new System.Drawing.Size(15, 14);
			this.cbMainRFIDReader_DiscriminateAntena_8.TabIndex = 68;
			this.cbMainRFIDReader_DiscriminateAntena_8.UseVisualStyleBackColor = true;
			// 
			// powerMainRFIDReader_Antena_8
			// 
			this.powerMainRFIDReader_Antena_8.Location = new System.Drawing.Point(123, 190);
			this.powerMainRFIDReader_Antena_8.MaxValue = 100;
			this.powerMainRFIDReader_Antena_8.MinValue = 0;
			this.powerMainRFIDReader_Antena_8.Name = "powerMainRFIDReader_Antena_8";
			this.powerMainRFIDReader_Antena_8.Size = new System.Drawing.Size(384, 20);
			this.powerMainRFIDReader_Antena_8.TabIndex = 67;
			this.powerMainRFIDReader_Antena_8.Text = "Vrednost";
			this.powerMainRFIDReader_Antena_8.TransmitPowerValues = null;
			this.powerMainRFIDReader_Antena_8.Value = 50;
			this.powerMainRFIDReader_Antena_8.ValueChanged += new System.EventHandler(this.powerMainRFIDReader_Antena_8_ValueChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(19, 193);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(53, 13);
			this.label9.TabIndex = 66;
			this.label9.Text = "Antena 8:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbMainRFIDReader_AntenaOutputChannel_7
			// 
			this.cbMainRFIDReader_AntenaOutputChannel_7.FormattingEnabled = true;
			this.cbMainRFIDReader_AntenaOutputChannel_7.Location = new System.Drawing.Point(73, 170);
			this.cbMainRFIDReader_AntenaOutputChannel_7.Name = "cbMainRFIDReader_AntenaOutputChannel_7";
			this.cbMainRFIDReader_AntenaOutputChannel_7.Size = new System.Drawing.Size(44, 21);
			this.cbMainRFIDReader_AntenaOutputChannel_7.TabIndex = 65;
			// 
			// cbMainRFIDReader_DiscriminateAntena_7
			// 
			this.cbMainRFIDReader_DiscriminateAntena_7.AutoSize = true;
			this.cbMainRFIDReader_DiscriminateAntena_7.Location = new System.Drawing.Point(544, 173);
			this.cbMainRFIDReader_DiscriminateAntena_7.Name = "cbMainRFIDReader_DiscriminateAntena_7";
			this.cbMainRFIDReader_DiscriminateAntena_7.Size = new System.Drawing.Size(15, 14);
			this.cbMainRFIDReader_DiscriminateAntena_7.TabIndex = 64;
			this.cbMainRFIDReader_DiscriminateAntena_7.UseVisualStyleBackColor = true;
			// 
			// powerMainRFIDReader_Antena_7
			// 
			this.powerMainRFIDReader_Antena_7.Location = new System.Drawing.Point(123, 170);
			this.powerMainRFIDReader_Antena_7.MaxValue = 100;
			this.powerMainRFIDReader_Antena_7.MinValue = 0;
			this.powerMainRFIDReader_Antena_7.Name = "powerMainRFIDReader_Antena_7";
			this.powerMainRFIDReader_Antena_7.Size = new System.Drawing.Size(384, 20);
			this.powerMainRFIDReader_Antena_7.TabIndex = 63;
			this.powerMainRFIDReader_Antena_7.Text = "Vrednost";
			this.powerMainRFIDReader_Antena_7.TransmitPowerValues = null;
			this.powerMainRFIDReader_Antena_7.Value = 50;
			this.powerMainRFIDReader_Antena_7.ValueChanged += new System.EventHandler(this.powerMainRFIDReader_Antena_7_ValueChanged);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(19, 173);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(53, 13);
			this.label8.TabIndex = 62;
			this.label8.Text = "Antena 7:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbMainRFIDReader_AntenaOutputChannel_6
			// 
			this.cbMainRFIDReader_AntenaOutputChannel_6.FormattingEnabled = true;
			this.cbMainRFIDReader_AntenaOutputChannel_6.Location = new System.Drawing.Point(73, 150);
			this.cbMainRFIDReader_AntenaOutputChannel_6.Name = "cbMainRFIDReader_AntenaOutputChannel_6";
			this.cbMainRFIDReader_AntenaOutputChannel_6.Size = new System.Drawing.Size(44, 21);
			this.cbMainRFIDReader_AntenaOutputChannel_6.TabIndex = 61;
			// 
			// cbMainRFIDReader_DiscriminateAntena_6
			// 
			this.cbMainRFIDReader_DiscriminateAntena_6.AutoSize = true;
			this.cbMainRFIDReader_DiscriminateAntena_6.Location = new System.Drawing.Point(544, 153);
			this.cbMainRFIDReader_DiscriminateAntena_6.Name = "cbMainRFIDReader_DiscriminateAntena_6";
			this.cbMainRFIDReader_DiscriminateAntena_6.Size = new System.Drawing.Size(15, 14);
			this.cbMainRFIDReader_DiscriminateAntena_6.TabIndex = 60;
			this.cbMainRFIDReader_DiscriminateAntena_6.UseVisualStyleBackColor = true;
			// 
			// powerMainRFIDReader_Antena_6
			// 
			this.powerMainRFIDReader_Antena_6.Location = new System.Drawing.Point(123, 150);
			this.powerMainRFIDReader_Antena_6.MaxValue = 100;
			this.powerMainRFIDReader_Antena_6.MinValue = 0;
			this.powerMainRFIDReader_Antena_6.Name = "powerMainRFIDReader_Antena_6";
			this.powerMainRFIDReader_Antena_6.Size = new System.Drawing.Size(384, 20);
			this.powerMainRFIDReader_Antena_6.TabIndex = 59;
			this.powerMainRFIDReader_Antena_6.Text = "Vrednost";
			this.powerMainRFIDReader_Antena_6.TransmitPowerValues = null;
			this.powerMainRFIDReader_Antena_6.Value = 50;
			this.powerMainRFIDReader_Antena_6.ValueChanged += new System.EventHandler(this.powerMainRFIDReader_Antena_6_ValueChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(19, 153);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(53, 13);
			this.label7.TabIndex = 58;
			this.label7.Text = "Antena 6:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbMainRFIDReader_AntenaOutputChannel_5
			// 
			this.cbMainRFIDReader_AntenaOutputChannel_5.FormattingEnabled = true;
			this.cbMainRFIDReader_AntenaOutputChannel_5.Location = new System.Drawing.Point(73, 130);
			this.cbMainRFIDReader_AntenaOutputChannel_5.Name = "cbMainRFIDReader_AntenaOutputChannel_5";
			this.cbMainRFIDReader_AntenaOutputChannel_5.Size = new System.Drawing.Size(44, 21);
			this.cbMainRFIDReader_AntenaOutputChannel_5.TabIndex = 57;
			// 
			// cbMainRFIDReader_DiscriminateAntena_5
			// 
			this.cbMainRFIDReader_DiscriminateAntena_5.AutoSize = true;
			this.cbMainRFIDReader_DiscriminateAntena_5.Location = new System.Drawing.Point(544, 133);
			this.cbMainRFIDReader_DiscriminateAntena_5.Name = "cbMainRFIDReader_DiscriminateAntena_5";
			this.cbMainRFIDReader_DiscriminateAntena_5.Size = new System.Drawing.Size(15, 14);
			this.cbMainRFIDReader_DiscriminateAntena_5.TabIndex = 56;
			this.cbMainRFIDReader_DiscriminateAntena_5.UseVisualStyleBackColor = true;
			// 
			// powerMainRFIDReader_Antena_5
			// 
			this.powerMainRFIDReader_Antena_5.Location = new System.Drawing.Point(123, 130);
			this.powerMainRFIDReader_Antena_5.MaxValue = 100;
			this.powerMainRFIDReader_Antena_5.MinValue = 0;
			this.powerMainRFIDReader_Antena_5.Name = "powerMainRFIDReader_Antena_5";
			this.powerMainRFIDReader_Antena_5.Size = new System.Drawing.Size(384, 20);
			this.powerMainRFIDReader_Antena_5.TabIndex = 55;
			this.powerMainRFIDReader_Antena_5.Text = "Vrednost";
			this.powerMainRFIDReader_Antena_5.TransmitPowerValues = null;
			this.powerMainRFIDReader_Antena_5.Value = 50;
			this.powerMainRFIDReader_Antena_5.ValueChanged += new System.EventHandler(this.powerMainRFIDReader_Antena_5_ValueChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(19, 133);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(53, 13);
			this.label6.TabIndex = 54;
			this.label6.Text = "Antena 5:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbMainRFIDReader_AntenaOutputChannel_4
			// 
			this.cbMainRFIDReader_AntenaOutputChannel_4.FormattingEnabled = true;
			this.cbMainRFIDReader_AntenaOutputChannel_4.Location = new System.Drawing.Point(73, 110);
			this.cbMainRFIDReader_AntenaOutputChannel_4.Name = "cbMainRFIDReader_AntenaOutputChannel_4";
			this.cbMainRFIDReader_AntenaOutputChannel_4.Size = new System.Drawing.Size(44, 21);
			this.cbMainRFIDReader_AntenaOutputChannel_4.TabIndex = 53;
			// 
			// cbMainRFIDReader_DiscriminateAntena_4
			// 
			this.cbMainRFIDReader_DiscriminateAntena_4.AutoSize = true;
			this.cbMainRFIDReader_DiscriminateAntena_4.Location = new System.Drawing.Point(544, 113);
			this.cbMainRFIDReader_DiscriminateAntena_4.Name = "cbMainRFIDReader_DiscriminateAntena_4";
			this.cbMainRFIDReader_DiscriminateAntena_4.Size = new System.Drawing.Size(15, 14);
			this.cbMainRFIDReader_DiscriminateAntena_4.TabIndex = 52;
			this.cbMainRFIDReader_DiscriminateAntena_4.UseVisualStyleBackColor = true;
			// 
			// powerMainRFIDReader_Antena_4
			// 
			this.powerMainRFIDReader_Antena_4.Location = new System.Drawing.Point(123, 110);
			this.powerMainRFIDReader_Antena_4.MaxValue = 100;
			this.powerMainRFIDReader_Antena_4.MinValue = 0;
			this.powerMainRFIDReader_Antena_4.Name = "powerMainRFIDReader_Antena_4";
			this.powerMainRFIDReader_Antena_4.Size = new System.Drawing.Size(384, 20);
			this.powerMainRFIDReader_Antena_4.TabIndex = 51;
			this.powerMainRFIDReader_Antena_4.Text = "Vrednost";
			this.powerMainRFIDReader_Antena_4.TransmitPowerValues = null;
			this.powerMainRFIDReader_Antena_4.Value = 50;
			this.powerMainRFIDReader_Antena_4.ValueChanged += new System.EventHandler(this.powerMainRFIDReader_Antena_4_ValueChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(19, 113);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 13);
			this.label2.TabIndex = 50;
			this.label2.Text = "Antena 4:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbMainRFIDReader_AntenaOutputChannel_3
			// 
			this.cbMainRFIDReader_AntenaOutputChannel_3.FormattingEnabled = true;
			this.cbMainRFIDReader_AntenaOutputChannel_3.Location = new System.Drawing.Point(73, 90);
			this.cbMainRFIDReader_AntenaOutputChannel_3.Name = "cbMainRFIDReader_AntenaOutputChannel_3";
			this.cbMainRFIDReader_AntenaOutputChannel_3.Size = new System.Drawing.Size(44, 21);
			this.cbMainRFIDReader_AntenaOutputChannel_3.TabIndex = 49;
			// 
			// cbMainRFIDReader_DiscriminateAntena_3
			// 
			this.cbMainRFIDReader_DiscriminateAntena_3.AutoSize = true;
			this.cbMainRFIDReader_DiscriminateAntena_3.Location = new System.Drawing.Point(544, 93);
			this.cbMainRFIDReader_DiscriminateAntena_3.Name = "cbMainRFIDReader_DiscriminateAntena_3";
			this.cbMainRFIDReader_DiscriminateAntena_3.Size = new System.Drawing.Size(15, 14);
			this.cbMainRFIDReader_DiscriminateAntena_3.TabIndex = 48;
			this.cbMainRFIDReader_DiscriminateAntena_3.UseVisualStyleBackColor = true;
			// 
			// powerMainRFIDReader_Antena_3
			// 
			this.powerMainRFIDReader_Antena_3.Location = new System.Drawing.Point(123, 90);
			this.powerMainRFIDReader_Antena_3.MaxValue = 100;
			this.powerMainRFIDReader_Antena_3.MinValue = 0;
			this.powerMainRFIDReader_Antena_3.Name = "powerMainRFIDReader_Antena_3";
			this.powerMainRFIDReader_Antena_3.Size = new System.Drawing.Size(384, 20);
			this.powerMainRFIDReader_Antena_3.TabIndex = 47;
			this.powerMainRFIDReader_Antena_3.Text = "Vrednost";
			this.powerMainRFIDReader_Antena_3.TransmitPowerValues = null;
			this.powerMainRFIDReader_Antena_3.Value = 50;
			this.powerMainRFIDReader_Antena_3.ValueChanged += new System.EventHandler(this.powerMainRFIDReader_Antena_3_ValueChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(19, 93);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 13);
			this.label1.TabIndex = 46;
			this.label1.Text = "Antena 3:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblOutputPortNamestitevTAGa
			// 
			this.lblOutputPortNamestitevTAGa.AutoSize = true;
			this.lblOutputPortNamestitevTAGa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblOutputPortNamestitevTAGa.Location = new System.Drawing.Point(70, 34);
			this.lblOutputPortNamestitevTAGa.Name = "lblOutputPortNamestitevTAGa";
			this.lblOutputPortNamestitevTAGa.Size = new System.Drawing.Size(38, 13);
			this.lblOutputPortNamestitevTAGa.TabIndex = 45;
			this.lblOutputPortNamestitevTAGa.Text = "Izhod";
			this.lblOutputPortNamestitevTAGa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbMainRFIDReader_AntenaOutputChannel_2
			// 
			this.cbMainRFIDReader_AntenaOutputChannel_2.FormattingEnabled = true;
			this.cbMainRFIDReader_AntenaOutputChannel_2.Location = new System.Drawing.Point(73, 70);
			this.cbMainRFIDReader_AntenaOutputChannel_2.Name = "cbMainRFIDReader_AntenaOutputChannel_2";
			this.cbMainRFIDReader_AntenaOutputChannel_2.Size = new System.Drawing.Size(44, 21);
			this.cbMainRFIDReader_AntenaOutputChannel_2.TabIndex = 40;
			// 
			// cbMainRFIDReader_AntenaOutputChannel_1
			// 
			this.cbMainRFIDReader_AntenaOutputChannel_1.FormattingEnabled = true;
			this.cbMainRFIDReader_AntenaOutputChannel_1.Location = new System.Drawing.Point(73, 50);
			this.cbMainRFIDReader_AntenaOutputChannel_1.Name = "cbMainRFIDReader_AntenaOutputChannel_1";
			this.cbMainRFIDReader_AntenaOutputChannel_1.Size = new System.Drawing.Size(44, 21);
			this.cbMainRFIDReader_AntenaOutputChannel_1.TabIndex = 39;
			// 
			// cbMainRFIDReader_DiscriminateAntena_2
			// 
			this.cbMainRFIDReader_DiscriminateAntena_2.AutoSize = true;
			this.cbMainRFIDReader_DiscriminateAntena_2.Location = new System.Drawing.Point(544, 73);
			this.cbMainRFIDReader_DiscriminateAntena_2.Name = "cbMainRFIDReader_DiscriminateAntena_2";
			this.cbMainRFIDReader_DiscriminateAntena_2.Size = new System.Drawing.Size(15, 14);
			this.cbMainRFIDReader_DiscriminateAntena_2.TabIndex = 31;
			this.cbMainRFIDReader_DiscriminateAntena_2.UseVisualStyleBackColor = true;
			// 
			// cbMainRFIDReader_DiscriminateAntena_1
			// 
			this.cbMainRFIDReader_DiscriminateAntena_1.AutoSize = true;
			this.cbMainRFIDReader_DiscriminateAntena_1.Location = new System.Drawing.Point(544, 53);
			this.cbMainRFIDReader_DiscriminateAntena_1.Name = "cbMainRFIDReader_DiscriminateAntena_1";
			this.cbMainRFIDReader_DiscriminateAntena_1.Size = new System.Drawing.Size(15, 14);
			this.cbMainRFIDReader_DiscriminateAntena_1.TabIndex = 30;
			this.cbMainRFIDReader_DiscriminateAntena_1.UseVisualStyleBackColor = true;
			// 
			// lblDiscriminateNamestitevTAGa
			// 
			this.lblDiscriminateNamestitevTAGa.AutoSize = true;
			this.lblDiscriminateNamestitevTAGa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblDiscriminateNamestitevTAGa.Location = new System.Drawing.Point(510, 34);
			this.lblDiscriminateNamestitevTAGa.Name = "lblDiscriminateNamestitevTAGa";
			this.lblDiscriminateNamestitevTAGa.Size = new System.Drawing.Size(85, 13);
			this.lblDiscriminateNamestitevTAGa.TabIndex = 29;
			this.lblDiscriminateNamestitevTAGa.Text = "Diskriminacija";
			this.lblDiscriminateNamestitevTAGa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPowerNamestitevTAGa
			// 
			this.lblPowerNamestitevTAGa.AutoSize = true;
			this.lblPowerNamestitevTAGa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblPowerNamestitevTAGa.Location = new System.Drawing.Point(120, 34);
			this.lblPowerNamestitevTAGa.Name = "lblPowerNamestitevTAGa";
			this.lblPowerNamestitevTAGa.Size = new System.Drawing.Size(74, 13);
			this.lblPowerNamestitevTAGa.TabIndex = 28;
			this.lblPowerNamestitevTAGa.Text = "Moč antene";
			this.lblPowerNamestitevTAGa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// powerMainRFIDReader_Antena_2
			// 
			this.powerMainRFIDReader_Antena_2.Location = new System.Drawing.Point(123, 70);
			this.powerMainRFIDReader_Antena_2.MaxValue = 100;
			this.powerMainRFIDReader_Antena_2.MinValue = 0;
			this.powerMainRFIDReader_Antena_2.Name = "powerMainRFIDReader_Antena_2";
			this.powerMainRFIDReader_Antena_2.Size = new System.Drawing.Size(384, 20);
			this.powerMainRFIDReader_Antena_2.TabIndex = 21;
			this.powerMainRFIDReader_Antena_2.Text = "Vrednost";
			this.powerMainRFIDReader_Antena_2.TransmitPowerValues = null;
			this.powerMainRFIDReader_Antena_2.Value = 50;
			this.powerMainRFIDReader_Antena_2.ValueChanged += new System.EventHandler(this.powerMainRFIDReader_Antena_2_ValueChanged);
			// 
			// powerMainRFIDReader_Antena_1
			// 
			this.powerMainRFIDReader_Antena_1.Location = new System.Drawing.Point(123, 50);
			this.powerMainRFIDReader_Antena_1.MaxValue = 100;
			this.powerMainRFIDReader_Antena_1.MinValue = 0;
			this.powerMainRFIDReader_Antena_1.Name = "powerMainRFIDReader_Antena_1";
			this.powerMainRFIDReader_Antena_1.Size = new System.Drawing.Size(384, 20);
			this.powerMainRFIDReader_Antena_1.TabIndex = 20;
			this.powerMainRFIDReader_Antena_1.Text = "Vrednost";
			this.powerMainRFIDReader_Antena_1.TransmitPowerValues = null;
			this.powerMainRFIDReader_Antena_1.Value = 50;
			this.powerMainRFIDReader_Antena_1.ValueChanged += new System.EventHandler(this.powerMainRFIDReader_Antena_1_ValueChanged);
			// 
			// lblTitleNamestitevTAGaConfig
			// 
			this.lblTitleNamestitevTAGaConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTitleNamestitevTAGaConfig.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblTitleNamestitevTAGaConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblTitleNamestitevTAGaConfig.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblTitleNamestitevTAGaConfig.Location = new System.Drawing.Point(3, 3);
			this.lblTitleNamestitevTAGaConfig.Name = "lblTitleNamestitevTAGaConfig";
			this.lblTitleNamestitevTAGaConfig.Size = new System.Drawing.Size(776, 21);
			this.lblTitleNamestitevTAGaConfig.TabIndex = 19;
			this.lblTitleNamestitevTAGaConfig.Text = "Nastavitev anten";
			this.lblTitleNamestitevTAGaConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblnamestitevTAGa_Antenna2
			// 
			this.lblnamestitevTAGa_Antenna2.AutoSize = true;
			this.lblnamestitevTAGa_Antenna2.Location = new System.Drawing.Point(19, 73);
			this.lblnamestitevTAGa_Antenna2.Name = "lblnamestitevTAGa_Antenna2";
			this.lblnamestitevTAGa_Antenna2.Size = new System.Drawing.Size(53, 13);
			this.lblnamestitevTAGa_Antenna2.TabIndex = 2;
			this.lblnamestitevTAGa_Antenna2.Text = "Antena 2:";
			this.lblnamestitevTAGa_Antenna2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblnamestitevTAGa_Antenna1
			// 
			this.lblnamestitevTAGa_Antenna1.AutoSize = true;
			this.lblnamestitevTAGa_Antenna1.Location = new System.Drawing.Point(19, 53);
			this.lblnamestitevTAGa_Antenna1.Name = "lblnamestitevTAGa_Antenna1";
			this.lblnamestitevTAGa_Antenna1.Size = new System.Drawing.Size(53, 13);
			this.lblnamestitevTAGa_Antenna1.TabIndex = 1;
			this.lblnamestitevTAGa_Antenna1.Text = "Antena 1:";
			this.lblnamestitevTAGa_Antenna1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlNamestitevTAGa
			// 
			this.pnlNamestitevTAGa.Controls.Add(this.cbNamestitevTagaNotInOperation);
			this.pnlNamestitevTAGa.Controls.Add(this.lblTitleNamestitevTAGaRFID);
			this.pnlNamestitevTAGa.Controls.Add(this.numMainRFIDReader_ReadDwellTime);
			this.pnlNamestitevTAGa.Controls.Add(this.lblNamestitevTAGaIP);
			this.pnlNamestitevTAGa.Controls.Add(this.lblNamestitevTAGaDwellTime);
			this.pnlNamestitevTAGa.Controls.Add(this.txtMainRFIDReader_IP);
			this.pnlNamestitevTAGa.Controls.Add(this.numReadTimeoutMainRFIDReader);
			this.pnlNamestitevTAGa.Controls.Add(this.toggleMainRFIDReaderConnect);
			this.pnlNamestitevTAGa.Controls.Add(this.lblNamestitevTAGaReadTimeout);
			this.pnlNamestitevTAGa.Controls.Add(this.lblTitleNamestitevTAGaRFIDTimeout);
			this.pnlNamestitevTAGa.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlNamestitevTAGa.Location = new System.Drawing.Point(3, 3);
			this.pnlNamestitevTAGa.Name = "pnlNamestitevTAGa";
			this.pnlNamestitevTAGa.Size = new System.Drawing.Size(786, 100);
			this.pnlNamestitevTAGa.TabIndex = 57;
			// 
			// cbNamestitevTagaNotInOperation
			// 
			this.cbNamestitevTagaNotInOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cbNamestitevTagaNotInOperation.AutoSize = true;
			this.cbNamestitevTagaNotInOperation.Location = new System.Drawing.Point(715, 4);
			this.cbNamestitevTagaNotInOperation.Name = "cbNamestitevTagaNotInOperation";
			this.cbNamestitevTagaNotInOperation.Size = new System.Drawing.Size(64, 17);
			this.cbNamestitevTagaNotInOperation.TabIndex = 59;
			this.cbNamestitevTagaNotInOperation.Text = "IZKLOP";
			this.cbNamestitevTagaNotInOperation.UseVisualStyleBackColor = true;
			this.cbNamestitevTagaNotInOperation.CheckedChanged += new System.EventHandler(this.cbOptionNotInOperation_CheckedChanged);
			// 
			// lblTitleNamestitevTAGaRFID
			// 
			this.lblTitleNamestitevTAGaRFID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTitleNamestitevTAGaRFID.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblTitleNamestitevTAGaRFID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblTitleNamestitevTAGaRFID.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblTitleNamestitevTAGaRFID.Location = new System.Drawing.Point(3, 0);
			this.lblTitleNamestitevTAGaRFID.Name = "lblTitleNamestitevTAGaRFID";
			this.lblTitleNamestitevTAGaRFID.Size = new System.Drawing.Size(706, 21);
			this.lblTitleNamestitevTAGaRFID.TabIndex = 0;
			this.lblTitleNamestitevTAGaRFID.Text = "RFID dostop";
			this.lblTitleNamestitevTAGaRFID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numMainRFIDReader_ReadDwellTime
			// 
			this.numMainRFIDReader_ReadDwellTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.numMainRFIDReader_ReadDwellTime.Location = new System.Drawing.Point(596, 72);
			this.numMainRFIDReader_ReadDwellTime.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
			this.numMainRFIDReader_ReadDwellTime.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
			this.numMainRFIDReader_ReadDwellTime.Name = "numMainRFIDReader_ReadDwellTime";
			this.numMainRFIDReader_ReadDwellTime.Size = new System.Drawing.Size(183, 20);
			this.numMainRFIDReader_ReadDwellTime.TabIndex = 55;
			this.numMainRFIDReader_ReadDwellTime.Value = new decimal(new int[] { 150, 0, 0, 0 });
			// 
			// lblNamestitevTAGaIP
			// 
			this.lblNamestitevTAGaIP.AutoSize = true;
			this.lblNamestitevTAGaIP.Location = new System.Drawing.Point(14, 27);
			this.lblNamestitevTAGaIP.Name = "lblNamestitevTAGaIP";
			this.lblNamestitevTAGaIP.Size = new System.Drawing.Size(81, 13);
			this.lblNamestitevTAGaIP.TabIndex = 17;
			this.lblNamestitevTAGaIP.Text = "RFID reader IP:";
			this.lblNamestitevTAGaIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblNamestitevTAGaDwellTime
			// 
			this.lblNamestitevTAGaDwellTime.AutoSize = true;
			this.lblNamestitevTAGaDwellTime.Location = new System.Drawing.Point(390, 74);
			this.lblNamestitevTAGaDwellTime.Name = "lblNamestitevTAGaDwellTime";
			this.lblNamestitevTAGaDwellTime.Size = new System.Drawing.Size(194, 13);
			this.lblNamestitevTAGaDwellTime.TabIndex = 54;
			this.lblNamestitevTAGaDwellTime.Text = "Čas aktivnosti antene v ms (Dwell time):";
			this.lblNamestitevTAGaDwellTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtMainRFIDReader_IP
			// 
			this.txtMainRFIDReader_IP.Cue = "IP readerja Namestitev TAGa";
			this.txtMainRFIDReader_IP.Location = new System.Drawing.Point(101, 24);
			this.txtMainRFIDReader_IP.Name = "txtMainRFIDReader_IP";
			this.txtMainRFIDReader_IP.Size = new System.Drawing.Size(146, 20);
			this.txtMainRFIDReader_IP.TabIndex = 18;
			// 
			// numReadTimeoutMainRFIDReader
			// 
			this.numReadTimeoutMainRFIDReader.Location = new System.Drawing.Point(264, 72);
			this.numReadTimeoutMainRFIDReader.Maximum = new decimal(new int[] { 20000, 0, 0, 0 });
			this.numReadTimeoutMainRFIDReader.Minimum = new decimal(new int[] { 300, 0, 0, 0 });
			this.numReadTimeoutMainRFIDReader.Name = "numReadTimeoutMainRFIDReader";
			this.numReadTimeoutMainRFIDReader.Size = new System.Drawing.Size(120, 20);
			this.numReadTimeoutMainRFIDReader.TabIndex = 53;
			this.numReadTimeoutMainRFIDReader.Value = new decimal(new int[] { 1500, 0, 0, 0 });
			// 
			// toggleMainRFIDReaderConnect
			// 
			this.toggleMainRFIDReaderConnect.Location = new System.Drawing.Point(253, 22);
			this.toggleMainRFIDReaderConnect.Name = "toggleMainRFIDReaderConnect";
			this.toggleMainRFIDReaderConnect.Properties.OffText = "Izklopljen";
			this.toggleMainRFIDReaderConnect.Properties.OnText = "Vklopljen";
			this.toggleMainRFIDReaderConnect.Size = new System.Drawing.Size(122, 24);
			this.toggleMainRFIDReaderConnect.TabIndex = 49;
			this.toggleMainRFIDReaderConnect.Toggled += new System.EventHandler(this.toggleMainRFIDReaderConnect_Toggled);
			// 
			// lblNamestitevTAGaReadTimeout
			// 
			this.lblNamestitevTAGaReadTimeout.AutoSize = true;
			this.lblNamestitevTAGaReadTimeout.Location = new System.Drawing.Point(14, 74);
			this.lblNamestitevTAGaReadTimeout.Name = "lblNamestitevTAGaReadTimeout";
			this.lblNamestitevTAGaReadTimeout.Size = new System.Drawing.Size(244, 13);
			this.lblNamestitevTAGaReadTimeout.TabIndex = 51;
			this.lblNamestitevTAGaReadTimeout.Text = "Čas branja RFID Tagov od prejema signala (v ms):";
			this.lblNamestitevTAGaReadTimeout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTitleNamestitevTAGaRFIDTimeout
			// 
			this.lblTitleNamestitevTAGaRFIDTimeout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTitleNamestitevTAGaRFIDTimeout.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblTitleNamestitevTAGaRFIDTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblTitleNamestitevTAGaRFIDTimeout.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblTitleNamestitevTAGaRFIDTimeout.Location = new System.Drawing.Point(3, 47);
			this.lblTitleNamestitevTAGaRFIDTimeout.Name = "lblTitleNamestitevTAGaRFIDTimeout";
			this.lblTitleNamestitevTAGaRFIDTimeout.Size = new System.Drawing.Size(776, 21);
			this.lblTitleNamestitevTAGaRFIDTimeout.TabIndex = 50;
			this.lblTitleNamestitevTAGaRFIDTimeout.Text = "Čas branja na mestu uparjanja TAGa s proizvodnim filmom";
			this.lblTitleNamestitevTAGaRFIDTimeout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabPageSiemens
			// 
			this.tabPageSiemens.Controls.Add(this.pnlSiemens);
			this.tabPageSiemens.Location = new System.Drawing.Point(4, 22);
			this.tabPageSiemens.Name = "tabPageSiemens";
			this.tabPageSiemens.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageSiemens.Size = new System.Drawing.Size(792, 482);
			this.tabPageSiemens.TabIndex = 1;
			this.tabPageSiemens.Text = "Siemens";
			this.tabPageSiemens.UseVisualStyleBackColor = true;
			// 
			// pnlSiemens
			// 
			this.pnlSiemens.Controls.Add(this.lblSiemensDataBlocksTitle);
			this.pnlSiemens.Controls.Add(this.label5);
			this.pnlSiemens.Controls.Add(this.txtDataBlockPLCtoLEOSS);
			this.pnlSiemens.Controls.Add(this.lblDBLEOSStoPLC);
			this.pnlSiemens.Controls.Add(this.txtDataBlockLEOSStoPLC);
			this.pnlSiemens.Controls.Add(this.cbSiemensNotInOperation);
			this.pnlSiemens.Controls.Add(this.label4);
			this.pnlSiemens.Controls.Add(this.txtSiemensSlot);
			this.pnlSiemens.Controls.Add(this.label3);
			this.pnlSiemens.Controls.Add(this.txtSiemensRack);
			this.pnlSiemens.Controls.Add(this.btnSiemensTestConnection);
			this.pnlSiemens.Controls.Add(this.lblSiemensSettingsTitle);
			this.pnlSiemens.Controls.Add(this.lblSiemensIp);
			this.pnlSiemens.Controls.Add(this.txtSiemensIP);
			this.pnlSiemens.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSiemens.Location = new System.Drawing.Point(3, 3);
			this.pnlSiemens.Name = "pnlSiemens";
			this.pnlSiemens.Size = new System.Drawing.Size(786, 203);
			this.pnlSiemens.TabIndex = 58;
			// 
			// lblSiemensDataBlocksTitle
			// 
			this.lblSiemensDataBlocksTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSiemensDataBlocksTitle.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblSiemensDataBlocksTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblSiemensDataBlocksTitle.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblSiemensDataBlocksTitle.Location = new System.Drawing.Point(3, 127);
			this.lblSiemensDataBlocksTitle.Name = "lblSiemensDataBlocksTitle";
			this.lblSiemensDataBlocksTitle.Size = new System.Drawing.Size(778, 21);
			this.lblSiemensDataBlocksTitle.TabIndex = 68;
			this.lblSiemensDataBlocksTitle.Text = "Podatkovni bloki (DB za pisanje in branje PLC)";
			this.lblSiemensDataBlocksTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(18, 179);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(136, 13);
			this.label5.TabIndex = 66;
			this.label5.Text = "DB PLC -> LEOSS (branje):";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtDataBlockPLCtoLEOSS
			// 
			this.txtDataBlockPLCtoLEOSS.Cue = "Vnesi DB";
			this.txtDataBlockPLCtoLEOSS.Location = new System.Drawing.Point(160, 176);
			this.txtDataBlockPLCtoLEOSS.Name = "txtDataBlockPLCtoLEOSS";
			this.txtDataBlockPLCtoLEOSS.Size = new System.Drawing.Size(62, 20);
			this.txtDataBlockPLCtoLEOSS.TabIndex = 67;
			// 
			// lblDBLEOSStoPLC
			// 
			this.lblDBLEOSStoPLC.AutoSize = true;
			this.lblDBLEOSStoPLC.Location = new System.Drawing.Point(14, 154);
			this.lblDBLEOSStoPLC.Name = "lblDBLEOSStoPLC";
			this.lblDBLEOSStoPLC.Size = new System.Drawing.Size(140, 13);
			this.lblDBLEOSStoPLC.TabIndex = 64;
			this.lblDBLEOSStoPLC.Text = "DB LEOSS -> PLC (pisanje):";
			this.lblDBLEOSStoPLC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtDataBlockLEOSStoPLC
			// 
			this.txtDataBlockLEOSStoPLC.Cue = "Vnesi DB";
			this.txtDataBlockLEOSStoPLC.Location = new System.Drawing.Point(160, 151);
			this.txtDataBlockLEOSStoPLC.Name = "txtDataBlockLEOSStoPLC";
			this.txtDataBlockLEOSStoPLC.Size = new System.Drawing.Size(63, 20);
			this.txtDataBlockLEOSStoPLC.TabIndex = 65;
			// 
			// cbSiemensNotInOperation
			// 
			this.cbSiemensNotInOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cbSiemensNotInOperation.AutoSize = true;
			this.cbSiemensNotInOperation.Location = new System.Drawing.Point(719, 4);
			this.cbSiemensNotInOperation.Name = "cbSiemensNotInOperation";
			this.cbSiemensNotInOperation.Size = new System.Drawing.Size(64, 17);
			this.cbSiemensNotInOperation.TabIndex = 63;
			this.cbSiemensNotInOperation.Text = "IZKLOP";
			this.cbSiemensNotInOperation.UseVisualStyleBackColor = true;
			this.cbSiemensNotInOperation.CheckedChanged += new System.EventHandler(this.cbOptionNotInOperation_CheckedChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(126, 78);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(28, 13);
			this.label4.TabIndex = 61;
			this.label4.Text = "Slot:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtSiemensSlot
			// 
			this.txtSiemensSlot.Cue = "Vnesi Slot";
			this.txtSiemensSlot.Location = new System.Drawing.Point(160, 75);
			this.txtSiemensSlot.Name = "txtSiemensSlot";
			this.txtSiemensSlot.Size = new System.Drawing.Size(62, 20);
			this.txtSiemensSlot.TabIndex = 62;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(118, 53);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(36, 13);
			this.label3.TabIndex = 59;
			this.label3.Text = "Rack:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtSiemensRack
			// 
			this.txtSiemensRack.Cue = "Vnesi Rack";
			this.txtSiemensRack.Location = new System.Drawing.Point(160, 50);
			this.txtSiemensRack.Name = "txtSiemensRack";
			this.txtSiemensRack.Size = new System.Drawing.Size(62, 20);
			this.txtSiemensRack.TabIndex = 60;
			// 
			// btnSiemensTestConnection
			// 
			this.btnSiemensTestConnection.Location = new System.Drawing.Point(160, 101);
			this.btnSiemensTestConnection.Name = "btnSiemensTestConnection";
			this.btnSiemensTestConnection.Size = new System.Drawing.Size(62, 20);
			this.btnSiemensTestConnection.TabIndex = 58;
			this.btnSiemensTestConnection.Text = "Preveri";
			this.btnSiemensTestConnection.UseVisualStyleBackColor = true;
			this.btnSiemensTestConnection.Click += new System.EventHandler(this.btnSiemensTestConnection_Click);
			// 
			// lblSiemensSettingsTitle
			// 
			this.lblSiemensSettingsTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSiemensSettingsTitle.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblSiemensSettingsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblSiemensSettingsTitle.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblSiemensSettingsTitle.Location = new System.Drawing.Point(3, 0);
			this.lblSiemensSettingsTitle.Name = "lblSiemensSettingsTitle";
			this.lblSiemensSettingsTitle.Size = new System.Drawing.Size(710, 21);
			this.lblSiemensSettingsTitle.TabIndex = 0;
			this.lblSiemensSettingsTitle.Text = "Povezava Siemens S7";
			this.lblSiemensSettingsTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSiemensIp
			// 
			this.lblSiemensIp.AutoSize = true;
			this.lblSiemensIp.Location = new System.Drawing.Point(75, 27);
			this.lblSiemensIp.Name = "lblSiemensIp";
			this.lblSiemensIp.Size = new System.Drawing.Size(79, 13);
			this.lblSiemensIp.TabIndex = 17;
			this.lblSiemensIp.Text = "Siemens S7 IP:";
			this.lblSiemensIp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtSiemensIP
			// 
			this.txtSiemensIP.Cue = "Vnesi IP kontrolerja S7";
			this.txtSiemensIP.Location = new System.Drawing.Point(160, 24);
			this.txtSiemensIP.Name = "txtSiemensIP";
			this.txtSiemensIP.Size = new System.Drawing.Size(143, 20);
			this.txtSiemensIP.TabIndex = 18;
			// 
			// tabPageMSSQL
			// 
			this.tabPageMSSQL.Controls.Add(this.panelMSSQLSettings);
			this.tabPageMSSQL.Location = new System.Drawing.Point(4, 22);
			this.tabPageMSSQL.Name = "tabPageMSSQL";
			this.tabPageMSSQL.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageMSSQL.Size = new System.Drawing.Size(792, 482);
			this.tabPageMSSQL.TabIndex = 2;
			this.tabPageMSSQL.Text = "MSSQL";
			this.tabPageMSSQL.UseVisualStyleBackColor = true;
			// 
			// panelMSSQLSettings
			// 
			this.panelMSSQLSettings.Controls.Add(this.btnTestLeossDBConnection);
			this.panelMSSQLSettings.Controls.Add(this.lblLeossConnectionString);
			this.panelMSSQLSettings.Controls.Add(this.lblLeossTitleConnectionString);
			this.panelMSSQLSettings.Controls.Add(this.txtLeossConnectionString);
			this.panelMSSQLSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelMSSQLSettings.Location = new System.Drawing.Point(3, 3);
			this.panelMSSQLSettings.Name = "panelMSSQLSettings";
			this.panelMSSQLSettings.Size = new System.Drawing.Size(786, 100);
			this.panelMSSQLSettings.TabIndex = 1;
			// 
			// btnTestLeossDBConnection
			// 
			this.btnTestLeossDBConnection.Location = new System.Drawing.Point(17, 69);
			this.btnTestLeossDBConnection.Name = "btnTestLeossDBConnection";
			this.btnTestLeossDBConnection.Size = new System.Drawing.Size(75, 21);
			this.btnTestLeossDBConnection.TabIndex = 64;
			this.btnTestLeossDBConnection.Text = "Preveri";
			this.btnTestLeossDBConnection.UseVisualStyleBackColor = true;
			this.btnTestLeossDBConnection.Click += new System.EventHandler(this.BtnTestLeossDBConnection_Click);
			// 
			// lblLeossConnectionString
			// 
			this.lblLeossConnectionString.AutoSize = true;
			this.lblLeossConnectionString.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblLeossConnectionString.Location = new System.Drawing.Point(14, 27);
			this.lblLeossConnectionString.Name = "lblLeossConnectionString";
			this.lblLeossConnectionString.Size = new System.Drawing.Size(110, 13);
			this.lblLeossConnectionString.TabIndex = 62;
			this.lblLeossConnectionString.Text = "Connection string:";
			this.lblLeossConnectionString.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblLeossTitleConnectionString
			// 
			this.lblLeossTitleConnectionString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblLeossTitleConnectionString.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblLeossTitleConnectionString.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblLeossTitleConnectionString.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblLeossTitleConnectionString.Location = new System.Drawing.Point(3, 0);
			this.lblLeossTitleConnectionString.Name = "lblLeossTitleConnectionString";
			this.lblLeossTitleConnectionString.Size = new System.Drawing.Size(780, 21);
			this.lblLeossTitleConnectionString.TabIndex = 61;
			this.lblLeossTitleConnectionString.Text = "Povezava podatkovne baze LEOSS";
			this.lblLeossTitleConnectionString.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtLeossConnectionString
			// 
			this.txtLeossConnectionString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLeossConnectionString.Cue = "Vpiši v obliki: Server=192.168.1.100;Uid=user;Pwd=#password#;Database=SelmeNoDB";
			this.txtLeossConnectionString.Location = new System.Drawing.Point(17, 43);
			this.txtLeossConnectionString.Name = "txtLeossConnectionString";
			this.txtLeossConnectionString.Size = new System.Drawing.Size(766, 20);
			this.txtLeossConnectionString.TabIndex = 63;
			// 
			// tabPageMetakocka
			// 
			this.tabPageMetakocka.Controls.Add(this.pnlMetakocka);
			this.tabPageMetakocka.Location = new System.Drawing.Point(4, 22);
			this.tabPageMetakocka.Name = "tabPageMetakocka";
			this.tabPageMetakocka.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageMetakocka.Size = new System.Drawing.Size(792, 482);
			this.tabPageMetakocka.TabIndex = 3;
			this.tabPageMetakocka.Text = "Metakocka";
			this.tabPageMetakocka.UseVisualStyleBackColor = true;
			// 
			// pnlMetakocka
			// 
			this.pnlMetakocka.Controls.Add(this.numMetakockaRefreshRate);
			this.pnlMetakocka.Controls.Add(this.lblMetakockaRefreshRate);
			this.pnlMetakocka.Controls.Add(this.btnMetakockaConnectionString);
			this.pnlMetakocka.Controls.Add(this.lblMetakockaConnectionString);
			this.pnlMetakocka.Controls.Add(this.labelMetakocka);
			this.pnlMetakocka.Controls.Add(this.txtMetakockaConnectionString);
			this.pnlMetakocka.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlMetakocka.Location = new System.Drawing.Point(3, 3);
			this.pnlMetakocka.Name = "pnlMetakocka";
			this.pnlMetakocka.Size = new System.Drawing.Size(786, 126);
			this.pnlMetakocka.TabIndex = 2;
			// 
			// numMetakockaRefreshRate
			// 
			this.numMetakockaRefreshRate.Location = new System.Drawing.Point(258, 68);
			this.numMetakockaRefreshRate.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
			this.numMetakockaRefreshRate.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numMetakockaRefreshRate.Name = "numMetakockaRefreshRate";
			this.numMetakockaRefreshRate.Size = new System.Drawing.Size(55, 20);
			this.numMetakockaRefreshRate.TabIndex = 66;
			this.numMetakockaRefreshRate.Value = new decimal(new int[] { 5, 0, 0, 0 });
			// 
			// lblMetakockaRefreshRate
			// 
			this.lblMetakockaRefreshRate.AutoSize = true;
			this.lblMetakockaRefreshRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblMetakockaRefreshRate.Location = new System.Drawing.Point(14, 70);
			this.lblMetakockaRefreshRate.Name = "lblMetakockaRefreshRate";
			this.lblMetakockaRefreshRate.Size = new System.Drawing.Size(238, 13);
			this.lblMetakockaRefreshRate.TabIndex = 65;
			this.lblMetakockaRefreshRate.Text = "Interval osveževanja naročil (v minutah):";
			this.lblMetakockaRefreshRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnMetakockaConnectionString
			// 
			this.btnMetakockaConnectionString.Location = new System.Drawing.Point(17, 96);
			this.btnMetakockaConnectionString.Name = "btnMetakockaConnectionString";
			this.btnMetakockaConnectionString.Size = new System.Drawing.Size(75, 21);
			this.btnMetakockaConnectionString.TabIndex = 64;
			this.btnMetakockaConnectionString.Text = "Preveri";
			this.btnMetakockaConnectionString.UseVisualStyleBackColor = true;
			this.btnMetakockaConnectionString.Click += new System.EventHandler(this.BtnMetakockaConnectionString_Click);
			// 
			// lblMetakockaConnectionString
			// 
			this.lblMetakockaConnectionString.AutoSize = true;
			this.lblMetakockaConnectionString.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblMetakockaConnectionString.Location = new System.Drawing.Point(14, 27);
			this.lblMetakockaConnectionString.Name = "lblMetakockaConnectionString";
			this.lblMetakockaConnectionString.Size = new System.Drawing.Size(110, 13);
			this.lblMetakockaConnectionString.TabIndex = 62;
			this.lblMetakockaConnectionString.Text = "Connection string:";
			this.lblMetakockaConnectionString.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelMetakocka
			// 
			this.labelMetakocka.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.labelMetakocka.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.labelMetakocka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelMetakocka.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.labelMetakocka.Location = new System.Drawing.Point(3, 0);
			this.labelMetakocka.Name = "labelMetakocka";
			this.labelMetakocka.Size = new System.Drawing.Size(780, 21);
			this.labelMetakocka.TabIndex = 61;
			this.labelMetakocka.Text = "Povezava podatkovne baze LEOSS";
			this.labelMetakocka.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtMetakockaConnectionString
			// 
			this.txtMetakockaConnectionString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMetakockaConnectionString.Cue = "Vpiši hiper povezavo do strežnika metakocke";
			this.txtMetakockaConnectionString.Location = new System.Drawing.Point(17, 43);
			this.txtMetakockaConnectionString.Name = "txtMetakockaConnectionString";
			this.txtMetakockaConnectionString.Size = new System.Drawing.Size(764, 20);
			this.txtMetakockaConnectionString.TabIndex = 63;
			// 
			// tabPageVision
			// 
			this.tabPageVision.Controls.Add(this.pnlCycle);
			this.tabPageVision.Controls.Add(this.pnlSelectStorageFolder);
			this.tabPageVision.Controls.Add(this.pnlMachineVision_2);
			this.tabPageVision.Controls.Add(this.pnlMachineVision_1);
			this.tabPageVision.Location = new System.Drawing.Point(4, 22);
			this.tabPageVision.Name = "tabPageVision";
			this.tabPageVision.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageVision.Size = new System.Drawing.Size(792, 482);
			this.tabPageVision.TabIndex = 4;
			this.tabPageVision.Text = "Kamera";
			this.tabPageVision.UseVisualStyleBackColor = true;
			// 
			// pnlCycle
			// 
			this.pnlCycle.Controls.Add(this.numCycle);
			this.pnlCycle.Controls.Add(this.lblCycle);
			this.pnlCycle.Controls.Add(this.lblCycleNumber);
			this.pnlCycle.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlCycle.Location = new System.Drawing.Point(3, 386);
			this.pnlCycle.Name = "pnlCycle";
			this.pnlCycle.Size = new System.Drawing.Size(786, 73);
			this.pnlCycle.TabIndex = 6;
			// 
			// numCycle
			// 
			this.numCycle.Location = new System.Drawing.Point(17, 44);
			this.numCycle.Name = "numCycle";
			this.numCycle.Size = new System.Drawing.Size(120, 20);
			this.numCycle.TabIndex = 71;
			// 
			// lblCycle
			// 
			this.lblCycle.AutoSize = true;
			this.lblCycle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblCycle.Location = new System.Drawing.Point(14, 27);
			this.lblCycle.Name = "lblCycle";
			this.lblCycle.Size = new System.Drawing.Size(246, 13);
			this.lblCycle.TabIndex = 62;
			this.lblCycle.Text = "Števec števila ciklov za označevanje slik:";
			this.lblCycle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCycleNumber
			// 
			this.lblCycleNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblCycleNumber.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblCycleNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblCycleNumber.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblCycleNumber.Location = new System.Drawing.Point(3, 0);
			this.lblCycleNumber.Name = "lblCycleNumber";
			this.lblCycleNumber.Size = new System.Drawing.Size(780, 21);
			this.lblCycleNumber.TabIndex = 61;
			this.lblCycleNumber.Text = "Trenutni cikel";
			this.lblCycleNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlSelectStorageFolder
			// 
			this.pnlSelectStorageFolder.Controls.Add(this.btnSelectStorageFolder);
			this.pnlSelectStorageFolder.Controls.Add(this.lblStorageFolder);
			this.pnlSelectStorageFolder.Controls.Add(this.lblPicturesFolder);
			this.pnlSelectStorageFolder.Controls.Add(this.txtStorageFolder);
			this.pnlSelectStorageFolder.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSelectStorageFolder.Location = new System.Drawing.Point(3, 283);
			this.pnlSelectStorageFolder.Name = "pnlSelectStorageFolder";
			this.pnlSelectStorageFolder.Size = new System.Drawing.Size(786, 103);
			this.pnlSelectStorageFolder.TabIndex = 5;
			// 
			// btnSelectStorageFolder
			// 
			this.btnSelectStorageFolder.Location = new System.Drawing.Point(17, 69);
			this.btnSelectStorageFolder.Name = "btnSelectStorageFolder";
			this.btnSelectStorageFolder.Size = new System.Drawing.Size(150, 21);
			this.btnSelectStorageFolder.TabIndex = 70;
			this.btnSelectStorageFolder.Text = "Izberi mapo za shanjevanje";
			this.btnSelectStorageFolder.UseVisualStyleBackColor = true;
			this.btnSelectStorageFolder.Click += new System.EventHandler(this.BtnSelectStorageFolder_Click);
			// 
			// lblStorageFolder
			// 
			this.lblStorageFolder.AutoSize = true;
			this.lblStorageFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblStorageFolder.Location = new System.Drawing.Point(14, 27);
			this.lblStorageFolder.Name = "lblStorageFolder";
			this.lblStorageFolder.Size = new System.Drawing.Size(167, 13);
			this.lblStorageFolder.TabIndex = 62;
			this.lblStorageFolder.Text = "Pot kamor se odlagajo slike:";
			this.lblStorageFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPicturesFolder
			// 
			this.lblPicturesFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPicturesFolder.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblPicturesFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblPicturesFolder.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblPicturesFolder.Location = new System.Drawing.Point(3, 0);
			this.lblPicturesFolder.Name = "lblPicturesFolder";
			this.lblPicturesFolder.Size = new System.Drawing.Size(780, 21);
			this.lblPicturesFolder.TabIndex = 61;
			this.lblPicturesFolder.Text = "Pot za shranjevanje slik";
			this.lblPicturesFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtStorageFolder
			// 
			this.txtStorageFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtStorageFolder.Cue = "Izberi pot za shranjevanje slik";
			this.txtStorageFolder.Location = new System.Drawing.Point(17, 43);
			this.txtStorageFolder.Name = "txtStorageFolder";
			this.txtStorageFolder.Size = new System.Drawing.Size(766, 20);
			this.txtStorageFolder.TabIndex = 63;
			// 
			// pnlMachineVision_2
			// 
			this.pnlMachineVision_2.Controls.Add(this.lblMachineVisionCameraProgram_2);
			this.pnlMachineVision_2.Controls.Add(this.cbBarcodeScannerCameraProgram_2);
			this.pnlMachineVision_2.Controls.Add(this.cbCameraNotInOperation_2);
			this.pnlMachineVision_2.Controls.Add(this.btnCheckCameraConnection_2);
			this.pnlMachineVision_2.Controls.Add(this.lblMachineVisionCameraIP_2);
			this.pnlMachineVision_2.Controls.Add(this.lblMachineVision_2);
			this.pnlMachineVision_2.Controls.Add(this.txtBarcodeScannerCameraIP_2);
			this.pnlMachineVision_2.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlMachineVision_2.Location = new System.Drawing.Point(3, 143);
			this.pnlMachineVision_2.Name = "pnlMachineVision_2";
			this.pnlMachineVision_2.Size = new System.Drawing.Size(786, 140);
			this.pnlMachineVision_2.TabIndex = 4;
			// 
			// lblMachineVisionCameraProgram_2
			// 
			this.lblMachineVisionCameraProgram_2.AutoSize = true;
			this.lblMachineVisionCameraProgram_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblMachineVisionCameraProgram_2.Location = new System.Drawing.Point(14, 66);
			this.lblMachineVisionCameraProgram_2.Name = "lblMachineVisionCameraProgram_2";
			this.lblMachineVisionCameraProgram_2.Size = new System.Drawing.Size(109, 13);
			this.lblMachineVisionCameraProgram_2.TabIndex = 69;
			this.lblMachineVisionCameraProgram_2.Text = "Program kamere 1";
			this.lblMachineVisionCameraProgram_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbBarcodeScannerCameraProgram_2
			// 
			this.cbBarcodeScannerCameraProgram_2.FormattingEnabled = true;
			this.cbBarcodeScannerCameraProgram_2.Location = new System.Drawing.Point(17, 82);
			this.cbBarcodeScannerCameraProgram_2.Name = "cbBarcodeScannerCameraProgram_2";
			this.cbBarcodeScannerCameraProgram_2.Size = new System.Drawing.Size(766, 21);
			this.cbBarcodeScannerCameraProgram_2.TabIndex = 68;
			// 
			// cbCameraNotInOperation_2
			// 
			this.cbCameraNotInOperation_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cbCameraNotInOperation_2.AutoSize = true;
			this.cbCameraNotInOperation_2.Location = new System.Drawing.Point(719, 4);
			this.cbCameraNotInOperation_2.Name = "cbCameraNotInOperation_2";
			this.cbCameraNotInOperation_2.Size = new System.Drawing.Size(64, 17);
			this.cbCameraNotInOperation_2.TabIndex = 65;
			this.cbCameraNotInOperation_2.Text = "IZKLOP";
			this.cbCameraNotInOperation_2.UseVisualStyleBackColor = true;
			this.cbCameraNotInOperation_2.CheckStateChanged += new System.EventHandler(this.cbOptionNotInOperation_CheckedChanged);
			// 
			// btnCheckCameraConnection_2
			// 
			this.btnCheckCameraConnection_2.Location = new System.Drawing.Point(17, 109);
			this.btnCheckCameraConnection_2.Name = "btnCheckCameraConnection_2";
			this.btnCheckCameraConnection_2.Size = new System.Drawing.Size(150, 21);
			this.btnCheckCameraConnection_2.TabIndex = 64;
			this.btnCheckCameraConnection_2.Text = "Preveri in naloži programe";
			this.btnCheckCameraConnection_2.UseVisualStyleBackColor = true;
			this.btnCheckCameraConnection_2.Click += new System.EventHandler(this.BtnCheckCameraConnection_2_Click);
			// 
			// lblMachineVisionCameraIP_2
			// 
			this.lblMachineVisionCameraIP_2.AutoSize = true;
			this.lblMachineVisionCameraIP_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblMachineVisionCameraIP_2.Location = new System.Drawing.Point(14, 27);
			this.lblMachineVisionCameraIP_2.Name = "lblMachineVisionCameraIP_2";
			this.lblMachineVisionCameraIP_2.Size = new System.Drawing.Size(250, 13);
			this.lblMachineVisionCameraIP_2.TabIndex = 62;
			this.lblMachineVisionCameraIP_2.Text = "IP kamere za branje črtnih kod (Kamera 2):";
			this.lblMachineVisionCameraIP_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMachineVision_2
			// 
			this.lblMachineVision_2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMachineVision_2.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblMachineVision_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblMachineVision_2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblMachineVision_2.Location = new System.Drawing.Point(3, 0);
			this.lblMachineVision_2.Name = "lblMachineVision_2";
			this.lblMachineVision_2.Size = new System.Drawing.Size(710, 21);
			this.lblMachineVision_2.TabIndex = 61;
			this.lblMachineVision_2.Text = "Nastavitve kamere 2";
			this.lblMachineVision_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtBarcodeScannerCameraIP_2
			// 
			this.txtBarcodeScannerCameraIP_2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtBarcodeScannerCameraIP_2.Cue = "Vpiši IP kamere";
			this.txtBarcodeScannerCameraIP_2.Location = new System.Drawing.Point(17, 43);
			this.txtBarcodeScannerCameraIP_2.Name = "txtBarcodeScannerCameraIP_2";
			this.txtBarcodeScannerCameraIP_2.Size = new System.Drawing.Size(766, 20);
			this.txtBarcodeScannerCameraIP_2.TabIndex = 63;
			// 
			// pnlMachineVision_1
			// 
			this.pnlMachineVision_1.Controls.Add(this.lblMachineVisionCameraProgram_1);
			this.pnlMachineVision_1.Controls.Add(this.cbBarcodeScannerCameraProgram_1);
			this.pnlMachineVision_1.Controls.Add(this.cbCameraNotInOperation_1);
			this.pnlMachineVision_1.Controls.Add(this.btnCheckCameraConnection_1);
			this.pnlMachineVision_1.Controls.Add(this.lblMachineVisionCameraIP_1);
			this.pnlMachineVision_1.Controls.Add(this.lblMachineVision_1);
			this.pnlMachineVision_1.Controls.Add(this.txtBarcodeScannerCameraIP_1);
			this.pnlMachineVision_1.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlMachineVision_1.Location = new System.Drawing.Point(3, 3);
			this.pnlMachineVision_1.Name = "pnlMachineVision_1";
			this.pnlMachineVision_1.Size = new System.Drawing.Size(786, 140);
			this.pnlMachineVision_1.TabIndex = 3;
			// 
			// lblMachineVisionCameraProgram_1
			// 
			this.lblMachineVisionCameraProgram_1.AutoSize = true;
			this.lblMachineVisionCameraProgram_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblMachineVisionCameraProgram_1.Location = new System.Drawing.Point(14, 66);
			this.lblMachineVisionCameraProgram_1.Name = "lblMachineVisionCameraProgram_1";
			this.lblMachineVisionCameraProgram_1.Size = new System.Drawing.Size(109, 13);
			this.lblMachineVisionCameraProgram_1.TabIndex = 67;
			this.lblMachineVisionCameraProgram_1.Text = "Program kamere 1";
			this.lblMachineVisionCameraProgram_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbBarcodeScannerCameraProgram_1
			// 
			this.cbBarcodeScannerCameraProgram_1.FormattingEnabled = true;
			this.cbBarcodeScannerCameraProgram_1.Location = new System.Drawing.Point(17, 82);
			this.cbBarcodeScannerCameraProgram_1.Name = "cbBarcodeScannerCameraProgram_1";
			this.cbBarcodeScannerCameraProgram_1.Size = new System.Drawing.Size(766, 21);
			this.cbBarcodeScannerCameraProgram_1.TabIndex = 66;
			// 
			// cbCameraNotInOperation_1
			// 
			this.cbCameraNotInOperation_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cbCameraNotInOperation_1.AutoSize = true;
			this.cbCameraNotInOperation_1.Location = new System.Drawing.Point(719, 4);
			this.cbCameraNotInOperation_1.Name = "cbCameraNotInOperation_1";
			this.cbCameraNotInOperation_1.Size = new System.Drawing.Size(64, 17);
			this.cbCameraNotInOperation_1.TabIndex = 65;
			this.cbCameraNotInOperation_1.Text = "IZKLOP";
			this.cbCameraNotInOperation_1.UseVisualStyleBackColor = true;
			this.cbCameraNotInOperation_1.CheckStateChanged += new System.EventHandler(this.cbOptionNotInOperation_CheckedChanged);
			// 
			// btnCheckCameraConnection_1
			// 
			this.btnCheckCameraConnection_1.Location = new System.Drawing.Point(17, 109);
			this.btnCheckCameraConnection_1.Name = "btnCheckCameraConnection_1";
			this.btnCheckCameraConnection_1.Size = new System.Drawing.Size(150, 21);
			this.btnCheckCameraConnection_1.TabIndex = 64;
			this.btnCheckCameraConnection_1.Text = "Preveri in naloži programe";
			this.btnCheckCameraConnection_1.UseVisualStyleBackColor = true;
			this.btnCheckCameraConnection_1.Click += new System.EventHandler(this.BtnCheckCameraConnection_1_Click);
			// 
			// lblMachineVisionCameraIP_1
			// 
			this.lblMachineVisionCameraIP_1.AutoSize = true;
			this.lblMachineVisionCameraIP_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblMachineVisionCameraIP_1.Location = new System.Drawing.Point(14, 27);
			this.lblMachineVisionCameraIP_1.Name = "lblMachineVisionCameraIP_1";
			this.lblMachineVisionCameraIP_1.Size = new System.Drawing.Size(250, 13);
			this.lblMachineVisionCameraIP_1.TabIndex = 62;
			this.lblMachineVisionCameraIP_1.Text = "IP kamere za branje črtnih kod (Kamera 1):";
			this.lblMachineVisionCameraIP_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMachineVision_1
			// 
			this.lblMachineVision_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMachineVision_1.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblMachineVision_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblMachineVision_1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblMachineVision_1.Location = new System.Drawing.Point(3, 0);
			this.lblMachineVision_1.Name = "lblMachineVision_1";
			this.lblMachineVision_1.Size = new System.Drawing.Size(710, 21);
			this.lblMachineVision_1.TabIndex = 61;
			this.lblMachineVision_1.Text = "Nastavitve kamere 1";
			this.lblMachineVision_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtBarcodeScannerCameraIP_1
			// 
			this.txtBarcodeScannerCameraIP_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtBarcodeScannerCameraIP_1.Cue = "Vpiši IP kamere";
			this.txtBarcodeScannerCameraIP_1.Location = new System.Drawing.Point(17, 43);
			this.txtBarcodeScannerCameraIP_1.Name = "txtBarcodeScannerCameraIP_1";
			this.txtBarcodeScannerCameraIP_1.Size = new System.Drawing.Size(766, 20);
			this.txtBarcodeScannerCameraIP_1.TabIndex = 63;
			// 
			// tabConveyorBelt
			// 
			this.tabConveyorBelt.Controls.Add(this.panel1);
			this.tabConveyorBelt.Location = new System.Drawing.Point(4, 22);
			this.tabConveyorBelt.Name = "tabConveyorBelt";
			this.tabConveyorBelt.Padding = new System.Windows.Forms.Padding(3);
			this.tabConveyorBelt.Size = new System.Drawing.Size(792, 482);
			this.tabConveyorBelt.TabIndex = 5;
			this.tabConveyorBelt.Text = "Tekoči trak";
			this.tabConveyorBelt.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblConveyorTiming);
			this.panel1.Controls.Add(this.lblConveyorSettings);
			this.panel1.Controls.Add(this.txtConveyorTiming);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(3, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(786, 75);
			this.panel1.TabIndex = 3;
			// 
			// lblConveyorTiming
			// 
			this.lblConveyorTiming.AutoSize = true;
			this.lblConveyorTiming.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblConveyorTiming.Location = new System.Drawing.Point(14, 27);
			this.lblConveyorTiming.Name = "lblConveyorTiming";
			this.lblConveyorTiming.Size = new System.Drawing.Size(339, 13);
			this.lblConveyorTiming.TabIndex = 62;
			this.lblConveyorTiming.Text = "Minimalni interval ustavitve tekočega traku v milisekundah";
			this.lblConveyorTiming.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConveyorSettings
			// 
			this.lblConveyorSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblConveyorSettings.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblConveyorSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblConveyorSettings.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblConveyorSettings.Location = new System.Drawing.Point(3, 0);
			this.lblConveyorSettings.Name = "lblConveyorSettings";
			this.lblConveyorSettings.Size = new System.Drawing.Size(780, 21);
			this.lblConveyorSettings.TabIndex = 61;
			this.lblConveyorSettings.Text = "Čas minimalne ustavitve tekočega traku";
			this.lblConveyorSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtConveyorTiming
			// 
			this.txtConveyorTiming.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtConveyorTiming.Cue = "Vpišite vrednost v ms";
			this.txtConveyorTiming.Location = new System.Drawing.Point(17, 43);
			this.txtConveyorTiming.Name = "txtConveyorTiming";
			this.txtConveyorTiming.Size = new System.Drawing.Size(764, 20);
			this.txtConveyorTiming.TabIndex = 63;
			this.txtConveyorTiming.Text = "2000";
			// 
			// tabPageValjiIzhod
			// 
			this.tabPageValjiIzhod.Location = new System.Drawing.Point(4, 22);
			this.tabPageValjiIzhod.Name = "tabPageValjiIzhod";
			this.tabPageValjiIzhod.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageValjiIzhod.Size = new System.Drawing.Size(778, 402);
			this.tabPageValjiIzhod.TabIndex = 4;
			this.tabPageValjiIzhod.Text = "Valji (IZHOD)";
			this.tabPageValjiIzhod.UseVisualStyleBackColor = true;
			// 
			// pnlValjiIzhod
			// 
			this.pnlValjiIzhod.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlValjiIzhod.Location = new System.Drawing.Point(3, 3);
			this.pnlValjiIzhod.Name = "pnlValjiIzhod";
			this.pnlValjiIzhod.Size = new System.Drawing.Size(772, 100);
			this.pnlValjiIzhod.TabIndex = 68;
			// 
			// lblTitleValjiIzhodRFIDTimeout
			// 
			this.lblTitleValjiIzhodRFIDTimeout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTitleValjiIzhodRFIDTimeout.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblTitleValjiIzhodRFIDTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblTitleValjiIzhodRFIDTimeout.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblTitleValjiIzhodRFIDTimeout.Location = new System.Drawing.Point(3, 47);
			this.lblTitleValjiIzhodRFIDTimeout.Name = "lblTitleValjiIzhodRFIDTimeout";
			this.lblTitleValjiIzhodRFIDTimeout.Size = new System.Drawing.Size(762, 21);
			this.lblTitleValjiIzhodRFIDTimeout.TabIndex = 50;
			this.lblTitleValjiIzhodRFIDTimeout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblValjiIzhodDwellTime
			// 
			this.lblValjiIzhodDwellTime.AutoSize = true;
			this.lblValjiIzhodDwellTime.Location = new System.Drawing.Point(14, 76);
			this.lblValjiIzhodDwellTime.Name = "lblValjiIzhodDwellTime";
			this.lblValjiIzhodDwellTime.Size = new System.Drawing.Size(194, 13);
			this.lblValjiIzhodDwellTime.TabIndex = 54;
			this.lblValjiIzhodDwellTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblValjiIzhodIP
			// 
			this.lblValjiIzhodIP.AutoSize = true;
			this.lblValjiIzhodIP.Location = new System.Drawing.Point(14, 27);
			this.lblValjiIzhodIP.Name = "lblValjiIzhodIP";
			this.lblValjiIzhodIP.Size = new System.Drawing.Size(81, 13);
			this.lblValjiIzhodIP.TabIndex = 17;
			this.lblValjiIzhodIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numValjiIzhod_ReadDwellTime
			// 
			this.numValjiIzhod_ReadDwellTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.numValjiIzhod_ReadDwellTime.Location = new System.Drawing.Point(220, 74);
			this.numValjiIzhod_ReadDwellTime.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
			this.numValjiIzhod_ReadDwellTime.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
			this.numValjiIzhod_ReadDwellTime.Name = "numValjiIzhod_ReadDwellTime";
			this.numValjiIzhod_ReadDwellTime.Size = new System.Drawing.Size(169, 20);
			this.numValjiIzhod_ReadDwellTime.TabIndex = 55;
			this.numValjiIzhod_ReadDwellTime.Value = new decimal(new int[] { 150, 0, 0, 0 });
			// 
			// lblTitleValjiIzhodRFID
			// 
			this.lblTitleValjiIzhodRFID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTitleValjiIzhodRFID.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblTitleValjiIzhodRFID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblTitleValjiIzhodRFID.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblTitleValjiIzhodRFID.Location = new System.Drawing.Point(3, 0);
			this.lblTitleValjiIzhodRFID.Name = "lblTitleValjiIzhodRFID";
			this.lblTitleValjiIzhodRFID.Size = new System.Drawing.Size(692, 21);
			this.lblTitleValjiIzhodRFID.TabIndex = 0;
			this.lblTitleValjiIzhodRFID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbValjiIzhodNotInOperation
			// 
			this.cbValjiIzhodNotInOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cbValjiIzhodNotInOperation.AutoSize = true;
			this.cbValjiIzhodNotInOperation.Location = new System.Drawing.Point(701, 4);
			this.cbValjiIzhodNotInOperation.Name = "cbValjiIzhodNotInOperation";
			this.cbValjiIzhodNotInOperation.Size = new System.Drawing.Size(64, 17);
			this.cbValjiIzhodNotInOperation.TabIndex = 59;
			this.cbValjiIzhodNotInOperation.Text = "IZKLOP";
			this.cbValjiIzhodNotInOperation.UseVisualStyleBackColor = true;
			this.cbValjiIzhodNotInOperation.CheckedChanged += new System.EventHandler(this.cbOptionNotInOperation_CheckedChanged);
			// 
			// toggleValjiIzhodConnect
			// 
			this.toggleValjiIzhodConnect.Location = new System.Drawing.Point(253, 22);
			this.toggleValjiIzhodConnect.Name = "toggleValjiIzhodConnect";
			this.toggleValjiIzhodConnect.Properties.OffText = "Izklopljen";
			this.toggleValjiIzhodConnect.Properties.OnText = "Vklopljen";
			this.toggleValjiIzhodConnect.Size = new System.Drawing.Size(122, 24);
			this.toggleValjiIzhodConnect.TabIndex = 61;
			this.toggleValjiIzhodConnect.Toggled += new System.EventHandler(this.toggleMainRFIDReaderConnect_Toggled);
			// 
			// pnlValjiIzhodLevoAntenaSettings
			// 
			this.pnlValjiIzhodLevoAntenaSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlValjiIzhodLevoAntenaSettings.Location = new System.Drawing.Point(3, 103);
			this.pnlValjiIzhodLevoAntenaSettings.Name = "pnlValjiIzhodLevoAntenaSettings";
			this.pnlValjiIzhodLevoAntenaSettings.Size = new System.Drawing.Size(772, 85);
			this.pnlValjiIzhodLevoAntenaSettings.TabIndex = 69;
			// 
			// lblValjiIzhod_Antenna1
			// 
			this.lblValjiIzhod_Antenna1.AutoSize = true;
			this.lblValjiIzhod_Antenna1.Location = new System.Drawing.Point(19, 53);
			this.lblValjiIzhod_Antenna1.Name = "lblValjiIzhod_Antenna1";
			this.lblValjiIzhod_Antenna1.Size = new System.Drawing.Size(53, 13);
			this.lblValjiIzhod_Antenna1.TabIndex = 1;
			this.lblValjiIzhod_Antenna1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTitleValjiIzhodLevoConfig
			// 
			this.lblTitleValjiIzhodLevoConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTitleValjiIzhodLevoConfig.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblTitleValjiIzhodLevoConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblTitleValjiIzhodLevoConfig.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblTitleValjiIzhodLevoConfig.Location = new System.Drawing.Point(3, 3);
			this.lblTitleValjiIzhodLevoConfig.Name = "lblTitleValjiIzhodLevoConfig";
			this.lblTitleValjiIzhodLevoConfig.Size = new System.Drawing.Size(762, 21);
			this.lblTitleValjiIzhodLevoConfig.TabIndex = 19;
			this.lblTitleValjiIzhodLevoConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPowerValjiIzhodLevo
			// 
			this.lblPowerValjiIzhodLevo.AutoSize = true;
			this.lblPowerValjiIzhodLevo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblPowerValjiIzhodLevo.Location = new System.Drawing.Point(120, 34);
			this.lblPowerValjiIzhodLevo.Name = "lblPowerValjiIzhodLevo";
			this.lblPowerValjiIzhodLevo.Size = new System.Drawing.Size(74, 13);
			this.lblPowerValjiIzhodLevo.TabIndex = 28;
			this.lblPowerValjiIzhodLevo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbValjiIzhod_AntenaOutputChannel_1
			// 
			this.cbValjiIzhod_AntenaOutputChannel_1.FormattingEnabled = true;
			this.cbValjiIzhod_AntenaOutputChannel_1.Location = new System.Drawing.Point(73, 50);
			this.cbValjiIzhod_AntenaOutputChannel_1.Name = "cbValjiIzhod_AntenaOutputChannel_1";
			this.cbValjiIzhod_AntenaOutputChannel_1.Size = new System.Drawing.Size(44, 21);
			this.cbValjiIzhod_AntenaOutputChannel_1.TabIndex = 39;
			// 
			// lblOutputPortValjiIzhodLevo
			// 
			this.lblOutputPortValjiIzhodLevo.AutoSize = true;
			this.lblOutputPortValjiIzhodLevo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblOutputPortValjiIzhodLevo.Location = new System.Drawing.Point(70, 34);
			this.lblOutputPortValjiIzhodLevo.Name = "lblOutputPortValjiIzhodLevo";
			this.lblOutputPortValjiIzhodLevo.Size = new System.Drawing.Size(38, 13);
			this.lblOutputPortValjiIzhodLevo.TabIndex = 45;
			this.lblOutputPortValjiIzhodLevo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlValjiIzhodDesnoAntenaSettings
			// 
			this.pnlValjiIzhodDesnoAntenaSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlValjiIzhodDesnoAntenaSettings.Location = new System.Drawing.Point(3, 188);
			this.pnlValjiIzhodDesnoAntenaSettings.Name = "pnlValjiIzhodDesnoAntenaSettings";
			this.pnlValjiIzhodDesnoAntenaSettings.Size = new System.Drawing.Size(772, 85);
			this.pnlValjiIzhodDesnoAntenaSettings.TabIndex = 71;
			// 
			// lblValjiIzhod_Antenna2
			// 
			this.lblValjiIzhod_Antenna2.AutoSize = true;
			this.lblValjiIzhod_Antenna2.Location = new System.Drawing.Point(19, 53);
			this.lblValjiIzhod_Antenna2.Name = "lblValjiIzhod_Antenna2";
			this.lblValjiIzhod_Antenna2.Size = new System.Drawing.Size(53, 13);
			this.lblValjiIzhod_Antenna2.TabIndex = 1;
			this.lblValjiIzhod_Antenna2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTitleValjiIzhodDesnoConfig
			// 
			this.lblTitleValjiIzhodDesnoConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTitleValjiIzhodDesnoConfig.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblTitleValjiIzhodDesnoConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblTitleValjiIzhodDesnoConfig.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblTitleValjiIzhodDesnoConfig.Location = new System.Drawing.Point(3, 3);
			this.lblTitleValjiIzhodDesnoConfig.Name = "lblTitleValjiIzhodDesnoConfig";
			this.lblTitleValjiIzhodDesnoConfig.Size = new System.Drawing.Size(762, 21);
			this.lblTitleValjiIzhodDesnoConfig.TabIndex = 19;
			this.lblTitleValjiIzhodDesnoConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPowerValjiIzhodDesno
			// 
			this.lblPowerValjiIzhodDesno.AutoSize = true;
			this.lblPowerValjiIzhodDesno.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblPowerValjiIzhodDesno.Location = new System.Drawing.Point(120, 34);
			this.lblPowerValjiIzhodDesno.Name = "lblPowerValjiIzhodDesno";
			this.lblPowerValjiIzhodDesno.Size = new System.Drawing.Size(74, 13);
			this.lblPowerValjiIzhodDesno.TabIndex = 28;
			this.lblPowerValjiIzhodDesno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbValjiIzhod_AntenaOutputChannel_2
			// 
			this.cbValjiIzhod_AntenaOutputChannel_2.FormattingEnabled = true;
			this.cbValjiIzhod_AntenaOutputChannel_2.Location = new System.Drawing.Point(73, 50);
			this.cbValjiIzhod_AntenaOutputChannel_2.Name = "cbValjiIzhod_AntenaOutputChannel_2";
			this.cbValjiIzhod_AntenaOutputChannel_2.Size = new System.Drawing.Size(44, 21);
			this.cbValjiIzhod_AntenaOutputChannel_2.TabIndex = 39;
			// 
			// lblOutputPortValjiIzhodDesno
			// 
			this.lblOutputPortValjiIzhodDesno.AutoSize = true;
			this.lblOutputPortValjiIzhodDesno.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblOutputPortValjiIzhodDesno.Location = new System.Drawing.Point(70, 34);
			this.lblOutputPortValjiIzhodDesno.Name = "lblOutputPortValjiIzhodDesno";
			this.lblOutputPortValjiIzhodDesno.Size = new System.Drawing.Size(38, 13);
			this.lblOutputPortValjiIzhodDesno.TabIndex = 45;
			this.lblOutputPortValjiIzhodDesno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtValjiIzhod_IP
			// 
			this.txtValjiIzhod_IP.Cue = "IP readerja na valjih - IZHOD";
			this.txtValjiIzhod_IP.Location = new System.Drawing.Point(101, 24);
			this.txtValjiIzhod_IP.Name = "txtValjiIzhod_IP";
			this.txtValjiIzhod_IP.Size = new System.Drawing.Size(146, 20);
			this.txtValjiIzhod_IP.TabIndex = 60;
			// 
			// powerValjiIzhod_Antena_1
			// 
			this.powerValjiIzhod_Antena_1.Location = new System.Drawing.Point(123, 50);
			this.powerValjiIzhod_Antena_1.MaxValue = 100;
			this.powerValjiIzhod_Antena_1.MinValue = 0;
			this.powerValjiIzhod_Antena_1.Name = "powerValjiIzhod_Antena_1";
			this.powerValjiIzhod_Antena_1.Size = new System.Drawing.Size(384, 20);
			this.powerValjiIzhod_Antena_1.TabIndex = 20;
			this.powerValjiIzhod_Antena_1.Text = "Value";
			this.powerValjiIzhod_Antena_1.TransmitPowerValues = null;
			this.powerValjiIzhod_Antena_1.Value = 50;
			this.powerValjiIzhod_Antena_1.ValueChanged += new System.EventHandler(this.powerMainRFIDReader_Antena_1_ValueChanged);
			// 
			// powerValjiIzhod_Antena_2
			// 
			this.powerValjiIzhod_Antena_2.Location = new System.Drawing.Point(123, 50);
			this.powerValjiIzhod_Antena_2.MaxValue = 100;
			this.powerValjiIzhod_Antena_2.MinValue = 0;
			this.powerValjiIzhod_Antena_2.Name = "powerValjiIzhod_Antena_2";
			this.powerValjiIzhod_Antena_2.Size = new System.Drawing.Size(384, 20);
			this.powerValjiIzhod_Antena_2.TabIndex = 20;
			this.powerValjiIzhod_Antena_2.Text = "Value";
			this.powerValjiIzhod_Antena_2.TransmitPowerValues = null;
			this.powerValjiIzhod_Antena_2.Value = 50;
			this.powerValjiIzhod_Antena_2.ValueChanged += new System.EventHandler(this.powerMainRFIDReader_Antena_2_ValueChanged);
			// 
			// SettingsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 532);
			this.Controls.Add(this.tabControlSettings);
			this.Controls.Add(this.menuStripSettings);
			this.MainMenuStrip = this.menuStripSettings;
			this.Name = "SettingsForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Nastavitve";
			this.menuStripSettings.ResumeLayout(false);
			this.menuStripSettings.PerformLayout();
			this.tabControlSettings.ResumeLayout(false);
			this.tabPageMainRFIDReader.ResumeLayout(false);
			this.pnlMainRFIDReaderAntenaSettings.ResumeLayout(false);
			this.pnlMainRFIDReaderAntenaSettings.PerformLayout();
			this.pnlNamestitevTAGa.ResumeLayout(false);
			this.pnlNamestitevTAGa.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numMainRFIDReader_ReadDwellTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numReadTimeoutMainRFIDReader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.toggleMainRFIDReaderConnect.Properties)).EndInit();
			this.tabPageSiemens.ResumeLayout(false);
			this.pnlSiemens.ResumeLayout(false);
			this.pnlSiemens.PerformLayout();
			this.tabPageMSSQL.ResumeLayout(false);
			this.panelMSSQLSettings.ResumeLayout(false);
			this.panelMSSQLSettings.PerformLayout();
			this.tabPageMetakocka.ResumeLayout(false);
			this.pnlMetakocka.ResumeLayout(false);
			this.pnlMetakocka.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numMetakockaRefreshRate)).EndInit();
			this.tabPageVision.ResumeLayout(false);
			this.pnlCycle.ResumeLayout(false);
			this.pnlCycle.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numCycle)).EndInit();
			this.pnlSelectStorageFolder.ResumeLayout(false);
			this.pnlSelectStorageFolder.PerformLayout();
			this.pnlMachineVision_2.ResumeLayout(false);
			this.pnlMachineVision_2.PerformLayout();
			this.pnlMachineVision_1.ResumeLayout(false);
			this.pnlMachineVision_1.PerformLayout();
			this.tabConveyorBelt.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numValjiIzhod_ReadDwellTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.toggleValjiIzhodConnect.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.MenuStrip menuStripSettings;
		private System.Windows.Forms.ToolStripMenuItem datotekaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem shraniToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem izhodToolStripMenuItem;
		private System.Windows.Forms.TabControl tabControlSettings;
		private System.Windows.Forms.TabPage tabPageMainRFIDReader;
		private System.Windows.Forms.Panel pnlNamestitevTAGa;
		private System.Windows.Forms.Label lblTitleNamestitevTAGaRFID;
		private System.Windows.Forms.NumericUpDown numMainRFIDReader_ReadDwellTime;
		private System.Windows.Forms.Label lblNamestitevTAGaIP;
		private System.Windows.Forms.Label lblNamestitevTAGaDwellTime;
		private CueTextBox txtMainRFIDReader_IP;
		private System.Windows.Forms.NumericUpDown numReadTimeoutMainRFIDReader;
		private DevExpress.XtraEditors.ToggleSwitch toggleMainRFIDReaderConnect;
		private System.Windows.Forms.Label lblNamestitevTAGaReadTimeout;
		private System.Windows.Forms.Label lblTitleNamestitevTAGaRFIDTimeout;
		private System.Windows.Forms.Panel pnlMainRFIDReaderAntenaSettings;
		private System.Windows.Forms.Label lblOutputPortNamestitevTAGa;
		private System.Windows.Forms.ComboBox cbMainRFIDReader_AntenaOutputChannel_2;
		private System.Windows.Forms.ComboBox cbMainRFIDReader_AntenaOutputChannel_1;
		private System.Windows.Forms.CheckBox cbMainRFIDReader_DiscriminateAntena_2;
		private System.Windows.Forms.CheckBox cbMainRFIDReader_DiscriminateAntena_1;
		private System.Windows.Forms.Label lblDiscriminateNamestitevTAGa;
		private System.Windows.Forms.Label lblPowerNamestitevTAGa;
		private ValleDor.SupportClasses.SliderControl powerMainRFIDReader_Antena_2;
		private ValleDor.SupportClasses.SliderControl powerMainRFIDReader_Antena_1;
		private System.Windows.Forms.Label lblTitleNamestitevTAGaConfig;
		private System.Windows.Forms.Label lblnamestitevTAGa_Antenna2;
		private System.Windows.Forms.Label lblnamestitevTAGa_Antenna1;
		private System.Windows.Forms.CheckBox cbNamestitevTagaNotInOperation;
		private System.Windows.Forms.TabPage tabPageValjiIzhod;
		private System.Windows.Forms.Panel pnlValjiIzhod;
		private System.Windows.Forms.Label lblTitleValjiIzhodRFIDTimeout;
		private System.Windows.Forms.Label lblValjiIzhodDwellTime;
		private System.Windows.Forms.Label lblValjiIzhodIP;
		private System.Windows.Forms.NumericUpDown numValjiIzhod_ReadDwellTime;
		private System.Windows.Forms.Label lblTitleValjiIzhodRFID;
		private System.Windows.Forms.CheckBox cbValjiIzhodNotInOperation;
		private DevExpress.XtraEditors.ToggleSwitch toggleValjiIzhodConnect;
		private CueTextBox txtValjiIzhod_IP;
		private System.Windows.Forms.Panel pnlValjiIzhodLevoAntenaSettings;
		private System.Windows.Forms.Label lblValjiIzhod_Antenna1;
		private System.Windows.Forms.Label lblTitleValjiIzhodLevoConfig;
		private ValleDor.SupportClasses.SliderControl powerValjiIzhod_Antena_1;
		private System.Windows.Forms.Label lblPowerValjiIzhodLevo;
		private System.Windows.Forms.ComboBox cbValjiIzhod_AntenaOutputChannel_1;
		private System.Windows.Forms.Label lblOutputPortValjiIzhodLevo;
		private System.Windows.Forms.Panel pnlValjiIzhodDesnoAntenaSettings;
		private System.Windows.Forms.Label lblValjiIzhod_Antenna2;
		private System.Windows.Forms.Label lblTitleValjiIzhodDesnoConfig;
		private ValleDor.SupportClasses.SliderControl powerValjiIzhod_Antena_2;
		private System.Windows.Forms.Label lblPowerValjiIzhodDesno;
		private System.Windows.Forms.ComboBox cbValjiIzhod_AntenaOutputChannel_2;
		private System.Windows.Forms.Label lblOutputPortValjiIzhodDesno;
		private System.Windows.Forms.ComboBox cbMainRFIDReader_AntenaOutputChannel_8;
		private System.Windows.Forms.CheckBox cbMainRFIDReader_DiscriminateAntena_8;
		private ValleDor.SupportClasses.SliderControl powerMainRFIDReader_Antena_8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox cbMainRFIDReader_AntenaOutputChannel_7;
		private System.Windows.Forms.CheckBox cbMainRFIDReader_DiscriminateAntena_7;
		private ValleDor.SupportClasses.SliderControl powerMainRFIDReader_Antena_7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox cbMainRFIDReader_AntenaOutputChannel_6;
		private System.Windows.Forms.CheckBox cbMainRFIDReader_DiscriminateAntena_6;
		private ValleDor.SupportClasses.SliderControl powerMainRFIDReader_Antena_6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox cbMainRFIDReader_AntenaOutputChannel_5;
		private System.Windows.Forms.CheckBox cbMainRFIDReader_DiscriminateAntena_5;
		private ValleDor.SupportClasses.SliderControl powerMainRFIDReader_Antena_5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox cbMainRFIDReader_AntenaOutputChannel_4;
		private System.Windows.Forms.CheckBox cbMainRFIDReader_DiscriminateAntena_4;
		private ValleDor.SupportClasses.SliderControl powerMainRFIDReader_Antena_4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cbMainRFIDReader_AntenaOutputChannel_3;
		private System.Windows.Forms.CheckBox cbMainRFIDReader_DiscriminateAntena_3;
		private ValleDor.SupportClasses.SliderControl powerMainRFIDReader_Antena_3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TabPage tabPageSiemens;
		private System.Windows.Forms.Panel pnlSiemens;
		private System.Windows.Forms.Label lblSiemensDataBlocksTitle;
		private System.Windows.Forms.Label label5;
		private CueTextBox txtDataBlockPLCtoLEOSS;
		private System.Windows.Forms.Label lblDBLEOSStoPLC;
		private CueTextBox txtDataBlockLEOSStoPLC;
		private System.Windows.Forms.CheckBox cbSiemensNotInOperation;
		private System.Windows.Forms.Label label4;
		private CueTextBox txtSiemensSlot;
		private System.Windows.Forms.Label label3;
		private CueTextBox txtSiemensRack;
		private System.Windows.Forms.Button btnSiemensTestConnection;
		private System.Windows.Forms.Label lblSiemensSettingsTitle;
		private System.Windows.Forms.Label lblSiemensIp;
		private CueTextBox txtSiemensIP;
		private System.Windows.Forms.TabPage tabPageMSSQL;
		private System.Windows.Forms.Panel panelMSSQLSettings;
		private System.Windows.Forms.Button btnTestLeossDBConnection;
		private System.Windows.Forms.Label lblLeossConnectionString;
		private System.Windows.Forms.Label lblLeossTitleConnectionString;
		private CueTextBox txtLeossConnectionString;
		private System.Windows.Forms.TabPage tabPageMetakocka;
		private System.Windows.Forms.Panel pnlMetakocka;
		private System.Windows.Forms.Button btnMetakockaConnectionString;
		private System.Windows.Forms.Label lblMetakockaConnectionString;
		private System.Windows.Forms.Label labelMetakocka;
		private CueTextBox txtMetakockaConnectionString;
		private System.Windows.Forms.TabPage tabPageVision;
		private System.Windows.Forms.Panel pnlMachineVision_1;
		private System.Windows.Forms.Button btnCheckCameraConnection_1;
		private System.Windows.Forms.Label lblMachineVisionCameraIP_1;
		private System.Windows.Forms.Label lblMachineVision_1;
		private CueTextBox txtBarcodeScannerCameraIP_1;
		private System.Windows.Forms.NumericUpDown numMetakockaRefreshRate;
		private System.Windows.Forms.Label lblMetakockaRefreshRate;
		private System.Windows.Forms.CheckBox cbCameraNotInOperation_1;
		private System.Windows.Forms.Panel pnlMachineVision_2;
		private System.Windows.Forms.CheckBox cbCameraNotInOperation_2;
		private System.Windows.Forms.Button btnCheckCameraConnection_2;
		private System.Windows.Forms.Label lblMachineVisionCameraIP_2;
		private System.Windows.Forms.Label lblMachineVision_2;
		private CueTextBox txtBarcodeScannerCameraIP_2;
		private System.Windows.Forms.Label lblMachineVisionCameraProgram_2;
		private System.Windows.Forms.ComboBox cbBarcodeScannerCameraProgram_2;
		private System.Windows.Forms.Label lblMachineVisionCameraProgram_1;
		private System.Windows.Forms.ComboBox cbBarcodeScannerCameraProgram_1;
		private System.Windows.Forms.Panel pnlSelectStorageFolder;
		private System.Windows.Forms.Label lblStorageFolder;
		private System.Windows.Forms.Label lblPicturesFolder;
		private CueTextBox txtStorageFolder;
		private System.Windows.Forms.Button btnSelectStorageFolder;
		private System.Windows.Forms.TabPage tabConveyorBelt;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblConveyorTiming;
		private System.Windows.Forms.Label lblConveyorSettings;
		private CueTextBox txtConveyorTiming;
		private System.Windows.Forms.Panel pnlCycle;
		private System.Windows.Forms.Label lblCycle;
		private System.Windows.Forms.Label lblCycleNumber;
		private System.Windows.Forms.NumericUpDown numCycle;
	}
}
