/*
 * Holds the state of the main window of a Windows Forms tool: limits and timeouts as constants,
 * the objects for talking to a module through either System.IO.Ports.SerialPort or a TcpClient
 * with its NetworkStream, a Stream-typed field that either transport can stand behind, a worker
 * Thread with plain bool flags, text encodings with a byte buffer and its fill count, and the
 * controls of many tab pages. The class is partial, so these declarations merge with every other
 * FormMain declaration in the namespace into one type. None of the instance fields has an
 * initializer, so each one starts as null, 0 or false until some code assigns it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Threading;
using System.Net.Sockets;

namespace Serial_Port_Adapter_Toolbox
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		// -- Constants ----------------------------------------------------- //

		const				int			I2C_MAX_EVENTS						= 6;
		/// <summary>
		/// Like every const, these are implicitly static and, with no access modifier, private to
		/// the class; the compiler copies their values into each place they are used. Six events at
		/// the full length of 80 characters would come to 6 × 80 = 480 characters.
		/// </summary>
		const				int			I2C_MAX_EVENT_LEN					= 80;
		/// <summary>
		/// The write limit of 2000 is ten times this read limit of 200. If they are assigned to
		/// SerialPort.ReadTimeout and WriteTimeout, which count in milliseconds, they would give
		/// 0.2 seconds and 2 seconds.
		/// </summary>
		const				int			SERIAL_READ_TIMEOUT					= 200;
		const				int			SERIAL_WRITE_TIMEOUT				= 2000;

		// -- Type Definitions ---------------------------------------------- //

		ProductSelection.Product			selectedProduct;
		Spa									spa;
		/// <summary>
		/// The peer count is kept in its own int rather than taken from the array, so it can differ
		/// from remotePeer.Length; both start out unset, with the array null and the count 0.
		/// </summary>
		RemotePeer[]						remotePeer;
		int									nRemotePeers;
		/// <summary>
		/// The only non-control field whose name starts with a capital letter; it is still a plain
		/// private instance field, not a property, and it is null until an array is assigned.
		/// </summary>
		string[]							ServiceName;
		I2cEvent[]							i2cEvent;
		int									i2cTimeEventPeriod;
		string[]							wlanLinkKey;
		ToolboxInitFile						initFile;
		SerialSettings						serialSettings;
		ProductSelection					productSelection;
		SimplePairing						simplePairing;
		SerialTypes							serialType;
		/// <summary>
		/// Written with its full namespace because only System.IO, not System.IO.Ports, appears
		/// among the using directives at the top.
		/// </summary>
		System.IO.Ports.SerialPort			serialPort;

		// socket connection to module (if TCP/IP)
		TcpClient							serialTcp;
		/// <summary>
		/// NetworkStream is the type that TcpClient.GetStream returns, and it derives from Stream,
		/// so it can be stored in the Stream field below as well as here.
		/// </summary>
		NetworkStream						serialNetworkStream;

		// unified stream
		Stream								serial;

		//stream settings
		Settings							settings;
		string								bufferedText;

		// separate thread to read from the serial/tcp
		Thread								threadConsole;

		/// <summary>
		/// Each of these flags starts false, as every bool field does until assigned, so a freshly
		/// built form counts as not closing, with the console inactive and not reading, and
		/// production disabled.
		/// </summary>
		bool								formClosing;
		bool								consoleActive;
		bool								consoleReading;
		bool								productionEnabled;

		/// <summary>
		/// AsyncCallback is the delegate type that Stream.BeginRead takes and calls when an
		/// asynchronous read completes. Keeping one in a field lets the same delegate instance be
		/// passed to every BeginRead instead of creating a new one for each call.
		/// </summary>
		AsyncCallback						asyncCallbRead;
		/// <summary>
		/// Windows Forms controls may only be touched on the thread that created them, so results
		/// coming from a reader thread or a read callback have to reach the controls through
		/// Control.Invoke or BeginInvoke, which take a Delegate such as the ones these two fields
		/// hold.
		/// </summary>
		OnReadCompleteDelegate				ReadCompleteInvoke;
		OnSerialErrorDelegate				SerialErrorInvoke;
		/// <summary>
		/// ASCIIEncoding turns every byte above 0x7F into '?', while UTF8Encoding decodes
		/// multi-byte sequences, so the encoding that is used decides how non-ASCII bytes from the
		/// module appear as text.
		/// </summary>
		ASCIIEncoding						ascii;
		UTF8Encoding						utf8;
		/// <summary>
		/// UTF-8 uses one to four bytes per character, so a chunk cut at any byte count can end
		/// partway through a character. A byte array paired with its own fill count can hold such
		/// leftover bytes, and only the first nBytesBufUtf8 entries count as data, not the whole
		/// array length.
		/// </summary>
		byte[]								bufUtf8;
		int									nBytesBufUtf8;
		// Decimal code of the backspace character (SetCtrlChars)
		string								bS;
		/// <summary>
		/// From here on the fields are controls, and each stays null until it is created and added
		/// to the form. Each settings tab has its own set of Write, Read and Clear buttons, such as
		/// buttonWriteBasicSettings, buttonServerWrite and buttonWlanLinkWrite.
		/// </summary>
		private System.Windows.Forms.TabControl tabControlCmd;
		private System.Windows.Forms.TabPage tabPageBasicSettings;
		private System.Windows.Forms.TabPage tabPageSecurity;
		private System.Windows.Forms.TabPage tabPageServer;
		private System.Windows.Forms.TabPage tabPageClient;
		private System.Windows.Forms.TabPage tabPageSerial;
		private System.Windows.Forms.TextBox textBoxConsole;
		private System.Windows.Forms.Button buttonConnect;
		private System.Windows.Forms.GroupBox groupBoxBasicSettingsConnectable;
		private System.Windows.Forms.GroupBox groupBoxBasicSettingsDiscoverable;
		private System.Windows.Forms.GroupBox groupBoxBasicSettingsPairable;
		private System.Windows.Forms.GroupBox groupBoxBasicSettingsLocalName;
		private System.Windows.Forms.TextBox textBoxBluetoothName;
		private System.Windows.Forms.GroupBox groupBoxBasicSettingsCod;
		private System.Windows.Forms.Button buttonClearAll;
		private System.Windows.Forms.Button buttonWriteAll;
		private System.Windows.Forms.Button buttonReadAll;
		private System.Windows.Forms.TextBox textBoxClassOfDevice;
		/// <summary>
		/// Radio buttons exclude each other only within one parent container, so the GroupBox each
		/// one is placed in, not the order of these declarations, decides which buttons form a
		/// single choice.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButtonConnectable;
		private System.Windows.Forms.RadioButton radioButtonNotConnectable;
		private System.Windows.Forms.RadioButton radioButtonGeneralDiscoverability;
		private System.Windows.Forms.RadioButton radioButtonLimitedDiscoverability;
		private System.Windows.Forms.RadioButton radioButtonNotDiscoverable;
		private System.Windows.Forms.RadioButton radioButtonPairable;
		private System.Windows.Forms.RadioButton radioButtonNotPairable;
		private System.Windows.Forms.Button buttonWriteBasicSettings;
		private System.Windows.Forms.Button buttonReadBasicSettings;
		private System.Windows.Forms.Button buttonClearBasicSettings;
		private System.Windows.Forms.GroupBox groupBoxCommands;
		private System.Windows.Forms.GroupBox groupBoxConsole;
		/// <summary>
		/// StatusBar and StatusBarPanel, like ContextMenu, MainMenu and MenuItem below, are the
		/// older Windows Forms classes that newer .NET releases dropped. Moving this form to those
		/// releases means switching to StatusStrip, ContextMenuStrip and MenuStrip.
		/// </summary>
		private System.Windows.Forms.StatusBarPanel statusBarPanelBdAddr;
		private System.Windows.Forms.StatusBarPanel statusBarPanelVersion;
		private System.Windows.Forms.StatusBarPanel statusBarPanelStatus;
		private System.Windows.Forms.StatusBar statusBarMain;
		private System.Windows.Forms.ContextMenu contextMenuConsole;
		private System.Windows.Forms.MenuItem menuItemConsoleCopy;
		private System.Windows.Forms.MenuItem menuItemConsolePaste;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Server profiles are CheckBoxes, so several can be checked at once, including "None"
		/// together with another profile unless code prevents it. Client profiles, further down,
		/// are RadioButtons and allow only one.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBoxServerProfileNone;
		private System.Windows.Forms.CheckBox checkBoxServerProfileSpp;
		private System.Windows.Forms.CheckBox checkBoxServerProfileDun;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.RadioButton radioButtonMasterSlavePolicyNone;
		private System.Windows.Forms.RadioButton radioButtonMasterSlavePolicyMaster;
		private System.Windows.Forms.Button buttonServerClear;
		private System.Windows.Forms.Button buttonServerRead;
		private System.Windows.Forms.Button buttonServerWrite;
		/// <summary>
		/// An ErrorProvider shows an icon beside any control passed to SetError with non-empty
		/// text, and clears it when that control's error text is set to an empty string. One
		/// provider can serve every control on the form.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorProvider;
		/// <summary>
		/// A MainMenu appears on the window only after it is assigned to the form's Menu property.
		/// </summary>
		private System.Windows.Forms.MainMenu mainMenuFile;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItemLoadCfg;
		private System.Windows.Forms.MenuItem menuItemSaveCfg;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.RadioButton radioButtonSecurityLink;
		private System.Windows.Forms.GroupBox groupBoxPin;
		private System.Windows.Forms.TextBox textBoxPinCode;
		private System.Windows.Forms.Button buttonSecurityClear;
		private System.Windows.Forms.Button buttonSecurityRead;
		private System.Windows.Forms.Button buttonSecurityWrite;
		private System.Windows.Forms.RadioButton radioButtonSecurityNone;
		private System.Windows.Forms.GroupBox groupBoxClientProfile;
		/// <summary>
		/// Unlike the server-profile CheckBoxes, these options are RadioButtons, so within their
		/// shared container only one client profile can be checked at a time.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButtonClientProfileNone;
		private System.Windows.Forms.RadioButton radioButtonClientProfileSpp;
		private System.Windows.Forms.RadioButton radioButtonClientProfileDun;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.TextBox textBoxClientBdAddr;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboBoxClientNoRemotePeers;
		private System.Windows.Forms.ComboBox comboBoxClientPeerId;
		private System.Windows.Forms.CheckBox checkBoxClientConnectOnData;
		private System.Windows.Forms.CheckBox checkBoxClientAlwaysConnected;
		private System.Windows.Forms.CheckBox checkBoxClientExternalConnect;
		private System.Windows.Forms.CheckBox checkBoxClientConnectToName;
		private System.Windows.Forms.Button buttonClientClear;
		private System.Windows.Forms.Button buttonClientRead;
		private System.Windows.Forms.Button buttonClientWrite;
		private System.Windows.Forms.GroupBox groupBoxClientSearch;
		private System.Windows.Forms.ComboBox comboBoxClientInquiryResult;
		private System.Windows.Forms.Button buttonClientInquiry;
		private System.Windows.Forms.TextBox textBoxClientName;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox checkBoxUpdateIncoming;
		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox comboBoxSerialBaudRate;
		private System.Windows.Forms.ComboBox comboBoxSerialDataBits;
		private System.Windows.Forms.ComboBox comboBoxSerialParity;
		private System.Windows.Forms.ComboBox comboBoxSerialFlowCtrl;
		private System.Windows.Forms.Button buttonSerialClear;
		private System.Windows.Forms.Button buttonSerialRead;
		private System.Windows.Forms.Button buttonSerialWrite;
		private System.Windows.Forms.ComboBox comboBoxSerialStopBits;
		private System.Windows.Forms.GroupBox groupBoxSerialInterfaceType;
		private System.Windows.Forms.ComboBox comboBoxSerialType;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TabPage tabPageMisc;
		private System.Windows.Forms.GroupBox groupBoxCfgOverAir;
		private System.Windows.Forms.Button buttonMiscWrite;
		private System.Windows.Forms.Button buttonMiscRead;
		private System.Windows.Forms.Button buttonMiscClear;
		private System.Windows.Forms.RadioButton radioButtonMiscAllowCfgOverBtDisable;
		private System.Windows.Forms.RadioButton radioButtonMiscAllowCfgOverBtEnable;
		private System.Windows.Forms.GroupBox groupBox17;
		private System.Windows.Forms.RadioButton radioButtonServerMultidropDisable;
		private System.Windows.Forms.RadioButton radioButtonServerMultidropEnable;
		private System.Windows.Forms.GroupBox groupBoxClientWirelessMultidrop;
		private System.Windows.Forms.RadioButton radioButtonClientMultidropDisable;
		private System.Windows.Forms.RadioButton radioButtonClientMultidropEnable;
		private System.Windows.Forms.Button buttonAtMode;
		private System.Windows.Forms.Button buttonDeviceDiscovery;
		private System.Windows.Forms.CheckBox checkBoxSerialChangeNow;
		private System.Windows.Forms.TabPage tabPageProduction;
		private System.Windows.Forms.GroupBox groupBoxRxtun;
		private System.Windows.Forms.TextBox textBoxProductionRxtun;
		private System.Windows.Forms.GroupBox groupBoxModgain;
		private System.Windows.Forms.TextBox textBoxProductionModgain;
		private System.Windows.Forms.Button buttonStoreFactorySettings;
		private System.Windows.Forms.Button buttonStableClock;
		private System.Windows.Forms.GroupBox groupBox21;
		private System.Windows.Forms.TextBox textBoxProductionBdAddress;
		private System.Windows.Forms.Button buttonProductionWrite;
		private System.Windows.Forms.Button buttonProductionRead;
		private System.Windows.Forms.Button buttonProductionClear;
		private System.Windows.Forms.GroupBox groupBoxFactorySettingsFile;
		private System.Windows.Forms.Label labelProductionFsFile;
		private System.Windows.Forms.GroupBox groupBox23;
		private System.Windows.Forms.GroupBox groupBox24;
		private System.Windows.Forms.GroupBox groupBoxDSR;
		private System.Windows.Forms.RadioButton radioButtonMiscDsrDefault;
		private System.Windows.Forms.RadioButton radioButtonMiscDtrConnection;
		private System.Windows.Forms.RadioButton radioButtonMiscDtrDefault;
		private System.Windows.Forms.RadioButton radioButtonMiscDsrConnect;
		private System.Windows.Forms.TabPage tabPageWlanLink;
		private System.Windows.Forms.TabPage tabPageWlanNetwork;
		private System.Windows.Forms.TabPage tabPageWlanService;
		private System.Windows.Forms.Button buttonWlanLinkWrite;
		private System.Windows.Forms.Button buttonWlanLinkRead;
		private System.Windows.Forms.Button buttonWlanLinkClear;
		private System.Windows.Forms.Button buttonWlanNetworkWrite;
		private System.Windows.Forms.Button buttonWlanNetworkRead;
		private System.Windows.Forms.Button buttonWlanNetworkClear;
		private System.Windows.Forms.Button buttonWlanServiceWrite;
		private System.Windows.Forms.Button buttonWlanServiceRead;
		private System.Windows.Forms.Button buttonWlanServiceClear;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox comboBoxWlanAuthentication;
		private System.Windows.Forms.ComboBox comboBoxWlanEncryption;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.ComboBox comboBoxWlanActiveKey;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox comboBoxWlanKeyIndex;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox textBoxWlanKey;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.TextBox textBoxWlanSsid;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.TextBox textBoxWlanIpAddr;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox textBoxWlanGateway;
		private System.Windows.Forms.TextBox textBoxWlanNetmask;
		private System.Windows.Forms.GroupBox groupBox18;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.RadioButton radioButtonWlanDhcpDisable;
		private System.Windows.Forms.RadioButton radioButtonWlanDhcpClient;
		private System.Windows.Forms.TextBox textBoxWlanHostName;
		private System.Windows.Forms.GroupBox groupBox27;
		private System.Windows.Forms.RadioButton radioButtonWlanServiceTcpListenerDisable;
		private System.Windows.Forms.RadioButton radioButtonWlanServiceTcpListenerEnable;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox textBoxWlanTcpListenerPort;
		private System.Windows.Forms.GroupBox groupBox28;
		private System.Windows.Forms.GroupBox groupBox29;
		private System.Windows.Forms.TextBox textBoxSerialEscapePostTime;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox textBoxSerialEscapeChar;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox textBoxSerialEscapePreTime;
		private System.Windows.Forms.TabPage tabPageIo;
		private System.Windows.Forms.Button buttonIoWrite;
		private System.Windows.Forms.Button buttonIoRead;
		private System.Windows.Forms.Button buttonIoClear;
		private System.Windows.Forms.GroupBox groupBox30;
		/// <summary>
		/// The I/O tab has three CheckBoxes per pin, named Pin, Out and High, with numbers 0 to 15,
		/// so 16 of each and 48 in all. The declaration order jumps around (0, then 7 down to 1,
		/// then 15 down to 8), so it tells nothing about layout or index.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBoxIoPin0;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.CheckBox checkBoxIoHigh0;
		private System.Windows.Forms.CheckBox checkBoxIoOut0;
		private System.Windows.Forms.CheckBox checkBoxIoOut7;
		private System.Windows.Forms.CheckBox checkBoxIoOut5;
		private System.Windows.Forms.CheckBox checkBoxIoOut4;
		private System.Windows.Forms.CheckBox checkBoxIoOut3;
		private System.Windows.Forms.CheckBox checkBoxIoOut2;
		private System.Windows.Forms.CheckBox checkBoxIoOut1;
		private System.Windows.Forms.CheckBox checkBoxIoPin7;
		private System.Windows.Forms.CheckBox checkBoxIoPin6;
		private System.Windows.Forms.CheckBox checkBoxIoPin5;
		private System.Windows.Forms.CheckBox checkBoxIoPin4;
		private System.Windows.Forms.CheckBox checkBoxIoPin3;
		private System.Windows.Forms.CheckBox checkBoxIoPin2;
		private System.Windows.Forms.CheckBox checkBoxIoPin1;
		private System.Windows.Forms.CheckBox checkBoxIoOut6;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.CheckBox checkBoxIoHigh7;
		private System.Windows.Forms.CheckBox checkBoxIoHigh6;
		private System.Windows.Forms.CheckBox checkBoxIoHigh5;
		private System.Windows.Forms.CheckBox checkBoxIoHigh4;
		private System.Windows.Forms.CheckBox checkBoxIoHigh3;
		private System.Windows.Forms.CheckBox checkBoxIoHigh2;
		private System.Windows.Forms.CheckBox checkBoxIoHigh1;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.CheckBox checkBoxIoHigh15;
		private System.Windows.Forms.CheckBox checkBoxIoHigh14;
		private System.Windows.Forms.CheckBox checkBoxIoHigh13;
		private System.Windows.Forms.CheckBox checkBoxIoHigh12;
		private System.Windows.Forms.CheckBox checkBoxIoHigh11;
		private System.Windows.Forms.CheckBox checkBoxIoHigh10;
		private System.Windows.Forms.CheckBox checkBoxIoHigh9;
		private System.Windows.Forms.CheckBox checkBoxIoHigh8;
		private System.Windows.Forms.CheckBox checkBoxIoOut14;
		private System.Windows.Forms.CheckBox checkBoxIoOut15;
		private System.Windows.Forms.CheckBox checkBoxIoOut13;
		private System.Windows.Forms.CheckBox checkBoxIoOut12;
		private System.Windows.Forms.CheckBox checkBoxIoOut11;
		private System.Windows.Forms.CheckBox checkBoxIoOut10;
		private System.Windows.Forms.CheckBox checkBoxIoOut9;
		private System.Windows.Forms.CheckBox checkBoxIoOut8;
		private System.Windows.Forms.CheckBox checkBoxIoPin15;
		private System.Windows.Forms.CheckBox checkBoxIoPin14;
		private System.Windows.Forms.CheckBox checkBoxIoPin13;
		private System.Windows.Forms.CheckBox checkBoxIoPin12;
		private System.Windows.Forms.CheckBox checkBoxIoPin11;
		private System.Windows.Forms.CheckBox checkBoxIoPin10;
		private System.Windows.Forms.CheckBox checkBoxIoPin9;
		private System.Windows.Forms.CheckBox checkBoxIoPin8;
		private System.Windows.Forms.Label label26;
		/// <summary>
		/// There are sixteen pin labels, labelIoPin0 to labelIoPin15, one per pin number shared by
		/// the Pin, Out and High check boxes above. They are also declared out of numeric order.
		/// </summary>
		private System.Windows.Forms.Label labelIoPin15;
		private System.Windows.Forms.Label labelIoPin7;
		private System.Windows.Forms.Label labelIoPin6;
		private System.Windows.Forms.Label labelIoPin5;
		private System.Windows.Forms.Label labelIoPin4;
		private System.Windows.Forms.Label labelIoPin3;
		private System.Windows.Forms.Label labelIoPin2;
		private System.Windows.Forms.Label labelIoPin1;
		private System.Windows.Forms.Label labelIoPin0;
		private System.Windows.Forms.Label labelIoPin14;
		private System.Windows.Forms.Label labelIoPin13;
		private System.Windows.Forms.Label labelIoPin12;
		private System.Windows.Forms.Label labelIoPin11;
		private System.Windows.Forms.Label labelIoPin10;
		private System.Windows.Forms.Label labelIoPin9;
		private System.Windows.Forms.Label labelIoPin8;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.TextBox textBoxIoFilter;
		private System.Windows.Forms.TextBox textBoxIoPoll;
		private System.Windows.Forms.TabPage tabPageOptimization;
		private System.Windows.Forms.GroupBox groupBoxLinkPolicy;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.ComboBox comboBoxMiscParameter;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.ComboBox comboBoxMiscLinkPolicy;
		private System.Windows.Forms.GroupBox groupBoxMaxOutputPower;
		private System.Windows.Forms.TextBox textBoxMiscMaxPower;
		private System.Windows.Forms.Button buttonOptWrite;
		private System.Windows.Forms.Button buttonOptRead;
		private System.Windows.Forms.Button buttonOptClear;
		private System.Windows.Forms.GroupBox groupBoxFeatureMask;
		private System.Windows.Forms.CheckBox checkBoxFeatureMaskConnection;
		private System.Windows.Forms.CheckBox checkBoxFeatureMaskLed;
		private System.Windows.Forms.CheckBox checkBoxFeatureMaskDiscovery;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox comboBoxFeatureMaskId;
		private System.Windows.Forms.Button buttonIoMirror;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.CheckBox checkBoxDataModeReset;
		private System.Windows.Forms.MenuItem menuItemConsoleClear;
		private System.Windows.Forms.GroupBox groupBoxWatchdog;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox textBoxWdConnectTimeout;
		private System.Windows.Forms.TextBox textBoxWdInactivityTimeout;
		private System.Windows.Forms.TextBox textBoxWdWriteTimeout;
		private System.Windows.Forms.CheckBox checkBoxWdDisconnectReset;
		private System.Windows.Forms.GroupBox groupBox35;
		private System.Windows.Forms.RadioButton radioButtonPowerModeStop;
		private System.Windows.Forms.RadioButton radioButtonPowerModeSleep;
		private System.Windows.Forms.RadioButton radioButtonPowerModeOnline;
		private System.Windows.Forms.GroupBox groupBox34;
		private System.Windows.Forms.ComboBox comboBoxWlanChannel;
		private System.Windows.Forms.GroupBox groupBox36;
		private System.Windows.Forms.ComboBox comboBoxWlanOperationalMode;
		private System.Windows.Forms.MenuItem menuItemFileSettings;
		private System.Windows.Forms.GroupBox groupBoxLF;
		private System.Windows.Forms.TextBox textBoxRspFormChar;
		private System.Windows.Forms.GroupBox groupBoxCR;
		private System.Windows.Forms.TextBox textBoxLineTermChar;
		private System.Windows.Forms.GroupBox groupBoxBS;
		private System.Windows.Forms.TextBox textBoxCmdEditChar;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.GroupBox groupBox16;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.RadioButton radioButtonWlanUdpReceiverDisable;
		private System.Windows.Forms.TextBox textBoxWlanUdpReceiverPort;
		private System.Windows.Forms.RadioButton radioButtonWlanUdpReceiverEnable;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.ComboBox comboBoxIoWakeup;
		private System.Windows.Forms.ComboBox comboBoxIoPeer;
		private System.Windows.Forms.TextBox textBoxIoNode;
		private System.Windows.Forms.CheckBox checkBoxClientSelectPeerOnName;
		private System.Windows.Forms.GroupBox groupBoxWlanRegDomain;
		private System.Windows.Forms.ComboBox comboBoxWlanRegDomain;
		private System.Windows.Forms.GroupBox groupBoxWlanGeneralPurposeData;
		private System.Windows.Forms.TextBox textBoxWlanGeneralPurposeData;
		private System.Windows.Forms.GroupBox groupBoxMtuSize;
		private System.Windows.Forms.TextBox textBoxWlanMtu;
		private System.Windows.Forms.GroupBox groupBoxWlanDataRate;
		private System.Windows.Forms.CheckBox checkBoxWlanLinkAdaptation;
		private System.Windows.Forms.ComboBox comboBoxWlanDataRate;
		private System.Windows.Forms.GroupBox groupBox14;
		private System.Windows.Forms.TextBox textBoxWlanUserName;
		private System.Windows.Forms.CheckBox checkBoxServerProfileOpp;
		private System.Windows.Forms.CheckBox checkBoxServerProfileFtp;
		private System.Windows.Forms.CheckBox checkBoxClientEasyConnect;
		private System.Windows.Forms.CheckBox checkBoxClientConnectToNamePermanent;
		private System.Windows.Forms.CheckBox checkBoxFeatureMaskBuffer;
		private System.Windows.Forms.Button buttonBackupNvds;
		private System.Windows.Forms.RadioButton radioButtonClientProfileOpp;
		private System.Windows.Forms.RadioButton radioButtonClientProfileFtp;
		private System.Windows.Forms.TabPage tabPageI2c;
		private System.Windows.Forms.Button buttonI2cWrite;
		private System.Windows.Forms.Button buttonI2cRead;
		private System.Windows.Forms.Button buttonI2cClear;
		private System.Windows.Forms.GroupBox groupBox15;
		private System.Windows.Forms.GroupBox groupBox19;
		private System.Windows.Forms.RadioButton radioButtonI2cClock400;
		private System.Windows.Forms.RadioButton radioButtonI2cClock100;
		private System.Windows.Forms.CheckBox checkBoxI2cDisableOnDisconnect;
		private System.Windows.Forms.CheckBox checkBoxI2cEnableTime;
		private System.Windows.Forms.GroupBox groupBox20;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.TextBox textBoxI2cEvent;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.ComboBox comboBoxI2cEvent;
		private System.Windows.Forms.TextBox textBoxI2cTimerEventPeriod;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.GroupBox groupBox22;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.TextBox textBoxWlanSecondaryDns;
		private System.Windows.Forms.TextBox textBoxWlanPrimaryDns;
		private System.Windows.Forms.GroupBox groupBox26;
		private System.Windows.Forms.ComboBox comboBoxWlanScan;
		private System.Windows.Forms.Button buttonWlanScan;
		/// <summary>
		/// This third DHCP choice is declared far from radioButtonWlanDhcpDisable and
		/// radioButtonWlanDhcpClient, but it joins their exclusive choice only if it shares their
		/// parent container.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButtonWlanDhcpServer;
		private System.Windows.Forms.TabPage tabPageZLink;
		private System.Windows.Forms.GroupBox groupBoxZChannel;
		private System.Windows.Forms.ComboBox comboBoxZChannel;
		private System.Windows.Forms.Button buttonZLinkWrite;
		private System.Windows.Forms.Button buttonZLinkRead;
		private System.Windows.Forms.Button buttonZLinkClear;
		private System.Windows.Forms.ComboBox comboBox3;
		private System.Windows.Forms.GroupBox groupBox31;
		private System.Windows.Forms.TextBox textBoxZPollTime;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.CheckBox checkBoxClientConnectToServiceName;
		/// <summary>
		/// Security choices are spread across the declarations: Link and None earlier, JustWorks
		/// and FixedPin here, and KeyboardOnly, DisplayYesNo and DisplayOnly below. Which of them
		/// exclude each other depends only on their parent containers.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButtonSecurityJustWorks;
		private System.Windows.Forms.RadioButton radioButtonSecurityFixedPin;
		private System.Windows.Forms.GroupBox groupBoxPin2;
		private System.Windows.Forms.TextBox textBoxPinCode2;
		/// <summary>
		/// A single ToolTip component can give hints to any number of controls, because its text is
		/// set for each control separately with SetToolTip.
		/// </summary>
		private System.Windows.Forms.ToolTip toolTipToolbox;
		private System.Windows.Forms.TabPage tabPageUser;
		private System.Windows.Forms.GroupBox groupBoxUserDefined;
		/// <summary>
		/// The user tab pairs each numbered button with the text box of the same number. Commands 1
		/// to 5 are declared here and 6 to 10 further down, making ten pairs in all.
		/// </summary>
		private System.Windows.Forms.Button buttonAtCmd4;
		private System.Windows.Forms.Button buttonAtCmd3;
		private System.Windows.Forms.Button buttonAtCmd2;
		private System.Windows.Forms.Button buttonAtCmd1;
		private System.Windows.Forms.TextBox textBoxAtCmd4;
		private System.Windows.Forms.TextBox textBoxAtCmd3;
		private System.Windows.Forms.TextBox textBoxAtCmd2;
		private System.Windows.Forms.TextBox textBoxAtCmd1;
		private System.Windows.Forms.Button buttonAtCmd5;
		private System.Windows.Forms.TextBox textBoxAtCmd5;
		private System.Windows.Forms.RadioButton radioButtonSecurityKeyboardOnly;
		private System.Windows.Forms.RadioButton radioButtonSecurityDisplayYesNo;
		private System.Windows.Forms.RadioButton radioButtonSecurityDisplayOnly;
		private System.Windows.Forms.GroupBox groupBoxBond;
		private System.Windows.Forms.TextBox textBoxBond;
		private System.Windows.Forms.Button buttonBond;
		private System.Windows.Forms.GroupBox groupBox25;
		/// <summary>
		/// The second set of user command pairs, numbers 6 to 10, completes the ten. As with the
		/// first five, each button matches its text box only by the shared number in the name.
		/// </summary>
		private System.Windows.Forms.Button buttonAtCmd10;
		private System.Windows.Forms.Button buttonAtCmd9;
		private System.Windows.Forms.Button buttonAtCmd8;
		private System.Windows.Forms.Button buttonAtCmd7;
		private System.Windows.Forms.Button buttonAtCmd6;
		private System.Windows.Forms.TextBox textBoxAtCmd10;
		private System.Windows.Forms.TextBox textBoxAtCmd9;
		private System.Windows.Forms.TextBox textBoxAtCmd8;
		private System.Windows.Forms.TextBox textBoxAtCmd7;
		private System.Windows.Forms.TextBox textBoxAtCmd6;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.GroupBox groupBoxServerServiceName;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.TextBox textBoxServiceName;
		private System.Windows.Forms.ComboBox comboBoxServiceNameProfile;
		private System.Windows.Forms.Button buttonClientInquiryExtended;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Like every string field without an initializer, these two start as null. Concatenating
		/// null with + gives just the other operand, but reading a member such as Length on a null
		/// string throws a NullReferenceException.
		/// </summary>
		private string strPrevious;
		private string consoleCmd;
	}

}
