using System;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Text;

namespace Serial_Port_Adapter_Toolbox
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		private CheckBox[] checkBoxIoPin = new CheckBox[16];
		private CheckBox[] checkBoxIoOut = new CheckBox[16];
		private CheckBox[] checkBoxIoHigh = new CheckBox[16];
		private Label[] labelIoPin = new Label[16];

		private bool userDefinedEnabled = true;

		byte[] buf = new byte[512];

		public FormMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//
			// Console is a console window thread.
			//
			threadConsole = new Thread( new ThreadStart(threadConsoleFcn) );

			//
			// Create instance of Spa and select the product as BT-SPA.
			//
			spa = new Spa();
			selectedProduct = ProductSelection.Product.BT_SPA;

			//
			// Read and parse BT-SPA GUI initialization file.
			//
			initFile = new ToolboxInitFile();
			// The file must be read before the objects below are built from it.
			initFile.Read();

			productSelection = new ProductSelection(initFile);
			serialSettings = new SerialSettings(initFile);
			settings = new Settings(initFile);
			simplePairing = new SimplePairing();

			//
			// Set up async read callback for messages.
			//     We're going to get called back async when data
			//     is received on the serial port which probably will
			//     happen on a different thread. In order to marshall
			//     that back to our thread, utilize delegates and
			//     control.invoke.
			//
			asyncCallbRead = new AsyncCallback(OnReadComplete);
			// These delegates are built once so the read and error callbacks can be passed to
			// Invoke.
			ReadCompleteInvoke = new OnReadCompleteDelegate(ReadComplete);
			SerialErrorInvoke = new OnSerialErrorDelegate(SerialError);

			//
			// Create callbacks for events indicated by the Spa class.
			//
			spa.OnRead += new Spa.OnReadHandler(OnRead);

			ascii = new ASCIIEncoding();
			utf8 = new UTF8Encoding();
			// Four bytes is the longest UTF-8 sequence for one code point. nBytesBufUtf8 counts
			// how many of them are held.
			bufUtf8 = new byte[4];
			nBytesBufUtf8 = 0;

			//
			// Construct the local remote peers that will be used to test the BT-SPA gateway role.
			//
			remotePeer = new RemotePeer[7];
			// At most seven peers fit. Every field starts null and the count starts at zero.
			for( int i = 0; i < remotePeer.Length; i++ ) {
				remotePeer[i].bdAddress		  = null;
				remotePeer[i].connectScheme   = null;
				remotePeer[i].updateOnIncoming = null;
				remotePeer[i].name			  = null;
			}
			nRemotePeers = 0;

			//
			// Construct the service names (for advertise and browse) that will be used to test the BT-SPA gateway role.
			//
			ServiceName = new string[4];
			// Four service name slots, all starting null.
			for( int i = 0; i < ServiceName.Length; i++ ) {
				ServiceName[i] = null;
			}

			//
			// Construct the event storage used for I2C_WRITE / I2C_READ commands under I/O Testing.
			//
			i2cEvent = new I2cEvent[6];
			for( int i = 0; i < 6; i++ ) {
				// Each slot's buffer is allocated once at full size, so event lengths must stay
				// within I2C_MAX_EVENT_LEN.
				i2cEvent[i].evt = new byte[I2C_MAX_EVENT_LEN];
				// A length of -1 rather than 0 keeps an unset slot distinct from a stored event of
				// length zero.
				i2cEvent[i].evtLen = -1;
			}

			//
			// Construct the storage for WLAN link keys used for secure connections with the BT-SPA gateway.
			//
			wlanLinkKey = new string[4];
			// Four link key slots, all starting null.
			for( int i = 0; i < wlanLinkKey.Length; i++ ) {
				wlanLinkKey[i] = null;
			}
			
			// I/O Testing initialization for assigning arrays with check boxes and labels, to hookup event handlers, set tab indices:
			checkBoxIoPin[0] = checkBoxIoPin0;
			checkBoxIoOut[0] = checkBoxIoOut0;
			checkBoxIoHigh[0] = checkBoxIoHigh0;
			labelIoPin[0] = labelIoPin0;
			checkBoxIoPin[1] = checkBoxIoPin1;
			checkBoxIoOut[1] = checkBoxIoOut1;
			checkBoxIoHigh[1] = checkBoxIoHigh1;
			labelIoPin[1] = labelIoPin1;
			checkBoxIoPin[2] = checkBoxIoPin2;
			checkBoxIoOut[2] = checkBoxIoOut2;
			labelIoPin[2] = labelIoPin2;
			checkBoxIoHigh[2] = checkBoxIoHigh2;
			checkBoxIoPin[3] = checkBoxIoPin3;
			checkBoxIoOut[3] = checkBoxIoOut3;
			checkBoxIoHigh[3] = checkBoxIoHigh3;
			labelIoPin[3] = labelIoPin3;
			checkBoxIoPin[4] = checkBoxIoPin4;
			checkBoxIoOut[4] = checkBoxIoOut4;
			checkBoxIoHigh[4] = checkBoxIoHigh4;
			labelIoPin[4] = labelIoPin4;
			checkBoxIoPin[5] = checkBoxIoPin5;
			checkBoxIoOut[5] = checkBoxIoOut5;
			checkBoxIoHigh[5] = checkBoxIoHigh5;
			labelIoPin[5] = labelIoPin5;
			checkBoxIoPin[6] = checkBoxIoPin6;
			checkBoxIoOut[6] = checkBoxIoOut6;
			checkBoxIoHigh[6] = checkBoxIoHigh6;
			labelIoPin[6] = labelIoPin6;
			checkBoxIoPin[7] = checkBoxIoPin7;
			checkBoxIoOut[7] = checkBoxIoOut7;
			checkBoxIoHigh[7] = checkBoxIoHigh7;
			labelIoPin[7] = labelIoPin7;
			checkBoxIoPin[8] = checkBoxIoPin8;
			checkBoxIoOut[8] = checkBoxIoOut8;
			checkBoxIoHigh[8] = checkBoxIoHigh8;
			labelIoPin[8] = labelIoPin8;
			checkBoxIoPin[9] = checkBoxIoPin9;
			checkBoxIoOut[9] = checkBoxIoOut9;
			checkBoxIoHigh[9] = checkBoxIoHigh9;
			labelIoPin[9] = labelIoPin9;
			checkBoxIoPin[10] = checkBoxIoPin10;
			checkBoxIoOut[10] = checkBoxIoOut10;
			checkBoxIoHigh[10] = checkBoxIoHigh10;
			labelIoPin[10] = labelIoPin10;
			checkBoxIoPin[11] = checkBoxIoPin11;
			checkBoxIoOut[11] = checkBoxIoOut11;
			checkBoxIoHigh[11] = checkBoxIoHigh11;
			labelIoPin[11] = labelIoPin11;
			checkBoxIoPin[12] = checkBoxIoPin12;
			checkBoxIoOut[12] = checkBoxIoOut12;
			checkBoxIoHigh[12] = checkBoxIoHigh12;
			labelIoPin[12] = labelIoPin12;
			checkBoxIoPin[13] = checkBoxIoPin13;
			checkBoxIoOut[13] = checkBoxIoOut13;
			checkBoxIoHigh[13] = checkBoxIoHigh13;
			labelIoPin[13] = labelIoPin13;
			checkBoxIoPin[14] = checkBoxIoPin14;
			checkBoxIoOut[14] = checkBoxIoOut14;
			checkBoxIoHigh[14] = checkBoxIoHigh14;
			labelIoPin[14] = labelIoPin14;
			checkBoxIoPin[15] = checkBoxIoPin15;
			checkBoxIoOut[15] = checkBoxIoOut15;
			checkBoxIoHigh[15] = checkBoxIoHigh15;
			labelIoPin[15] = labelIoPin15;
			// Tab order starts after index 10 and each pin takes three consecutive stops: pin,
			// out, high. Pin i gets 10+3i, 11+3i and 12+3i, so pin 15 ends at 57.
			const int firstIoTestPinIdx = 10;
			int index = firstIoTestPinIdx;
			// Every slot in all four arrays must be filled above. A missing assignment throws
			// NullReferenceException here.
			for( int i = 0; i < checkBoxIoPin.Length; i++ ) {
				checkBoxIoPin[i].CheckedChanged += new System.EventHandler(this.checkBoxIoPin_CheckedChanged);
				checkBoxIoOut[i].CheckedChanged += new System.EventHandler(this.checkBoxIoOut_CheckedChanged);
				checkBoxIoHigh[i].CheckedChanged += new System.EventHandler(this.checkBoxIoHigh_CheckedChanged);
				// Direction and level boxes start disabled for every pin.
				checkBoxIoOut[i].Enabled = false;
				checkBoxIoHigh[i].Enabled = false;
				checkBoxIoPin[i].TabIndex = index++;
				checkBoxIoOut[i].TabIndex = index++;
				checkBoxIoHigh[i].TabIndex = index++;
			}

		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components is null when the designer added no components.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base class runs for both disposing and finalizing calls.
			base.Dispose( disposing );
		}
	}
}
