/*
 * Polls a flight-simulator link through the FSUIPC library from a Windows Forms window. The
 * constructor starts a timer, and each tick opens the connection if it is closed, calls Process to
 * refresh the declared Offset fields, and shows the result in a label. A failure closes the
 * connection so the next tick tries again.
 */
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using FSUIPC;
using System.IO;
using System.Collections.Generic;

public sealed partial class MainForm : System.Windows.Forms.Form
{
	// Constructor
	public MainForm()
	{
		InitializeComponent();
		// Enabling the timer after InitializeComponent ensures connectStatus exists before the
		// first tick writes to it.
		UpdateTimer.Enabled = true;
	}

	private IContainer components = null;

	private System.Windows.Forms.TextBox textBox1;
	private System.Windows.Forms.CheckBox checkBox1;

	private System.Windows.Forms.Timer UpdateTimer;
	private System.Windows.Forms.Label connectStatus;
	private System.Windows.Forms.ToolTip toolTip1;

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if( components != null )
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

	private Offset<int> aircraftData   = new Offset<int>(0x030C);   // aircraftData
	private Offset<short> onGround     = new Offset<short>(0x0366); // onGround
	private Offset<short> parkBrakePos = new Offset<short>(0x0B4C); // parkBrakePos
	private Offset<int> autothrottle   = new Offset<int>(0x0574);   // autothrottle
	/// <summary>
	/// 128 is the number of bytes read for this string offset.
	/// </summary>
	private Offset<string> callsign    = new Offset<string>(0x3380, 128);
	private Offset<short> simRate      = new Offset<short>(0x32FA);

	private bool hasCheckeredWithFinesse = false;
	private bool hasArmedSpoilers        = false;
	private bool hasDisarmedSpoilers     = false;
	private int previousStatus;
	private int previousAT;
	private int articleID;

	private void UpdateTimer_Tick( object sender, System.EventArgs e )
	{
		try
		{
			if( !FSUIPCConnection.IsOpen )
			{
				FSUIPCConnection.Open();
			}
			FSUIPCConnection.Process();
			connectStatus.Text = "Connected";
		}
		catch( FSUIPCException )
		{
			// Closing resets IsOpen, so the next tick calls Open again instead of reusing a broken
			// link.
			FSUIPCConnection.Close();
			connectStatus.Text = "Not connected";
		}
	}
}

internal static class SimDataReader
{
    /// <summary>
    /// 17 sets only the initial capacity, not a size limit.
    /// </summary>
    readonly static Dictionary<int, string> UUIDdictionary = new Dictionary<int, string>(17);

    static BinaryReader bin;
    static byte[] authDataPacket;
    static short Counter;
    static bool firstRun;
    static byte[] bufferByte;
    static bool bufferFinished;
}

static class Program
{
	/// <summary>
	/// Windows Forms requires a single-threaded apartment on its UI thread.
	/// </summary>
	[System.STAThread]
	static void Main()
	{
		Application.Run( new MainForm() );
	}
}
