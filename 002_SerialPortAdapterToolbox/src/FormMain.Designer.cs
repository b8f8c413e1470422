namespace Serial_Port_Adapter_Toolbox
{
	partial class FormMain
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabControlCmd = new System.Windows.Forms.TabControl();
			this.tabPageBasicSettings = new System.Windows.Forms.TabPage();
			this.tabPageSecurity = new System.Windows.Forms.TabPage();
			this.tabPageServer = new System.Windows.Forms.TabPage();
			this.tabPageClient = new System.Windows.Forms.TabPage();
			this.tabPageSerial = new System.Windows.Forms.TabPage();
			this.textBoxConsole = new System.Windows.Forms.TextBox();
			this.buttonConnect = new System.Windows.Forms.Button();
			this.groupBoxBasicSettingsConnectable = new System.Windows.Forms.GroupBox();
			this.groupBoxBasicSettingsDiscoverable = new System.Windows.Forms.GroupBox();
			this.groupBoxBasicSettingsPairable = new System.Windows.Forms.GroupBox();
			this.groupBoxBasicSettingsLocalName = new System.Windows.Forms.GroupBox();
			this.textBoxBluetoothName = new System.Windows.Forms.TextBox();
			this.groupBoxBasicSettingsCod = new System.Windows.Forms.GroupBox();
			this.buttonClearAll = new System.Windows.Forms.Button();
			this.buttonWriteAll = new System.Windows.Forms.Button();
			this.buttonReadAll = new System.Windows.Forms.Button();
			this.textBoxClassOfDevice = new System.Windows.Forms.TextBox();
			this.radioButtonConnectable = new System.Windows.Forms.RadioButton();
			this.radioButtonNotConnectable = new System.Windows.Forms.RadioButton();
			this.radioButtonGeneralDiscoverability = new System.Windows.Forms.RadioButton();
			this.radioButtonLimitedDiscoverability = new System.Windows.Forms.RadioButton();
			this.radioButtonNotDiscoverable = new System.Windows.Forms.RadioButton();
			this.radioButtonPairable = new System.Windows.Forms.RadioButton();
			this.radioButtonNotPairable = new System.Windows.Forms.RadioButton();
			this.buttonWriteBasicSettings = new System.Windows.Forms.Button();
			this.buttonReadBasicSettings = new System.Windows.Forms.Button();
			this.buttonClearBasicSettings = new System.Windows.Forms.Button();
			this.groupBoxCommands = new System.Windows.Forms.GroupBox();
			this.groupBoxConsole = new System.Windows.Forms.GroupBox();
			this.statusBarPanelBdAddr = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanelVersion = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanelStatus = new System.Windows.Forms.StatusBarPanel();
			this.statusBarMain = new System.Windows.Forms.StatusBar();
			this.contextMenuConsole = new System.Windows.Forms.ContextMenu();
			this.menuItemConsoleCopy = new System.Windows.Forms.MenuItem();
			this.menuItemConsolePaste = new System.Windows.Forms.MenuItem();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.checkBoxServerProfileNone = new System.Windows.Forms.CheckBox();
			this.checkBoxServerProfileSpp = new System.Windows.Forms.CheckBox();
			this.checkBoxServerProfileDun = new System.Windows.Forms.CheckBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.radioButtonMasterSlavePolicyNone = new System.Windows.Forms.RadioButton();
			this.radioButtonMasterSlavePolicyMaster = new System.Windows.Forms.RadioButton();
			this.buttonServerClear = new System.Windows.Forms.Button();
			this.buttonServerRead = new System.Windows.Forms.Button();
			this.buttonServerWrite = new System.Windows.Forms.Button();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.mainMenuFile = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItemLoadCfg = new System.Windows.Forms.MenuItem();
			this.menuItemSaveCfg = new System.Windows.Forms.MenuItem();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.radioButtonSecurityLink = new System.Windows.Forms.RadioButton();
			this.groupBoxPin = new System.Windows.Forms.GroupBox();
			this.textBoxPinCode = new System.Windows.Forms.TextBox();
			this.buttonSecurityClear = new System.Windows.Forms.Button();
			this.buttonSecurityRead = new System.Windows.Forms.Button();
			this.buttonSecurityWrite = new System.Windows.Forms.Button();
			this.radioButtonSecurityNone = new System.Windows.Forms.RadioButton();
			this.groupBoxClientProfile = new System.Windows.Forms.GroupBox();
			this.radioButtonClientProfileNone = new System.Windows.Forms.RadioButton();
			this.radioButtonClientProfileSpp = new System.Windows.Forms.RadioButton();
			this.radioButtonClientProfileDun = new System.Windows.Forms.RadioButton();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.textBoxClientBdAddr = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBoxClientNoRemotePeers = new System.Windows.Forms.ComboBox();
			this.comboBoxClientPeerId = new System.Windows.Forms.ComboBox();
			this.checkBoxClientConnectOnData = new System.Windows.Forms.CheckBox();
			this.checkBoxClientAlwaysConnected = new System.Windows.Forms.CheckBox();
			this.checkBoxClientExternalConnect = new System.Windows.Forms.CheckBox();
			this.checkBoxClientConnectToName = new System.Windows.Forms.CheckBox();
			this.buttonClientClear = new System.Windows.Forms.Button();
			this.buttonClientRead = new System.Windows.Forms.Button();
			this.buttonClientWrite = new System.Windows.Forms.Button();
			this.groupBoxClientSearch = new System.Windows.Forms.GroupBox();
			this.comboBoxClientInquiryResult = new System.Windows.Forms.ComboBox();
			this.buttonClientInquiry = new System.Windows.Forms.Button();
			this.textBoxClientName = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.checkBoxUpdateIncoming = new System.Windows.Forms.CheckBox();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.comboBoxSerialBaudRate = new System.Windows.Forms.ComboBox();
			this.comboBoxSerialDataBits = new System.Windows.Forms.ComboBox();
			this.comboBoxSerialParity = new System.Windows.Forms.ComboBox();
			this.comboBoxSerialFlowCtrl = new System.Windows.Forms.ComboBox();
			this.buttonSerialClear = new System.Windows.Forms.Button();
			this.buttonSerialRead = new System.Windows.Forms.Button();
			this.buttonSerialWrite = new System.Windows.Forms.Button();
			this.comboBoxSerialStopBits = new System.Windows.Forms.ComboBox();
			this.groupBoxSerialInterfaceType = new System.Windows.Forms.GroupBox();
			this.comboBoxSerialType = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tabPageMisc = new System.Windows.Forms.TabPage();
			this.groupBoxCfgOverAir = new System.Windows.Forms.GroupBox();
			this.buttonMiscWrite = new System.Windows.Forms.Button();
			this.buttonMiscRead = new System.Windows.Forms.Button();
			this.buttonMiscClear = new System.Windows.Forms.Button();
			this.radioButtonMiscAllowCfgOverBtDisable = new System.Windows.Forms.RadioButton();
			this.radioButtonMiscAllowCfgOverBtEnable = new System.Windows.Forms.RadioButton();
			this.groupBox17 = new System.Windows.Forms.GroupBox();
			this.radioButtonServerMultidropDisable = new System.Windows.Forms.RadioButton();
			this.radioButtonServerMultidropEnable = new System.Windows.Forms.RadioButton();
			this.groupBoxClientWirelessMultidrop = new System.Windows.Forms.GroupBox();
			this.radioButtonClientMultidropDisable = new System.Windows.Forms.RadioButton();
			this.radioButtonClientMultidropEnable = new System.Windows.Forms.RadioButton();
			this.buttonAtMode = new System.Windows.Forms.Button();
			this.buttonDeviceDiscovery = new System.Windows.Forms.Button();
			this.checkBoxSerialChangeNow = new System.Windows.Forms.CheckBox();
			this.tabPageProduction = new System.Windows.Forms.TabPage();
			this.groupBoxRxtun = new System.Windows.Forms.GroupBox();
			this.textBoxProductionRxtun = new System.Windows.Forms.TextBox();
			this.groupBoxModgain = new System.Windows.Forms.GroupBox();
			this.textBoxProductionModgain = new System.Windows.Forms.TextBox();
			this.buttonStoreFactorySettings = new System.Windows.Forms.Button();
			this.buttonStableClock = new System.Windows.Forms.Button();
			this.groupBox21 = new System.Windows.Forms.GroupBox();
			this.textBoxProductionBdAddress = new System.Windows.Forms.TextBox();
			this.buttonProductionWrite = new System.Windows.Forms.Button();
			this.buttonProductionRead = new System.Windows.Forms.Button();
			this.buttonProductionClear = new System.Windows.Forms.Button();
			this.groupBoxFactorySettingsFile = new System.Windows.Forms.GroupBox();
			this.labelProductionFsFile = new System.Windows.Forms.Label();
			this.groupBox23 = new System.Windows.Forms.GroupBox();
			this.groupBox24 = new System.Windows.Forms.GroupBox();
			this.groupBoxDSR = new System.Windows.Forms.GroupBox();
			this.radioButtonMiscDsrDefault = new System.Windows.Forms.RadioButton();
			this.radioButtonMiscDtrConnection = new System.Windows.Forms.RadioButton();
			this.radioButtonMiscDtrDefault = new System.Windows.Forms.RadioButton();
			this.radioButtonMiscDsrConnect = new System.Windows.Forms.RadioButton();
			this.tabPageWlanLink = new System.Windows.Forms.TabPage();
			this.tabPageWlanNetwork = new System.Windows.Forms.TabPage();
			this.tabPageWlanService = new System.Windows.Forms.TabPage();
			this.buttonWlanLinkWrite = new System.Windows.Forms.Button();
			this.buttonWlanLinkRead = new System.Windows.Forms.Button();
			this.buttonWlanLinkClear = new System.Windows.Forms.Button();
			this.buttonWlanNetworkWrite = new System.Windows.Forms.Button();
			this.buttonWlanNetworkRead = new System.Windows.Forms.Button();
			this.buttonWlanNetworkClear = new System.Windows.Forms.Button();
			this.buttonWlanServiceWrite = new System.Windows.Forms.Button();
			this.buttonWlanServiceRead = new System.Windows.Forms.Button();
			this.buttonWlanServiceClear = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.comboBoxWlanAuthentication = new System.Windows.Forms.ComboBox();
			this.comboBoxWlanEncryption = new System.Windows.Forms.ComboBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.comboBoxWlanActiveKey = new System.Windows.Forms.ComboBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label15 = new System.Windows.Forms.Label();
			this.comboBoxWlanKeyIndex = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.textBoxWlanKey = new System.Windows.Forms.TextBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.textBoxWlanSsid = new System.Windows.Forms.TextBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.textBoxWlanIpAddr = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.textBoxWlanGateway = new System.Windows.Forms.TextBox();
			this.textBoxWlanNetmask = new System.Windows.Forms.TextBox();
			this.groupBox18 = new System.Windows.Forms.GroupBox();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.radioButtonWlanDhcpDisable = new System.Windows.Forms.RadioButton();
			this.radioButtonWlanDhcpClient = new System.Windows.Forms.RadioButton();
			this.textBoxWlanHostName = new System.Windows.Forms.TextBox();
			this.groupBox27 = new System.Windows.Forms.GroupBox();
			this.radioButtonWlanServiceTcpListenerDisable = new System.Windows.Forms.RadioButton();
			this.radioButtonWlanServiceTcpListenerEnable = new System.Windows.Forms.RadioButton();
			this.label17 = new System.Windows.Forms.Label();
			this.textBoxWlanTcpListenerPort = new System.Windows.Forms.TextBox();
			this.groupBox28 = new System.Windows.Forms.GroupBox();
			this.groupBox29 = new System.Windows.Forms.GroupBox();
			this.textBoxSerialEscapePostTime = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.textBoxSerialEscapeChar = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.textBoxSerialEscapePreTime = new System.Windows.Forms.TextBox();
			this.tabPageIo = new System.Windows.Forms.TabPage();
			this.buttonIoWrite = new System.Windows.Forms.Button();
			this.buttonIoRead = new System.Windows.Forms.Button();
			this.buttonIoClear = new System.Windows.Forms.Button();
			this.groupBox30 = new System.Windows.Forms.GroupBox();
			this.checkBoxIoPin0 = new System.Windows.Forms.CheckBox();
			this.label22 = new System.Windows.Forms.Label();
			this.checkBoxIoHigh0 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoOut0 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoOut7 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoOut5 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoOut4 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoOut3 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoOut2 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoOut1 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoPin7 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoPin6 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoPin5 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoPin4 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoPin3 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoPin2 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoPin1 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoOut6 = new System.Windows.Forms.CheckBox();
			this.label23 = new System.Windows.Forms.Label();
			this.checkBoxIoHigh7 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoHigh6 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoHigh5 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoHigh4 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoHigh3 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoHigh2 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoHigh1 = new System.Windows.Forms.CheckBox();
			this.label25 = new System.Windows.Forms.Label();
			this.checkBoxIoHigh15 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoHigh14 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoHigh13 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoHigh12 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoHigh11 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoHigh10 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoHigh9 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoHigh8 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoOut14 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoOut15 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoOut13 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoOut12 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoOut11 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoOut10 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoOut9 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoOut8 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoPin15 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoPin14 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoPin13 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoPin12 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoPin11 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoPin10 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoPin9 = new System.Windows.Forms.CheckBox();
			this.checkBoxIoPin8 = new System.Windows.Forms.CheckBox();
			this.label26 = new System.Windows.Forms.Label();
			this.labelIoPin15 = new System.Windows.Forms.Label();
			this.labelIoPin7 = new System.Windows.Forms.Label();
			this.labelIoPin6 = new System.Windows.Forms.Label();
			this.labelIoPin5 = new System.Windows.Forms.Label();
			this.labelIoPin4 = new System.Windows.Forms.Label();
			this.labelIoPin3 = new System.Windows.Forms.Label();
			this.labelIoPin2 = new System.Windows.Forms.Label();
			this.labelIoPin1 = new System.Windows.Forms.Label();
			this.labelIoPin0 = new System.Windows.Forms.Label();
			this.labelIoPin14 = new System.Windows.Forms.Label();
			this.labelIoPin13 = new System.Windows.Forms.Label();
			this.labelIoPin12 = new System.Windows.Forms.Label();
			this.labelIoPin11 = new System.Windows.Forms.Label();
			this.labelIoPin10 = new System.Windows.Forms.Label();
			this.labelIoPin9 = new System.Windows.Forms.Label();
			this.labelIoPin8 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.textBoxIoFilter = new System.Windows.Forms.TextBox();
			this.textBoxIoPoll = new System.Windows.Forms.TextBox();
			this.tabPageOptimization = new System.Windows.Forms.TabPage();
			this.groupBoxLinkPolicy = new System.Windows.Forms.GroupBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.label32 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.comboBoxMiscParameter = new System.Windows.Forms.ComboBox();
			this.label35 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.comboBoxMiscLinkPolicy = new System.Windows.Forms.ComboBox();
			this.groupBoxMaxOutputPower = new System.Windows.Forms.GroupBox();
			this.textBoxMiscMaxPower = new System.Windows.Forms.TextBox();
			this.buttonOptWrite = new System.Windows.Forms.Button();
			this.buttonOptRead = new System.Windows.Forms.Button();
			this.buttonOptClear = new System.Windows.Forms.Button();
			this.groupBoxFeatureMask = new System.Windows.Forms.GroupBox();
			this.checkBoxFeatureMaskConnection = new System.Windows.Forms.CheckBox();
			this.checkBoxFeatureMaskLed = new System.Windows.Forms.CheckBox();
			this.checkBoxFeatureMaskDiscovery = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.comboBoxFeatureMaskId = new System.Windows.Forms.ComboBox();
			this.buttonIoMirror = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.checkBoxDataModeReset = new System.Windows.Forms.CheckBox();
			this.menuItemConsoleClear = new System.Windows.Forms.MenuItem();
			this.groupBoxWatchdog = new System.Windows.Forms.GroupBox();
			this.label38 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.textBoxWdConnectTimeout = new System.Windows.Forms.TextBox();
			this.textBoxWdInactivityTimeout = new System.Windows.Forms.TextBox();
			this.textBoxWdWriteTimeout = new System.Windows.Forms.TextBox();
			this.checkBoxWdDisconnectReset = new System.Windows.Forms.CheckBox();
			this.groupBox35 = new System.Windows.Forms.GroupBox();
			this.radioButtonPowerModeStop = new System.Windows.Forms.RadioButton();
			this.radioButtonPowerModeSleep = new System.Windows.Forms.RadioButton();
			this.radioButtonPowerModeOnline = new System.Windows.Forms.RadioButton();
			this.groupBox34 = new System.Windows.Forms.GroupBox();
			this.comboBoxWlanChannel = new System.Windows.Forms.ComboBox();
			this.groupBox36 = new System.Windows.Forms.GroupBox();
			this.comboBoxWlanOperationalMode = new System.Windows.Forms.ComboBox();
			this.menuItemFileSettings = new System.Windows.Forms.MenuItem();
			this.groupBoxLF = new System.Windows.Forms.GroupBox();
			this.textBoxRspFormChar = new System.Windows.Forms.TextBox();
			this.groupBoxCR = new System.Windows.Forms.GroupBox();
			this.textBoxLineTermChar = new System.Windows.Forms.TextBox();
			this.groupBoxBS = new System.Windows.Forms.GroupBox();
			this.textBoxCmdEditChar = new System.Windows.Forms.TextBox();
			this.label34 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.groupBox16 = new System.Windows.Forms.GroupBox();
			this.label40 = new System.Windows.Forms.Label();
			this.radioButtonWlanUdpReceiverDisable = new System.Windows.Forms.RadioButton();
			this.textBoxWlanUdpReceiverPort = new System.Windows.Forms.TextBox();
			this.radioButtonWlanUdpReceiverEnable = new System.Windows.Forms.RadioButton();
			this.label42 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.comboBoxIoWakeup = new System.Windows.Forms.ComboBox();
			this.comboBoxIoPeer = new System.Windows.Forms.ComboBox();
			this.textBoxIoNode = new System.Windows.Forms.TextBox();
			this.checkBoxClientSelectPeerOnName = new System.Windows.Forms.CheckBox();
			this.groupBoxWlanRegDomain = new System.Windows.Forms.GroupBox();
			this.comboBoxWlanRegDomain = new System.Windows.Forms.ComboBox();
			this.groupBoxWlanGeneralPurposeData = new System.Windows.Forms.GroupBox();
			this.textBoxWlanGeneralPurposeData = new System.Windows.Forms.TextBox();
			this.groupBoxMtuSize = new System.Windows.Forms.GroupBox();
			this.textBoxWlanMtu = new System.Windows.Forms.TextBox();
			this.groupBoxWlanDataRate = new System.Windows.Forms.GroupBox();
			this.checkBoxWlanLinkAdaptation = new System.Windows.Forms.CheckBox();
			this.comboBoxWlanDataRate = new System.Windows.Forms.ComboBox();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.textBoxWlanUserName = new System.Windows.Forms.TextBox();
			this.checkBoxServerProfileOpp = new System.Windows.Forms.CheckBox();
			this.checkBoxServerProfileFtp = new System.Windows.Forms.CheckBox();
			this.checkBoxClientEasyConnect = new System.Windows.Forms.CheckBox();
			this.checkBoxClientConnectToNamePermanent = new System.Windows.Forms.CheckBox();
			this.checkBoxFeatureMaskBuffer = new System.Windows.Forms.CheckBox();
			this.buttonBackupNvds = new System.Windows.Forms.Button();
			this.radioButtonClientProfileOpp = new System.Windows.Forms.RadioButton();
			this.radioButtonClientProfileFtp = new System.Windows.Forms.RadioButton();
			this.tabPageI2c = new System.Windows.Forms.TabPage();
			this.buttonI2cWrite = new System.Windows.Forms.Button();
			this.buttonI2cRead = new System.Windows.Forms.Button();
			this.buttonI2cClear = new System.Windows.Forms.Button();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.groupBox19 = new System.Windows.Forms.GroupBox();
			this.radioButtonI2cClock400 = new System.Windows.Forms.RadioButton();
			this.radioButtonI2cClock100 = new System.Windows.Forms.RadioButton();
			this.checkBoxI2cDisableOnDisconnect = new System.Windows.Forms.CheckBox();
			this.checkBoxI2cEnableTime = new System.Windows.Forms.CheckBox();
			this.groupBox20 = new System.Windows.Forms.GroupBox();
			this.label44 = new System.Windows.Forms.Label();
			this.textBoxI2cEvent = new System.Windows.Forms.TextBox();
			this.label43 = new System.Windows.Forms.Label();
			this.comboBoxI2cEvent = new System.Windows.Forms.ComboBox();
			this.textBoxI2cTimerEventPeriod = new System.Windows.Forms.TextBox();
			this.label45 = new System.Windows.Forms.Label();
			this.groupBox22 = new System.Windows.Forms.GroupBox();
			this.label46 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.textBoxWlanSecondaryDns = new System.Windows.Forms.TextBox();
			this.textBoxWlanPrimaryDns = new System.Windows.Forms.TextBox();
			this.groupBox26 = new System.Windows.Forms.GroupBox();
			this.comboBoxWlanScan = new System.Windows.Forms.ComboBox();
			this.buttonWlanScan = new System.Windows.Forms.Button();
			this.radioButtonWlanDhcpServer = new System.Windows.Forms.RadioButton();
			this.tabPageZLink = new System.Windows.Forms.TabPage();
			this.groupBoxZChannel = new System.Windows.Forms.GroupBox();
			this.comboBoxZChannel = new System.Windows.Forms.ComboBox();
			this.buttonZLinkWrite = new System.Windows.Forms.Button();
			this.buttonZLinkRead = new System.Windows.Forms.Button();
			this.buttonZLinkClear = new System.Windows.Forms.Button();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.groupBox31 = new System.Windows.Forms.GroupBox();
			this.textBoxZPollTime = new System.Windows.Forms.TextBox();
			this.label48 = new System.Windows.Forms.Label();
			this.checkBoxClientConnectToServiceName = new System.Windows.Forms.CheckBox();
			this.radioButtonSecurityJustWorks = new System.Windows.Forms.RadioButton();
			this.radioButtonSecurityFixedPin = new System.Windows.Forms.RadioButton();
			this.groupBoxPin2 = new System.Windows.Forms.GroupBox();
			this.textBoxPinCode2 = new System.Windows.Forms.TextBox();
			this.toolTipToolbox = new System.Windows.Forms.ToolTip(this.components);
			this.tabPageUser = new System.Windows.Forms.TabPage();
			this.groupBoxUserDefined = new System.Windows.Forms.GroupBox();
			this.buttonAtCmd4 = new System.Windows.Forms.Button();
			this.buttonAtCmd3 = new System.Windows.Forms.Button();
			this.buttonAtCmd2 = new System.Windows.Forms.Button();
			this.buttonAtCmd1 = new System.Windows.Forms.Button();
			this.textBoxAtCmd4 = new System.Windows.Forms.TextBox();
			this.textBoxAtCmd3 = new System.Windows.Forms.TextBox();
			this.textBoxAtCmd2 = new System.Windows.Forms.TextBox();
			this.textBoxAtCmd1 = new System.Windows.Forms.TextBox();
			this.buttonAtCmd5 = new System.Windows.Forms.Button();
			this.textBoxAtCmd5 = new System.Windows.Forms.TextBox();
			this.radioButtonSecurityKeyboardOnly = new System.Windows.Forms.RadioButton();
			this.radioButtonSecurityDisplayYesNo = new System.Windows.Forms.RadioButton();
			this.radioButtonSecurityDisplayOnly = new System.Windows.Forms.RadioButton();
			this.groupBoxBond = new System.Windows.Forms.GroupBox();
			this.textBoxBond = new System.Windows.Forms.TextBox();
			this.buttonBond = new System.Windows.Forms.Button();
			this.groupBox25 = new System.Windows.Forms.GroupBox();
			this.buttonAtCmd10 = new System.Windows.Forms.Button();
			this.buttonAtCmd9 = new System.Windows.Forms.Button();
			this.buttonAtCmd8 = new System.Windows.Forms.Button();
			this.buttonAtCmd7 = new System.Windows.Forms.Button();
			this.buttonAtCmd6 = new System.Windows.Forms.Button();
			this.textBoxAtCmd10 = new System.Windows.Forms.TextBox();
			this.textBoxAtCmd9 = new System.Windows.Forms.TextBox();
			this.textBoxAtCmd8 = new System.Windows.Forms.TextBox();
			this.textBoxAtCmd7 = new System.Windows.Forms.TextBox();
			this.textBoxAtCmd6 = new System.Windows.Forms.TextBox();
			this.label49 = new System.Windows.Forms.Label();
			this.groupBoxServerServiceName = new System.Windows.Forms.GroupBox();
			this.label51 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.textBoxServiceName = new System.Windows.Forms.TextBox();
			this.comboBoxServiceNameProfile = new System.Windows.Forms.ComboBox();
			this.buttonClientInquiryExtended = new System.Windows.Forms.Button();
			this.groupBoxConsole.SuspendLayout();
			this.groupBoxCommands.SuspendLayout();
			this.tabControlCmd.SuspendLayout();
			this.tabPageBasicSettings.SuspendLayout();
			this.tabPageZLink.SuspendLayout();
			this.tabPageSecurity.SuspendLayout();
			this.tabPageServer.SuspendLayout();
			this.tabPageWlanLink.SuspendLayout();
			this.tabPageWlanNetwork.SuspendLayout();
			this.tabPageWlanService.SuspendLayout();
			this.tabPageClient.SuspendLayout();
			this.tabPageIo.SuspendLayout();
			this.tabPageI2c.SuspendLayout();
			this.tabPageSerial.SuspendLayout();
			this.tabPageOptimization.SuspendLayout();
			this.tabPageMisc.SuspendLayout();
			this.tabPageProduction.SuspendLayout();
			this.tabPageUser.SuspendLayout();
			this.groupBoxBasicSettingsLocalName.SuspendLayout();
			this.groupBoxBasicSettingsCod.SuspendLayout();
			this.groupBoxBasicSettingsConnectable.SuspendLayout();
			this.groupBoxBasicSettingsDiscoverable.SuspendLayout();
			this.groupBoxBasicSettingsPairable.SuspendLayout();
			this.groupBoxZChannel.SuspendLayout();
			this.groupBox31.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBoxPin.SuspendLayout();
			this.groupBoxPin2.SuspendLayout();
			this.groupBoxBond.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBoxServerServiceName.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox17.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox14.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox34.SuspendLayout();
			this.groupBox36.SuspendLayout();
			this.groupBoxWlanDataRate.SuspendLayout();
			this.groupBox26.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox18.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.groupBox22.SuspendLayout();
			this.groupBox27.SuspendLayout();
			this.groupBox16.SuspendLayout();
			this.groupBoxClientProfile.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBoxClientWirelessMultidrop.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.groupBoxClientSearch.SuspendLayout();
			this.groupBox30.SuspendLayout();
			this.groupBox15.SuspendLayout();
			this.groupBox19.SuspendLayout();
			this.groupBox20.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.groupBoxSerialInterfaceType.SuspendLayout();
			this.groupBox28.SuspendLayout();
			this.groupBox29.SuspendLayout();
			this.groupBoxCR.SuspendLayout();
			this.groupBoxLF.SuspendLayout();
			this.groupBoxBS.SuspendLayout();
			this.groupBoxLinkPolicy.SuspendLayout();
			this.groupBoxMaxOutputPower.SuspendLayout();
			this.groupBoxMtuSize.SuspendLayout();
			this.groupBoxFeatureMask.SuspendLayout();
			this.groupBox35.SuspendLayout();
			this.groupBoxCfgOverAir.SuspendLayout();
			this.groupBox23.SuspendLayout();
			this.groupBox24.SuspendLayout();
			this.groupBoxDSR.SuspendLayout();
			this.groupBoxWatchdog.SuspendLayout();
			this.groupBoxWlanRegDomain.SuspendLayout();
			this.groupBoxWlanGeneralPurposeData.SuspendLayout();
			this.groupBox21.SuspendLayout();
			this.groupBoxRxtun.SuspendLayout();
			this.groupBoxModgain.SuspendLayout();
			this.groupBoxFactorySettingsFile.SuspendLayout();
			this.groupBoxUserDefined.SuspendLayout();
			this.groupBox25.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelBdAddr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelVersion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonConnect
			// 
			this.buttonConnect.Location = new System.Drawing.Point(8, 8);
			this.buttonConnect.Name = "buttonConnect";
			this.buttonConnect.Size = new System.Drawing.Size(96, 28);
			this.buttonConnect.TabIndex = 0;
			this.buttonConnect.Text = "Connect";
			this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
			// 
			// buttonAtMode
			// 
			this.buttonAtMode.Enabled = false;
			this.buttonAtMode.Location = new System.Drawing.Point(112, 8);
			this.buttonAtMode.Name = "buttonAtMode";
			this.buttonAtMode.Size = new System.Drawing.Size(96, 28);
			this.buttonAtMode.TabIndex = 1;
			this.buttonAtMode.Text = "AT Mode";
			this.buttonAtMode.Click += new System.EventHandler(this.buttonAtMode_Click);
			// 
			// checkBoxDataModeReset
			// 
			this.checkBoxDataModeReset.AutoSize = true;
			this.checkBoxDataModeReset.Enabled = false;
			this.checkBoxDataModeReset.Location = new System.Drawing.Point(220, 12);
			this.checkBoxDataModeReset.Name = "checkBoxDataModeReset";
			this.checkBoxDataModeReset.Size = new System.Drawing.Size(260, 21);
			this.checkBoxDataModeReset.TabIndex = 2;
			this.checkBoxDataModeReset.Text = "Reset module when leaving AT mode";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(838, 4);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(154, 40);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			// 
			// groupBoxConsole
			// 
			this.groupBoxConsole.Controls.Add(this.textBoxConsole);
			this.groupBoxConsole.Location = new System.Drawing.Point(8, 48);
			this.groupBoxConsole.Name = "groupBoxConsole";
			this.groupBoxConsole.Size = new System.Drawing.Size(256, 542);
			this.groupBoxConsole.TabIndex = 4;
			this.groupBoxConsole.Text = "Console";
			// 
			// textBoxConsole
			// 
			this.textBoxConsole.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxConsole.ContextMenu = this.contextMenuConsole;
			this.textBoxConsole.Location = new System.Drawing.Point(3, 16);
			this.textBoxConsole.Multiline = true;
			this.textBoxConsole.Name = "textBoxConsole";
			this.textBoxConsole.ReadOnly = true;
			this.textBoxConsole.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxConsole.Size = new System.Drawing.Size(250, 523);
			this.textBoxConsole.TabIndex = 0;
			this.textBoxConsole.Enter += new System.EventHandler(this.textBoxConsole_Enter);
			this.textBoxConsole.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxConsole_KeyPress);
			this.textBoxConsole.Leave += new System.EventHandler(this.textBoxConsole_Leave);
			// 
			// groupBoxCommands
			// 
			this.groupBoxCommands.Controls.Add(this.tabControlCmd);
			this.groupBoxCommands.Controls.Add(this.buttonReadAll);
			this.groupBoxCommands.Controls.Add(this.buttonWriteAll);
			this.groupBoxCommands.Controls.Add(this.buttonClearAll);
			this.groupBoxCommands.Enabled = false;
			this.groupBoxCommands.Location = new System.Drawing.Point(272, 48);
			this.groupBoxCommands.Name = "groupBoxCommands";
			this.groupBoxCommands.Size = new System.Drawing.Size(720, 542);
			this.groupBoxCommands.TabIndex = 5;
			this.groupBoxCommands.Text = "Commands";
			// 
			// tabControlCmd
			// 
			this.tabControlCmd.Controls.Add(this.tabPageBasicSettings);
			this.tabControlCmd.Controls.Add(this.tabPageZLink);
			this.tabControlCmd.Controls.Add(this.tabPageSecurity);
			this.tabControlCmd.Controls.Add(this.tabPageServer);
			this.tabControlCmd.Controls.Add(this.tabPageWlanLink);
			this.tabControlCmd.Controls.Add(this.tabPageWlanNetwork);
			this.tabControlCmd.Controls.Add(this.tabPageWlanService);
			this.tabControlCmd.Controls.Add(this.tabPageClient);
			this.tabControlCmd.Controls.Add(this.tabPageIo);
			this.tabControlCmd.Controls.Add(this.tabPageI2c);
			this.tabControlCmd.Controls.Add(this.tabPageSerial);
			this.tabControlCmd.Controls.Add(this.tabPageOptimization);
			this.tabControlCmd.Controls.Add(this.tabPageMisc);
			this.tabControlCmd.Controls.Add(this.tabPageProduction);
			this.tabControlCmd.Controls.Add(this.tabPageUser);
			this.tabControlCmd.Enabled = false;
			this.tabControlCmd.Location = new System.Drawing.Point(8, 18);
			this.tabControlCmd.Multiline = true;
			this.tabControlCmd.Name = "tabControlCmd";
			this.tabControlCmd.SelectedIndex = 0;
			this.tabControlCmd.Size = new System.Drawing.Size(704, 484);
			this.tabControlCmd.TabIndex = 0;
			// 
			// tabPageBasicSettings
			// 
			this.tabPageBasicSettings.Controls.Add(this.groupBoxBasicSettingsLocalName);
			this.tabPageBasicSettings.Controls.Add(this.groupBoxBasicSettingsCod);
			this.tabPageBasicSettings.Controls.Add(this.groupBoxBasicSettingsConnectable);
			this.tabPageBasicSettings.Controls.Add(this.groupBoxBasicSettingsDiscoverable);
			this.tabPageBasicSettings.Controls.Add(this.groupBoxBasicSettingsPairable);
			this.tabPageBasicSettings.Controls.Add(this.buttonWriteBasicSettings);
			this.tabPageBasicSettings.Controls.Add(this.buttonReadBasicSettings);
			this.tabPageBasicSettings.Controls.Add(this.buttonClearBasicSettings);
			this.tabPageBasicSettings.Location = new System.Drawing.Point(4, 22);
			this.tabPageBasicSettings.Name = "tabPageBasicSettings";
			this.tabPageBasicSettings.Size = new System.Drawing.Size(696, 458);
			this.tabPageBasicSettings.TabIndex = 0;
			this.tabPageBasicSettings.Text = "Basic Settings";
			// 
			// groupBoxBasicSettingsLocalName
			// 
			this.groupBoxBasicSettingsLocalName.Controls.Add(this.textBoxBluetoothName);
			this.groupBoxBasicSettingsLocalName.Location = new System.Drawing.Point(8, 8);
			this.groupBoxBasicSettingsLocalName.Name = "groupBoxBasicSettingsLocalName";
			this.groupBoxBasicSettingsLocalName.Size = new System.Drawing.Size(336, 52);
			this.groupBoxBasicSettingsLocalName.TabIndex = 0;
			this.groupBoxBasicSettingsLocalName.Text = "Local Name (AT*AGLN)";
			// 
			// textBoxBluetoothName
			// 
			this.textBoxBluetoothName.Location = new System.Drawing.Point(12, 20);
			this.textBoxBluetoothName.Name = "textBoxBluetoothName";
			this.textBoxBluetoothName.Size = new System.Drawing.Size(312, 20);
			this.textBoxBluetoothName.TabIndex = 0;
			// 
			// groupBoxBasicSettingsCod
			// 
			this.groupBoxBasicSettingsCod.Controls.Add(this.textBoxClassOfDevice);
			this.groupBoxBasicSettingsCod.Location = new System.Drawing.Point(352, 8);
			this.groupBoxBasicSettingsCod.Name = "groupBoxBasicSettingsCod";
			this.groupBoxBasicSettingsCod.Size = new System.Drawing.Size(336, 52);
			this.groupBoxBasicSettingsCod.TabIndex = 1;
			this.groupBoxBasicSettingsCod.Text = "Class of Device (AT*AGLC)";
			// 
			// textBoxClassOfDevice
			// 
			this.textBoxClassOfDevice.Location = new System.Drawing.Point(12, 20);
			this.textBoxClassOfDevice.Name = "textBoxClassOfDevice";
			this.textBoxClassOfDevice.Size = new System.Drawing.Size(120, 20);
			this.textBoxClassOfDevice.TabIndex = 0;
			// 
			// groupBoxBasicSettingsConnectable
			// 
			this.groupBoxBasicSettingsConnectable.Controls.Add(this.radioButtonConnectable);
			this.groupBoxBasicSettingsConnectable.Controls.Add(this.radioButtonNotConnectable);
			this.groupBoxBasicSettingsConnectable.Location = new System.Drawing.Point(8, 68);
			this.groupBoxBasicSettingsConnectable.Name = "groupBoxBasicSettingsConnectable";
			this.groupBoxBasicSettingsConnectable.Size = new System.Drawing.Size(220, 76);
			this.groupBoxBasicSettingsConnectable.TabIndex = 2;
			this.groupBoxBasicSettingsConnectable.Text = "Connectability (AT*AGCM)";
			// 
			// radioButtonConnectable
			// 
			this.radioButtonConnectable.AutoSize = true;
			this.radioButtonConnectable.Location = new System.Drawing.Point(12, 20);
			this.radioButtonConnectable.Name = "radioButtonConnectable";
			this.radioButtonConnectable.Size = new System.Drawing.Size(101, 21);
			this.radioButtonConnectable.TabIndex = 0;
			this.radioButtonConnectable.Text = "Connectable";
			// 
			// radioButtonNotConnectable
			// 
			this.radioButtonNotConnectable.AutoSize = true;
			this.radioButtonNotConnectable.Location = new System.Drawing.Point(12, 44);
			this.radioButtonNotConnectable.Name = "radioButtonNotConnectable";
			this.radioButtonNotConnectable.Size = new System.Drawing.Size(129, 21);
			this.radioButtonNotConnectable.TabIndex = 1;
			this.radioButtonNotConnectable.Text = "Not Connectable";
			// 
			// groupBoxBasicSettingsDiscoverable
			// 
			this.groupBoxBasicSettingsDiscoverable.Controls.Add(this.radioButtonGeneralDiscoverability);
			this.groupBoxBasicSettingsDiscoverable.Controls.Add(this.radioButtonLimitedDiscoverability);
			this.groupBoxBasicSettingsDiscoverable.Controls.Add(this.radioButtonNotDiscoverable);
			this.groupBoxBasicSettingsDiscoverable.Location = new System.Drawing.Point(236, 68);
			this.groupBoxBasicSettingsDiscoverable.Name = "groupBoxBasicSettingsDiscoverable";
			this.groupBoxBasicSettingsDiscoverable.Size = new System.Drawing.Size(220, 100);
			this.groupBoxBasicSettingsDiscoverable.TabIndex = 3;
			this.groupBoxBasicSettingsDiscoverable.Text = "Discoverability (AT*AGDM)";
			// 
			// radioButtonGeneralDiscoverability
			// 
			this.radioButtonGeneralDiscoverability.AutoSize = true;
			this.radioButtonGeneralDiscoverability.Location = new System.Drawing.Point(12, 20);
			this.radioButtonGeneralDiscoverability.Name = "radioButtonGeneralDiscoverability";
			this.radioButtonGeneralDiscoverability.Size = new System.Drawing.Size(164, 21);
			this.radioButtonGeneralDiscoverability.TabIndex = 0;
			this.radioButtonGeneralDiscoverability.Text = "General Discoverable";
			// 
			// radioButtonLimitedDiscoverability
			// 
			this.radioButtonLimitedDiscoverability.AutoSize = true;
			this.radioButtonLimitedDiscoverability.Location = new System.Drawing.Point(12, 44);
			this.radioButtonLimitedDiscoverability.Name = "radioButtonLimitedDiscoverability";
			this.radioButtonLimitedDiscoverability.Size = new System.Drawing.Size(164, 21);
			this.radioButtonLimitedDiscoverability.TabIndex = 1;
			this.radioButtonLimitedDiscoverability.Text = "Limited Discoverable";
			// 
			// radioButtonNotDiscoverable
			// 
			this.radioButtonNotDiscoverable.AutoSize = true;
			this.radioButtonNotDiscoverable.Location = new System.Drawing.Point(12, 68);
			this.radioButtonNotDiscoverable.Name = "radioButtonNotDiscoverable";
			this.radioButtonNotDiscoverable.Size = new System.Drawing.Size(136, 21);
			this.radioButtonNotDiscoverable.TabIndex = 2;
			this.radioButtonNotDiscoverable.Text = "Not Discoverable";
			// 
			// groupBoxBasicSettingsPairable
			// 
			this.groupBoxBasicSettingsPairable.Controls.Add(this.radioButtonPairable);
			this.groupBoxBasicSettingsPairable.Controls.Add(this.radioButtonNotPairable);
			this.groupBoxBasicSettingsPairable.Location = new System.Drawing.Point(464, 68);
			this.groupBoxBasicSettingsPairable.Name = "groupBoxBasicSettingsPairable";
			this.groupBoxBasicSettingsPairable.Size = new System.Drawing.Size(224, 76);
			this.groupBoxBasicSettingsPairable.TabIndex = 4;
			this.groupBoxBasicSettingsPairable.Text = "Pairability (AT*AGPM)";
			// 
			// radioButtonPairable
			// 
			this.radioButtonPairable.AutoSize = true;
			this.radioButtonPairable.Location = new System.Drawing.Point(12, 20);
			this.radioButtonPairable.Name = "radioButtonPairable";
			this.radioButtonPairable.Size = new System.Drawing.Size(80, 21);
			this.radioButtonPairable.TabIndex = 0;
			this.radioButtonPairable.Text = "Pairable";
			// 
			// radioButtonNotPairable
			// 
			this.radioButtonNotPairable.AutoSize = true;
			this.radioButtonNotPairable.Location = new System.Drawing.Point(12, 44);
			this.radioButtonNotPairable.Name = "radioButtonNotPairable";
			this.radioButtonNotPairable.Size = new System.Drawing.Size(108, 21);
			this.radioButtonNotPairable.TabIndex = 1;
			this.radioButtonNotPairable.Text = "Not Pairable";
			// 
			// buttonWriteBasicSettings
			// 
			this.buttonWriteBasicSettings.Location = new System.Drawing.Point(8, 392);
			this.buttonWriteBasicSettings.Name = "buttonWriteBasicSettings";
			this.buttonWriteBasicSettings.Size = new System.Drawing.Size(80, 26);
			this.buttonWriteBasicSettings.TabIndex = 5;
			this.buttonWriteBasicSettings.Text = "Write";
			this.buttonWriteBasicSettings.Click += new System.EventHandler(this.buttonWriteBasicSettings_Click);
			// 
			// buttonReadBasicSettings
			// 
			this.buttonReadBasicSettings.Location = new System.Drawing.Point(96, 392);
			this.buttonReadBasicSettings.Name = "buttonReadBasicSettings";
			this.buttonReadBasicSettings.Size = new System.Drawing.Size(80, 26);
			this.buttonReadBasicSettings.TabIndex = 6;
			this.buttonReadBasicSettings.Text = "Read";
			this.buttonReadBasicSettings.Click += new System.EventHandler(this.buttonReadBasicSettings_Click);
			// 
			// buttonClearBasicSettings
			// 
			this.buttonClearBasicSettings.Location = new System.Drawing.Point(184, 392);
			this.buttonClearBasicSettings.Name = "buttonClearBasicSettings";
			this.buttonClearBasicSettings.Size = new System.Drawing.Size(80, 26);
			this.buttonClearBasicSettings.TabIndex = 7;
			this.buttonClearBasicSettings.Text = "Clear";
			this.buttonClearBasicSettings.Click += new System.EventHandler(this.buttonClearBasicSettings_Click);
			// 
			// tabPageZLink
			// 
			this.tabPageZLink.Controls.Add(this.groupBoxZChannel);
			this.tabPageZLink.Controls.Add(this.groupBox31);
			this.tabPageZLink.Controls.Add(this.comboBox3);
			this.tabPageZLink.Controls.Add(this.buttonZLinkWrite);
			this.tabPageZLink.Controls.Add(this.buttonZLinkRead);
			this.tabPageZLink.Controls.Add(this.buttonZLinkClear);
			this.tabPageZLink.Location = new System.Drawing.Point(4, 22);
			this.tabPageZLink.Name = "tabPageZLink";
			this.tabPageZLink.Size = new System.Drawing.Size(696, 458);
			this.tabPageZLink.TabIndex = 1;
			this.tabPageZLink.Text = "802.15.4 Link";
			// 
			// groupBoxZChannel
			// 
			this.groupBoxZChannel.Controls.Add(this.comboBoxZChannel);
			this.groupBoxZChannel.Location = new System.Drawing.Point(8, 8);
			this.groupBoxZChannel.Name = "groupBoxZChannel";
			this.groupBoxZChannel.Size = new System.Drawing.Size(220, 52);
			this.groupBoxZChannel.TabIndex = 0;
			this.groupBoxZChannel.Text = "Channel (AT*AGCH)";
			// 
			// comboBoxZChannel
			// 
			this.comboBoxZChannel.Items.AddRange(new object[] {
				"11",
				"12",
				"13",
				"14",
				"15",
				"16",
				"17",
				"18",
				"19",
				"20",
				"21",
				"22",
				"23",
				"24",
				"25",
				"26"});
			this.comboBoxZChannel.Location = new System.Drawing.Point(12, 20);
			this.comboBoxZChannel.Name = "comboBoxZChannel";
			this.comboBoxZChannel.Size = new System.Drawing.Size(100, 21);
			this.comboBoxZChannel.TabIndex = 0;
			// 
			// groupBox31
			// 
			this.groupBox31.Controls.Add(this.textBoxZPollTime);
			this.groupBox31.Controls.Add(this.label48);
			this.groupBox31.Location = new System.Drawing.Point(236, 8);
			this.groupBox31.Name = "groupBox31";
			this.groupBox31.Size = new System.Drawing.Size(260, 52);
			this.groupBox31.TabIndex = 1;
			this.groupBox31.Text = "Master Poll Time (ATS2000)";
			// 
			// textBoxZPollTime
			// 
			this.textBoxZPollTime.Location = new System.Drawing.Point(12, 20);
			this.textBoxZPollTime.Name = "textBoxZPollTime";
			this.textBoxZPollTime.Size = new System.Drawing.Size(100, 20);
			this.textBoxZPollTime.TabIndex = 0;
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(120, 23);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(18, 17);
			this.label48.TabIndex = 1;
			this.label48.Text = "ms";
			// 
			// comboBox3
			// 
			this.comboBox3.Location = new System.Drawing.Point(504, 20);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new System.Drawing.Size(100, 21);
			this.comboBox3.TabIndex = 2;
			this.comboBox3.Visible = false;
			// 
			// buttonZLinkWrite
			// 
			this.buttonZLinkWrite.Location = new System.Drawing.Point(8, 392);
			this.buttonZLinkWrite.Name = "buttonZLinkWrite";
			this.buttonZLinkWrite.Size = new System.Drawing.Size(80, 26);
			this.buttonZLinkWrite.TabIndex = 3;
			this.buttonZLinkWrite.Text = "Write";
			this.buttonZLinkWrite.Click += new System.EventHandler(this.buttonZLinkWrite_Click);
			// 
			// buttonZLinkRead
			// 
			this.buttonZLinkRead.Location = new System.Drawing.Point(96, 392);
			this.buttonZLinkRead.Name = "buttonZLinkRead";
			this.buttonZLinkRead.Size = new System.Drawing.Size(80, 26);
			this.buttonZLinkRead.TabIndex = 4;
			this.buttonZLinkRead.Text = "Read";
			this.buttonZLinkRead.Click += new System.EventHandler(this.buttonZLinkRead_Click);
			// 
			// buttonZLinkClear
			// 
			this.buttonZLinkClear.Location = new System.Drawing.Point(184, 392);
			this.buttonZLinkClear.Name = "buttonZLinkClear";
			this.buttonZLinkClear.Size = new System.Drawing.Size(80, 26);
			this.buttonZLinkClear.TabIndex = 5;
			this.buttonZLinkClear.Text = "Clear";
			this.buttonZLinkClear.Click += new System.EventHandler(this.buttonZLinkClear_Click);
			// 
			// tabPageSecurity
			// 
			this.tabPageSecurity.Controls.Add(this.groupBox8);
			this.tabPageSecurity.Controls.Add(this.groupBoxPin);
			this.tabPageSecurity.Controls.Add(this.groupBoxPin2);
			this.tabPageSecurity.Controls.Add(this.groupBoxBond);
			this.tabPageSecurity.Controls.Add(this.buttonSecurityWrite);
			this.tabPageSecurity.Controls.Add(this.buttonSecurityRead);
			this.tabPageSecurity.Controls.Add(this.buttonSecurityClear);
			this.tabPageSecurity.Location = new System.Drawing.Point(4, 22);
			this.tabPageSecurity.Name = "tabPageSecurity";
			this.tabPageSecurity.Size = new System.Drawing.Size(696, 458);
			this.tabPageSecurity.TabIndex = 2;
			this.tabPageSecurity.Text = "Security";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.radioButtonSecurityNone);
			this.groupBox8.Controls.Add(this.radioButtonSecurityLink);
			this.groupBox8.Controls.Add(this.radioButtonSecurityFixedPin);
			this.groupBox8.Controls.Add(this.radioButtonSecurityJustWorks);
			this.groupBox8.Controls.Add(this.radioButtonSecurityDisplayOnly);
			this.groupBox8.Controls.Add(this.radioButtonSecurityDisplayYesNo);
			this.groupBox8.Controls.Add(this.radioButtonSecurityKeyboardOnly);
			this.groupBox8.Location = new System.Drawing.Point(8, 8);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(250, 196);
			this.groupBox8.TabIndex = 0;
			this.groupBox8.Text = "Security Mode (AT*AGSM)";
			// 
			// radioButtonSecurityNone
			// 
			this.radioButtonSecurityNone.AutoSize = true;
			this.radioButtonSecurityNone.Location = new System.Drawing.Point(12, 20);
			this.radioButtonSecurityNone.Name = "radioButtonSecurityNone";
			this.radioButtonSecurityNone.Size = new System.Drawing.Size(171, 21);
			this.radioButtonSecurityNone.TabIndex = 0;
			this.radioButtonSecurityNone.Text = "1 - Security Disabled";
			// 
			// radioButtonSecurityLink
			// 
			this.radioButtonSecurityLink.AutoSize = true;
			this.radioButtonSecurityLink.Location = new System.Drawing.Point(12, 44);
			this.radioButtonSecurityLink.Name = "radioButtonSecurityLink";
			this.radioButtonSecurityLink.Size = new System.Drawing.Size(185, 21);
			this.radioButtonSecurityLink.TabIndex = 1;
			this.radioButtonSecurityLink.Text = "2 - Link Level Security";
			// 
			// radioButtonSecurityFixedPin
			// 
			this.radioButtonSecurityFixedPin.AutoSize = true;
			this.radioButtonSecurityFixedPin.Location = new System.Drawing.Point(12, 68);
			this.radioButtonSecurityFixedPin.Name = "radioButtonSecurityFixedPin";
			this.radioButtonSecurityFixedPin.Size = new System.Drawing.Size(115, 21);
			this.radioButtonSecurityFixedPin.TabIndex = 2;
			this.radioButtonSecurityFixedPin.Text = "3 - Fixed PIN";
			// 
			// radioButtonSecurityJustWorks
			// 
			this.radioButtonSecurityJustWorks.AutoSize = true;
			this.radioButtonSecurityJustWorks.Location = new System.Drawing.Point(12, 92);
			this.radioButtonSecurityJustWorks.Name = "radioButtonSecurityJustWorks";
			this.radioButtonSecurityJustWorks.Size = new System.Drawing.Size(122, 21);
			this.radioButtonSecurityJustWorks.TabIndex = 3;
			this.radioButtonSecurityJustWorks.Text = "4 - Just Works";
			// 
			// radioButtonSecurityDisplayOnly
			// 
			this.radioButtonSecurityDisplayOnly.AutoSize = true;
			this.radioButtonSecurityDisplayOnly.Location = new System.Drawing.Point(12, 116);
			this.radioButtonSecurityDisplayOnly.Name = "radioButtonSecurityDisplayOnly";
			this.radioButtonSecurityDisplayOnly.Size = new System.Drawing.Size(136, 21);
			this.radioButtonSecurityDisplayOnly.TabIndex = 4;
			this.radioButtonSecurityDisplayOnly.Text = "5 - Display Only";
			// 
			// radioButtonSecurityDisplayYesNo
			// 
			this.radioButtonSecurityDisplayYesNo.AutoSize = true;
			this.radioButtonSecurityDisplayYesNo.Location = new System.Drawing.Point(12, 140);
			this.radioButtonSecurityDisplayYesNo.Name = "radioButtonSecurityDisplayYesNo";
			this.radioButtonSecurityDisplayYesNo.Size = new System.Drawing.Size(150, 21);
			this.radioButtonSecurityDisplayYesNo.TabIndex = 5;
			this.radioButtonSecurityDisplayYesNo.Text = "6 - Display Yes/No";
			// 
			// radioButtonSecurityKeyboardOnly
			// 
			this.radioButtonSecurityKeyboardOnly.AutoSize = true;
			this.radioButtonSecurityKeyboardOnly.Location = new System.Drawing.Point(12, 164);
			this.radioButtonSecurityKeyboardOnly.Name = "radioButtonSecurityKeyboardOnly";
			this.radioButtonSecurityKeyboardOnly.Size = new System.Drawing.Size(143, 21);
			this.radioButtonSecurityKeyboardOnly.TabIndex = 6;
			this.radioButtonSecurityKeyboardOnly.Text = "7 - Keyboard Only";
			// 
			// groupBoxPin
			// 
			this.groupBoxPin.Controls.Add(this.textBoxPinCode);
			this.groupBoxPin.Location = new System.Drawing.Point(266, 8);
			this.groupBoxPin.Name = "groupBoxPin";
			this.groupBoxPin.Size = new System.Drawing.Size(300, 52);
			this.groupBoxPin.TabIndex = 1;
			this.groupBoxPin.Text = "Fixed Pin Code (AT*AGFP)";
			// 
			// textBoxPinCode
			// 
			this.textBoxPinCode.Location = new System.Drawing.Point(12, 20);
			this.textBoxPinCode.Name = "textBoxPinCode";
			this.textBoxPinCode.Size = new System.Drawing.Size(180, 20);
			this.textBoxPinCode.TabIndex = 0;
			// 
			// groupBoxPin2
			// 
			this.groupBoxPin2.Controls.Add(this.textBoxPinCode2);
			this.groupBoxPin2.Location = new System.Drawing.Point(266, 68);
			this.groupBoxPin2.Name = "groupBoxPin2";
			this.groupBoxPin2.Size = new System.Drawing.Size(300, 52);
			this.groupBoxPin2.TabIndex = 2;
			this.groupBoxPin2.Text = "Pin Code 2 (AT*AGFP2)";
			// 
			// textBoxPinCode2
			// 
			this.textBoxPinCode2.Location = new System.Drawing.Point(12, 20);
			this.textBoxPinCode2.Name = "textBoxPinCode2";
			this.textBoxPinCode2.Size = new System.Drawing.Size(180, 20);
			this.textBoxPinCode2.TabIndex = 0;
			// 
			// groupBoxBond
			// 
			this.groupBoxBond.Controls.Add(this.textBoxBond);
			this.groupBoxBond.Controls.Add(this.buttonBond);
			this.groupBoxBond.Location = new System.Drawing.Point(266, 128);
			this.groupBoxBond.Name = "groupBoxBond";
			this.groupBoxBond.Size = new System.Drawing.Size(300, 52);
			this.groupBoxBond.TabIndex = 3;
			this.groupBoxBond.Text = "Bond (AT*AGB)";
			// 
			// textBoxBond
			// 
			this.textBoxBond.Location = new System.Drawing.Point(12, 20);
			this.textBoxBond.Name = "textBoxBond";
			this.textBoxBond.Size = new System.Drawing.Size(180, 20);
			this.textBoxBond.TabIndex = 0;
			// 
			// buttonBond
			// 
			this.buttonBond.Location = new System.Drawing.Point(204, 18);
			this.buttonBond.Name = "buttonBond";
			this.buttonBond.Size = new System.Drawing.Size(84, 24);
			this.buttonBond.TabIndex = 1;
			this.buttonBond.Text = "Bond";
			this.buttonBond.Click += new System.EventHandler(this.buttonBond_Click);
			// 
			// buttonSecurityWrite
			// 
			this.buttonSecurityWrite.Location = new System.Drawing.Point(8, 392);
			this.buttonSecurityWrite.Name = "buttonSecurityWrite";
			this.buttonSecurityWrite.Size = new System.Drawing.Size(80, 26);
			this.buttonSecurityWrite.TabIndex = 4;
			this.buttonSecurityWrite.Text = "Write";
			this.buttonSecurityWrite.Click += new System.EventHandler(this.buttonSecurityWrite_Click);
			// 
			// buttonSecurityRead
			// 
			this.buttonSecurityRead.Location = new System.Drawing.Point(96, 392);
			this.buttonSecurityRead.Name = "buttonSecurityRead";
			this.buttonSecurityRead.Size = new System.Drawing.Size(80, 26);
			this.buttonSecurityRead.TabIndex = 5;
			this.buttonSecurityRead.Text = "Read";
			this.buttonSecurityRead.Click += new System.EventHandler(this.buttonSecurityRead_Click);
			// 
			// buttonSecurityClear
			// 
			this.buttonSecurityClear.Location = new System.Drawing.Point(184, 392);
			this.buttonSecurityClear.Name = "buttonSecurityClear";
			this.buttonSecurityClear.Size = new System.Drawing.Size(80, 26);
			this.buttonSecurityClear.TabIndex = 6;
			this.buttonSecurityClear.Text = "Clear";
			this.buttonSecurityClear.Click += new System.EventHandler(this.buttonSecurityClear_Click);
			// 
			// tabPageServer
			// 
			this.tabPageServer.Controls.Add(this.groupBox2);
			this.tabPageServer.Controls.Add(this.groupBoxServerServiceName);
			this.tabPageServer.Controls.Add(this.groupBox7);
			this.tabPageServer.Controls.Add(this.groupBox17);
			this.tabPageServer.Controls.Add(this.buttonServerWrite);
			this.tabPageServer.Controls.Add(this.buttonServerRead);
			this.tabPageServer.Controls.Add(this.buttonServerClear);
			this.tabPageServer.Location = new System.Drawing.Point(4, 22);
			this.tabPageServer.Name = "tabPageServer";
			this.tabPageServer.Size = new System.Drawing.Size(696, 458);
			this.tabPageServer.TabIndex = 3;
			this.tabPageServer.Text = "Server";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.checkBoxServerProfileNone);
			this.groupBox2.Controls.Add(this.checkBoxServerProfileSpp);
			this.groupBox2.Controls.Add(this.checkBoxServerProfileDun);
			this.groupBox2.Controls.Add(this.checkBoxServerProfileFtp);
			this.groupBox2.Controls.Add(this.checkBoxServerProfileOpp);
			this.groupBox2.Location = new System.Drawing.Point(8, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(200, 148);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.Text = "Server Profiles (AT*ADDSP)";
			// 
			// checkBoxServerProfileNone
			// 
			this.checkBoxServerProfileNone.AutoSize = true;
			this.checkBoxServerProfileNone.Location = new System.Drawing.Point(12, 20);
			this.checkBoxServerProfileNone.Name = "checkBoxServerProfileNone";
			this.checkBoxServerProfileNone.Size = new System.Drawing.Size(52, 21);
			this.checkBoxServerProfileNone.TabIndex = 0;
			this.checkBoxServerProfileNone.Text = "None";
			this.checkBoxServerProfileNone.CheckedChanged += new System.EventHandler(this.checkBoxServerProfileNone_CheckedChanged);
			// 
			// checkBoxServerProfileSpp
			// 
			this.checkBoxServerProfileSpp.AutoSize = true;
			this.checkBoxServerProfileSpp.Location = new System.Drawing.Point(12, 44);
			this.checkBoxServerProfileSpp.Name = "checkBoxServerProfileSpp";
			this.checkBoxServerProfileSpp.Size = new System.Drawing.Size(45, 21);
			this.checkBoxServerProfileSpp.TabIndex = 1;
			this.checkBoxServerProfileSpp.Text = "SPP";
			this.checkBoxServerProfileSpp.CheckedChanged += new System.EventHandler(this.checkBoxServerProfileSpp_CheckedChanged);
			// 
			// checkBoxServerProfileDun
			// 
			this.checkBoxServerProfileDun.AutoSize = true;
			this.checkBoxServerProfileDun.Location = new System.Drawing.Point(12, 68);
			this.checkBoxServerProfileDun.Name = "checkBoxServerProfileDun";
			this.checkBoxServerProfileDun.Size = new System.Drawing.Size(45, 21);
			this.checkBoxServerProfileDun.TabIndex = 2;
			this.checkBoxServerProfileDun.Text = "DUN";
			this.checkBoxServerProfileDun.CheckedChanged += new System.EventHandler(this.checkBoxServerProfileDun_CheckedChanged);
			// 
			// checkBoxServerProfileFtp
			// 
			this.checkBoxServerProfileFtp.AutoSize = true;
			this.checkBoxServerProfileFtp.Location = new System.Drawing.Point(12, 92);
			this.checkBoxServerProfileFtp.Name = "checkBoxServerProfileFtp";
			this.checkBoxServerProfileFtp.Size = new System.Drawing.Size(45, 21);
			this.checkBoxServerProfileFtp.TabIndex = 3;
			this.checkBoxServerProfileFtp.Text = "FTP";
			// 
			// checkBoxServerProfileOpp
			// 
			this.checkBoxServerProfileOpp.AutoSize = true;
			this.checkBoxServerProfileOpp.Location = new System.Drawing.Point(12, 116);
			this.checkBoxServerProfileOpp.Name = "checkBoxServerProfileOpp";
			this.checkBoxServerProfileOpp.Size = new System.Drawing.Size(45, 21);
			this.checkBoxServerProfileOpp.TabIndex = 4;
			this.checkBoxServerProfileOpp.Text = "OPP";
			// 
			// groupBoxServerServiceName
			// 
			this.groupBoxServerServiceName.Controls.Add(this.label50);
			this.groupBoxServerServiceName.Controls.Add(this.comboBoxServiceNameProfile);
			this.groupBoxServerServiceName.Controls.Add(this.label51);
			this.groupBoxServerServiceName.Controls.Add(this.textBoxServiceName);
			this.groupBoxServerServiceName.Location = new System.Drawing.Point(216, 8);
			this.groupBoxServerServiceName.Name = "groupBoxServerServiceName";
			this.groupBoxServerServiceName.Size = new System.Drawing.Size(472, 80);
			this.groupBoxServerServiceName.TabIndex = 1;
			this.groupBoxServerServiceName.Text = "Service Name (AT*ADWSN)";
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(12, 23);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(53, 17);
			this.label50.TabIndex = 0;
			this.label50.Text = "Profile";
			// 
			// comboBoxServiceNameProfile
			// 
			this.comboBoxServiceNameProfile.Items.AddRange(new object[] {
				"SPP",
				"DUN",
				"FTP",
				"OPP"});
			this.comboBoxServiceNameProfile.Location = new System.Drawing.Point(80, 20);
			this.comboBoxServiceNameProfile.Name = "comboBoxServiceNameProfile";
			this.comboBoxServiceNameProfile.Size = new System.Drawing.Size(100, 21);
			this.comboBoxServiceNameProfile.TabIndex = 1;
			this.comboBoxServiceNameProfile.SelectedIndexChanged += new System.EventHandler(this.comboBoxServiceNameProfile_SelectedIndexChanged);
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(12, 51);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(32, 17);
			this.label51.TabIndex = 2;
			this.label51.Text = "Name";
			// 
			// textBoxServiceName
			// 
			this.textBoxServiceName.Location = new System.Drawing.Point(80, 48);
			this.textBoxServiceName.Name = "textBoxServiceName";
			this.textBoxServiceName.Size = new System.Drawing.Size(380, 20);
			this.textBoxServiceName.TabIndex = 3;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.radioButtonMasterSlavePolicyNone);
			this.groupBox7.Controls.Add(this.radioButtonMasterSlavePolicyMaster);
			this.groupBox7.Location = new System.Drawing.Point(216, 96);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(268, 76);
			this.groupBox7.TabIndex = 2;
			this.groupBox7.Text = "Master/Slave Switch Policy (AT*AGMSP)";
			// 
			// radioButtonMasterSlavePolicyNone
			// 
			this.radioButtonMasterSlavePolicyNone.AutoSize = true;
			this.radioButtonMasterSlavePolicyNone.Location = new System.Drawing.Point(12, 20);
			this.radioButtonMasterSlavePolicyNone.Name = "radioButtonMasterSlavePolicyNone";
			this.radioButtonMasterSlavePolicyNone.Size = new System.Drawing.Size(94, 21);
			this.radioButtonMasterSlavePolicyNone.TabIndex = 0;
			this.radioButtonMasterSlavePolicyNone.Text = "Don't Care";
			// 
			// radioButtonMasterSlavePolicyMaster
			// 
			this.radioButtonMasterSlavePolicyMaster.AutoSize = true;
			this.radioButtonMasterSlavePolicyMaster.Location = new System.Drawing.Point(12, 44);
			this.radioButtonMasterSlavePolicyMaster.Name = "radioButtonMasterSlavePolicyMaster";
			this.radioButtonMasterSlavePolicyMaster.Size = new System.Drawing.Size(115, 21);
			this.radioButtonMasterSlavePolicyMaster.TabIndex = 1;
			this.radioButtonMasterSlavePolicyMaster.Text = "Always Master";
			// 
			// groupBox17
			// 
			this.groupBox17.Controls.Add(this.radioButtonServerMultidropEnable);
			this.groupBox17.Controls.Add(this.radioButtonServerMultidropDisable);
			this.groupBox17.Location = new System.Drawing.Point(492, 96);
			this.groupBox17.Name = "groupBox17";
			this.groupBox17.Size = new System.Drawing.Size(196, 76);
			this.groupBox17.TabIndex = 3;
			this.groupBox17.Text = "Wireless Multidrop (AT*ADWM)";
			// 
			// radioButtonServerMultidropEnable
			// 
			this.radioButtonServerMultidropEnable.AutoSize = true;
			this.radioButtonServerMultidropEnable.Location = new System.Drawing.Point(12, 20);
			this.radioButtonServerMultidropEnable.Name = "radioButtonServerMultidropEnable";
			this.radioButtonServerMultidropEnable.Size = new System.Drawing.Size(66, 21);
			this.radioButtonServerMultidropEnable.TabIndex = 0;
			this.radioButtonServerMultidropEnable.Text = "Enable";
			this.radioButtonServerMultidropEnable.CheckedChanged += new System.EventHandler(this.radioButtonServerMultidropEnable_CheckedChanged);
			// 
			// radioButtonServerMultidropDisable
			// 
			this.radioButtonServerMultidropDisable.AutoSize = true;
			this.radioButtonServerMultidropDisable.Location = new System.Drawing.Point(12, 44);
			this.radioButtonServerMultidropDisable.Name = "radioButtonServerMultidropDisable";
			this.radioButtonServerMultidropDisable.Size = new System.Drawing.Size(73, 21);
			this.radioButtonServerMultidropDisable.TabIndex = 1;
			this.radioButtonServerMultidropDisable.Text = "Disable";
			this.radioButtonServerMultidropDisable.CheckedChanged += new System.EventHandler(this.radioButtonServerMultidropDisable_CheckedChanged);
			// 
			// buttonServerWrite
			// 
			this.buttonServerWrite.Location = new System.Drawing.Point(8, 392);
			this.buttonServerWrite.Name = "buttonServerWrite";
			this.buttonServerWrite.Size = new System.Drawing.Size(80, 26);
			this.buttonServerWrite.TabIndex = 4;
			this.buttonServerWrite.Text = "Write";
			this.buttonServerWrite.Click += new System.EventHandler(this.buttonServerWrite_Click);
			// 
			// buttonServerRead
			// 
			this.buttonServerRead.Location = new System.Drawing.Point(96, 392);
			this.buttonServerRead.Name = "buttonServerRead";
			this.buttonServerRead.Size = new System.Drawing.Size(80, 26);
			this.buttonServerRead.TabIndex = 5;
			this.buttonServerRead.Text = "Read";
			this.buttonServerRead.Click += new System.EventHandler(this.buttonServerRead_Click);
			// 
			// buttonServerClear
			// 
			this.buttonServerClear.Location = new System.Drawing.Point(184, 392);
			this.buttonServerClear.Name = "buttonServerClear";
			this.buttonServerClear.Size = new System.Drawing.Size(80, 26);
			this.buttonServerClear.TabIndex = 6;
			this.buttonServerClear.Text = "Clear";
			this.buttonServerClear.Click += new System.EventHandler(this.buttonServerClear_Click);
			// 
			// tabPageWlanLink
			// 
			this.tabPageWlanLink.Controls.Add(this.groupBox1);
			this.tabPageWlanLink.Controls.Add(this.groupBox3);
			this.tabPageWlanLink.Controls.Add(this.groupBox14);
			this.tabPageWlanLink.Controls.Add(this.groupBox4);
			this.tabPageWlanLink.Controls.Add(this.groupBox5);
			this.tabPageWlanLink.Controls.Add(this.groupBox6);
			this.tabPageWlanLink.Controls.Add(this.groupBox34);
			this.tabPageWlanLink.Controls.Add(this.groupBox36);
			this.tabPageWlanLink.Controls.Add(this.groupBoxWlanDataRate);
			this.tabPageWlanLink.Controls.Add(this.groupBox26);
			this.tabPageWlanLink.Controls.Add(this.buttonWlanLinkWrite);
			this.tabPageWlanLink.Controls.Add(this.buttonWlanLinkRead);
			this.tabPageWlanLink.Controls.Add(this.buttonWlanLinkClear);
			this.tabPageWlanLink.Location = new System.Drawing.Point(4, 22);
			this.tabPageWlanLink.Name = "tabPageWlanLink";
			this.tabPageWlanLink.Size = new System.Drawing.Size(696, 458);
			this.tabPageWlanLink.TabIndex = 4;
			this.tabPageWlanLink.Text = "WLAN Link";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.comboBoxWlanAuthentication);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(220, 52);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.Text = "Authentication (AT*AGAM)";
			// 
			// comboBoxWlanAuthentication
			// 
			this.comboBoxWlanAuthentication.Items.AddRange(new object[] {
				"0 - Open",
				"1 - Shared Key",
				"2 - WPA/WPA2 PSK"});
			this.comboBoxWlanAuthentication.Location = new System.Drawing.Point(12, 20);
			this.comboBoxWlanAuthentication.Name = "comboBoxWlanAuthentication";
			this.comboBoxWlanAuthentication.Size = new System.Drawing.Size(196, 21);
			this.comboBoxWlanAuthentication.TabIndex = 0;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.comboBoxWlanEncryption);
			this.groupBox3.Location = new System.Drawing.Point(236, 8);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(220, 52);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.Text = "Encryption (AT*AGEM)";
			// 
			// comboBoxWlanEncryption
			// 
			this.comboBoxWlanEncryption.Items.AddRange(new object[] {
				"0 - None",
				"1 - WEP 64",
				"2 - WEP 128",
				"3 - TKIP",
				"4 - AES"});
			this.comboBoxWlanEncryption.Location = new System.Drawing.Point(12, 20);
			this.comboBoxWlanEncryption.Name = "comboBoxWlanEncryption";
			this.comboBoxWlanEncryption.Size = new System.Drawing.Size(196, 21);
			this.comboBoxWlanEncryption.TabIndex = 0;
			// 
			// groupBox14
			// 
			this.groupBox14.Controls.Add(this.textBoxWlanUserName);
			this.groupBox14.Location = new System.Drawing.Point(464, 8);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new System.Drawing.Size(224, 52);
			this.groupBox14.TabIndex = 2;
			this.groupBox14.Text = "User Name (AT*AGUN)";
			// 
			// textBoxWlanUserName
			// 
			this.textBoxWlanUserName.Location = new System.Drawing.Point(12, 20);
			this.textBoxWlanUserName.Name = "textBoxWlanUserName";
			this.textBoxWlanUserName.Size = new System.Drawing.Size(200, 20);
			this.textBoxWlanUserName.TabIndex = 0;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.comboBoxWlanActiveKey);
			this.groupBox4.Location = new System.Drawing.Point(8, 68);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(220, 52);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.Text = "Active Key (AT*AGAFP)";
			// 
			// comboBoxWlanActiveKey
			// 
			this.comboBoxWlanActiveKey.Items.AddRange(new object[] {
				"1",
				"2",
				"3",
				"4"});
			this.comboBoxWlanActiveKey.Location = new System.Drawing.Point(12, 20);
			this.comboBoxWlanActiveKey.Name = "comboBoxWlanActiveKey";
			this.comboBoxWlanActiveKey.Size = new System.Drawing.Size(80, 21);
			this.comboBoxWlanActiveKey.TabIndex = 0;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label15);
			this.groupBox5.Controls.Add(this.comboBoxWlanKeyIndex);
			this.groupBox5.Controls.Add(this.label14);
			this.groupBox5.Controls.Add(this.textBoxWlanKey);
			this.groupBox5.Location = new System.Drawing.Point(236, 68);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(452, 52);
			this.groupBox5.TabIndex = 4;
			this.groupBox5.Text = "Keys (AT*AGFPWI)";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(12, 23);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(39, 17);
			this.label15.TabIndex = 0;
			this.label15.Text = "Index";
			// 
			// comboBoxWlanKeyIndex
			// 
			this.comboBoxWlanKeyIndex.Items.AddRange(new object[] {
				"1",
				"2",
				"3",
				"4"});
			this.comboBoxWlanKeyIndex.Location = new System.Drawing.Point(60, 20);
			this.comboBoxWlanKeyIndex.Name = "comboBoxWlanKeyIndex";
			this.comboBoxWlanKeyIndex.Size = new System.Drawing.Size(56, 21);
			this.comboBoxWlanKeyIndex.TabIndex = 1;
			this.comboBoxWlanKeyIndex.SelectedIndexChanged += new System.EventHandler(this.comboBoxWlanKeyIndex_SelectedIndexChanged);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(132, 23);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(25, 17);
			this.label14.TabIndex = 2;
			this.label14.Text = "Key";
			// 
			// textBoxWlanKey
			// 
			this.textBoxWlanKey.Location = new System.Drawing.Point(168, 20);
			this.textBoxWlanKey.Name = "textBoxWlanKey";
			this.textBoxWlanKey.Size = new System.Drawing.Size(272, 20);
			this.textBoxWlanKey.TabIndex = 3;
			this.textBoxWlanKey.TextChanged += new System.EventHandler(this.textBoxWlanKey_TextChanged);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.textBoxWlanSsid);
			this.groupBox6.Location = new System.Drawing.Point(8, 128);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(312, 52);
			this.groupBox6.TabIndex = 5;
			this.groupBox6.Text = "SSID (AT*AGSSID)";
			// 
			// textBoxWlanSsid
			// 
			this.textBoxWlanSsid.Location = new System.Drawing.Point(12, 20);
			this.textBoxWlanSsid.Name = "textBoxWlanSsid";
			this.textBoxWlanSsid.Size = new System.Drawing.Size(288, 20);
			this.textBoxWlanSsid.TabIndex = 0;
			// 
			// groupBox34
			// 
			this.groupBox34.Controls.Add(this.comboBoxWlanChannel);
			this.groupBox34.Location = new System.Drawing.Point(328, 128);
			this.groupBox34.Name = "groupBox34";
			this.groupBox34.Size = new System.Drawing.Size(156, 52);
			this.groupBox34.TabIndex = 6;
			this.groupBox34.Text = "Channel (AT*AGCH)";
			// 
			// comboBoxWlanChannel
			// 
			this.comboBoxWlanChannel.Items.AddRange(new object[] {
				"1",
				"2",
				"3",
				"4",
				"5",
				"6",
				"7",
				"8",
				"9",
				"10",
				"11",
				"12",
				"13",
				"14"});
			this.comboBoxWlanChannel.Location = new System.Drawing.Point(12, 20);
			this.comboBoxWlanChannel.Name = "comboBoxWlanChannel";
			this.comboBoxWlanChannel.Size = new System.Drawing.Size(80, 21);
			this.comboBoxWlanChannel.TabIndex = 0;
			// 
			// groupBox36
			// 
			this.groupBox36.Controls.Add(this.comboBoxWlanOperationalMode);
			this.groupBox36.Location = new System.Drawing.Point(492, 128);
			this.groupBox36.Name = "groupBox36";
			this.groupBox36.Size = new System.Drawing.Size(196, 52);
			this.groupBox36.TabIndex = 7;
			this.groupBox36.Text = "Operational Mode (AT*AGOM)";
			// 
			// comboBoxWlanOperationalMode
			// 
			this.comboBoxWlanOperationalMode.Items.AddRange(new object[] {
				"1 - Infrastructure",
				"2 - Ad-hoc"});
			this.comboBoxWlanOperationalMode.Location = new System.Drawing.Point(12, 20);
			this.comboBoxWlanOperationalMode.Name = "comboBoxWlanOperationalMode";
			this.comboBoxWlanOperationalMode.Size = new System.Drawing.Size(172, 21);
			this.comboBoxWlanOperationalMode.TabIndex = 0;
			// 
			// groupBoxWlanDataRate
			// 
			this.groupBoxWlanDataRate.Controls.Add(this.comboBoxWlanDataRate);
			this.groupBoxWlanDataRate.Controls.Add(this.checkBoxWlanLinkAdaptation);
			this.groupBoxWlanDataRate.Location = new System.Drawing.Point(8, 188);
			this.groupBoxWlanDataRate.Name = "groupBoxWlanDataRate";
			this.groupBoxWlanDataRate.Size = new System.Drawing.Size(336, 52);
			this.groupBoxWlanDataRate.TabIndex = 8;
			this.groupBoxWlanDataRate.Text = "Data Rate (AT*AGRTE)";
			// 
			// comboBoxWlanDataRate
			// 
			this.comboBoxWlanDataRate.Items.AddRange(new object[] {
				"1",
				"2",
				"11",
				"54"});
			this.comboBoxWlanDataRate.Location = new System.Drawing.Point(12, 20);
			this.comboBoxWlanDataRate.Name = "comboBoxWlanDataRate";
			this.comboBoxWlanDataRate.Size = new System.Drawing.Size(120, 21);
			this.comboBoxWlanDataRate.TabIndex = 0;
			// 
			// checkBoxWlanLinkAdaptation
			// 
			this.checkBoxWlanLinkAdaptation.AutoSize = true;
			this.checkBoxWlanLinkAdaptation.Location = new System.Drawing.Point(148, 20);
			this.checkBoxWlanLinkAdaptation.Name = "checkBoxWlanLinkAdaptation";
			this.checkBoxWlanLinkAdaptation.Size = new System.Drawing.Size(129, 21);
			this.checkBoxWlanLinkAdaptation.TabIndex = 1;
			this.checkBoxWlanLinkAdaptation.Text = "Link Adaptation";
			// 
			// groupBox26
			// 
			this.groupBox26.Controls.Add(this.comboBoxWlanScan);
			this.groupBox26.Controls.Add(this.buttonWlanScan);
			this.groupBox26.Location = new System.Drawing.Point(8, 248);
			this.groupBox26.Name = "groupBox26";
			this.groupBox26.Size = new System.Drawing.Size(680, 52);
			this.groupBox26.TabIndex = 9;
			this.groupBox26.Text = "Scan";
			// 
			// comboBoxWlanScan
			// 
			this.comboBoxWlanScan.Location = new System.Drawing.Point(12, 20);
			this.comboBoxWlanScan.Name = "comboBoxWlanScan";
			this.comboBoxWlanScan.Size = new System.Drawing.Size(560, 21);
			this.comboBoxWlanScan.TabIndex = 0;
			this.comboBoxWlanScan.SelectedIndexChanged += new System.EventHandler(this.comboBoxWlanScan_SelectedIndexChanged);
			// 
			// buttonWlanScan
			// 
			this.buttonWlanScan.Location = new System.Drawing.Point(584, 18);
			this.buttonWlanScan.Name = "buttonWlanScan";
			this.buttonWlanScan.Size = new System.Drawing.Size(84, 24);
			this.buttonWlanScan.TabIndex = 1;
			this.buttonWlanScan.Text = "Scan";
			this.buttonWlanScan.Click += new System.EventHandler(this.buttonWlanScan_Click);
			// 
			// buttonWlanLinkWrite
			// 
			this.buttonWlanLinkWrite.Location = new System.Drawing.Point(8, 392);
			this.buttonWlanLinkWrite.Name = "buttonWlanLinkWrite";
			this.buttonWlanLinkWrite.Size = new System.Drawing.Size(80, 26);
			this.buttonWlanLinkWrite.TabIndex = 10;
			this.buttonWlanLinkWrite.Text = "Write";
			this.buttonWlanLinkWrite.Click += new System.EventHandler(this.buttonWlanLinkWrite_Click);
			// 
			// buttonWlanLinkRead
			// 
			this.buttonWlanLinkRead.Location = new System.Drawing.Point(96, 392);
			this.buttonWlanLinkRead.Name = "buttonWlanLinkRead";
			this.buttonWlanLinkRead.Size = new System.Drawing.Size(80, 26);
			this.buttonWlanLinkRead.TabIndex = 11;
			this.buttonWlanLinkRead.Text = "Read";
			this.buttonWlanLinkRead.Click += new System.EventHandler(this.buttonWlanLinkRead_Click);
			// 
			// buttonWlanLinkClear
			// 
			this.buttonWlanLinkClear.Location = new System.Drawing.Point(184, 392);
			this.buttonWlanLinkClear.Name = "buttonWlanLinkClear";
			this.buttonWlanLinkClear.Size = new System.Drawing.Size(80, 26);
			this.buttonWlanLinkClear.TabIndex = 12;
			this.buttonWlanLinkClear.Text = "Clear";
			this.buttonWlanLinkClear.Click += new System.EventHandler(this.buttonWlanLinkClear_Click);
			// 
			// tabPageWlanNetwork
			// 
			this.tabPageWlanNetwork.Controls.Add(this.groupBox9);
			this.tabPageWlanNetwork.Controls.Add(this.groupBox18);
			this.tabPageWlanNetwork.Controls.Add(this.groupBox12);
			this.tabPageWlanNetwork.Controls.Add(this.groupBox22);
			this.tabPageWlanNetwork.Controls.Add(this.buttonWlanNetworkWrite);
			this.tabPageWlanNetwork.Controls.Add(this.buttonWlanNetworkRead);
			this.tabPageWlanNetwork.Controls.Add(this.buttonWlanNetworkClear);
			this.tabPageWlanNetwork.Location = new System.Drawing.Point(4, 22);
			this.tabPageWlanNetwork.Name = "tabPageWlanNetwork";
			this.tabPageWlanNetwork.Size = new System.Drawing.Size(696, 458);
			this.tabPageWlanNetwork.TabIndex = 5;
			this.tabPageWlanNetwork.Text = "WLAN Network";
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.label16);
			this.groupBox9.Controls.Add(this.textBoxWlanIpAddr);
			this.groupBox9.Controls.Add(this.label13);
			this.groupBox9.Controls.Add(this.textBoxWlanNetmask);
			this.groupBox9.Controls.Add(this.label12);
			this.groupBox9.Controls.Add(this.textBoxWlanGateway);
			this.groupBox9.Location = new System.Drawing.Point(8, 8);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(336, 108);
			this.groupBox9.TabIndex = 0;
			this.groupBox9.Text = "IP Address (AT*ANIP)";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(12, 23);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(74, 17);
			this.label16.TabIndex = 0;
			this.label16.Text = "IP Address";
			// 
			// textBoxWlanIpAddr
			// 
			this.textBoxWlanIpAddr.Location = new System.Drawing.Point(100, 20);
			this.textBoxWlanIpAddr.Name = "textBoxWlanIpAddr";
			this.textBoxWlanIpAddr.Size = new System.Drawing.Size(220, 20);
			this.textBoxWlanIpAddr.TabIndex = 1;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(12, 51);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(53, 17);
			this.label13.TabIndex = 2;
			this.label13.Text = "Netmask";
			// 
			// textBoxWlanNetmask
			// 
			this.textBoxWlanNetmask.Location = new System.Drawing.Point(100, 48);
			this.textBoxWlanNetmask.Name = "textBoxWlanNetmask";
			this.textBoxWlanNetmask.Size = new System.Drawing.Size(220, 20);
			this.textBoxWlanNetmask.TabIndex = 3;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(12, 79);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(53, 17);
			this.label12.TabIndex = 4;
			this.label12.Text = "Gateway";
			// 
			// textBoxWlanGateway
			// 
			this.textBoxWlanGateway.Location = new System.Drawing.Point(100, 76);
			this.textBoxWlanGateway.Name = "textBoxWlanGateway";
			this.textBoxWlanGateway.Size = new System.Drawing.Size(220, 20);
			this.textBoxWlanGateway.TabIndex = 5;
			// 
			// groupBox18
			// 
			this.groupBox18.Controls.Add(this.textBoxWlanHostName);
			this.groupBox18.Location = new System.Drawing.Point(8, 124);
			this.groupBox18.Name = "groupBox18";
			this.groupBox18.Size = new System.Drawing.Size(336, 52);
			this.groupBox18.TabIndex = 1;
			this.groupBox18.Text = "Host Name (AT*ANHN)";
			// 
			// textBoxWlanHostName
			// 
			this.textBoxWlanHostName.Location = new System.Drawing.Point(12, 20);
			this.textBoxWlanHostName.Name = "textBoxWlanHostName";
			this.textBoxWlanHostName.Size = new System.Drawing.Size(312, 20);
			this.textBoxWlanHostName.TabIndex = 0;
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.radioButtonWlanDhcpDisable);
			this.groupBox12.Controls.Add(this.radioButtonWlanDhcpClient);
			this.groupBox12.Controls.Add(this.radioButtonWlanDhcpServer);
			this.groupBox12.Location = new System.Drawing.Point(352, 8);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(336, 100);
			this.groupBox12.TabIndex = 2;
			this.groupBox12.Text = "DHCP (AT*ANDHCP)";
			// 
			// radioButtonWlanDhcpDisable
			// 
			this.radioButtonWlanDhcpDisable.AutoSize = true;
			this.radioButtonWlanDhcpDisable.Location = new System.Drawing.Point(12, 20);
			this.radioButtonWlanDhcpDisable.Name = "radioButtonWlanDhcpDisable";
			this.radioButtonWlanDhcpDisable.Size = new System.Drawing.Size(80, 21);
			this.radioButtonWlanDhcpDisable.TabIndex = 0;
			this.radioButtonWlanDhcpDisable.Text = "Disabled";
			// 
			// radioButtonWlanDhcpClient
			// 
			this.radioButtonWlanDhcpClient.AutoSize = true;
			this.radioButtonWlanDhcpClient.Location = new System.Drawing.Point(12, 44);
			this.radioButtonWlanDhcpClient.Name = "radioButtonWlanDhcpClient";
			this.radioButtonWlanDhcpClient.Size = new System.Drawing.Size(66, 21);
			this.radioButtonWlanDhcpClient.TabIndex = 1;
			this.radioButtonWlanDhcpClient.Text = "Client";
			// 
			// radioButtonWlanDhcpServer
			// 
			this.radioButtonWlanDhcpServer.AutoSize = true;
			this.radioButtonWlanDhcpServer.Location = new System.Drawing.Point(12, 68);
			this.radioButtonWlanDhcpServer.Name = "radioButtonWlanDhcpServer";
			this.radioButtonWlanDhcpServer.Size = new System.Drawing.Size(66, 21);
			this.radioButtonWlanDhcpServer.TabIndex = 2;
			this.radioButtonWlanDhcpServer.Text = "Server";
			// 
			// groupBox22
			// 
			this.groupBox22.Controls.Add(this.label46);
			this.groupBox22.Controls.Add(this.textBoxWlanPrimaryDns);
			this.groupBox22.Controls.Add(this.label47);
			this.groupBox22.Controls.Add(this.textBoxWlanSecondaryDns);
			this.groupBox22.Location = new System.Drawing.Point(352, 116);
			this.groupBox22.Name = "groupBox22";
			this.groupBox22.Size = new System.Drawing.Size(336, 80);
			this.groupBox22.TabIndex = 3;
			this.groupBox22.Text = "DNS Servers (AT*ANDNS)";
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(12, 23);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(53, 17);
			this.label46.TabIndex = 0;
			this.label46.Text = "Primary";
			// 
			// textBoxWlanPrimaryDns
			// 
			this.textBoxWlanPrimaryDns.Location = new System.Drawing.Point(100, 20);
			this.textBoxWlanPrimaryDns.Name = "textBoxWlanPrimaryDns";
			this.textBoxWlanPrimaryDns.Size = new System.Drawing.Size(220, 20);
			this.textBoxWlanPrimaryDns.TabIndex = 1;
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(12, 51);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(67, 17);
			this.label47.TabIndex = 2;
			this.label47.Text = "Secondary";
			// 
			// textBoxWlanSecondaryDns
			// 
			this.textBoxWlanSecondaryDns.Location = new System.Drawing.Point(100, 48);
			this.textBoxWlanSecondaryDns.Name = "textBoxWlanSecondaryDns";
			this.textBoxWlanSecondaryDns.Size = new System.Drawing.Size(220, 20);
			this.textBoxWlanSecondaryDns.TabIndex = 3;
			// 
			// buttonWlanNetworkWrite
			// 
			this.buttonWlanNetworkWrite.Location = new System.Drawing.Point(8, 392);
			this.buttonWlanNetworkWrite.Name = "buttonWlanNetworkWrite";
			this.buttonWlanNetworkWrite.Size = new System.Drawing.Size(80, 26);
			this.buttonWlanNetworkWrite.TabIndex = 4;
			this.buttonWlanNetworkWrite.Text = "Write";
			this.buttonWlanNetworkWrite.Click += new System.EventHandler(this.buttonWlanNetworkWrite_Click);
			// 
			// buttonWlanNetworkRead
			// 
			this.buttonWlanNetworkRead.Location = new System.Drawing.Point(96, 392);
			this.buttonWlanNetworkRead.Name = "buttonWlanNetworkRead";
			this.buttonWlanNetworkRead.Size = new System.Drawing.Size(80, 26);
			this.buttonWlanNetworkRead.TabIndex = 5;
			this.buttonWlanNetworkRead.Text = "Read";
			this.buttonWlanNetworkRead.Click += new System.EventHandler(this.buttonWlanNetworkRead_Click);
			// 
			// buttonWlanNetworkClear
			// 
			this.buttonWlanNetworkClear.Location = new System.Drawing.Point(184, 392);
			this.buttonWlanNetworkClear.Name = "buttonWlanNetworkClear";
			this.buttonWlanNetworkClear.Size = new System.Drawing.Size(80, 26);
			this.buttonWlanNetworkClear.TabIndex = 6;
			this.buttonWlanNetworkClear.Text = "Clear";
			this.buttonWlanNetworkClear.Click += new System.EventHandler(this.buttonWlanNetworkClear_Click);
			// 
			// tabPageWlanService
			// 
			this.tabPageWlanService.Controls.Add(this.groupBox27);
			this.tabPageWlanService.Controls.Add(this.groupBox16);
			this.tabPageWlanService.Controls.Add(this.buttonWlanServiceWrite);
			this.tabPageWlanService.Controls.Add(this.buttonWlanServiceRead);
			this.tabPageWlanService.Controls.Add(this.buttonWlanServiceClear);
			this.tabPageWlanService.Location = new System.Drawing.Point(4, 22);
			this.tabPageWlanService.Name = "tabPageWlanService";
			this.tabPageWlanService.Size = new System.Drawing.Size(696, 458);
			this.tabPageWlanService.TabIndex = 6;
			this.tabPageWlanService.Text = "WLAN Service";
			// 
			// groupBox27
			// 
			this.groupBox27.Controls.Add(this.radioButtonWlanServiceTcpListenerEnable);
			this.groupBox27.Controls.Add(this.radioButtonWlanServiceTcpListenerDisable);
			this.groupBox27.Controls.Add(this.label17);
			this.groupBox27.Controls.Add(this.textBoxWlanTcpListenerPort);
			this.groupBox27.Location = new System.Drawing.Point(8, 8);
			this.groupBox27.Name = "groupBox27";
			this.groupBox27.Size = new System.Drawing.Size(336, 104);
			this.groupBox27.TabIndex = 0;
			this.groupBox27.Text = "TCP Listener (AT*AMTL)";
			// 
			// radioButtonWlanServiceTcpListenerEnable
			// 
			this.radioButtonWlanServiceTcpListenerEnable.AutoSize = true;
			this.radioButtonWlanServiceTcpListenerEnable.Location = new System.Drawing.Point(12, 20);
			this.radioButtonWlanServiceTcpListenerEnable.Name = "radioButtonWlanServiceTcpListenerEnable";
			this.radioButtonWlanServiceTcpListenerEnable.Size = new System.Drawing.Size(66, 21);
			this.radioButtonWlanServiceTcpListenerEnable.TabIndex = 0;
			this.radioButtonWlanServiceTcpListenerEnable.Text = "Enable";
			// 
			// radioButtonWlanServiceTcpListenerDisable
			// 
			this.radioButtonWlanServiceTcpListenerDisable.AutoSize = true;
			this.radioButtonWlanServiceTcpListenerDisable.Location = new System.Drawing.Point(12, 44);
			this.radioButtonWlanServiceTcpListenerDisable.Name = "radioButtonWlanServiceTcpListenerDisable";
			this.radioButtonWlanServiceTcpListenerDisable.Size = new System.Drawing.Size(73, 21);
			this.radioButtonWlanServiceTcpListenerDisable.TabIndex = 1;
			this.radioButtonWlanServiceTcpListenerDisable.Text = "Disable";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(12, 75);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(32, 17);
			this.label17.TabIndex = 2;
			this.label17.Text = "Port";
			// 
			// textBoxWlanTcpListenerPort
			// 
			this.textBoxWlanTcpListenerPort.Location = new System.Drawing.Point(60, 72);
			this.textBoxWlanTcpListenerPort.Name = "textBoxWlanTcpListenerPort";
			this.textBoxWlanTcpListenerPort.Size = new System.Drawing.Size(100, 20);
			this.textBoxWlanTcpListenerPort.TabIndex = 3;
			// 
			// groupBox16
			// 
			this.groupBox16.Controls.Add(this.radioButtonWlanUdpReceiverEnable);
			this.groupBox16.Controls.Add(this.radioButtonWlanUdpReceiverDisable);
			this.groupBox16.Controls.Add(this.label40);
			this.groupBox16.Controls.Add(this.textBoxWlanUdpReceiverPort);
			this.groupBox16.Location = new System.Drawing.Point(352, 8);
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.Size = new System.Drawing.Size(336, 104);
			this.groupBox16.TabIndex = 1;
			this.groupBox16.Text = "UDP Receiver (AT*AMUR)";
			// 
			// radioButtonWlanUdpReceiverEnable
			// 
			this.radioButtonWlanUdpReceiverEnable.AutoSize = true;
			this.radioButtonWlanUdpReceiverEnable.Location = new System.Drawing.Point(12, 20);
			this.radioButtonWlanUdpReceiverEnable.Name = "radioButtonWlanUdpReceiverEnable";
			this.radioButtonWlanUdpReceiverEnable.Size = new System.Drawing.Size(66, 21);
			this.radioButtonWlanUdpReceiverEnable.TabIndex = 0;
			this.radioButtonWlanUdpReceiverEnable.Text = "Enable";
			// 
			// radioButtonWlanUdpReceiverDisable
			// 
			this.radioButtonWlanUdpReceiverDisable.AutoSize = true;
			this.radioButtonWlanUdpReceiverDisable.Location = new System.Drawing.Point(12, 44);
			this.radioButtonWlanUdpReceiverDisable.Name = "radioButtonWlanUdpReceiverDisable";
			this.radioButtonWlanUdpReceiverDisable.Size = new System.Drawing.Size(73, 21);
			this.radioButtonWlanUdpReceiverDisable.TabIndex = 1;
			this.radioButtonWlanUdpReceiverDisable.Text = "Disable";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(12, 75);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(32, 17);
			this.label40.TabIndex = 2;
			this.label40.Text = "Port";
			// 
			// textBoxWlanUdpReceiverPort
			// 
			this.textBoxWlanUdpReceiverPort.Location = new System.Drawing.Point(60, 72);
			this.textBoxWlanUdpReceiverPort.Name = "textBoxWlanUdpReceiverPort";
			this.textBoxWlanUdpReceiverPort.Size = new System.Drawing.Size(100, 20);
			this.textBoxWlanUdpReceiverPort.TabIndex = 3;
			// 
			// buttonWlanServiceWrite
			// 
			this.buttonWlanServiceWrite.Location = new System.Drawing.Point(8, 392);
			this.buttonWlanServiceWrite.Name = "buttonWlanServiceWrite";
			this.buttonWlanServiceWrite.Size = new System.Drawing.Size(80, 26);
			this.buttonWlanServiceWrite.TabIndex = 2;
			this.buttonWlanServiceWrite.Text = "Write";
			this.buttonWlanServiceWrite.Click += new System.EventHandler(this.buttonWlanServiceWrite_Click);
			// 
			// buttonWlanServiceRead
			// 
			this.buttonWlanServiceRead.Location = new System.Drawing.Point(96, 392);
			this.buttonWlanServiceRead.Name = "buttonWlanServiceRead";
			this.buttonWlanServiceRead.Size = new System.Drawing.Size(80, 26);
			this.buttonWlanServiceRead.TabIndex = 3;
			this.buttonWlanServiceRead.Text = "Read";
			this.buttonWlanServiceRead.Click += new System.EventHandler(this.buttonWlanServiceRead_Click);
			// 
			// buttonWlanServiceClear
			// 
			this.buttonWlanServiceClear.Location = new System.Drawing.Point(184, 392);
			this.buttonWlanServiceClear.Name = "buttonWlanServiceClear";
			this.buttonWlanServiceClear.Size = new System.Drawing.Size(80, 26);
			this.buttonWlanServiceClear.TabIndex = 4;
			this.buttonWlanServiceClear.Text = "Clear";
			this.buttonWlanServiceClear.Click += new System.EventHandler(this.buttonWlanServiceClear_Click);
			// 
			// tabPageClient
			// 
			this.tabPageClient.Controls.Add(this.groupBoxClientProfile);
			this.tabPageClient.Controls.Add(this.groupBox10);
			this.tabPageClient.Controls.Add(this.groupBoxClientWirelessMultidrop);
			this.tabPageClient.Controls.Add(this.groupBox11);
			this.tabPageClient.Controls.Add(this.groupBoxClientSearch);
			this.tabPageClient.Controls.Add(this.buttonClientWrite);
			this.tabPageClient.Controls.Add(this.buttonClientRead);
			this.tabPageClient.Controls.Add(this.buttonClientClear);
			this.tabPageClient.Location = new System.Drawing.Point(4, 22);
			this.tabPageClient.Name = "tabPageClient";
			this.tabPageClient.Size = new System.Drawing.Size(696, 458);
			this.tabPageClient.TabIndex = 7;
			this.tabPageClient.Text = "Client";
			// 
			// groupBoxClientProfile
			// 
			this.groupBoxClientProfile.Controls.Add(this.radioButtonClientProfileNone);
			this.groupBoxClientProfile.Controls.Add(this.radioButtonClientProfileSpp);
			this.groupBoxClientProfile.Controls.Add(this.radioButtonClientProfileDun);
			this.groupBoxClientProfile.Controls.Add(this.radioButtonClientProfileFtp);
			this.groupBoxClientProfile.Controls.Add(this.radioButtonClientProfileOpp);
			this.groupBoxClientProfile.Location = new System.Drawing.Point(8, 8);
			this.groupBoxClientProfile.Name = "groupBoxClientProfile";
			this.groupBoxClientProfile.Size = new System.Drawing.Size(164, 148);
			this.groupBoxClientProfile.TabIndex = 0;
			this.groupBoxClientProfile.Text = "Client Profile (AT*ADDCP)";
			// 
			// radioButtonClientProfileNone
			// 
			this.radioButtonClientProfileNone.AutoSize = true;
			this.radioButtonClientProfileNone.Location = new System.Drawing.Point(12, 20);
			this.radioButtonClientProfileNone.Name = "radioButtonClientProfileNone";
			this.radioButtonClientProfileNone.Size = new System.Drawing.Size(52, 21);
			this.radioButtonClientProfileNone.TabIndex = 0;
			this.radioButtonClientProfileNone.Text = "None";
			// 
			// radioButtonClientProfileSpp
			// 
			this.radioButtonClientProfileSpp.AutoSize = true;
			this.radioButtonClientProfileSpp.Location = new System.Drawing.Point(12, 44);
			this.radioButtonClientProfileSpp.Name = "radioButtonClientProfileSpp";
			this.radioButtonClientProfileSpp.Size = new System.Drawing.Size(45, 21);
			this.radioButtonClientProfileSpp.TabIndex = 1;
			this.radioButtonClientProfileSpp.Text = "SPP";
			// 
			// radioButtonClientProfileDun
			// 
			this.radioButtonClientProfileDun.AutoSize = true;
			this.radioButtonClientProfileDun.Location = new System.Drawing.Point(12, 68);
			this.radioButtonClientProfileDun.Name = "radioButtonClientProfileDun";
			this.radioButtonClientProfileDun.Size = new System.Drawing.Size(45, 21);
			this.radioButtonClientProfileDun.TabIndex = 2;
			this.radioButtonClientProfileDun.Text = "DUN";
			// 
			// radioButtonClientProfileFtp
			// 
			this.radioButtonClientProfileFtp.AutoSize = true;
			this.radioButtonClientProfileFtp.Location = new System.Drawing.Point(12, 92);
			this.radioButtonClientProfileFtp.Name = "radioButtonClientProfileFtp";
			this.radioButtonClientProfileFtp.Size = new System.Drawing.Size(45, 21);
			this.radioButtonClientProfileFtp.TabIndex = 3;
			this.radioButtonClientProfileFtp.Text = "FTP";
			// 
			// radioButtonClientProfileOpp
			// 
			this.radioButtonClientProfileOpp.AutoSize = true;
			this.radioButtonClientProfileOpp.Location = new System.Drawing.Point(12, 116);
			this.radioButtonClientProfileOpp.Name = "radioButtonClientProfileOpp";
			this.radioButtonClientProfileOpp.Size = new System.Drawing.Size(45, 21);
			this.radioButtonClientProfileOpp.TabIndex = 4;
			this.radioButtonClientProfileOpp.Text = "OPP";
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.comboBoxClientNoRemotePeers);
			this.groupBox10.Location = new System.Drawing.Point(176, 8);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(252, 52);
			this.groupBox10.TabIndex = 1;
			this.groupBox10.Text = "Number of Remote Peers (AT*ADNRP)";
			// 
			// comboBoxClientNoRemotePeers
			// 
			this.comboBoxClientNoRemotePeers.Items.AddRange(new object[] {
				"1",
				"2",
				"3",
				"4",
				"5",
				"6",
				"7"});
			this.comboBoxClientNoRemotePeers.Location = new System.Drawing.Point(12, 20);
			this.comboBoxClientNoRemotePeers.Name = "comboBoxClientNoRemotePeers";
			this.comboBoxClientNoRemotePeers.Size = new System.Drawing.Size(80, 21);
			this.comboBoxClientNoRemotePeers.TabIndex = 0;
			// 
			// groupBoxClientWirelessMultidrop
			// 
			this.groupBoxClientWirelessMultidrop.Controls.Add(this.radioButtonClientMultidropEnable);
			this.groupBoxClientWirelessMultidrop.Controls.Add(this.radioButtonClientMultidropDisable);
			this.groupBoxClientWirelessMultidrop.Location = new System.Drawing.Point(436, 8);
			this.groupBoxClientWirelessMultidrop.Name = "groupBoxClientWirelessMultidrop";
			this.groupBoxClientWirelessMultidrop.Size = new System.Drawing.Size(252, 52);
			this.groupBoxClientWirelessMultidrop.TabIndex = 2;
			this.groupBoxClientWirelessMultidrop.Text = "Wireless Multidrop (AT*ADWM)";
			// 
			// radioButtonClientMultidropEnable
			// 
			this.radioButtonClientMultidropEnable.AutoSize = true;
			this.radioButtonClientMultidropEnable.Location = new System.Drawing.Point(12, 22);
			this.radioButtonClientMultidropEnable.Name = "radioButtonClientMultidropEnable";
			this.radioButtonClientMultidropEnable.Size = new System.Drawing.Size(66, 21);
			this.radioButtonClientMultidropEnable.TabIndex = 0;
			this.radioButtonClientMultidropEnable.Text = "Enable";
			this.radioButtonClientMultidropEnable.CheckedChanged += new System.EventHandler(this.radioButtonClientMultidropEnable_CheckedChanged);
			// 
			// radioButtonClientMultidropDisable
			// 
			this.radioButtonClientMultidropDisable.AutoSize = true;
			this.radioButtonClientMultidropDisable.Location = new System.Drawing.Point(120, 22);
			this.radioButtonClientMultidropDisable.Name = "radioButtonClientMultidropDisable";
			this.radioButtonClientMultidropDisable.Size = new System.Drawing.Size(73, 21);
			this.radioButtonClientMultidropDisable.TabIndex = 1;
			this.radioButtonClientMultidropDisable.Text = "Disable";
			this.radioButtonClientMultidropDisable.CheckedChanged += new System.EventHandler(this.radioButtonClientMultidropDisable_CheckedChanged);
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.label2);
			this.groupBox11.Controls.Add(this.comboBoxClientPeerId);
			this.groupBox11.Controls.Add(this.label3);
			this.groupBox11.Controls.Add(this.textBoxClientBdAddr);
			this.groupBox11.Controls.Add(this.label4);
			this.groupBox11.Controls.Add(this.textBoxClientName);
			this.groupBox11.Controls.Add(this.checkBoxClientConnectOnData);
			this.groupBox11.Controls.Add(this.checkBoxClientAlwaysConnected);
			this.groupBox11.Controls.Add(this.checkBoxClientExternalConnect);
			this.groupBox11.Controls.Add(this.checkBoxClientConnectToName);
			this.groupBox11.Controls.Add(this.checkBoxClientSelectPeerOnName);
			this.groupBox11.Controls.Add(this.checkBoxClientConnectToNamePermanent);
			this.groupBox11.Controls.Add(this.checkBoxClientEasyConnect);
			this.groupBox11.Controls.Add(this.checkBoxClientConnectToServiceName);
			this.groupBox11.Controls.Add(this.checkBoxUpdateIncoming);
			this.groupBox11.Location = new System.Drawing.Point(176, 68);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(512, 212);
			this.groupBox11.TabIndex = 3;
			this.groupBox11.Text = "Default Remote Peer (AT*ADWDRP)";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 23);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 17);
			this.label2.TabIndex = 0;
			this.label2.Text = "Peer ID";
			// 
			// comboBoxClientPeerId
			// 
			this.comboBoxClientPeerId.Items.AddRange(new object[] {
				"0",
				"1",
				"2",
				"3",
				"4",
				"5",
				"6"});
			this.comboBoxClientPeerId.Location = new System.Drawing.Point(90, 20);
			this.comboBoxClientPeerId.Name = "comboBoxClientPeerId";
			this.comboBoxClientPeerId.Size = new System.Drawing.Size(60, 21);
			this.comboBoxClientPeerId.TabIndex = 1;
			this.comboBoxClientPeerId.SelectedIndexChanged += new System.EventHandler(this.comboBoxClientPeerId_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(170, 23);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(74, 17);
			this.label3.TabIndex = 2;
			this.label3.Text = "BD Address";
			// 
			// textBoxClientBdAddr
			// 
			this.textBoxClientBdAddr.Location = new System.Drawing.Point(256, 20);
			this.textBoxClientBdAddr.Name = "textBoxClientBdAddr";
			this.textBoxClientBdAddr.Size = new System.Drawing.Size(244, 20);
			this.textBoxClientBdAddr.TabIndex = 3;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 51);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(32, 17);
			this.label4.TabIndex = 4;
			this.label4.Text = "Name";
			// 
			// textBoxClientName
			// 
			this.textBoxClientName.Location = new System.Drawing.Point(90, 48);
			this.textBoxClientName.Name = "textBoxClientName";
			this.textBoxClientName.Size = new System.Drawing.Size(410, 20);
			this.textBoxClientName.TabIndex = 5;
			// 
			// checkBoxClientConnectOnData
			// 
			this.checkBoxClientConnectOnData.AutoSize = true;
			this.checkBoxClientConnectOnData.Location = new System.Drawing.Point(12, 80);
			this.checkBoxClientConnectOnData.Name = "checkBoxClientConnectOnData";
			this.checkBoxClientConnectOnData.Size = new System.Drawing.Size(129, 21);
			this.checkBoxClientConnectOnData.TabIndex = 6;
			this.checkBoxClientConnectOnData.Text = "Connect on Data";
			// 
			// checkBoxClientAlwaysConnected
			// 
			this.checkBoxClientAlwaysConnected.AutoSize = true;
			this.checkBoxClientAlwaysConnected.Location = new System.Drawing.Point(12, 104);
			this.checkBoxClientAlwaysConnected.Name = "checkBoxClientAlwaysConnected";
			this.checkBoxClientAlwaysConnected.Size = new System.Drawing.Size(136, 21);
			this.checkBoxClientAlwaysConnected.TabIndex = 7;
			this.checkBoxClientAlwaysConnected.Text = "Always Connected";
			// 
			// checkBoxClientExternalConnect
			// 
			this.checkBoxClientExternalConnect.AutoSize = true;
			this.checkBoxClientExternalConnect.Location = new System.Drawing.Point(12, 128);
			this.checkBoxClientExternalConnect.Name = "checkBoxClientExternalConnect";
			this.checkBoxClientExternalConnect.Size = new System.Drawing.Size(136, 21);
			this.checkBoxClientExternalConnect.TabIndex = 8;
			this.checkBoxClientExternalConnect.Text = "External Connect";
			// 
			// checkBoxClientConnectToName
			// 
			this.checkBoxClientConnectToName.AutoSize = true;
			this.checkBoxClientConnectToName.Location = new System.Drawing.Point(12, 152);
			this.checkBoxClientConnectToName.Name = "checkBoxClientConnectToName";
			this.checkBoxClientConnectToName.Size = new System.Drawing.Size(129, 21);
			this.checkBoxClientConnectToName.TabIndex = 9;
			this.checkBoxClientConnectToName.Text = "Connect to Name";
			// 
			// checkBoxClientSelectPeerOnName
			// 
			this.checkBoxClientSelectPeerOnName.AutoSize = true;
			this.checkBoxClientSelectPeerOnName.Location = new System.Drawing.Point(12, 176);
			this.checkBoxClientSelectPeerOnName.Name = "checkBoxClientSelectPeerOnName";
			this.checkBoxClientSelectPeerOnName.Size = new System.Drawing.Size(157, 21);
			this.checkBoxClientSelectPeerOnName.TabIndex = 10;
			this.checkBoxClientSelectPeerOnName.Text = "Select Peer on Name";
			// 
			// checkBoxClientConnectToNamePermanent
			// 
			this.checkBoxClientConnectToNamePermanent.AutoSize = true;
			this.checkBoxClientConnectToNamePermanent.Location = new System.Drawing.Point(256, 80);
			this.checkBoxClientConnectToNamePermanent.Name = "checkBoxClientConnectToNamePermanent";
			this.checkBoxClientConnectToNamePermanent.Size = new System.Drawing.Size(199, 21);
			this.checkBoxClientConnectToNamePermanent.TabIndex = 11;
			this.checkBoxClientConnectToNamePermanent.Text = "Connect to Name Permanent";
			// 
			// checkBoxClientEasyConnect
			// 
			this.checkBoxClientEasyConnect.AutoSize = true;
			this.checkBoxClientEasyConnect.Location = new System.Drawing.Point(256, 104);
			this.checkBoxClientEasyConnect.Name = "checkBoxClientEasyConnect";
			this.checkBoxClientEasyConnect.Size = new System.Drawing.Size(108, 21);
			this.checkBoxClientEasyConnect.TabIndex = 12;
			this.checkBoxClientEasyConnect.Text = "Easy Connect";
			// 
			// checkBoxClientConnectToServiceName
			// 
			this.checkBoxClientConnectToServiceName.AutoSize = true;
			this.checkBoxClientConnectToServiceName.Location = new System.Drawing.Point(256, 128);
			this.checkBoxClientConnectToServiceName.Name = "checkBoxClientConnectToServiceName";
			this.checkBoxClientConnectToServiceName.Size = new System.Drawing.Size(185, 21);
			this.checkBoxClientConnectToServiceName.TabIndex = 13;
			this.checkBoxClientConnectToServiceName.Text = "Connect to Service Name";
			// 
			// checkBoxUpdateIncoming
			// 
			this.checkBoxUpdateIncoming.AutoSize = true;
			this.checkBoxUpdateIncoming.Location = new System.Drawing.Point(256, 152);
			this.checkBoxUpdateIncoming.Name = "checkBoxUpdateIncoming";
			this.checkBoxUpdateIncoming.Size = new System.Drawing.Size(227, 21);
			this.checkBoxUpdateIncoming.TabIndex = 14;
			this.checkBoxUpdateIncoming.Text = "Update on Incoming Connection";
			// 
			// groupBoxClientSearch
			// 
			this.groupBoxClientSearch.Controls.Add(this.comboBoxClientInquiryResult);
			this.groupBoxClientSearch.Controls.Add(this.buttonClientInquiry);
			this.groupBoxClientSearch.Controls.Add(this.buttonClientInquiryExtended);
			this.groupBoxClientSearch.Controls.Add(this.buttonDeviceDiscovery);
			this.groupBoxClientSearch.Location = new System.Drawing.Point(8, 288);
			this.groupBoxClientSearch.Name = "groupBoxClientSearch";
			this.groupBoxClientSearch.Size = new System.Drawing.Size(680, 84);
			this.groupBoxClientSearch.TabIndex = 4;
			this.groupBoxClientSearch.Text = "Search";
			// 
			// comboBoxClientInquiryResult
			// 
			this.comboBoxClientInquiryResult.Location = new System.Drawing.Point(12, 20);
			this.comboBoxClientInquiryResult.Name = "comboBoxClientInquiryResult";
			this.comboBoxClientInquiryResult.Size = new System.Drawing.Size(656, 21);
			this.comboBoxClientInquiryResult.TabIndex = 0;
			this.comboBoxClientInquiryResult.SelectedIndexChanged += new System.EventHandler(this.comboBoxClientInquiryResult_SelectedIndexChanged);
			// 
			// buttonClientInquiry
			// 
			this.buttonClientInquiry.Location = new System.Drawing.Point(12, 48);
			this.buttonClientInquiry.Name = "buttonClientInquiry";
			this.buttonClientInquiry.Size = new System.Drawing.Size(128, 26);
			this.buttonClientInquiry.TabIndex = 1;
			this.buttonClientInquiry.Text = "Inquiry";
			this.buttonClientInquiry.Click += new System.EventHandler(this.buttonClientInquiry_Click);
			// 
			// buttonClientInquiryExtended
			// 
			this.buttonClientInquiryExtended.Location = new System.Drawing.Point(148, 48);
			this.buttonClientInquiryExtended.Name = "buttonClientInquiryExtended";
			this.buttonClientInquiryExtended.Size = new System.Drawing.Size(128, 26);
			this.buttonClientInquiryExtended.TabIndex = 2;
			this.buttonClientInquiryExtended.Text = "Extended Inquiry";
			this.buttonClientInquiryExtended.Click += new System.EventHandler(this.buttonClientInquiryExtended_Click);
			// 
			// buttonDeviceDiscovery
			// 
			this.buttonDeviceDiscovery.Location = new System.Drawing.Point(284, 48);
			this.buttonDeviceDiscovery.Name = "buttonDeviceDiscovery";
			this.buttonDeviceDiscovery.Size = new System.Drawing.Size(128, 26);
			this.buttonDeviceDiscovery.TabIndex = 3;
			this.buttonDeviceDiscovery.Text = "Device Discovery";
			this.buttonDeviceDiscovery.Click += new System.EventHandler(this.buttonDeviceDiscovery_Click);
			// 
			// buttonClientWrite
			// 
			this.buttonClientWrite.Location = new System.Drawing.Point(8, 392);
			this.buttonClientWrite.Name = "buttonClientWrite";
			this.buttonClientWrite.Size = new System.Drawing.Size(80, 26);
			this.buttonClientWrite.TabIndex = 5;
			this.buttonClientWrite.Text = "Write";
			this.buttonClientWrite.Click += new System.EventHandler(this.buttonClientWrite_Click);
			// 
			// buttonClientRead
			// 
			this.buttonClientRead.Location = new System.Drawing.Point(96, 392);
			this.buttonClientRead.Name = "buttonClientRead";
			this.buttonClientRead.Size = new System.Drawing.Size(80, 26);
			this.buttonClientRead.TabIndex = 6;
			this.buttonClientRead.Text = "Read";
			this.buttonClientRead.Click += new System.EventHandler(this.buttonClientRead_Click);
			// 
			// buttonClientClear
			// 
			this.buttonClientClear.Location = new System.Drawing.Point(184, 392);
			this.buttonClientClear.Name = "buttonClientClear";
			this.buttonClientClear.Size = new System.Drawing.Size(80, 26);
			this.buttonClientClear.TabIndex = 7;
			this.buttonClientClear.Text = "Clear";
			this.buttonClientClear.Click += new System.EventHandler(this.buttonClientClear_Click);
			// 
			// tabPageIo
			// 
			this.tabPageIo.Controls.Add(this.groupBox30);
			this.tabPageIo.Controls.Add(this.buttonIoWrite);
			this.tabPageIo.Controls.Add(this.buttonIoRead);
			this.tabPageIo.Controls.Add(this.buttonIoClear);
			this.tabPageIo.Controls.Add(this.buttonIoMirror);
			this.tabPageIo.Location = new System.Drawing.Point(4, 22);
			this.tabPageIo.Name = "tabPageIo";
			this.tabPageIo.Size = new System.Drawing.Size(696, 458);
			this.tabPageIo.TabIndex = 8;
			this.tabPageIo.Text = "I/O";
			// 
			// groupBox30
			// 
			this.groupBox30.Controls.Add(this.label22);
			this.groupBox30.Controls.Add(this.label23);
			this.groupBox30.Controls.Add(this.label25);
			this.groupBox30.Controls.Add(this.checkBoxIoPin0);
			this.groupBox30.Controls.Add(this.checkBoxIoOut0);
			this.groupBox30.Controls.Add(this.checkBoxIoHigh0);
			this.groupBox30.Controls.Add(this.labelIoPin0);
			this.groupBox30.Controls.Add(this.checkBoxIoPin1);
			this.groupBox30.Controls.Add(this.checkBoxIoOut1);
			this.groupBox30.Controls.Add(this.checkBoxIoHigh1);
			this.groupBox30.Controls.Add(this.labelIoPin1);
			this.groupBox30.Controls.Add(this.checkBoxIoPin2);
			this.groupBox30.Controls.Add(this.checkBoxIoOut2);
			this.groupBox30.Controls.Add(this.checkBoxIoHigh2);
			this.groupBox30.Controls.Add(this.labelIoPin2);
			this.groupBox30.Controls.Add(this.checkBoxIoPin3);
			this.groupBox30.Controls.Add(this.checkBoxIoOut3);
			this.groupBox30.Controls.Add(this.checkBoxIoHigh3);
			this.groupBox30.Controls.Add(this.labelIoPin3);
			this.groupBox30.Controls.Add(this.checkBoxIoPin4);
			this.groupBox30.Controls.Add(this.checkBoxIoOut4);
			this.groupBox30.Controls.Add(this.checkBoxIoHigh4);
			this.groupBox30.Controls.Add(this.labelIoPin4);
			this.groupBox30.Controls.Add(this.checkBoxIoPin5);
			this.groupBox30.Controls.Add(this.checkBoxIoOut5);
			this.groupBox30.Controls.Add(this.checkBoxIoHigh5);
			this.groupBox30.Controls.Add(this.labelIoPin5);
			this.groupBox30.Controls.Add(this.checkBoxIoPin6);
			this.groupBox30.Controls.Add(this.checkBoxIoOut6);
			this.groupBox30.Controls.Add(this.checkBoxIoHigh6);
			this.groupBox30.Controls.Add(this.labelIoPin6);
			this.groupBox30.Controls.Add(this.checkBoxIoPin7);
			this.groupBox30.Controls.Add(this.checkBoxIoOut7);
			this.groupBox30.Controls.Add(this.checkBoxIoHigh7);
			this.groupBox30.Controls.Add(this.labelIoPin7);
			this.groupBox30.Controls.Add(this.label26);
			this.groupBox30.Controls.Add(this.label24);
			this.groupBox30.Controls.Add(this.label29);
			this.groupBox30.Controls.Add(this.checkBoxIoPin8);
			this.groupBox30.Controls.Add(this.checkBoxIoOut8);
			this.groupBox30.Controls.Add(this.checkBoxIoHigh8);
			this.groupBox30.Controls.Add(this.labelIoPin8);
			this.groupBox30.Controls.Add(this.checkBoxIoPin9);
			this.groupBox30.Controls.Add(this.checkBoxIoOut9);
			this.groupBox30.Controls.Add(this.checkBoxIoHigh9);
			this.groupBox30.Controls.Add(this.labelIoPin9);
			this.groupBox30.Controls.Add(this.checkBoxIoPin10);
			this.groupBox30.Controls.Add(this.checkBoxIoOut10);
			this.groupBox30.Controls.Add(this.checkBoxIoHigh10);
			this.groupBox30.Controls.Add(this.labelIoPin10);
			this.groupBox30.Controls.Add(this.checkBoxIoPin11);
			this.groupBox30.Controls.Add(this.checkBoxIoOut11);
			this.groupBox30.Controls.Add(this.checkBoxIoHigh11);
			this.groupBox30.Controls.Add(this.labelIoPin11);
			this.groupBox30.Controls.Add(this.checkBoxIoPin12);
			this.groupBox30.Controls.Add(this.checkBoxIoOut12);
			this.groupBox30.Controls.Add(this.checkBoxIoHigh12);
			this.groupBox30.Controls.Add(this.labelIoPin12);
			this.groupBox30.Controls.Add(this.checkBoxIoPin13);
			this.groupBox30.Controls.Add(this.checkBoxIoOut13);
			this.groupBox30.Controls.Add(this.checkBoxIoHigh13);
			this.groupBox30.Controls.Add(this.labelIoPin13);
			this.groupBox30.Controls.Add(this.checkBoxIoPin14);
			this.groupBox30.Controls.Add(this.checkBoxIoOut14);
			this.groupBox30.Controls.Add(this.checkBoxIoHigh14);
			this.groupBox30.Controls.Add(this.labelIoPin14);
			this.groupBox30.Controls.Add(this.checkBoxIoPin15);
			this.groupBox30.Controls.Add(this.checkBoxIoOut15);
			this.groupBox30.Controls.Add(this.checkBoxIoHigh15);
			this.groupBox30.Controls.Add(this.labelIoPin15);
			this.groupBox30.Controls.Add(this.label28);
			this.groupBox30.Controls.Add(this.label30);
			this.groupBox30.Controls.Add(this.textBoxIoPoll);
			this.groupBox30.Controls.Add(this.label31);
			this.groupBox30.Controls.Add(this.textBoxIoFilter);
			this.groupBox30.Controls.Add(this.label27);
			this.groupBox30.Controls.Add(this.textBoxIoNode);
			this.groupBox30.Controls.Add(this.label41);
			this.groupBox30.Controls.Add(this.comboBoxIoPeer);
			this.groupBox30.Controls.Add(this.label42);
			this.groupBox30.Controls.Add(this.comboBoxIoWakeup);
			this.groupBox30.Location = new System.Drawing.Point(8, 8);
			this.groupBox30.Name = "groupBox30";
			this.groupBox30.Size = new System.Drawing.Size(680, 364);
			this.groupBox30.TabIndex = 0;
			this.groupBox30.Text = "I/O Configuration (AT*AMIO)";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(12, 20);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(60, 17);
			this.label22.TabIndex = 58;
			this.label22.Text = "Pin Used";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(108, 20);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(25, 17);
			this.label23.TabIndex = 59;
			this.label23.Text = "Out";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(156, 20);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(32, 17);
			this.label25.TabIndex = 60;
			this.label25.Text = "High";
			// 
			// checkBoxIoPin0
			// 
			this.checkBoxIoPin0.AutoSize = true;
			this.checkBoxIoPin0.Location = new System.Drawing.Point(12, 40);
			this.checkBoxIoPin0.Name = "checkBoxIoPin0";
			this.checkBoxIoPin0.Size = new System.Drawing.Size(72, 21);
			this.checkBoxIoPin0.Text = "IO 0";
			// 
			// checkBoxIoOut0
			// 
			this.checkBoxIoOut0.AutoSize = true;
			this.checkBoxIoOut0.Location = new System.Drawing.Point(112, 40);
			this.checkBoxIoOut0.Name = "checkBoxIoOut0";
			this.checkBoxIoOut0.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoOut0.Text = "";
			// 
			// checkBoxIoHigh0
			// 
			this.checkBoxIoHigh0.AutoSize = true;
			this.checkBoxIoHigh0.Location = new System.Drawing.Point(160, 40);
			this.checkBoxIoHigh0.Name = "checkBoxIoHigh0";
			this.checkBoxIoHigh0.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoHigh0.Text = "";
			// 
			// labelIoPin0
			// 
			this.labelIoPin0.Location = new System.Drawing.Point(204, 43);
			this.labelIoPin0.Name = "labelIoPin0";
			this.labelIoPin0.Size = new System.Drawing.Size(80, 17);
			this.labelIoPin0.TabIndex = 61;
			this.labelIoPin0.Text = "Not Used";
			// 
			// checkBoxIoPin1
			// 
			this.checkBoxIoPin1.AutoSize = true;
			this.checkBoxIoPin1.Location = new System.Drawing.Point(12, 64);
			this.checkBoxIoPin1.Name = "checkBoxIoPin1";
			this.checkBoxIoPin1.Size = new System.Drawing.Size(72, 21);
			this.checkBoxIoPin1.Text = "IO 1";
			// 
			// checkBoxIoOut1
			// 
			this.checkBoxIoOut1.AutoSize = true;
			this.checkBoxIoOut1.Location = new System.Drawing.Point(112, 64);
			this.checkBoxIoOut1.Name = "checkBoxIoOut1";
			this.checkBoxIoOut1.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoOut1.Text = "";
			// 
			// checkBoxIoHigh1
			// 
			this.checkBoxIoHigh1.AutoSize = true;
			this.checkBoxIoHigh1.Location = new System.Drawing.Point(160, 64);
			this.checkBoxIoHigh1.Name = "checkBoxIoHigh1";
			this.checkBoxIoHigh1.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoHigh1.Text = "";
			// 
			// labelIoPin1
			// 
			this.labelIoPin1.Location = new System.Drawing.Point(204, 67);
			this.labelIoPin1.Name = "labelIoPin1";
			this.labelIoPin1.Size = new System.Drawing.Size(80, 17);
			this.labelIoPin1.TabIndex = 62;
			this.labelIoPin1.Text = "Not Used";
			// 
			// checkBoxIoPin2
			// 
			this.checkBoxIoPin2.AutoSize = true;
			this.checkBoxIoPin2.Location = new System.Drawing.Point(12, 88);
			this.checkBoxIoPin2.Name = "checkBoxIoPin2";
			this.checkBoxIoPin2.Size = new System.Drawing.Size(72, 21);
			this.checkBoxIoPin2.Text = "IO 2";
			// 
			// checkBoxIoOut2
			// 
			this.checkBoxIoOut2.AutoSize = true;
			this.checkBoxIoOut2.Location = new System.Drawing.Point(112, 88);
			this.checkBoxIoOut2.Name = "checkBoxIoOut2";
			this.checkBoxIoOut2.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoOut2.Text = "";
			// 
			// checkBoxIoHigh2
			// 
			this.checkBoxIoHigh2.AutoSize = true;
			this.checkBoxIoHigh2.Location = new System.Drawing.Point(160, 88);
			this.checkBoxIoHigh2.Name = "checkBoxIoHigh2";
			this.checkBoxIoHigh2.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoHigh2.Text = "";
			// 
			// labelIoPin2
			// 
			this.labelIoPin2.Location = new System.Drawing.Point(204, 91);
			this.labelIoPin2.Name = "labelIoPin2";
			this.labelIoPin2.Size = new System.Drawing.Size(80, 17);
			this.labelIoPin2.TabIndex = 63;
			this.labelIoPin2.Text = "Not Used";
			// 
			// checkBoxIoPin3
			// 
			this.checkBoxIoPin3.AutoSize = true;
			this.checkBoxIoPin3.Location = new System.Drawing.Point(12, 112);
			this.checkBoxIoPin3.Name = "checkBoxIoPin3";
			this.checkBoxIoPin3.Size = new System.Drawing.Size(72, 21);
			this.checkBoxIoPin3.Text = "IO 3";
			// 
			// checkBoxIoOut3
			// 
			this.checkBoxIoOut3.AutoSize = true;
			this.checkBoxIoOut3.Location = new System.Drawing.Point(112, 112);
			this.checkBoxIoOut3.Name = "checkBoxIoOut3";
			this.checkBoxIoOut3.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoOut3.Text = "";
			// 
			// checkBoxIoHigh3
			// 
			this.checkBoxIoHigh3.AutoSize = true;
			this.checkBoxIoHigh3.Location = new System.Drawing.Point(160, 112);
			this.checkBoxIoHigh3.Name = "checkBoxIoHigh3";
			this.checkBoxIoHigh3.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoHigh3.Text = "";
			// 
			// labelIoPin3
			// 
			this.labelIoPin3.Location = new System.Drawing.Point(204, 115);
			this.labelIoPin3.Name = "labelIoPin3";
			this.labelIoPin3.Size = new System.Drawing.Size(80, 17);
			this.labelIoPin3.TabIndex = 64;
			this.labelIoPin3.Text = "Not Used";
			// 
			// checkBoxIoPin4
			// 
			this.checkBoxIoPin4.AutoSize = true;
			this.checkBoxIoPin4.Location = new System.Drawing.Point(12, 136);
			this.checkBoxIoPin4.Name = "checkBoxIoPin4";
			this.checkBoxIoPin4.Size = new System.Drawing.Size(72, 21);
			this.checkBoxIoPin4.Text = "IO 4";
			// 
			// checkBoxIoOut4
			// 
			this.checkBoxIoOut4.AutoSize = true;
			this.checkBoxIoOut4.Location = new System.Drawing.Point(112, 136);
			this.checkBoxIoOut4.Name = "checkBoxIoOut4";
			this.checkBoxIoOut4.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoOut4.Text = "";
			// 
			// checkBoxIoHigh4
			// 
			this.checkBoxIoHigh4.AutoSize = true;
			this.checkBoxIoHigh4.Location = new System.Drawing.Point(160, 136);
			this.checkBoxIoHigh4.Name = "checkBoxIoHigh4";
			this.checkBoxIoHigh4.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoHigh4.Text = "";
			// 
			// labelIoPin4
			// 
			this.labelIoPin4.Location = new System.Drawing.Point(204, 139);
			this.labelIoPin4.Name = "labelIoPin4";
			this.labelIoPin4.Size = new System.Drawing.Size(80, 17);
			this.labelIoPin4.TabIndex = 65;
			this.labelIoPin4.Text = "Not Used";
			// 
			// checkBoxIoPin5
			// 
			this.checkBoxIoPin5.AutoSize = true;
			this.checkBoxIoPin5.Location = new System.Drawing.Point(12, 160);
			this.checkBoxIoPin5.Name = "checkBoxIoPin5";
			this.checkBoxIoPin5.Size = new System.Drawing.Size(72, 21);
			this.checkBoxIoPin5.Text = "IO 5";
			// 
			// checkBoxIoOut5
			// 
			this.checkBoxIoOut5.AutoSize = true;
			this.checkBoxIoOut5.Location = new System.Drawing.Point(112, 160);
			this.checkBoxIoOut5.Name = "checkBoxIoOut5";
			this.checkBoxIoOut5.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoOut5.Text = "";
			// 
			// checkBoxIoHigh5
			// 
			this.checkBoxIoHigh5.AutoSize = true;
			this.checkBoxIoHigh5.Location = new System.Drawing.Point(160, 160);
			this.checkBoxIoHigh5.Name = "checkBoxIoHigh5";
			this.checkBoxIoHigh5.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoHigh5.Text = "";
			// 
			// labelIoPin5
			// 
			this.labelIoPin5.Location = new System.Drawing.Point(204, 163);
			this.labelIoPin5.Name = "labelIoPin5";
			this.labelIoPin5.Size = new System.Drawing.Size(80, 17);
			this.labelIoPin5.TabIndex = 66;
			this.labelIoPin5.Text = "Not Used";
			// 
			// checkBoxIoPin6
			// 
			this.checkBoxIoPin6.AutoSize = true;
			this.checkBoxIoPin6.Location = new System.Drawing.Point(12, 184);
			this.checkBoxIoPin6.Name = "checkBoxIoPin6";
			this.checkBoxIoPin6.Size = new System.Drawing.Size(72, 21);
			this.checkBoxIoPin6.Text = "IO 6";
			// 
			// checkBoxIoOut6
			// 
			this.checkBoxIoOut6.AutoSize = true;
			this.checkBoxIoOut6.Location = new System.Drawing.Point(112, 184);
			this.checkBoxIoOut6.Name = "checkBoxIoOut6";
			this.checkBoxIoOut6.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoOut6.Text = "";
			// 
			// checkBoxIoHigh6
			// 
			this.checkBoxIoHigh6.AutoSize = true;
			this.checkBoxIoHigh6.Location = new System.Drawing.Point(160, 184);
			this.checkBoxIoHigh6.Name = "checkBoxIoHigh6";
			this.checkBoxIoHigh6.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoHigh6.Text = "";
			// 
			// labelIoPin6
			// 
			this.labelIoPin6.Location = new System.Drawing.Point(204, 187);
			this.labelIoPin6.Name = "labelIoPin6";
			this.labelIoPin6.Size = new System.Drawing.Size(80, 17);
			this.labelIoPin6.TabIndex = 67;
			this.labelIoPin6.Text = "Not Used";
			// 
			// checkBoxIoPin7
			// 
			this.checkBoxIoPin7.AutoSize = true;
			this.checkBoxIoPin7.Location = new System.Drawing.Point(12, 208);
			this.checkBoxIoPin7.Name = "checkBoxIoPin7";
			this.checkBoxIoPin7.Size = new System.Drawing.Size(72, 21);
			this.checkBoxIoPin7.Text = "IO 7";
			// 
			// checkBoxIoOut7
			// 
			this.checkBoxIoOut7.AutoSize = true;
			this.checkBoxIoOut7.Location = new System.Drawing.Point(112, 208);
			this.checkBoxIoOut7.Name = "checkBoxIoOut7";
			this.checkBoxIoOut7.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoOut7.Text = "";
			// 
			// checkBoxIoHigh7
			// 
			this.checkBoxIoHigh7.AutoSize = true;
			this.checkBoxIoHigh7.Location = new System.Drawing.Point(160, 208);
			this.checkBoxIoHigh7.Name = "checkBoxIoHigh7";
			this.checkBoxIoHigh7.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoHigh7.Text = "";
			// 
			// labelIoPin7
			// 
			this.labelIoPin7.Location = new System.Drawing.Point(204, 211);
			this.labelIoPin7.Name = "labelIoPin7";
			this.labelIoPin7.Size = new System.Drawing.Size(80, 17);
			this.labelIoPin7.TabIndex = 68;
			this.labelIoPin7.Text = "Not Used";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(344, 20);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(60, 17);
			this.label26.TabIndex = 69;
			this.label26.Text = "Pin Used";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(440, 20);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(25, 17);
			this.label24.TabIndex = 70;
			this.label24.Text = "Out";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(488, 20);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(32, 17);
			this.label29.TabIndex = 71;
			this.label29.Text = "High";
			// 
			// checkBoxIoPin8
			// 
			this.checkBoxIoPin8.AutoSize = true;
			this.checkBoxIoPin8.Location = new System.Drawing.Point(344, 40);
			this.checkBoxIoPin8.Name = "checkBoxIoPin8";
			this.checkBoxIoPin8.Size = new System.Drawing.Size(72, 21);
			this.checkBoxIoPin8.Text = "IO 8";
			// 
			// checkBoxIoOut8
			// 
			this.checkBoxIoOut8.AutoSize = true;
			this.checkBoxIoOut8.Location = new System.Drawing.Point(444, 40);
			this.checkBoxIoOut8.Name = "checkBoxIoOut8";
			this.checkBoxIoOut8.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoOut8.Text = "";
			// 
			// checkBoxIoHigh8
			// 
			this.checkBoxIoHigh8.AutoSize = true;
			this.checkBoxIoHigh8.Location = new System.Drawing.Point(492, 40);
			this.checkBoxIoHigh8.Name = "checkBoxIoHigh8";
			this.checkBoxIoHigh8.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoHigh8.Text = "";
			// 
			// labelIoPin8
			// 
			this.labelIoPin8.Location = new System.Drawing.Point(536, 43);
			this.labelIoPin8.Name = "labelIoPin8";
			this.labelIoPin8.Size = new System.Drawing.Size(80, 17);
			this.labelIoPin8.TabIndex = 72;
			this.labelIoPin8.Text = "Not Used";
			// 
			// checkBoxIoPin9
			// 
			this.checkBoxIoPin9.AutoSize = true;
			this.checkBoxIoPin9.Location = new System.Drawing.Point(344, 64);
			this.checkBoxIoPin9.Name = "checkBoxIoPin9";
			this.checkBoxIoPin9.Size = new System.Drawing.Size(72, 21);
			this.checkBoxIoPin9.Text = "IO 9";
			// 
			// checkBoxIoOut9
			// 
			this.checkBoxIoOut9.AutoSize = true;
			this.checkBoxIoOut9.Location = new System.Drawing.Point(444, 64);
			this.checkBoxIoOut9.Name = "checkBoxIoOut9";
			this.checkBoxIoOut9.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoOut9.Text = "";
			// 
			// checkBoxIoHigh9
			// 
			this.checkBoxIoHigh9.AutoSize = true;
			this.checkBoxIoHigh9.Location = new System.Drawing.Point(492, 64);
			this.checkBoxIoHigh9.Name = "checkBoxIoHigh9";
			this.checkBoxIoHigh9.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoHigh9.Text = "";
			// 
			// labelIoPin9
			// 
			this.labelIoPin9.Location = new System.Drawing.Point(536, 67);
			this.labelIoPin9.Name = "labelIoPin9";
			this.labelIoPin9.Size = new System.Drawing.Size(80, 17);
			this.labelIoPin9.TabIndex = 73;
			this.labelIoPin9.Text = "Not Used";
			// 
			// checkBoxIoPin10
			// 
			this.checkBoxIoPin10.AutoSize = true;
			this.checkBoxIoPin10.Location = new System.Drawing.Point(344, 88);
			this.checkBoxIoPin10.Name = "checkBoxIoPin10";
			this.checkBoxIoPin10.Size = new System.Drawing.Size(72, 21);
			this.checkBoxIoPin10.Text = "IO 10";
			// 
			// checkBoxIoOut10
			// 
			this.checkBoxIoOut10.AutoSize = true;
			this.checkBoxIoOut10.Location = new System.Drawing.Point(444, 88);
			this.checkBoxIoOut10.Name = "checkBoxIoOut10";
			this.checkBoxIoOut10.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoOut10.Text = "";
			// 
			// checkBoxIoHigh10
			// 
			this.checkBoxIoHigh10.AutoSize = true;
			this.checkBoxIoHigh10.Location = new System.Drawing.Point(492, 88);
			this.checkBoxIoHigh10.Name = "checkBoxIoHigh10";
			this.checkBoxIoHigh10.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoHigh10.Text = "";
			// 
			// labelIoPin10
			// 
			this.labelIoPin10.Location = new System.Drawing.Point(536, 91);
			this.labelIoPin10.Name = "labelIoPin10";
			this.labelIoPin10.Size = new System.Drawing.Size(80, 17);
			this.labelIoPin10.TabIndex = 74;
			this.labelIoPin10.Text = "Not Used";
			// 
			// checkBoxIoPin11
			// 
			this.checkBoxIoPin11.AutoSize = true;
			this.checkBoxIoPin11.Location = new System.Drawing.Point(344, 112);
			this.checkBoxIoPin11.Name = "checkBoxIoPin11";
			this.checkBoxIoPin11.Size = new System.Drawing.Size(72, 21);
			this.checkBoxIoPin11.Text = "IO 11";
			// 
			// checkBoxIoOut11
			// 
			this.checkBoxIoOut11.AutoSize = true;
			this.checkBoxIoOut11.Location = new System.Drawing.Point(444, 112);
			this.checkBoxIoOut11.Name = "checkBoxIoOut11";
			this.checkBoxIoOut11.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoOut11.Text = "";
			// 
			// checkBoxIoHigh11
			// 
			this.checkBoxIoHigh11.AutoSize = true;
			this.checkBoxIoHigh11.Location = new System.Drawing.Point(492, 112);
			this.checkBoxIoHigh11.Name = "checkBoxIoHigh11";
			this.checkBoxIoHigh11.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoHigh11.Text = "";
			// 
			// labelIoPin11
			// 
			this.labelIoPin11.Location = new System.Drawing.Point(536, 115);
			this.labelIoPin11.Name = "labelIoPin11";
			this.labelIoPin11.Size = new System.Drawing.Size(80, 17);
			this.labelIoPin11.TabIndex = 75;
			this.labelIoPin11.Text = "Not Used";
			// 
			// checkBoxIoPin12
			// 
			this.checkBoxIoPin12.AutoSize = true;
			this.checkBoxIoPin12.Location = new System.Drawing.Point(344, 136);
			this.checkBoxIoPin12.Name = "checkBoxIoPin12";
			this.checkBoxIoPin12.Size = new System.Drawing.Size(72, 21);
			this.checkBoxIoPin12.Text = "IO 12";
			// 
			// checkBoxIoOut12
			// 
			this.checkBoxIoOut12.AutoSize = true;
			this.checkBoxIoOut12.Location = new System.Drawing.Point(444, 136);
			this.checkBoxIoOut12.Name = "checkBoxIoOut12";
			this.checkBoxIoOut12.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoOut12.Text = "";
			// 
			// checkBoxIoHigh12
			// 
			this.checkBoxIoHigh12.AutoSize = true;
			this.checkBoxIoHigh12.Location = new System.Drawing.Point(492, 136);
			this.checkBoxIoHigh12.Name = "checkBoxIoHigh12";
			this.checkBoxIoHigh12.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoHigh12.Text = "";
			// 
			// labelIoPin12
			// 
			this.labelIoPin12.Location = new System.Drawing.Point(536, 139);
			this.labelIoPin12.Name = "labelIoPin12";
			this.labelIoPin12.Size = new System.Drawing.Size(80, 17);
			this.labelIoPin12.TabIndex = 76;
			this.labelIoPin12.Text = "Not Used";
			// 
			// checkBoxIoPin13
			// 
			this.checkBoxIoPin13.AutoSize = true;
			this.checkBoxIoPin13.Location = new System.Drawing.Point(344, 160);
			this.checkBoxIoPin13.Name = "checkBoxIoPin13";
			this.checkBoxIoPin13.Size = new System.Drawing.Size(72, 21);
			this.checkBoxIoPin13.Text = "IO 13";
			// 
			// checkBoxIoOut13
			// 
			this.checkBoxIoOut13.AutoSize = true;
			this.checkBoxIoOut13.Location = new System.Drawing.Point(444, 160);
			this.checkBoxIoOut13.Name = "checkBoxIoOut13";
			this.checkBoxIoOut13.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoOut13.Text = "";
			// 
			// checkBoxIoHigh13
			// 
			this.checkBoxIoHigh13.AutoSize = true;
			this.checkBoxIoHigh13.Location = new System.Drawing.Point(492, 160);
			this.checkBoxIoHigh13.Name = "checkBoxIoHigh13";
			this.checkBoxIoHigh13.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoHigh13.Text = "";
			// 
			// labelIoPin13
			// 
			this.labelIoPin13.Location = new System.Drawing.Point(536, 163);
			this.labelIoPin13.Name = "labelIoPin13";
			this.labelIoPin13.Size = new System.Drawing.Size(80, 17);
			this.labelIoPin13.TabIndex = 77;
			this.labelIoPin13.Text = "Not Used";
			// 
			// checkBoxIoPin14
			// 
			this.checkBoxIoPin14.AutoSize = true;
			this.checkBoxIoPin14.Location = new System.Drawing.Point(344, 184);
			this.checkBoxIoPin14.Name = "checkBoxIoPin14";
			this.checkBoxIoPin14.Size = new System.Drawing.Size(72, 21);
			this.checkBoxIoPin14.Text = "IO 14";
			// 
			// checkBoxIoOut14
			// 
			this.checkBoxIoOut14.AutoSize = true;
			this.checkBoxIoOut14.Location = new System.Drawing.Point(444, 184);
			this.checkBoxIoOut14.Name = "checkBoxIoOut14";
			this.checkBoxIoOut14.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoOut14.Text = "";
			// 
			// checkBoxIoHigh14
			// 
			this.checkBoxIoHigh14.AutoSize = true;
			this.checkBoxIoHigh14.Location = new System.Drawing.Point(492, 184);
			this.checkBoxIoHigh14.Name = "checkBoxIoHigh14";
			this.checkBoxIoHigh14.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoHigh14.Text = "";
			// 
			// labelIoPin14
			// 
			this.labelIoPin14.Location = new System.Drawing.Point(536, 187);
			this.labelIoPin14.Name = "labelIoPin14";
			this.labelIoPin14.Size = new System.Drawing.Size(80, 17);
			this.labelIoPin14.TabIndex = 78;
			this.labelIoPin14.Text = "Not Used";
			// 
			// checkBoxIoPin15
			// 
			this.checkBoxIoPin15.AutoSize = true;
			this.checkBoxIoPin15.Location = new System.Drawing.Point(344, 208);
			this.checkBoxIoPin15.Name = "checkBoxIoPin15";
			this.checkBoxIoPin15.Size = new System.Drawing.Size(72, 21);
			this.checkBoxIoPin15.Text = "IO 15";
			// 
			// checkBoxIoOut15
			// 
			this.checkBoxIoOut15.AutoSize = true;
			this.checkBoxIoOut15.Location = new System.Drawing.Point(444, 208);
			this.checkBoxIoOut15.Name = "checkBoxIoOut15";
			this.checkBoxIoOut15.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoOut15.Text = "";
			// 
			// checkBoxIoHigh15
			// 
			this.checkBoxIoHigh15.AutoSize = true;
			this.checkBoxIoHigh15.Location = new System.Drawing.Point(492, 208);
			this.checkBoxIoHigh15.Name = "checkBoxIoHigh15";
			this.checkBoxIoHigh15.Size = new System.Drawing.Size(20, 21);
			this.checkBoxIoHigh15.Text = "";
			// 
			// labelIoPin15
			// 
			this.labelIoPin15.Location = new System.Drawing.Point(536, 211);
			this.labelIoPin15.Name = "labelIoPin15";
			this.labelIoPin15.Size = new System.Drawing.Size(80, 17);
			this.labelIoPin15.TabIndex = 79;
			this.labelIoPin15.Text = "Not Used";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(12, 240);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(368, 17);
			this.label28.TabIndex = 80;
			this.label28.Text = "State: Not Used, In, Out [0] (low) or Out [1] (high)";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(12, 275);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(67, 17);
			this.label30.TabIndex = 81;
			this.label30.Text = "Poll Time";
			// 
			// textBoxIoPoll
			// 
			this.textBoxIoPoll.Location = new System.Drawing.Point(140, 272);
			this.textBoxIoPoll.Name = "textBoxIoPoll";
			this.textBoxIoPoll.Size = new System.Drawing.Size(100, 20);
			this.textBoxIoPoll.TabIndex = 82;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(12, 303);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(46, 17);
			this.label31.TabIndex = 83;
			this.label31.Text = "Filter";
			// 
			// textBoxIoFilter
			// 
			this.textBoxIoFilter.Location = new System.Drawing.Point(140, 300);
			this.textBoxIoFilter.Name = "textBoxIoFilter";
			this.textBoxIoFilter.Size = new System.Drawing.Size(100, 20);
			this.textBoxIoFilter.TabIndex = 84;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(344, 275);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(53, 17);
			this.label27.TabIndex = 85;
			this.label27.Text = "Node ID";
			// 
			// textBoxIoNode
			// 
			this.textBoxIoNode.Location = new System.Drawing.Point(484, 272);
			this.textBoxIoNode.Name = "textBoxIoNode";
			this.textBoxIoNode.Size = new System.Drawing.Size(100, 20);
			this.textBoxIoNode.TabIndex = 86;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(344, 303);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(53, 17);
			this.label41.TabIndex = 87;
			this.label41.Text = "Peer ID";
			// 
			// comboBoxIoPeer
			// 
			this.comboBoxIoPeer.Items.AddRange(new object[] {
				"0",
				"1",
				"2",
				"3",
				"4",
				"5",
				"6"});
			this.comboBoxIoPeer.Location = new System.Drawing.Point(484, 300);
			this.comboBoxIoPeer.Name = "comboBoxIoPeer";
			this.comboBoxIoPeer.Size = new System.Drawing.Size(100, 21);
			this.comboBoxIoPeer.TabIndex = 88;
			this.comboBoxIoPeer.SelectedIndexChanged += new System.EventHandler(this.comboBoxIoPeer_SelectedIndexChanged);
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(344, 331);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(116, 17);
			this.label42.TabIndex = 89;
			this.label42.Text = "Wakeup Threshold";
			// 
			// comboBoxIoWakeup
			// 
			this.comboBoxIoWakeup.Items.AddRange(new object[] {
				"0",
				"1",
				"2"});
			this.comboBoxIoWakeup.Location = new System.Drawing.Point(484, 328);
			this.comboBoxIoWakeup.Name = "comboBoxIoWakeup";
			this.comboBoxIoWakeup.Size = new System.Drawing.Size(100, 21);
			this.comboBoxIoWakeup.TabIndex = 90;
			this.comboBoxIoWakeup.SelectedIndexChanged += new System.EventHandler(this.comboBoxIoWakeup_SelectedIndexChanged);
			// 
			// buttonIoWrite
			// 
			this.buttonIoWrite.Location = new System.Drawing.Point(8, 392);
			this.buttonIoWrite.Name = "buttonIoWrite";
			this.buttonIoWrite.Size = new System.Drawing.Size(80, 26);
			this.buttonIoWrite.TabIndex = 1;
			this.buttonIoWrite.Text = "Write";
			this.buttonIoWrite.Click += new System.EventHandler(this.buttonIoWrite_Click);
			// 
			// buttonIoRead
			// 
			this.buttonIoRead.Location = new System.Drawing.Point(96, 392);
			this.buttonIoRead.Name = "buttonIoRead";
			this.buttonIoRead.Size = new System.Drawing.Size(80, 26);
			this.buttonIoRead.TabIndex = 2;
			this.buttonIoRead.Text = "Read";
			this.buttonIoRead.Click += new System.EventHandler(this.buttonIoRead_Click);
			// 
			// buttonIoClear
			// 
			this.buttonIoClear.Location = new System.Drawing.Point(184, 392);
			this.buttonIoClear.Name = "buttonIoClear";
			this.buttonIoClear.Size = new System.Drawing.Size(80, 26);
			this.buttonIoClear.TabIndex = 3;
			this.buttonIoClear.Text = "Clear";
			this.buttonIoClear.Click += new System.EventHandler(this.buttonIoClear_Click);
			// 
			// buttonIoMirror
			// 
			this.buttonIoMirror.Location = new System.Drawing.Point(272, 392);
			this.buttonIoMirror.Name = "buttonIoMirror";
			this.buttonIoMirror.Size = new System.Drawing.Size(120, 26);
			this.buttonIoMirror.TabIndex = 4;
			this.buttonIoMirror.Text = "Mirror In/Out";
			this.buttonIoMirror.Click += new System.EventHandler(this.buttonIoMirror_Click);
			// 
			// tabPageI2c
			// 
			this.tabPageI2c.Controls.Add(this.groupBox15);
			this.tabPageI2c.Controls.Add(this.groupBox20);
			this.tabPageI2c.Controls.Add(this.buttonI2cWrite);
			this.tabPageI2c.Controls.Add(this.buttonI2cRead);
			this.tabPageI2c.Controls.Add(this.buttonI2cClear);
			this.tabPageI2c.Location = new System.Drawing.Point(4, 22);
			this.tabPageI2c.Name = "tabPageI2c";
			this.tabPageI2c.Size = new System.Drawing.Size(696, 458);
			this.tabPageI2c.TabIndex = 9;
			this.tabPageI2c.Text = "I2C";
			// 
			// groupBox15
			// 
			this.groupBox15.Controls.Add(this.groupBox19);
			this.groupBox15.Controls.Add(this.checkBoxI2cEnableTime);
			this.groupBox15.Controls.Add(this.checkBoxI2cDisableOnDisconnect);
			this.groupBox15.Location = new System.Drawing.Point(8, 8);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new System.Drawing.Size(404, 108);
			this.groupBox15.TabIndex = 0;
			this.groupBox15.Text = "I2C Settings (AT*AMIS)";
			// 
			// groupBox19
			// 
			this.groupBox19.Controls.Add(this.radioButtonI2cClock100);
			this.groupBox19.Controls.Add(this.radioButtonI2cClock400);
			this.groupBox19.Location = new System.Drawing.Point(12, 20);
			this.groupBox19.Name = "groupBox19";
			this.groupBox19.Size = new System.Drawing.Size(160, 76);
			this.groupBox19.TabIndex = 0;
			this.groupBox19.Text = "Max Clock";
			// 
			// radioButtonI2cClock100
			// 
			this.radioButtonI2cClock100.AutoSize = true;
			this.radioButtonI2cClock100.Location = new System.Drawing.Point(12, 20);
			this.radioButtonI2cClock100.Name = "radioButtonI2cClock100";
			this.radioButtonI2cClock100.Size = new System.Drawing.Size(73, 21);
			this.radioButtonI2cClock100.TabIndex = 0;
			this.radioButtonI2cClock100.Text = "100 kHz";
			// 
			// radioButtonI2cClock400
			// 
			this.radioButtonI2cClock400.AutoSize = true;
			this.radioButtonI2cClock400.Location = new System.Drawing.Point(12, 44);
			this.radioButtonI2cClock400.Name = "radioButtonI2cClock400";
			this.radioButtonI2cClock400.Size = new System.Drawing.Size(73, 21);
			this.radioButtonI2cClock400.TabIndex = 1;
			this.radioButtonI2cClock400.Text = "400 kHz";
			// 
			// checkBoxI2cEnableTime
			// 
			this.checkBoxI2cEnableTime.AutoSize = true;
			this.checkBoxI2cEnableTime.Location = new System.Drawing.Point(188, 40);
			this.checkBoxI2cEnableTime.Name = "checkBoxI2cEnableTime";
			this.checkBoxI2cEnableTime.Size = new System.Drawing.Size(150, 21);
			this.checkBoxI2cEnableTime.TabIndex = 1;
			this.checkBoxI2cEnableTime.Text = "Enable Timer Event";
			// 
			// checkBoxI2cDisableOnDisconnect
			// 
			this.checkBoxI2cDisableOnDisconnect.AutoSize = true;
			this.checkBoxI2cDisableOnDisconnect.Location = new System.Drawing.Point(188, 64);
			this.checkBoxI2cDisableOnDisconnect.Name = "checkBoxI2cDisableOnDisconnect";
			this.checkBoxI2cDisableOnDisconnect.Size = new System.Drawing.Size(171, 21);
			this.checkBoxI2cDisableOnDisconnect.TabIndex = 2;
			this.checkBoxI2cDisableOnDisconnect.Text = "Disable on Disconnect";
			// 
			// groupBox20
			// 
			this.groupBox20.Controls.Add(this.label43);
			this.groupBox20.Controls.Add(this.comboBoxI2cEvent);
			this.groupBox20.Controls.Add(this.label44);
			this.groupBox20.Controls.Add(this.textBoxI2cEvent);
			this.groupBox20.Controls.Add(this.label45);
			this.groupBox20.Controls.Add(this.textBoxI2cTimerEventPeriod);
			this.groupBox20.Location = new System.Drawing.Point(8, 124);
			this.groupBox20.Name = "groupBox20";
			this.groupBox20.Size = new System.Drawing.Size(680, 108);
			this.groupBox20.TabIndex = 1;
			this.groupBox20.Text = "I2C Events (AT*AMWIE)";
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(12, 23);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(39, 17);
			this.label43.TabIndex = 0;
			this.label43.Text = "Event";
			// 
			// comboBoxI2cEvent
			// 
			this.comboBoxI2cEvent.Items.AddRange(new object[] {
				"1 - Tx",
				"2 - Rx",
				"3 - Connect",
				"4 - Timer",
				"5 - Disconnect",
				"6 - IO"});
			this.comboBoxI2cEvent.Location = new System.Drawing.Point(120, 20);
			this.comboBoxI2cEvent.Name = "comboBoxI2cEvent";
			this.comboBoxI2cEvent.Size = new System.Drawing.Size(160, 21);
			this.comboBoxI2cEvent.TabIndex = 1;
			this.comboBoxI2cEvent.SelectedIndexChanged += new System.EventHandler(this.comboBoxI2cEvent_SelectedIndexChanged);
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(12, 51);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(74, 17);
			this.label44.TabIndex = 2;
			this.label44.Text = "Data (hex)";
			// 
			// textBoxI2cEvent
			// 
			this.textBoxI2cEvent.Location = new System.Drawing.Point(120, 48);
			this.textBoxI2cEvent.MaxLength = 160;
			this.textBoxI2cEvent.Name = "textBoxI2cEvent";
			this.textBoxI2cEvent.Size = new System.Drawing.Size(548, 20);
			this.textBoxI2cEvent.TabIndex = 3;
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(12, 79);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(88, 17);
			this.label45.TabIndex = 4;
			this.label45.Text = "Timer Period";
			// 
			// textBoxI2cTimerEventPeriod
			// 
			this.textBoxI2cTimerEventPeriod.Location = new System.Drawing.Point(120, 76);
			this.textBoxI2cTimerEventPeriod.Name = "textBoxI2cTimerEventPeriod";
			this.textBoxI2cTimerEventPeriod.Size = new System.Drawing.Size(100, 20);
			this.textBoxI2cTimerEventPeriod.TabIndex = 5;
			// 
			// buttonI2cWrite
			// 
			this.buttonI2cWrite.Location = new System.Drawing.Point(8, 392);
			this.buttonI2cWrite.Name = "buttonI2cWrite";
			this.buttonI2cWrite.Size = new System.Drawing.Size(80, 26);
			this.buttonI2cWrite.TabIndex = 2;
			this.buttonI2cWrite.Text = "Write";
			this.buttonI2cWrite.Click += new System.EventHandler(this.buttonI2cWrite_Click);
			// 
			// buttonI2cRead
			// 
			this.buttonI2cRead.Location = new System.Drawing.Point(96, 392);
			this.buttonI2cRead.Name = "buttonI2cRead";
			this.buttonI2cRead.Size = new System.Drawing.Size(80, 26);
			this.buttonI2cRead.TabIndex = 3;
			this.buttonI2cRead.Text = "Read";
			this.buttonI2cRead.Click += new System.EventHandler(this.buttonI2cRead_Click);
			// 
			// buttonI2cClear
			// 
			this.buttonI2cClear.Location = new System.Drawing.Point(184, 392);
			this.buttonI2cClear.Name = "buttonI2cClear";
			this.buttonI2cClear.Size = new System.Drawing.Size(80, 26);
			this.buttonI2cClear.TabIndex = 4;
			this.buttonI2cClear.Text = "Clear";
			this.buttonI2cClear.Click += new System.EventHandler(this.buttonI2cClear_Click);
			// 
			// tabPageSerial
			// 
			this.tabPageSerial.Controls.Add(this.groupBox13);
			this.tabPageSerial.Controls.Add(this.groupBoxSerialInterfaceType);
			this.tabPageSerial.Controls.Add(this.groupBox28);
			this.tabPageSerial.Controls.Add(this.groupBox29);
			this.tabPageSerial.Controls.Add(this.groupBoxCR);
			this.tabPageSerial.Controls.Add(this.groupBoxLF);
			this.tabPageSerial.Controls.Add(this.groupBoxBS);
			this.tabPageSerial.Controls.Add(this.buttonSerialWrite);
			this.tabPageSerial.Controls.Add(this.buttonSerialRead);
			this.tabPageSerial.Controls.Add(this.buttonSerialClear);
			this.tabPageSerial.Location = new System.Drawing.Point(4, 22);
			this.tabPageSerial.Name = "tabPageSerial";
			this.tabPageSerial.Size = new System.Drawing.Size(696, 458);
			this.tabPageSerial.TabIndex = 10;
			this.tabPageSerial.Text = "Serial";
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.label6);
			this.groupBox13.Controls.Add(this.comboBoxSerialBaudRate);
			this.groupBox13.Controls.Add(this.label7);
			this.groupBox13.Controls.Add(this.comboBoxSerialDataBits);
			this.groupBox13.Controls.Add(this.label8);
			this.groupBox13.Controls.Add(this.comboBoxSerialParity);
			this.groupBox13.Controls.Add(this.label10);
			this.groupBox13.Controls.Add(this.comboBoxSerialStopBits);
			this.groupBox13.Controls.Add(this.label9);
			this.groupBox13.Controls.Add(this.comboBoxSerialFlowCtrl);
			this.groupBox13.Controls.Add(this.checkBoxSerialChangeNow);
			this.groupBox13.Location = new System.Drawing.Point(8, 8);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(336, 184);
			this.groupBox13.TabIndex = 0;
			this.groupBox13.Text = "Serial Settings (AT*AMRS)";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 23);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(67, 17);
			this.label6.TabIndex = 0;
			this.label6.Text = "Baud Rate";
			// 
			// comboBoxSerialBaudRate
			// 
			this.comboBoxSerialBaudRate.Items.AddRange(new object[] {
				"300",
				"1200",
				"2400",
				"4800",
				"7200",
				"9600",
				"19200",
				"31250",
				"38400",
				"57600",
				"75000",
				"93750",
				"115200",
				"136000",
				"187500",
				"230000",
				"230400",
				"460800",
				"921600",
				"1382400",
				"2764800"});
			this.comboBoxSerialBaudRate.Location = new System.Drawing.Point(120, 20);
			this.comboBoxSerialBaudRate.Name = "comboBoxSerialBaudRate";
			this.comboBoxSerialBaudRate.Size = new System.Drawing.Size(120, 21);
			this.comboBoxSerialBaudRate.TabIndex = 1;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(12, 51);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(67, 17);
			this.label7.TabIndex = 2;
			this.label7.Text = "Data Bits";
			// 
			// comboBoxSerialDataBits
			// 
			this.comboBoxSerialDataBits.Items.AddRange(new object[] {
				"8",
				"7",
				"6",
				"5"});
			this.comboBoxSerialDataBits.Location = new System.Drawing.Point(120, 48);
			this.comboBoxSerialDataBits.Name = "comboBoxSerialDataBits";
			this.comboBoxSerialDataBits.Size = new System.Drawing.Size(120, 21);
			this.comboBoxSerialDataBits.TabIndex = 3;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(12, 79);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(46, 17);
			this.label8.TabIndex = 4;
			this.label8.Text = "Parity";
			// 
			// comboBoxSerialParity
			// 
			this.comboBoxSerialParity.Items.AddRange(new object[] {
				"None",
				"Odd",
				"Even"});
			this.comboBoxSerialParity.Location = new System.Drawing.Point(120, 76);
			this.comboBoxSerialParity.Name = "comboBoxSerialParity";
			this.comboBoxSerialParity.Size = new System.Drawing.Size(120, 21);
			this.comboBoxSerialParity.TabIndex = 5;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(12, 107);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(67, 17);
			this.label10.TabIndex = 6;
			this.label10.Text = "Stop Bits";
			// 
			// comboBoxSerialStopBits
			// 
			this.comboBoxSerialStopBits.Items.AddRange(new object[] {
				"1",
				"2"});
			this.comboBoxSerialStopBits.Location = new System.Drawing.Point(120, 104);
			this.comboBoxSerialStopBits.Name = "comboBoxSerialStopBits";
			this.comboBoxSerialStopBits.Size = new System.Drawing.Size(120, 21);
			this.comboBoxSerialStopBits.TabIndex = 7;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(12, 135);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(88, 17);
			this.label9.TabIndex = 8;
			this.label9.Text = "Flow Control";
			// 
			// comboBoxSerialFlowCtrl
			// 
			this.comboBoxSerialFlowCtrl.Items.AddRange(new object[] {
				"CTS/RTS",
				"None"});
			this.comboBoxSerialFlowCtrl.Location = new System.Drawing.Point(120, 132);
			this.comboBoxSerialFlowCtrl.Name = "comboBoxSerialFlowCtrl";
			this.comboBoxSerialFlowCtrl.Size = new System.Drawing.Size(120, 21);
			this.comboBoxSerialFlowCtrl.TabIndex = 9;
			// 
			// checkBoxSerialChangeNow
			// 
			this.checkBoxSerialChangeNow.AutoSize = true;
			this.checkBoxSerialChangeNow.Location = new System.Drawing.Point(12, 156);
			this.checkBoxSerialChangeNow.Name = "checkBoxSerialChangeNow";
			this.checkBoxSerialChangeNow.Size = new System.Drawing.Size(94, 21);
			this.checkBoxSerialChangeNow.TabIndex = 10;
			this.checkBoxSerialChangeNow.Text = "Change Now";
			// 
			// groupBoxSerialInterfaceType
			// 
			this.groupBoxSerialInterfaceType.Controls.Add(this.label1);
			this.groupBoxSerialInterfaceType.Controls.Add(this.comboBoxSerialType);
			this.groupBoxSerialInterfaceType.Location = new System.Drawing.Point(352, 8);
			this.groupBoxSerialInterfaceType.Name = "groupBoxSerialInterfaceType";
			this.groupBoxSerialInterfaceType.Size = new System.Drawing.Size(336, 52);
			this.groupBoxSerialInterfaceType.TabIndex = 1;
			this.groupBoxSerialInterfaceType.Text = "Interface Type (AT*AMSIT)";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = "Type";
			// 
			// comboBoxSerialType
			// 
			this.comboBoxSerialType.Items.AddRange(new object[] {
				"RS232",
				"RS422",
				"RS485"});
			this.comboBoxSerialType.Location = new System.Drawing.Point(120, 20);
			this.comboBoxSerialType.Name = "comboBoxSerialType";
			this.comboBoxSerialType.Size = new System.Drawing.Size(120, 21);
			this.comboBoxSerialType.TabIndex = 1;
			// 
			// groupBox28
			// 
			this.groupBox28.Controls.Add(this.label20);
			this.groupBox28.Controls.Add(this.textBoxSerialEscapeChar);
			this.groupBox28.Location = new System.Drawing.Point(352, 68);
			this.groupBox28.Name = "groupBox28";
			this.groupBox28.Size = new System.Drawing.Size(336, 52);
			this.groupBox28.TabIndex = 2;
			this.groupBox28.Text = "Escape Character (ATS2)";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(12, 23);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(67, 17);
			this.label20.TabIndex = 0;
			this.label20.Text = "Character";
			// 
			// textBoxSerialEscapeChar
			// 
			this.textBoxSerialEscapeChar.Location = new System.Drawing.Point(120, 20);
			this.textBoxSerialEscapeChar.Name = "textBoxSerialEscapeChar";
			this.textBoxSerialEscapeChar.Size = new System.Drawing.Size(80, 20);
			this.textBoxSerialEscapeChar.TabIndex = 1;
			// 
			// groupBox29
			// 
			this.groupBox29.Controls.Add(this.label19);
			this.groupBox29.Controls.Add(this.textBoxSerialEscapePreTime);
			this.groupBox29.Controls.Add(this.label18);
			this.groupBox29.Controls.Add(this.textBoxSerialEscapePostTime);
			this.groupBox29.Location = new System.Drawing.Point(352, 128);
			this.groupBox29.Name = "groupBox29";
			this.groupBox29.Size = new System.Drawing.Size(336, 80);
			this.groupBox29.TabIndex = 3;
			this.groupBox29.Text = "Escape Timing (AT*AMET)";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(12, 23);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(60, 17);
			this.label19.TabIndex = 0;
			this.label19.Text = "Pre Time";
			// 
			// textBoxSerialEscapePreTime
			// 
			this.textBoxSerialEscapePreTime.Location = new System.Drawing.Point(120, 20);
			this.textBoxSerialEscapePreTime.Name = "textBoxSerialEscapePreTime";
			this.textBoxSerialEscapePreTime.Size = new System.Drawing.Size(80, 20);
			this.textBoxSerialEscapePreTime.TabIndex = 1;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(12, 51);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(67, 17);
			this.label18.TabIndex = 2;
			this.label18.Text = "Post Time";
			// 
			// textBoxSerialEscapePostTime
			// 
			this.textBoxSerialEscapePostTime.Location = new System.Drawing.Point(120, 48);
			this.textBoxSerialEscapePostTime.Name = "textBoxSerialEscapePostTime";
			this.textBoxSerialEscapePostTime.Size = new System.Drawing.Size(80, 20);
			this.textBoxSerialEscapePostTime.TabIndex = 3;
			// 
			// groupBoxCR
			// 
			this.groupBoxCR.Controls.Add(this.textBoxLineTermChar);
			this.groupBoxCR.Controls.Add(this.label39);
			this.groupBoxCR.Location = new System.Drawing.Point(8, 200);
			this.groupBoxCR.Name = "groupBoxCR";
			this.groupBoxCR.Size = new System.Drawing.Size(336, 52);
			this.groupBoxCR.TabIndex = 4;
			this.groupBoxCR.Text = "Line Termination Character (ATS3)";
			// 
			// textBoxLineTermChar
			// 
			this.textBoxLineTermChar.Location = new System.Drawing.Point(12, 20);
			this.textBoxLineTermChar.Name = "textBoxLineTermChar";
			this.textBoxLineTermChar.Size = new System.Drawing.Size(60, 20);
			this.textBoxLineTermChar.TabIndex = 0;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(84, 23);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(172, 17);
			this.label39.TabIndex = 1;
			this.label39.Text = "(ASCII code, default 13)";
			// 
			// groupBoxLF
			// 
			this.groupBoxLF.Controls.Add(this.textBoxRspFormChar);
			this.groupBoxLF.Controls.Add(this.label34);
			this.groupBoxLF.Location = new System.Drawing.Point(8, 260);
			this.groupBoxLF.Name = "groupBoxLF";
			this.groupBoxLF.Size = new System.Drawing.Size(336, 52);
			this.groupBoxLF.TabIndex = 5;
			this.groupBoxLF.Text = "Response Formatting Character (ATS4)";
			// 
			// textBoxRspFormChar
			// 
			this.textBoxRspFormChar.Location = new System.Drawing.Point(12, 20);
			this.textBoxRspFormChar.Name = "textBoxRspFormChar";
			this.textBoxRspFormChar.Size = new System.Drawing.Size(60, 20);
			this.textBoxRspFormChar.TabIndex = 0;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(84, 23);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(172, 17);
			this.label34.TabIndex = 1;
			this.label34.Text = "(ASCII code, default 10)";
			// 
			// groupBoxBS
			// 
			this.groupBoxBS.Controls.Add(this.textBoxCmdEditChar);
			this.groupBoxBS.Controls.Add(this.label21);
			this.groupBoxBS.Location = new System.Drawing.Point(8, 320);
			this.groupBoxBS.Name = "groupBoxBS";
			this.groupBoxBS.Size = new System.Drawing.Size(336, 52);
			this.groupBoxBS.TabIndex = 6;
			this.groupBoxBS.Text = "Command Line Editing Character (ATS5)";
			// 
			// textBoxCmdEditChar
			// 
			this.textBoxCmdEditChar.Location = new System.Drawing.Point(12, 20);
			this.textBoxCmdEditChar.Name = "textBoxCmdEditChar";
			this.textBoxCmdEditChar.Size = new System.Drawing.Size(60, 20);
			this.textBoxCmdEditChar.TabIndex = 0;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(84, 23);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(165, 17);
			this.label21.TabIndex = 1;
			this.label21.Text = "(ASCII code, default 8)";
			// 
			// buttonSerialWrite
			// 
			this.buttonSerialWrite.Location = new System.Drawing.Point(8, 392);
			this.buttonSerialWrite.Name = "buttonSerialWrite";
			this.buttonSerialWrite.Size = new System.Drawing.Size(80, 26);
			this.buttonSerialWrite.TabIndex = 7;
			this.buttonSerialWrite.Text = "Write";
			this.buttonSerialWrite.Click += new System.EventHandler(this.buttonSerialWrite_Click);
			// 
			// buttonSerialRead
			// 
			this.buttonSerialRead.Location = new System.Drawing.Point(96, 392);
			this.buttonSerialRead.Name = "buttonSerialRead";
			this.buttonSerialRead.Size = new System.Drawing.Size(80, 26);
			this.buttonSerialRead.TabIndex = 8;
			this.buttonSerialRead.Text = "Read";
			this.buttonSerialRead.Click += new System.EventHandler(this.buttonSerialRead_Click);
			// 
			// buttonSerialClear
			// 
			this.buttonSerialClear.Location = new System.Drawing.Point(184, 392);
			this.buttonSerialClear.Name = "buttonSerialClear";
			this.buttonSerialClear.Size = new System.Drawing.Size(80, 26);
			this.buttonSerialClear.TabIndex = 9;
			this.buttonSerialClear.Text = "Clear";
			this.buttonSerialClear.Click += new System.EventHandler(this.buttonSerialClear_Click);
			// 
			// tabPageOptimization
			// 
			this.tabPageOptimization.Controls.Add(this.groupBoxLinkPolicy);
			this.tabPageOptimization.Controls.Add(this.groupBoxMaxOutputPower);
			this.tabPageOptimization.Controls.Add(this.groupBoxMtuSize);
			this.tabPageOptimization.Controls.Add(this.groupBoxFeatureMask);
			this.tabPageOptimization.Controls.Add(this.groupBox35);
			this.tabPageOptimization.Controls.Add(this.buttonOptWrite);
			this.tabPageOptimization.Controls.Add(this.buttonOptRead);
			this.tabPageOptimization.Controls.Add(this.buttonOptClear);
			this.tabPageOptimization.Location = new System.Drawing.Point(4, 22);
			this.tabPageOptimization.Name = "tabPageOptimization";
			this.tabPageOptimization.Size = new System.Drawing.Size(696, 458);
			this.tabPageOptimization.TabIndex = 11;
			this.tabPageOptimization.Text = "Optimization";
			// 
			// groupBoxLinkPolicy
			// 
			this.groupBoxLinkPolicy.Controls.Add(this.comboBox1);
			this.groupBoxLinkPolicy.Controls.Add(this.label32);
			this.groupBoxLinkPolicy.Controls.Add(this.label33);
			this.groupBoxLinkPolicy.Controls.Add(this.comboBox2);
			this.groupBoxLinkPolicy.Controls.Add(this.label35);
			this.groupBoxLinkPolicy.Controls.Add(this.comboBoxMiscLinkPolicy);
			this.groupBoxLinkPolicy.Controls.Add(this.label36);
			this.groupBoxLinkPolicy.Controls.Add(this.comboBoxMiscParameter);
			this.groupBoxLinkPolicy.Location = new System.Drawing.Point(8, 8);
			this.groupBoxLinkPolicy.Name = "groupBoxLinkPolicy";
			this.groupBoxLinkPolicy.Size = new System.Drawing.Size(336, 80);
			this.groupBoxLinkPolicy.TabIndex = 0;
			this.groupBoxLinkPolicy.Text = "Link Policy (AT*AMLP)";
			// 
			// comboBox1
			// 
			this.comboBox1.Location = new System.Drawing.Point(240, 20);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(80, 21);
			this.comboBox1.TabIndex = 0;
			this.comboBox1.Visible = false;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(240, 23);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(46, 17);
			this.label32.TabIndex = 1;
			this.label32.Text = "Policy";
			this.label32.Visible = false;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(240, 51);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(67, 17);
			this.label33.TabIndex = 2;
			this.label33.Text = "Parameter";
			this.label33.Visible = false;
			// 
			// comboBox2
			// 
			this.comboBox2.Location = new System.Drawing.Point(240, 48);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(80, 21);
			this.comboBox2.TabIndex = 3;
			this.comboBox2.Visible = false;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(12, 23);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(46, 17);
			this.label35.TabIndex = 4;
			this.label35.Text = "Policy";
			// 
			// comboBoxMiscLinkPolicy
			// 
			this.comboBoxMiscLinkPolicy.Items.AddRange(new object[] {
				"0 - Policy 0",
				"1 - Policy 1",
				"2 - Policy 2",
				"3 - Policy 3",
				"4 - Policy 4",
				"5 - Policy 5",
				"6 - Policy 6",
				"7 - Policy 7",
				"8 - Policy 8"});
			this.comboBoxMiscLinkPolicy.Location = new System.Drawing.Point(90, 20);
			this.comboBoxMiscLinkPolicy.Name = "comboBoxMiscLinkPolicy";
			this.comboBoxMiscLinkPolicy.Size = new System.Drawing.Size(234, 21);
			this.comboBoxMiscLinkPolicy.TabIndex = 5;
			this.comboBoxMiscLinkPolicy.SelectedIndexChanged += new System.EventHandler(this.comboBoxMiscLinkPolicy_SelectedIndexChanged);
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(12, 51);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(67, 17);
			this.label36.TabIndex = 6;
			this.label36.Text = "Parameter";
			// 
			// comboBoxMiscParameter
			// 
			this.comboBoxMiscParameter.Items.AddRange(new object[] {
				"0 - Ignore"});
			this.comboBoxMiscParameter.Location = new System.Drawing.Point(90, 48);
			this.comboBoxMiscParameter.Name = "comboBoxMiscParameter";
			this.comboBoxMiscParameter.Size = new System.Drawing.Size(234, 21);
			this.comboBoxMiscParameter.TabIndex = 7;
			// 
			// groupBoxMaxOutputPower
			// 
			this.groupBoxMaxOutputPower.Controls.Add(this.textBoxMiscMaxPower);
			this.groupBoxMaxOutputPower.Location = new System.Drawing.Point(352, 8);
			this.groupBoxMaxOutputPower.Name = "groupBoxMaxOutputPower";
			this.groupBoxMaxOutputPower.Size = new System.Drawing.Size(336, 52);
			this.groupBoxMaxOutputPower.TabIndex = 1;
			this.groupBoxMaxOutputPower.Text = "Max Output Power (AT*AMMP)";
			// 
			// textBoxMiscMaxPower
			// 
			this.textBoxMiscMaxPower.Location = new System.Drawing.Point(12, 20);
			this.textBoxMiscMaxPower.Name = "textBoxMiscMaxPower";
			this.textBoxMiscMaxPower.Size = new System.Drawing.Size(80, 20);
			this.textBoxMiscMaxPower.TabIndex = 0;
			// 
			// groupBoxMtuSize
			// 
			this.groupBoxMtuSize.Controls.Add(this.textBoxWlanMtu);
			this.groupBoxMtuSize.Location = new System.Drawing.Point(352, 68);
			this.groupBoxMtuSize.Name = "groupBoxMtuSize";
			this.groupBoxMtuSize.Size = new System.Drawing.Size(336, 52);
			this.groupBoxMtuSize.TabIndex = 2;
			this.groupBoxMtuSize.Text = "MTU Size (AT*AMTU)";
			// 
			// textBoxWlanMtu
			// 
			this.textBoxWlanMtu.Location = new System.Drawing.Point(12, 20);
			this.textBoxWlanMtu.Name = "textBoxWlanMtu";
			this.textBoxWlanMtu.Size = new System.Drawing.Size(80, 20);
			this.textBoxWlanMtu.TabIndex = 0;
			// 
			// groupBoxFeatureMask
			// 
			this.groupBoxFeatureMask.Controls.Add(this.label5);
			this.groupBoxFeatureMask.Controls.Add(this.comboBoxFeatureMaskId);
			this.groupBoxFeatureMask.Controls.Add(this.checkBoxFeatureMaskLed);
			this.groupBoxFeatureMask.Controls.Add(this.checkBoxFeatureMaskConnection);
			this.groupBoxFeatureMask.Controls.Add(this.checkBoxFeatureMaskDiscovery);
			this.groupBoxFeatureMask.Controls.Add(this.checkBoxFeatureMaskBuffer);
			this.groupBoxFeatureMask.Location = new System.Drawing.Point(8, 96);
			this.groupBoxFeatureMask.Name = "groupBoxFeatureMask";
			this.groupBoxFeatureMask.Size = new System.Drawing.Size(336, 148);
			this.groupBoxFeatureMask.TabIndex = 3;
			this.groupBoxFeatureMask.Text = "Feature Mask (AT*AMWFM)";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 23);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(18, 17);
			this.label5.TabIndex = 0;
			this.label5.Text = "ID";
			// 
			// comboBoxFeatureMaskId
			// 
			this.comboBoxFeatureMaskId.Items.AddRange(new object[] {
				"1"});
			this.comboBoxFeatureMaskId.Location = new System.Drawing.Point(90, 20);
			this.comboBoxFeatureMaskId.Name = "comboBoxFeatureMaskId";
			this.comboBoxFeatureMaskId.Size = new System.Drawing.Size(60, 21);
			this.comboBoxFeatureMaskId.TabIndex = 1;
			// 
			// checkBoxFeatureMaskLed
			// 
			this.checkBoxFeatureMaskLed.AutoSize = true;
			this.checkBoxFeatureMaskLed.Location = new System.Drawing.Point(12, 48);
			this.checkBoxFeatureMaskLed.Name = "checkBoxFeatureMaskLed";
			this.checkBoxFeatureMaskLed.Size = new System.Drawing.Size(45, 21);
			this.checkBoxFeatureMaskLed.TabIndex = 2;
			this.checkBoxFeatureMaskLed.Text = "LED";
			this.checkBoxFeatureMaskLed.CheckedChanged += new System.EventHandler(this.checkBoxFeatureMask_CheckedChanged);
			// 
			// checkBoxFeatureMaskConnection
			// 
			this.checkBoxFeatureMaskConnection.AutoSize = true;
			this.checkBoxFeatureMaskConnection.Location = new System.Drawing.Point(12, 72);
			this.checkBoxFeatureMaskConnection.Name = "checkBoxFeatureMaskConnection";
			this.checkBoxFeatureMaskConnection.Size = new System.Drawing.Size(94, 21);
			this.checkBoxFeatureMaskConnection.TabIndex = 3;
			this.checkBoxFeatureMaskConnection.Text = "Connection";
			this.checkBoxFeatureMaskConnection.CheckedChanged += new System.EventHandler(this.checkBoxFeatureMask_CheckedChanged);
			// 
			// checkBoxFeatureMaskDiscovery
			// 
			this.checkBoxFeatureMaskDiscovery.AutoSize = true;
			this.checkBoxFeatureMaskDiscovery.Location = new System.Drawing.Point(12, 96);
			this.checkBoxFeatureMaskDiscovery.Name = "checkBoxFeatureMaskDiscovery";
			this.checkBoxFeatureMaskDiscovery.Size = new System.Drawing.Size(87, 21);
			this.checkBoxFeatureMaskDiscovery.TabIndex = 4;
			this.checkBoxFeatureMaskDiscovery.Text = "Discovery";
			this.checkBoxFeatureMaskDiscovery.CheckedChanged += new System.EventHandler(this.checkBoxFeatureMask_CheckedChanged);
			// 
			// checkBoxFeatureMaskBuffer
			// 
			this.checkBoxFeatureMaskBuffer.AutoSize = true;
			this.checkBoxFeatureMaskBuffer.Location = new System.Drawing.Point(12, 120);
			this.checkBoxFeatureMaskBuffer.Name = "checkBoxFeatureMaskBuffer";
			this.checkBoxFeatureMaskBuffer.Size = new System.Drawing.Size(66, 21);
			this.checkBoxFeatureMaskBuffer.TabIndex = 5;
			this.checkBoxFeatureMaskBuffer.Text = "Buffer";
			this.checkBoxFeatureMaskBuffer.CheckedChanged += new System.EventHandler(this.checkBoxFeatureMask_CheckedChanged);
			// 
			// groupBox35
			// 
			this.groupBox35.Controls.Add(this.radioButtonPowerModeOnline);
			this.groupBox35.Controls.Add(this.radioButtonPowerModeSleep);
			this.groupBox35.Controls.Add(this.radioButtonPowerModeStop);
			this.groupBox35.Location = new System.Drawing.Point(352, 128);
			this.groupBox35.Name = "groupBox35";
			this.groupBox35.Size = new System.Drawing.Size(336, 100);
			this.groupBox35.TabIndex = 4;
			this.groupBox35.Text = "Power Save Mode (AT*AMPM)";
			// 
			// radioButtonPowerModeOnline
			// 
			this.radioButtonPowerModeOnline.AutoSize = true;
			this.radioButtonPowerModeOnline.Location = new System.Drawing.Point(12, 20);
			this.radioButtonPowerModeOnline.Name = "radioButtonPowerModeOnline";
			this.radioButtonPowerModeOnline.Size = new System.Drawing.Size(66, 21);
			this.radioButtonPowerModeOnline.TabIndex = 0;
			this.radioButtonPowerModeOnline.Text = "Online";
			// 
			// radioButtonPowerModeSleep
			// 
			this.radioButtonPowerModeSleep.AutoSize = true;
			this.radioButtonPowerModeSleep.Location = new System.Drawing.Point(12, 44);
			this.radioButtonPowerModeSleep.Name = "radioButtonPowerModeSleep";
			this.radioButtonPowerModeSleep.Size = new System.Drawing.Size(59, 21);
			this.radioButtonPowerModeSleep.TabIndex = 1;
			this.radioButtonPowerModeSleep.Text = "Sleep";
			// 
			// radioButtonPowerModeStop
			// 
			this.radioButtonPowerModeStop.AutoSize = true;
			this.radioButtonPowerModeStop.Location = new System.Drawing.Point(12, 68);
			this.radioButtonPowerModeStop.Name = "radioButtonPowerModeStop";
			this.radioButtonPowerModeStop.Size = new System.Drawing.Size(52, 21);
			this.radioButtonPowerModeStop.TabIndex = 2;
			this.radioButtonPowerModeStop.Text = "Stop";
			// 
			// buttonOptWrite
			// 
			this.buttonOptWrite.Location = new System.Drawing.Point(8, 392);
			this.buttonOptWrite.Name = "buttonOptWrite";
			this.buttonOptWrite.Size = new System.Drawing.Size(80, 26);
			this.buttonOptWrite.TabIndex = 5;
			this.buttonOptWrite.Text = "Write";
			this.buttonOptWrite.Click += new System.EventHandler(this.buttonOptWrite_Click);
			// 
			// buttonOptRead
			// 
			this.buttonOptRead.Location = new System.Drawing.Point(96, 392);
			this.buttonOptRead.Name = "buttonOptRead";
			this.buttonOptRead.Size = new System.Drawing.Size(80, 26);
			this.buttonOptRead.TabIndex = 6;
			this.buttonOptRead.Text = "Read";
			this.buttonOptRead.Click += new System.EventHandler(this.buttonOptRead_Click);
			// 
			// buttonOptClear
			// 
			this.buttonOptClear.Location = new System.Drawing.Point(184, 392);
			this.buttonOptClear.Name = "buttonOptClear";
			this.buttonOptClear.Size = new System.Drawing.Size(80, 26);
			this.buttonOptClear.TabIndex = 7;
			this.buttonOptClear.Text = "Clear";
			this.buttonOptClear.Click += new System.EventHandler(this.buttonOptClear_Click);
			// 
			// tabPageMisc
			// 
			this.tabPageMisc.Controls.Add(this.groupBoxCfgOverAir);
			this.tabPageMisc.Controls.Add(this.groupBox23);
			this.tabPageMisc.Controls.Add(this.groupBoxWatchdog);
			this.tabPageMisc.Controls.Add(this.groupBoxWlanRegDomain);
			this.tabPageMisc.Controls.Add(this.groupBoxWlanGeneralPurposeData);
			this.tabPageMisc.Controls.Add(this.buttonMiscWrite);
			this.tabPageMisc.Controls.Add(this.buttonMiscRead);
			this.tabPageMisc.Controls.Add(this.buttonMiscClear);
			this.tabPageMisc.Location = new System.Drawing.Point(4, 22);
			this.tabPageMisc.Name = "tabPageMisc";
			this.tabPageMisc.Size = new System.Drawing.Size(696, 458);
			this.tabPageMisc.TabIndex = 12;
			this.tabPageMisc.Text = "Misc";
			// 
			// groupBoxCfgOverAir
			// 
			this.groupBoxCfgOverAir.Controls.Add(this.radioButtonMiscAllowCfgOverBtEnable);
			this.groupBoxCfgOverAir.Controls.Add(this.radioButtonMiscAllowCfgOverBtDisable);
			this.groupBoxCfgOverAir.Location = new System.Drawing.Point(8, 8);
			this.groupBoxCfgOverAir.Name = "groupBoxCfgOverAir";
			this.groupBoxCfgOverAir.Size = new System.Drawing.Size(336, 76);
			this.groupBoxCfgOverAir.TabIndex = 0;
			this.groupBoxCfgOverAir.Text = "Configuration over Bluetooth (AT*ACCB)";
			// 
			// radioButtonMiscAllowCfgOverBtEnable
			// 
			this.radioButtonMiscAllowCfgOverBtEnable.AutoSize = true;
			this.radioButtonMiscAllowCfgOverBtEnable.Location = new System.Drawing.Point(12, 20);
			this.radioButtonMiscAllowCfgOverBtEnable.Name = "radioButtonMiscAllowCfgOverBtEnable";
			this.radioButtonMiscAllowCfgOverBtEnable.Size = new System.Drawing.Size(66, 21);
			this.radioButtonMiscAllowCfgOverBtEnable.TabIndex = 0;
			this.radioButtonMiscAllowCfgOverBtEnable.Text = "Enable";
			// 
			// radioButtonMiscAllowCfgOverBtDisable
			// 
			this.radioButtonMiscAllowCfgOverBtDisable.AutoSize = true;
			this.radioButtonMiscAllowCfgOverBtDisable.Location = new System.Drawing.Point(12, 44);
			this.radioButtonMiscAllowCfgOverBtDisable.Name = "radioButtonMiscAllowCfgOverBtDisable";
			this.radioButtonMiscAllowCfgOverBtDisable.Size = new System.Drawing.Size(73, 21);
			this.radioButtonMiscAllowCfgOverBtDisable.TabIndex = 1;
			this.radioButtonMiscAllowCfgOverBtDisable.Text = "Disable";
			// 
			// groupBox23
			// 
			this.groupBox23.Controls.Add(this.groupBox24);
			this.groupBox23.Controls.Add(this.groupBoxDSR);
			this.groupBox23.Location = new System.Drawing.Point(8, 92);
			this.groupBox23.Name = "groupBox23";
			this.groupBox23.Size = new System.Drawing.Size(336, 108);
			this.groupBox23.TabIndex = 1;
			this.groupBox23.Text = "Hardware Signals (AT*AMDS)";
			// 
			// groupBox24
			// 
			this.groupBox24.Controls.Add(this.radioButtonMiscDtrDefault);
			this.groupBox24.Controls.Add(this.radioButtonMiscDtrConnection);
			this.groupBox24.Location = new System.Drawing.Point(12, 20);
			this.groupBox24.Name = "groupBox24";
			this.groupBox24.Size = new System.Drawing.Size(150, 76);
			this.groupBox24.TabIndex = 0;
			this.groupBox24.Text = "DTR";
			// 
			// radioButtonMiscDtrDefault
			// 
			this.radioButtonMiscDtrDefault.AutoSize = true;
			this.radioButtonMiscDtrDefault.Location = new System.Drawing.Point(12, 20);
			this.radioButtonMiscDtrDefault.Name = "radioButtonMiscDtrDefault";
			this.radioButtonMiscDtrDefault.Size = new System.Drawing.Size(73, 21);
			this.radioButtonMiscDtrDefault.TabIndex = 0;
			this.radioButtonMiscDtrDefault.Text = "Default";
			// 
			// radioButtonMiscDtrConnection
			// 
			this.radioButtonMiscDtrConnection.AutoSize = true;
			this.radioButtonMiscDtrConnection.Location = new System.Drawing.Point(12, 44);
			this.radioButtonMiscDtrConnection.Name = "radioButtonMiscDtrConnection";
			this.radioButtonMiscDtrConnection.Size = new System.Drawing.Size(94, 21);
			this.radioButtonMiscDtrConnection.TabIndex = 1;
			this.radioButtonMiscDtrConnection.Text = "Connection";
			// 
			// groupBoxDSR
			// 
			this.groupBoxDSR.Controls.Add(this.radioButtonMiscDsrDefault);
			this.groupBoxDSR.Controls.Add(this.radioButtonMiscDsrConnect);
			this.groupBoxDSR.Location = new System.Drawing.Point(174, 20);
			this.groupBoxDSR.Name = "groupBoxDSR";
			this.groupBoxDSR.Size = new System.Drawing.Size(150, 76);
			this.groupBoxDSR.TabIndex = 1;
			this.groupBoxDSR.Text = "DSR";
			// 
			// radioButtonMiscDsrDefault
			// 
			this.radioButtonMiscDsrDefault.AutoSize = true;
			this.radioButtonMiscDsrDefault.Location = new System.Drawing.Point(12, 20);
			this.radioButtonMiscDsrDefault.Name = "radioButtonMiscDsrDefault";
			this.radioButtonMiscDsrDefault.Size = new System.Drawing.Size(73, 21);
			this.radioButtonMiscDsrDefault.TabIndex = 0;
			this.radioButtonMiscDsrDefault.Text = "Default";
			// 
			// radioButtonMiscDsrConnect
			// 
			this.radioButtonMiscDsrConnect.AutoSize = true;
			this.radioButtonMiscDsrConnect.Location = new System.Drawing.Point(12, 44);
			this.radioButtonMiscDsrConnect.Name = "radioButtonMiscDsrConnect";
			this.radioButtonMiscDsrConnect.Size = new System.Drawing.Size(73, 21);
			this.radioButtonMiscDsrConnect.TabIndex = 1;
			this.radioButtonMiscDsrConnect.Text = "Connect";
			// 
			// groupBoxWatchdog
			// 
			this.groupBoxWatchdog.Controls.Add(this.label11);
			this.groupBoxWatchdog.Controls.Add(this.textBoxWdWriteTimeout);
			this.groupBoxWatchdog.Controls.Add(this.label37);
			this.groupBoxWatchdog.Controls.Add(this.textBoxWdInactivityTimeout);
			this.groupBoxWatchdog.Controls.Add(this.label38);
			this.groupBoxWatchdog.Controls.Add(this.textBoxWdConnectTimeout);
			this.groupBoxWatchdog.Controls.Add(this.checkBoxWdDisconnectReset);
			this.groupBoxWatchdog.Location = new System.Drawing.Point(352, 8);
			this.groupBoxWatchdog.Name = "groupBoxWatchdog";
			this.groupBoxWatchdog.Size = new System.Drawing.Size(336, 136);
			this.groupBoxWatchdog.TabIndex = 2;
			this.groupBoxWatchdog.Text = "Watchdog (AT*AMWS)";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(12, 23);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(95, 17);
			this.label11.TabIndex = 0;
			this.label11.Text = "Write Timeout";
			// 
			// textBoxWdWriteTimeout
			// 
			this.textBoxWdWriteTimeout.Location = new System.Drawing.Point(150, 20);
			this.textBoxWdWriteTimeout.Name = "textBoxWdWriteTimeout";
			this.textBoxWdWriteTimeout.Size = new System.Drawing.Size(80, 20);
			this.textBoxWdWriteTimeout.TabIndex = 1;
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(12, 51);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(130, 17);
			this.label37.TabIndex = 2;
			this.label37.Text = "Inactivity Timeout";
			// 
			// textBoxWdInactivityTimeout
			// 
			this.textBoxWdInactivityTimeout.Location = new System.Drawing.Point(150, 48);
			this.textBoxWdInactivityTimeout.Name = "textBoxWdInactivityTimeout";
			this.textBoxWdInactivityTimeout.Size = new System.Drawing.Size(80, 20);
			this.textBoxWdInactivityTimeout.TabIndex = 3;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(12, 79);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(109, 17);
			this.label38.TabIndex = 4;
			this.label38.Text = "Connect Timeout";
			// 
			// textBoxWdConnectTimeout
			// 
			this.textBoxWdConnectTimeout.Location = new System.Drawing.Point(150, 76);
			this.textBoxWdConnectTimeout.Name = "textBoxWdConnectTimeout";
			this.textBoxWdConnectTimeout.Size = new System.Drawing.Size(80, 20);
			this.textBoxWdConnectTimeout.TabIndex = 5;
			// 
			// checkBoxWdDisconnectReset
			// 
			this.checkBoxWdDisconnectReset.AutoSize = true;
			this.checkBoxWdDisconnectReset.Location = new System.Drawing.Point(12, 104);
			this.checkBoxWdDisconnectReset.Name = "checkBoxWdDisconnectReset";
			this.checkBoxWdDisconnectReset.Size = new System.Drawing.Size(157, 21);
			this.checkBoxWdDisconnectReset.TabIndex = 6;
			this.checkBoxWdDisconnectReset.Text = "Reset on Disconnect";
			// 
			// groupBoxWlanRegDomain
			// 
			this.groupBoxWlanRegDomain.Controls.Add(this.comboBoxWlanRegDomain);
			this.groupBoxWlanRegDomain.Location = new System.Drawing.Point(352, 152);
			this.groupBoxWlanRegDomain.Name = "groupBoxWlanRegDomain";
			this.groupBoxWlanRegDomain.Size = new System.Drawing.Size(336, 52);
			this.groupBoxWlanRegDomain.TabIndex = 3;
			this.groupBoxWlanRegDomain.Text = "Regulatory Domain (AT*AMRD)";
			// 
			// comboBoxWlanRegDomain
			// 
			this.comboBoxWlanRegDomain.Location = new System.Drawing.Point(12, 20);
			this.comboBoxWlanRegDomain.Name = "comboBoxWlanRegDomain";
			this.comboBoxWlanRegDomain.Size = new System.Drawing.Size(200, 21);
			this.comboBoxWlanRegDomain.TabIndex = 0;
			// 
			// groupBoxWlanGeneralPurposeData
			// 
			this.groupBoxWlanGeneralPurposeData.Controls.Add(this.textBoxWlanGeneralPurposeData);
			this.groupBoxWlanGeneralPurposeData.Location = new System.Drawing.Point(8, 212);
			this.groupBoxWlanGeneralPurposeData.Name = "groupBoxWlanGeneralPurposeData";
			this.groupBoxWlanGeneralPurposeData.Size = new System.Drawing.Size(680, 52);
			this.groupBoxWlanGeneralPurposeData.TabIndex = 4;
			this.groupBoxWlanGeneralPurposeData.Text = "General Purpose Data (AT*AMGD)";
			// 
			// textBoxWlanGeneralPurposeData
			// 
			this.textBoxWlanGeneralPurposeData.Location = new System.Drawing.Point(12, 20);
			this.textBoxWlanGeneralPurposeData.Name = "textBoxWlanGeneralPurposeData";
			this.textBoxWlanGeneralPurposeData.Size = new System.Drawing.Size(656, 20);
			this.textBoxWlanGeneralPurposeData.TabIndex = 0;
			// 
			// buttonMiscWrite
			// 
			this.buttonMiscWrite.Location = new System.Drawing.Point(8, 392);
			this.buttonMiscWrite.Name = "buttonMiscWrite";
			this.buttonMiscWrite.Size = new System.Drawing.Size(80, 26);
			this.buttonMiscWrite.TabIndex = 5;
			this.buttonMiscWrite.Text = "Write";
			this.buttonMiscWrite.Click += new System.EventHandler(this.buttonMiscWrite_Click);
			// 
			// buttonMiscRead
			// 
			this.buttonMiscRead.Location = new System.Drawing.Point(96, 392);
			this.buttonMiscRead.Name = "buttonMiscRead";
			this.buttonMiscRead.Size = new System.Drawing.Size(80, 26);
			this.buttonMiscRead.TabIndex = 6;
			this.buttonMiscRead.Text = "Read";
			this.buttonMiscRead.Click += new System.EventHandler(this.buttonMiscRead_Click);
			// 
			// buttonMiscClear
			// 
			this.buttonMiscClear.Location = new System.Drawing.Point(184, 392);
			this.buttonMiscClear.Name = "buttonMiscClear";
			this.buttonMiscClear.Size = new System.Drawing.Size(80, 26);
			this.buttonMiscClear.TabIndex = 7;
			this.buttonMiscClear.Text = "Clear";
			this.buttonMiscClear.Click += new System.EventHandler(this.buttonMiscClear_Click);
			// 
			// tabPageProduction
			// 
			this.tabPageProduction.Controls.Add(this.groupBox21);
			this.tabPageProduction.Controls.Add(this.groupBoxRxtun);
			this.tabPageProduction.Controls.Add(this.groupBoxModgain);
			this.tabPageProduction.Controls.Add(this.groupBoxFactorySettingsFile);
			this.tabPageProduction.Controls.Add(this.buttonStoreFactorySettings);
			this.tabPageProduction.Controls.Add(this.buttonBackupNvds);
			this.tabPageProduction.Controls.Add(this.buttonStableClock);
			this.tabPageProduction.Controls.Add(this.buttonProductionWrite);
			this.tabPageProduction.Controls.Add(this.buttonProductionRead);
			this.tabPageProduction.Controls.Add(this.buttonProductionClear);
			this.tabPageProduction.Location = new System.Drawing.Point(4, 22);
			this.tabPageProduction.Name = "tabPageProduction";
			this.tabPageProduction.Size = new System.Drawing.Size(696, 458);
			this.tabPageProduction.TabIndex = 13;
			this.tabPageProduction.Text = "Production";
			// 
			// groupBox21
			// 
			this.groupBox21.Controls.Add(this.textBoxProductionBdAddress);
			this.groupBox21.Location = new System.Drawing.Point(8, 8);
			this.groupBox21.Name = "groupBox21";
			this.groupBox21.Size = new System.Drawing.Size(336, 52);
			this.groupBox21.TabIndex = 0;
			this.groupBox21.Text = "Bluetooth Address (AT*AILBA)";
			// 
			// textBoxProductionBdAddress
			// 
			this.textBoxProductionBdAddress.Location = new System.Drawing.Point(12, 20);
			this.textBoxProductionBdAddress.Name = "textBoxProductionBdAddress";
			this.textBoxProductionBdAddress.Size = new System.Drawing.Size(160, 20);
			this.textBoxProductionBdAddress.TabIndex = 0;
			// 
			// groupBoxRxtun
			// 
			this.groupBoxRxtun.Controls.Add(this.textBoxProductionRxtun);
			this.groupBoxRxtun.Location = new System.Drawing.Point(8, 68);
			this.groupBoxRxtun.Name = "groupBoxRxtun";
			this.groupBoxRxtun.Size = new System.Drawing.Size(336, 52);
			this.groupBoxRxtun.TabIndex = 1;
			this.groupBoxRxtun.Text = "RXTUN (AT*APRXT)";
			// 
			// textBoxProductionRxtun
			// 
			this.textBoxProductionRxtun.Location = new System.Drawing.Point(12, 20);
			this.textBoxProductionRxtun.Name = "textBoxProductionRxtun";
			this.textBoxProductionRxtun.Size = new System.Drawing.Size(80, 20);
			this.textBoxProductionRxtun.TabIndex = 0;
			// 
			// groupBoxModgain
			// 
			this.groupBoxModgain.Controls.Add(this.textBoxProductionModgain);
			this.groupBoxModgain.Location = new System.Drawing.Point(8, 128);
			this.groupBoxModgain.Name = "groupBoxModgain";
			this.groupBoxModgain.Size = new System.Drawing.Size(336, 52);
			this.groupBoxModgain.TabIndex = 2;
			this.groupBoxModgain.Text = "MODGAIN (AT*APWFP 103)";
			// 
			// textBoxProductionModgain
			// 
			this.textBoxProductionModgain.Location = new System.Drawing.Point(12, 20);
			this.textBoxProductionModgain.Name = "textBoxProductionModgain";
			this.textBoxProductionModgain.Size = new System.Drawing.Size(80, 20);
			this.textBoxProductionModgain.TabIndex = 0;
			// 
			// groupBoxFactorySettingsFile
			// 
			this.groupBoxFactorySettingsFile.Controls.Add(this.labelProductionFsFile);
			this.groupBoxFactorySettingsFile.Location = new System.Drawing.Point(352, 8);
			this.groupBoxFactorySettingsFile.Name = "groupBoxFactorySettingsFile";
			this.groupBoxFactorySettingsFile.Size = new System.Drawing.Size(336, 52);
			this.groupBoxFactorySettingsFile.TabIndex = 3;
			this.groupBoxFactorySettingsFile.Text = "Factory Settings File (AT*APFS)";
			// 
			// labelProductionFsFile
			// 
			this.labelProductionFsFile.Location = new System.Drawing.Point(12, 24);
			this.labelProductionFsFile.Name = "labelProductionFsFile";
			this.labelProductionFsFile.Size = new System.Drawing.Size(312, 17);
			this.labelProductionFsFile.TabIndex = 0;
			this.labelProductionFsFile.Text = "";
			// 
			// buttonStoreFactorySettings
			// 
			this.buttonStoreFactorySettings.Location = new System.Drawing.Point(352, 68);
			this.buttonStoreFactorySettings.Name = "buttonStoreFactorySettings";
			this.buttonStoreFactorySettings.Size = new System.Drawing.Size(200, 26);
			this.buttonStoreFactorySettings.TabIndex = 4;
			this.buttonStoreFactorySettings.Text = "Store Factory Settings";
			this.buttonStoreFactorySettings.Click += new System.EventHandler(this.buttonStoreFactorySettings_Click);
			// 
			// buttonBackupNvds
			// 
			this.buttonBackupNvds.Location = new System.Drawing.Point(352, 100);
			this.buttonBackupNvds.Name = "buttonBackupNvds";
			this.buttonBackupNvds.Size = new System.Drawing.Size(200, 26);
			this.buttonBackupNvds.TabIndex = 5;
			this.buttonBackupNvds.Text = "Backup NVDS";
			this.buttonBackupNvds.Click += new System.EventHandler(this.buttonBackupNvds_Click);
			// 
			// buttonStableClock
			// 
			this.buttonStableClock.Location = new System.Drawing.Point(352, 132);
			this.buttonStableClock.Name = "buttonStableClock";
			this.buttonStableClock.Size = new System.Drawing.Size(200, 26);
			this.buttonStableClock.TabIndex = 6;
			this.buttonStableClock.Text = "Stable Clock";
			this.buttonStableClock.Click += new System.EventHandler(this.buttonStableClock_Click);
			// 
			// buttonProductionWrite
			// 
			this.buttonProductionWrite.Location = new System.Drawing.Point(8, 392);
			this.buttonProductionWrite.Name = "buttonProductionWrite";
			this.buttonProductionWrite.Size = new System.Drawing.Size(80, 26);
			this.buttonProductionWrite.TabIndex = 7;
			this.buttonProductionWrite.Text = "Write";
			this.buttonProductionWrite.Click += new System.EventHandler(this.buttonProductionWrite_Click);
			// 
			// buttonProductionRead
			// 
			this.buttonProductionRead.Location = new System.Drawing.Point(96, 392);
			this.buttonProductionRead.Name = "buttonProductionRead";
			this.buttonProductionRead.Size = new System.Drawing.Size(80, 26);
			this.buttonProductionRead.TabIndex = 8;
			this.buttonProductionRead.Text = "Read";
			this.buttonProductionRead.Click += new System.EventHandler(this.buttonProductionRead_Click);
			// 
			// buttonProductionClear
			// 
			this.buttonProductionClear.Location = new System.Drawing.Point(184, 392);
			this.buttonProductionClear.Name = "buttonProductionClear";
			this.buttonProductionClear.Size = new System.Drawing.Size(80, 26);
			this.buttonProductionClear.TabIndex = 9;
			this.buttonProductionClear.Text = "Clear";
			this.buttonProductionClear.Click += new System.EventHandler(this.buttonProductionClear_Click);
			// 
			// tabPageUser
			// 
			this.tabPageUser.Controls.Add(this.groupBoxUserDefined);
			this.tabPageUser.Controls.Add(this.groupBox25);
			this.tabPageUser.Controls.Add(this.label49);
			this.tabPageUser.Location = new System.Drawing.Point(4, 22);
			this.tabPageUser.Name = "tabPageUser";
			this.tabPageUser.Size = new System.Drawing.Size(696, 458);
			this.tabPageUser.TabIndex = 14;
			this.tabPageUser.Text = "User Defined";
			this.tabPageUser.Click += new System.EventHandler(this.tabPageUser_Click);
			// 
			// groupBoxUserDefined
			// 
			this.groupBoxUserDefined.Controls.Add(this.textBoxAtCmd1);
			this.groupBoxUserDefined.Controls.Add(this.buttonAtCmd1);
			this.groupBoxUserDefined.Controls.Add(this.textBoxAtCmd2);
			this.groupBoxUserDefined.Controls.Add(this.buttonAtCmd2);
			this.groupBoxUserDefined.Controls.Add(this.textBoxAtCmd3);
			this.groupBoxUserDefined.Controls.Add(this.buttonAtCmd3);
			this.groupBoxUserDefined.Controls.Add(this.textBoxAtCmd4);
			this.groupBoxUserDefined.Controls.Add(this.buttonAtCmd4);
			this.groupBoxUserDefined.Controls.Add(this.textBoxAtCmd5);
			this.groupBoxUserDefined.Controls.Add(this.buttonAtCmd5);
			this.groupBoxUserDefined.Location = new System.Drawing.Point(8, 8);
			this.groupBoxUserDefined.Name = "groupBoxUserDefined";
			this.groupBoxUserDefined.Size = new System.Drawing.Size(680, 160);
			this.groupBoxUserDefined.TabIndex = 0;
			this.groupBoxUserDefined.Text = "User Defined AT Commands (1-5)";
			// 
			// textBoxAtCmd1
			// 
			this.textBoxAtCmd1.Location = new System.Drawing.Point(12, 22);
			this.textBoxAtCmd1.Name = "textBoxAtCmd1";
			this.textBoxAtCmd1.Size = new System.Drawing.Size(564, 20);
			this.textBoxAtCmd1.TabIndex = 0;
			// 
			// buttonAtCmd1
			// 
			this.buttonAtCmd1.Location = new System.Drawing.Point(588, 20);
			this.buttonAtCmd1.Name = "buttonAtCmd1";
			this.buttonAtCmd1.Size = new System.Drawing.Size(80, 24);
			this.buttonAtCmd1.TabIndex = 1;
			this.buttonAtCmd1.Text = "Send";
			this.buttonAtCmd1.Click += new System.EventHandler(this.buttonAtCmd1_Click);
			// 
			// textBoxAtCmd2
			// 
			this.textBoxAtCmd2.Location = new System.Drawing.Point(12, 50);
			this.textBoxAtCmd2.Name = "textBoxAtCmd2";
			this.textBoxAtCmd2.Size = new System.Drawing.Size(564, 20);
			this.textBoxAtCmd2.TabIndex = 2;
			// 
			// buttonAtCmd2
			// 
			this.buttonAtCmd2.Location = new System.Drawing.Point(588, 48);
			this.buttonAtCmd2.Name = "buttonAtCmd2";
			this.buttonAtCmd2.Size = new System.Drawing.Size(80, 24);
			this.buttonAtCmd2.TabIndex = 3;
			this.buttonAtCmd2.Text = "Send";
			this.buttonAtCmd2.Click += new System.EventHandler(this.buttonAtCmd2_Click);
			// 
			// textBoxAtCmd3
			// 
			this.textBoxAtCmd3.Location = new System.Drawing.Point(12, 78);
			this.textBoxAtCmd3.Name = "textBoxAtCmd3";
			this.textBoxAtCmd3.Size = new System.Drawing.Size(564, 20);
			this.textBoxAtCmd3.TabIndex = 4;
			// 
			// buttonAtCmd3
			// 
			this.buttonAtCmd3.Location = new System.Drawing.Point(588, 76);
			this.buttonAtCmd3.Name = "buttonAtCmd3";
			this.buttonAtCmd3.Size = new System.Drawing.Size(80, 24);
			this.buttonAtCmd3.TabIndex = 5;
			this.buttonAtCmd3.Text = "Send";
			this.buttonAtCmd3.Click += new System.EventHandler(this.buttonAtCmd3_Click);
			// 
			// textBoxAtCmd4
			// 
			this.textBoxAtCmd4.Location = new System.Drawing.Point(12, 106);
			this.textBoxAtCmd4.Name = "textBoxAtCmd4";
			this.textBoxAtCmd4.Size = new System.Drawing.Size(564, 20);
			this.textBoxAtCmd4.TabIndex = 6;
			// 
			// buttonAtCmd4
			// 
			this.buttonAtCmd4.Location = new System.Drawing.Point(588, 104);
			this.buttonAtCmd4.Name = "buttonAtCmd4";
			this.buttonAtCmd4.Size = new System.Drawing.Size(80, 24);
			this.buttonAtCmd4.TabIndex = 7;
			this.buttonAtCmd4.Text = "Send";
			this.buttonAtCmd4.Click += new System.EventHandler(this.buttonAtCmd4_Click);
			// 
			// textBoxAtCmd5
			// 
			this.textBoxAtCmd5.Location = new System.Drawing.Point(12, 134);
			this.textBoxAtCmd5.Name = "textBoxAtCmd5";
			this.textBoxAtCmd5.Size = new System.Drawing.Size(564, 20);
			this.textBoxAtCmd5.TabIndex = 8;
			// 
			// buttonAtCmd5
			// 
			this.buttonAtCmd5.Location = new System.Drawing.Point(588, 132);
			this.buttonAtCmd5.Name = "buttonAtCmd5";
			this.buttonAtCmd5.Size = new System.Drawing.Size(80, 24);
			this.buttonAtCmd5.TabIndex = 9;
			this.buttonAtCmd5.Text = "Send";
			this.buttonAtCmd5.Click += new System.EventHandler(this.buttonAtCmd5_Click);
			// 
			// groupBox25
			// 
			this.groupBox25.Controls.Add(this.textBoxAtCmd6);
			this.groupBox25.Controls.Add(this.buttonAtCmd6);
			this.groupBox25.Controls.Add(this.textBoxAtCmd7);
			this.groupBox25.Controls.Add(this.buttonAtCmd7);
			this.groupBox25.Controls.Add(this.textBoxAtCmd8);
			this.groupBox25.Controls.Add(this.buttonAtCmd8);
			this.groupBox25.Controls.Add(this.textBoxAtCmd9);
			this.groupBox25.Controls.Add(this.buttonAtCmd9);
			this.groupBox25.Controls.Add(this.textBoxAtCmd10);
			this.groupBox25.Controls.Add(this.buttonAtCmd10);
			this.groupBox25.Location = new System.Drawing.Point(8, 176);
			this.groupBox25.Name = "groupBox25";
			this.groupBox25.Size = new System.Drawing.Size(680, 160);
			this.groupBox25.TabIndex = 1;
			this.groupBox25.Text = "User Defined AT Commands (6-10)";
			// 
			// textBoxAtCmd6
			// 
			this.textBoxAtCmd6.Location = new System.Drawing.Point(12, 22);
			this.textBoxAtCmd6.Name = "textBoxAtCmd6";
			this.textBoxAtCmd6.Size = new System.Drawing.Size(564, 20);
			this.textBoxAtCmd6.TabIndex = 0;
			// 
			// buttonAtCmd6
			// 
			this.buttonAtCmd6.Location = new System.Drawing.Point(588, 20);
			this.buttonAtCmd6.Name = "buttonAtCmd6";
			this.buttonAtCmd6.Size = new System.Drawing.Size(80, 24);
			this.buttonAtCmd6.TabIndex = 1;
			this.buttonAtCmd6.Text = "Send";
			this.buttonAtCmd6.Click += new System.EventHandler(this.buttonAtCmd6_Click);
			// 
			// textBoxAtCmd7
			// 
			this.textBoxAtCmd7.Location = new System.Drawing.Point(12, 50);
			this.textBoxAtCmd7.Name = "textBoxAtCmd7";
			this.textBoxAtCmd7.Size = new System.Drawing.Size(564, 20);
			this.textBoxAtCmd7.TabIndex = 2;
			// 
			// buttonAtCmd7
			// 
			this.buttonAtCmd7.Location = new System.Drawing.Point(588, 48);
			this.buttonAtCmd7.Name = "buttonAtCmd7";
			this.buttonAtCmd7.Size = new System.Drawing.Size(80, 24);
			this.buttonAtCmd7.TabIndex = 3;
			this.buttonAtCmd7.Text = "Send";
			this.buttonAtCmd7.Click += new System.EventHandler(this.buttonAtCmd7_Click);
			// 
			// textBoxAtCmd8
			// 
			this.textBoxAtCmd8.Location = new System.Drawing.Point(12, 78);
			this.textBoxAtCmd8.Name = "textBoxAtCmd8";
			this.textBoxAtCmd8.Size = new System.Drawing.Size(564, 20);
			this.textBoxAtCmd8.TabIndex = 4;
			// 
			// buttonAtCmd8
			// 
			this.buttonAtCmd8.Location = new System.Drawing.Point(588, 76);
			this.buttonAtCmd8.Name = "buttonAtCmd8";
			this.buttonAtCmd8.Size = new System.Drawing.Size(80, 24);
			this.buttonAtCmd8.TabIndex = 5;
			this.buttonAtCmd8.Text = "Send";
			this.buttonAtCmd8.Click += new System.EventHandler(this.buttonAtCmd8_Click);
			// 
			// textBoxAtCmd9
			// 
			this.textBoxAtCmd9.Location = new System.Drawing.Point(12, 106);
			this.textBoxAtCmd9.Name = "textBoxAtCmd9";
			this.textBoxAtCmd9.Size = new System.Drawing.Size(564, 20);
			this.textBoxAtCmd9.TabIndex = 6;
			// 
			// buttonAtCmd9
			// 
			this.buttonAtCmd9.Location = new System.Drawing.Point(588, 104);
			this.buttonAtCmd9.Name = "buttonAtCmd9";
			this.buttonAtCmd9.Size = new System.Drawing.Size(80, 24);
			this.buttonAtCmd9.TabIndex = 7;
			this.buttonAtCmd9.Text = "Send";
			this.buttonAtCmd9.Click += new System.EventHandler(this.buttonAtCmd9_Click);
			// 
			// textBoxAtCmd10
			// 
			this.textBoxAtCmd10.Location = new System.Drawing.Point(12, 134);
			this.textBoxAtCmd10.Name = "textBoxAtCmd10";
			this.textBoxAtCmd10.Size = new System.Drawing.Size(564, 20);
			this.textBoxAtCmd10.TabIndex = 8;
			// 
			// buttonAtCmd10
			// 
			this.buttonAtCmd10.Location = new System.Drawing.Point(588, 132);
			this.buttonAtCmd10.Name = "buttonAtCmd10";
			this.buttonAtCmd10.Size = new System.Drawing.Size(80, 24);
			this.buttonAtCmd10.TabIndex = 9;
			this.buttonAtCmd10.Text = "Send";
			this.buttonAtCmd10.Click += new System.EventHandler(this.buttonAtCmd10_Click);
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(8, 344);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(249, 17);
			this.label49.TabIndex = 2;
			this.label49.Text = "Separate several commands with <LF>";
			// 
			// buttonReadAll
			// 
			this.buttonReadAll.Enabled = false;
			this.buttonReadAll.Location = new System.Drawing.Point(8, 508);
			this.buttonReadAll.Name = "buttonReadAll";
			this.buttonReadAll.Size = new System.Drawing.Size(88, 26);
			this.buttonReadAll.TabIndex = 1;
			this.buttonReadAll.Text = "Read All";
			this.buttonReadAll.Click += new System.EventHandler(this.buttonReadAll_Click);
			// 
			// buttonWriteAll
			// 
			this.buttonWriteAll.Enabled = false;
			this.buttonWriteAll.Location = new System.Drawing.Point(104, 508);
			this.buttonWriteAll.Name = "buttonWriteAll";
			this.buttonWriteAll.Size = new System.Drawing.Size(88, 26);
			this.buttonWriteAll.TabIndex = 2;
			this.buttonWriteAll.Text = "Write All";
			this.buttonWriteAll.Click += new System.EventHandler(this.buttonWriteAll_Click);
			// 
			// buttonClearAll
			// 
			this.buttonClearAll.Enabled = false;
			this.buttonClearAll.Location = new System.Drawing.Point(200, 508);
			this.buttonClearAll.Name = "buttonClearAll";
			this.buttonClearAll.Size = new System.Drawing.Size(88, 26);
			this.buttonClearAll.TabIndex = 3;
			this.buttonClearAll.Text = "Clear All";
			this.buttonClearAll.Click += new System.EventHandler(this.buttonClearAll_Click);
			// 
			// statusBarMain
			// 
			this.statusBarMain.Location = new System.Drawing.Point(0, 598);
			this.statusBarMain.Name = "statusBarMain";
			this.statusBarMain.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
				this.statusBarPanelStatus,
				this.statusBarPanelBdAddr,
				this.statusBarPanelVersion});
			this.statusBarMain.ShowPanels = true;
			this.statusBarMain.Size = new System.Drawing.Size(1000, 22);
			this.statusBarMain.TabIndex = 6;
			// 
			// statusBarPanelStatus
			// 
			this.statusBarPanelStatus.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.statusBarPanelStatus.Name = "statusBarPanelStatus";
			this.statusBarPanelStatus.Text = "Not Connected";
			this.statusBarPanelStatus.Width = 584;
			// 
			// statusBarPanelBdAddr
			// 
			this.statusBarPanelBdAddr.Name = "statusBarPanelBdAddr";
			this.statusBarPanelBdAddr.Text = "Address";
			this.statusBarPanelBdAddr.Width = 160;
			// 
			// statusBarPanelVersion
			// 
			this.statusBarPanelVersion.Name = "statusBarPanelVersion";
			this.statusBarPanelVersion.Text = "Version";
			this.statusBarPanelVersion.Width = 240;
			// 
			// contextMenuConsole
			// 
			this.contextMenuConsole.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItemConsoleCopy,
				this.menuItemConsolePaste,
				this.menuItemConsoleClear});
			// 
			// menuItemConsoleCopy
			// 
			this.menuItemConsoleCopy.Index = 0;
			this.menuItemConsoleCopy.Text = "Copy";
			this.menuItemConsoleCopy.Click += new System.EventHandler(this.menuItemConsoleCopy_Click);
			// 
			// menuItemConsolePaste
			// 
			this.menuItemConsolePaste.Index = 1;
			this.menuItemConsolePaste.Text = "Paste";
			this.menuItemConsolePaste.Click += new System.EventHandler(this.menuItemConsolePaste_Click);
			// 
			// menuItemConsoleClear
			// 
			this.menuItemConsoleClear.Index = 2;
			this.menuItemConsoleClear.Text = "Clear";
			this.menuItemConsoleClear.Click += new System.EventHandler(this.menuItemConsoleClear_Click);
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// mainMenuFile
			// 
			this.mainMenuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItem1});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItemLoadCfg,
				this.menuItemSaveCfg,
				this.menuItemFileSettings});
			this.menuItem1.Text = "&File";
			// 
			// menuItemLoadCfg
			// 
			this.menuItemLoadCfg.Enabled = false;
			this.menuItemLoadCfg.Index = 0;
			this.menuItemLoadCfg.Text = "&Load Configuration...";
			this.menuItemLoadCfg.Click += new System.EventHandler(this.menuItemLoadCfg_Click);
			// 
			// menuItemSaveCfg
			// 
			this.menuItemSaveCfg.Enabled = false;
			this.menuItemSaveCfg.Index = 1;
			this.menuItemSaveCfg.Text = "&Save Configuration...";
			this.menuItemSaveCfg.Click += new System.EventHandler(this.menuItemSaveCfg_Click);
			// 
			// menuItemFileSettings
			// 
			this.menuItemFileSettings.Index = 2;
			this.menuItemFileSettings.Text = "Se&ttings...";
			this.menuItemFileSettings.Click += new System.EventHandler(this.menuItemFileSettings_Click);
			// 
			// FormMain
			// 
			this.ClientSize = new System.Drawing.Size(1000, 620);
			this.Controls.Add(this.buttonConnect);
			this.Controls.Add(this.buttonAtMode);
			this.Controls.Add(this.checkBoxDataModeReset);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.groupBoxConsole);
			this.Controls.Add(this.groupBoxCommands);
			this.Controls.Add(this.statusBarMain);
			this.KeyPreview = true;
			this.Menu = this.mainMenuFile;
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Serial Port Adapter Toolbox";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
			this.Load += new System.EventHandler(this.FormMain_Load);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelBdAddr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelVersion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.groupBoxConsole.ResumeLayout(false);
			this.groupBoxConsole.PerformLayout();
			this.groupBoxCommands.ResumeLayout(false);
			this.groupBoxCommands.PerformLayout();
			this.tabControlCmd.ResumeLayout(false);
			this.tabPageBasicSettings.ResumeLayout(false);
			this.tabPageBasicSettings.PerformLayout();
			this.tabPageZLink.ResumeLayout(false);
			this.tabPageZLink.PerformLayout();
			this.tabPageSecurity.ResumeLayout(false);
			this.tabPageSecurity.PerformLayout();
			this.tabPageServer.ResumeLayout(false);
			this.tabPageServer.PerformLayout();
			this.tabPageWlanLink.ResumeLayout(false);
			this.tabPageWlanLink.PerformLayout();
			this.tabPageWlanNetwork.ResumeLayout(false);
			this.tabPageWlanNetwork.PerformLayout();
			this.tabPageWlanService.ResumeLayout(false);
			this.tabPageWlanService.PerformLayout();
			this.tabPageClient.ResumeLayout(false);
			this.tabPageClient.PerformLayout();
			this.tabPageIo.ResumeLayout(false);
			this.tabPageIo.PerformLayout();
			this.tabPageI2c.ResumeLayout(false);
			this.tabPageI2c.PerformLayout();
			this.tabPageSerial.ResumeLayout(false);
			this.tabPageSerial.PerformLayout();
			this.tabPageOptimization.ResumeLayout(false);
			this.tabPageOptimization.PerformLayout();
			this.tabPageMisc.ResumeLayout(false);
			this.tabPageMisc.PerformLayout();
			this.tabPageProduction.ResumeLayout(false);
			this.tabPageProduction.PerformLayout();
			this.tabPageUser.ResumeLayout(false);
			this.tabPageUser.PerformLayout();
			this.groupBoxBasicSettingsLocalName.ResumeLayout(false);
			this.groupBoxBasicSettingsLocalName.PerformLayout();
			this.groupBoxBasicSettingsCod.ResumeLayout(false);
			this.groupBoxBasicSettingsCod.PerformLayout();
			this.groupBoxBasicSettingsConnectable.ResumeLayout(false);
			this.groupBoxBasicSettingsConnectable.PerformLayout();
			this.groupBoxBasicSettingsDiscoverable.ResumeLayout(false);
			this.groupBoxBasicSettingsDiscoverable.PerformLayout();
			this.groupBoxBasicSettingsPairable.ResumeLayout(false);
			this.groupBoxBasicSettingsPairable.PerformLayout();
			this.groupBoxZChannel.ResumeLayout(false);
			this.groupBoxZChannel.PerformLayout();
			this.groupBox31.ResumeLayout(false);
			this.groupBox31.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBoxPin.ResumeLayout(false);
			this.groupBoxPin.PerformLayout();
			this.groupBoxPin2.ResumeLayout(false);
			this.groupBoxPin2.PerformLayout();
			this.groupBoxBond.ResumeLayout(false);
			this.groupBoxBond.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBoxServerServiceName.ResumeLayout(false);
			this.groupBoxServerServiceName.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox17.ResumeLayout(false);
			this.groupBox17.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox14.ResumeLayout(false);
			this.groupBox14.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox34.ResumeLayout(false);
			this.groupBox34.PerformLayout();
			this.groupBox36.ResumeLayout(false);
			this.groupBox36.PerformLayout();
			this.groupBoxWlanDataRate.ResumeLayout(false);
			this.groupBoxWlanDataRate.PerformLayout();
			this.groupBox26.ResumeLayout(false);
			this.groupBox26.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox18.ResumeLayout(false);
			this.groupBox18.PerformLayout();
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.groupBox22.ResumeLayout(false);
			this.groupBox22.PerformLayout();
			this.groupBox27.ResumeLayout(false);
			this.groupBox27.PerformLayout();
			this.groupBox16.ResumeLayout(false);
			this.groupBox16.PerformLayout();
			this.groupBoxClientProfile.ResumeLayout(false);
			this.groupBoxClientProfile.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.groupBoxClientWirelessMultidrop.ResumeLayout(false);
			this.groupBoxClientWirelessMultidrop.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			this.groupBoxClientSearch.ResumeLayout(false);
			this.groupBoxClientSearch.PerformLayout();
			this.groupBox30.ResumeLayout(false);
			this.groupBox30.PerformLayout();
			this.groupBox15.ResumeLayout(false);
			this.groupBox15.PerformLayout();
			this.groupBox19.ResumeLayout(false);
			this.groupBox19.PerformLayout();
			this.groupBox20.ResumeLayout(false);
			this.groupBox20.PerformLayout();
			this.groupBox13.ResumeLayout(false);
			this.groupBox13.PerformLayout();
			this.groupBoxSerialInterfaceType.ResumeLayout(false);
			this.groupBoxSerialInterfaceType.PerformLayout();
			this.groupBox28.ResumeLayout(false);
			this.groupBox28.PerformLayout();
			this.groupBox29.ResumeLayout(false);
			this.groupBox29.PerformLayout();
			this.groupBoxCR.ResumeLayout(false);
			this.groupBoxCR.PerformLayout();
			this.groupBoxLF.ResumeLayout(false);
			this.groupBoxLF.PerformLayout();
			this.groupBoxBS.ResumeLayout(false);
			this.groupBoxBS.PerformLayout();
			this.groupBoxLinkPolicy.ResumeLayout(false);
			this.groupBoxLinkPolicy.PerformLayout();
			this.groupBoxMaxOutputPower.ResumeLayout(false);
			this.groupBoxMaxOutputPower.PerformLayout();
			this.groupBoxMtuSize.ResumeLayout(false);
			this.groupBoxMtuSize.PerformLayout();
			this.groupBoxFeatureMask.ResumeLayout(false);
			this.groupBoxFeatureMask.PerformLayout();
			this.groupBox35.ResumeLayout(false);
			this.groupBox35.PerformLayout();
			this.groupBoxCfgOverAir.ResumeLayout(false);
			this.groupBoxCfgOverAir.PerformLayout();
			this.groupBox23.ResumeLayout(false);
			this.groupBox23.PerformLayout();
			this.groupBox24.ResumeLayout(false);
			this.groupBox24.PerformLayout();
			this.groupBoxDSR.ResumeLayout(false);
			this.groupBoxDSR.PerformLayout();
			this.groupBoxWatchdog.ResumeLayout(false);
			this.groupBoxWatchdog.PerformLayout();
			this.groupBoxWlanRegDomain.ResumeLayout(false);
			this.groupBoxWlanRegDomain.PerformLayout();
			this.groupBoxWlanGeneralPurposeData.ResumeLayout(false);
			this.groupBoxWlanGeneralPurposeData.PerformLayout();
			this.groupBox21.ResumeLayout(false);
			this.groupBox21.PerformLayout();
			this.groupBoxRxtun.ResumeLayout(false);
			this.groupBoxRxtun.PerformLayout();
			this.groupBoxModgain.ResumeLayout(false);
			this.groupBoxModgain.PerformLayout();
			this.groupBoxFactorySettingsFile.ResumeLayout(false);
			this.groupBoxFactorySettingsFile.PerformLayout();
			this.groupBoxUserDefined.ResumeLayout(false);
			this.groupBoxUserDefined.PerformLayout();
			this.groupBox25.ResumeLayout(false);
			this.groupBox25.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
