/*
 * Scans drives, shows details of a chosen drive, formats, identifies or wipes it through a native
 * formatter library, and manages the BIN and project files under its BIN folder. At startup, and
 * on each rescan, enumerator fills the drive combo box. Picking an entry either sends a lettered
 * drive through DriveCheck, which fills the labels, the pie chart angles, the bin grid and the
 * project tree, or records the physical device number of an unformatted disk. Format runs on the
 * UI thread. Identify and wipe run on worker threads, which share the static variables class and
 * threadState with the UI and post updates back through BeginInvoke. Shell drive notifications and
 * WM_DEVICECHANGE messages arrive through WndProc, where they trigger rescans and end the
 * eject-and-reinsert wait that follows a wipe.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Management;
using System.Text;
using System.Xml.Serialization;
using ShellNotification;
using NLTFileConstructor;
using BinEditor;
using LanvatoDialogs;
using ClipEditor;
using LanvatoUtility;
using NLTformatterCS;
using ProxyBin;
using Tape_Reader;

namespace PakTools
{
	/// <summary>
	/// Main window and all of its logic. Most handlers end by calling DriveCheck or enumerator, so
	/// that the controls match the disk again after each change.
	/// </summary>
	public class PakToolsForm : System.Windows.Forms.Form
	{

		#region Dll imports zone

		//REQUIRED========================
		
		[DllImport("NLTformatterXP.dll")]
		private static extern bool isLANVATODrive(char driveLetter);

		/// <summary>
		/// Returns a progress percentage for one call. wipeDiskThread calls it repeatedly, with the
		/// start sector moved forward by 128 each time, until it returns exactly 100.
		/// </summary>
		[DllImport("NLTformatterXP.dll")]
		private static extern float wipeDisk(char driveDesignation, bool logicalVolume, UInt64 startSector);//THREADED

		/// <summary>
		/// Takes one byte offset per call. identifyDiskThread calls it in a loop, adding 512 each
		/// time, until startStopBit is set.
		/// </summary>
		[DllImport("NLTformatterXP.dll")]
		private static extern void identifyDrive(char driveDesignation, bool logical, UInt64 byteOffset);//THREADED

		/// <summary>
		/// Queried once per column for each of 26 slots. enumerator reads column 0 as a drive
		/// letter (0 when there is none), column 1 as a physical device number and column 2 as an
		/// inclusion flag ('y').
		/// </summary>
		[DllImport("NLTformatterXP.dll")]
		public static extern char enumerateLANVATODrives(int i, int j);

		/// <summary>
		/// With logicalVolume true the first argument is a drive letter; with false it is the
		/// physical device number stored as a char. The string becomes the volume label, and the
		/// result tells the caller whether to report success or failure.
		/// </summary>
		[DllImport("NLTformatterXP.dll")]
		private static extern bool formatSATDrive(char driveDesignation, bool logicalVolume, string volumeLabel);
		
		#endregion
		
		#region STATE ZONE

		/// <summary>
		/// Static state shared by the UI thread, the identify and wipe workers, and the
		/// device-message handlers. Any value set here outlives the drive it was set for, until the
		/// next selection or scan overwrites it.
		/// </summary>
		public class variables
		{
			/// <summary>
			/// Holds a device number as a char code, not a digit character: entry text ending
			/// "Physical Device: 2" stores (char)2.
			/// </summary>
			public static char PhysDriveNumber;
			public static string userCreatedBinFile = "default";
			public static string DriveLetter = "";
			public static string SelectedDrive = "";
			/// <summary>
			/// Degrees of the pie slices, from 0 to 360. DriveCheck sets them and drivePaint reads
			/// them.
			/// </summary>
			public static float freeGraph = 0.0F;
			public static float usedGraph = 0.0F;
			/// <summary>
			/// The UI sets it to 1 to stop the identify worker's loop, which checks it before each
			/// native call. It is reset to 0 when a new identify starts.
			/// </summary>
			public static int startStopBit = 0;
			/// <summary>
			/// 26 rows by 3 columns, filled by enumerator from enumerateLANVATODrives. Column 2 'y'
			/// marks an entry to list, column 0 is its letter, and column 1 is its physical number.
			/// </summary>
			public static char[,] driveArray = new char[26, 3];
			/// <summary>
			/// Set by DriveCheck to 1 for a Removable drive and 0 for a Fixed one. afterWipe waits
			/// for eject and reinsert only when it is 0.
			/// </summary>
			public static int isFixed = 0;
			/// <summary>
			/// While 0, shell drive add or remove notifications do not trigger a rescan. A wipe
			/// sets it to 0, and afterWipe sets it back to 1 before its own rescan.
			/// </summary>
			public static int driveIsWiped = 1;
			/// <summary>
			/// Set from WM_DEVICECHANGE arrival and removal. afterWipe clears both flags and then
			/// loops its prompts until the matching flag turns true.
			/// </summary>
			public static bool deviceAdd = false;
			public static bool deviceRemove = false;
			public static string DriveLabel = "";
		}
		
		#endregion

		/// <summary>
		/// Shared by identify and wipe. Pending means idle, Wiping means a worker is running (for
		/// either operation), and Canceled is a transient state used while a stop request is being
		/// confirmed.
		/// </summary>
		private enum wipeState
		{
			Pending, 
			Wiping,
			Canceled
		} 
	
		/// <summary>
		/// Rebuilt by each DriveCheck. Its "Bin" table is the grid's data source.
		/// </summary>
		private binDataSet _bdsBin;
		/// <summary>
		/// Referenced again by wipeButton_Click and wipeButtonComplete to abort the worker, so it
		/// must hold the current worker.
		/// </summary>
		private Thread wipeThread;
		private Thread identifyThread; 
		private System.Windows.Forms.Label progressBarLabel;
		
		#region State Checker Zone
		
		//controls of the lanvato formatter
		private System.Windows.Forms.ComboBox lanvatoDriveComboBox;
		private System.Windows.Forms.TextBox DriveValue;
		private System.Windows.Forms.Label FileSystemLabel;
		private System.Windows.Forms.Label DriveTypeLabel;
		private System.Windows.Forms.Label DriveLetterLabel;
		private System.Windows.Forms.Label FileSystemSubLabel;
		private System.Windows.Forms.Label DriveTypeSubLabel;		
		private System.Windows.Forms.Label DriveLetterSubLabel;
		private System.Windows.Forms.Label diskLabel;
		private System.Windows.Forms.Label unformattedLabel;
		private System.Windows.Forms.Label unformattedDriveLabel;
		private System.Windows.Forms.TextBox unformattedDriveTextBox;
		#endregion
		#region Controls
		private System.Windows.Forms.TabPage binTabPage;
		private System.Windows.Forms.GroupBox createBinGroupBox;
		private System.Windows.Forms.GroupBox renameBinGroupBox;
		private System.Windows.Forms.GroupBox removeBinGroupBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox createBinTextBox;
		private System.Windows.Forms.Button renameBinButton;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox renameBinTextBox;
		private System.Windows.Forms.ComboBox renameBinComboBox;
		private System.Windows.Forms.Button removeBinButton;
		private System.Windows.Forms.ComboBox removeBinComboBox;
		private System.Windows.Forms.Button createBinButton;

			#endregion

		//state variables
		private wipeState threadState;
		
		#region toolsMenu
		//Tools Menu
		private System.Windows.Forms.TabPage advancedTabPage;
		private System.Windows.Forms.Button atrCreateButton;
		public System.Windows.Forms.Label attributeToolLabel;
		private System.Windows.Forms.GroupBox atrGroupBox;
		private System.Windows.Forms.GroupBox splashScreenGroupBox;
		private System.Windows.Forms.Button splashScreenButton;
		public System.Windows.Forms.Label label10;
		private System.Windows.Forms.OpenFileDialog openSplashFileDialog;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem atrMenuItem;
		private System.Windows.Forms.MenuItem splashMenuItem;
		public System.Windows.Forms.Button enumerateButton;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.HelpProvider pakToolsHelp;
		public System.Windows.Forms.Button driveLabelButton;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox4;
		
	
        #endregion
		#region Menu Zone
		
		private System.Windows.Forms.Label trialDayLabel;


		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.MenuItem purchaseMenuItem;

		public System.Windows.Forms.MainMenu mainMenu1;
		public System.Windows.Forms.MenuItem fileHeaderMenuItem;
		public System.Windows.Forms.MenuItem helpHeaderMenuItem;
		public System.Windows.Forms.MenuItem closeMenuItem;
		public System.Windows.Forms.MenuItem aboutMenuItem;
		public System.Windows.Forms.MenuItem helpMenuItem;
		public System.Windows.Forms.StatusBar statusBar1;
		public System.Windows.Forms.GroupBox diskSelectionGroupBox;
		public System.Windows.Forms.Label label1;
		private System.Windows.Forms.StatusBarPanel statusBarPanel;
		private System.ComponentModel.IContainer components;private System.Windows.Forms.Label FreeSpaceValue;
		private System.Windows.Forms.Label CapacityValue;
		private System.Windows.Forms.GroupBox binFileGroupBox;
		private System.Windows.Forms.DataGrid binDataGrid;
		private System.Windows.Forms.MenuItem refreshMenuItem;
		private ShellNotifications Notifications = new ShellNotifications();//Class that manages enumeration of the Desktop and Disk. 

        private System.Windows.Forms.MenuItem toolsHeaderMenuItem;
		private System.Windows.Forms.MenuItem menuItem12;
		
		private System.Windows.Forms.MenuItem menuItem14;
		private System.Windows.Forms.MenuItem formatMenuItem;
		private System.Windows.Forms.MenuItem identifyMenuItem;
		private System.Windows.Forms.MenuItem wipeMenuItem;

		#endregion

		private System.Windows.Forms.Label UsedSpaceValue;
		private System.Windows.Forms.GroupBox diskInfoGroupBox;
        public System.Windows.Forms.TabPage formatterTabPage;
		
		private System.Windows.Forms.TextBox formatTextBox;
		private System.Windows.Forms.TextBox wipeTextBox;
		private System.Windows.Forms.TextBox identifyTextBox;
		public System.Windows.Forms.Button identifyButton;
		public System.Windows.Forms.Button wipeButton;
		
		private System.Windows.Forms.Label pakToolsVersionLabel;
		public System.Windows.Forms.Label Progress;
		private System.Windows.Forms.Label pakToolsLabel;
		public System.Windows.Forms.ProgressBar progressBar1;
		public System.Windows.Forms.Button formatButton;
		public System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage projectViewerTabPage;
        private System.Windows.Forms.TreeView ProjectTreeView;
        private System.Windows.Forms.Label ProjectLabel;
        private System.Windows.Forms.GroupBox projectDetailsGroupBox;
        private System.Windows.Forms.Label MediaTypeLabel;
        private System.Windows.Forms.Label VideoFormatLabel;
        private System.Windows.Forms.Label AudioFormatLabel;
        private System.Windows.Forms.Label numberBinsLabel;
        private System.Windows.Forms.TextBox NumberBinsTextBox;
        private System.Windows.Forms.TextBox AudioFormatTextBox;
        private System.Windows.Forms.TextBox VideoFormatTextBox;
        private System.Windows.Forms.TextBox MediaTypeTextBox;
        private System.Windows.Forms.TextBox ProjectNameTextBox;
        private System.Windows.Forms.Button createPRJbutton;
        private System.Windows.Forms.TextBox AudioRateTextBox;
        private System.Windows.Forms.Label audioRateLabel;
        private System.Windows.Forms.ImageList nodeImageList;

		//Constructor
		public PakToolsForm()
		{
			// Must run before the registrations, because they use this.Handle and statusBar1.
			// Reading Handle creates the window, which then receives the shell and device messages
			// handled in WndProc.
			InitializeComponent();

			// Register for shell events
			if (Notifications.RegisterChangeNotify(this.Handle, ShellNotifications.CSIDL.CSIDL_DESKTOP, true)> 0)
				statusBar1.Text = "Registration for Shell Events Complete";

            // Register device notification to capture device arrival and removal
            RegisterHidNotification();
		}
	

		/// <summary>
		/// Builds every control. The Format, Identify, Wipe, Attribute and Splash menu items and
		/// the bin and project group boxes start disabled, and the selection and DriveCheck code
		/// enables them. The shortcut text in the menu captions is display only; ProcessCmdKey
		/// handles the keys. Wipe controls are created hidden. The label text boxes allow 8
		/// characters and the BIN name boxes 28.
		/// </summary>
		public void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.MenuItem menuItem6;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PakToolsForm));
			this.formatMenuItem = new System.Windows.Forms.MenuItem();
			this.identifyMenuItem = new System.Windows.Forms.MenuItem();
			this.wipeMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.fileHeaderMenuItem = new System.Windows.Forms.MenuItem();
			this.refreshMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem12 = new System.Windows.Forms.MenuItem();
			this.closeMenuItem = new System.Windows.Forms.MenuItem();
			this.toolsHeaderMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem14 = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.atrMenuItem = new System.Windows.Forms.MenuItem();
			this.splashMenuItem = new System.Windows.Forms.MenuItem();
			this.helpHeaderMenuItem = new System.Windows.Forms.MenuItem();
			this.aboutMenuItem = new System.Windows.Forms.MenuItem();
			this.helpMenuItem = new System.Windows.Forms.MenuItem();
			this.purchaseMenuItem = new System.Windows.Forms.MenuItem();
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.statusBarPanel = new System.Windows.Forms.StatusBarPanel();
			this.diskSelectionGroupBox = new System.Windows.Forms.GroupBox();
			this.lanvatoDriveComboBox = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.UsedSpaceValue = new System.Windows.Forms.Label();
			this.FreeSpaceValue = new System.Windows.Forms.Label();
			this.CapacityValue = new System.Windows.Forms.Label();
			this.binFileGroupBox = new System.Windows.Forms.GroupBox();
			this.binDataGrid = new System.Windows.Forms.DataGrid();
			this.diskInfoGroupBox = new System.Windows.Forms.GroupBox();
			this.driveLabelButton = new System.Windows.Forms.Button();
			this.unformattedDriveLabel = new System.Windows.Forms.Label();
			this.unformattedDriveTextBox = new System.Windows.Forms.TextBox();
			this.diskLabel = new System.Windows.Forms.Label();
			this.FileSystemSubLabel = new System.Windows.Forms.Label();
			this.DriveTypeSubLabel = new System.Windows.Forms.Label();
			this.DriveLetterSubLabel = new System.Windows.Forms.Label();
			this.FileSystemLabel = new System.Windows.Forms.Label();
			this.DriveTypeLabel = new System.Windows.Forms.Label();
			this.DriveLetterLabel = new System.Windows.Forms.Label();
			this.DriveValue = new System.Windows.Forms.TextBox();
			this.unformattedLabel = new System.Windows.Forms.Label();
			this.formatterTabPage = new System.Windows.Forms.TabPage();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.progressBarLabel = new System.Windows.Forms.Label();
			this.formatTextBox = new System.Windows.Forms.TextBox();
			this.wipeTextBox = new System.Windows.Forms.TextBox();
			this.identifyTextBox = new System.Windows.Forms.TextBox();
			this.identifyButton = new System.Windows.Forms.Button();
			this.wipeButton = new System.Windows.Forms.Button();
			this.pakToolsVersionLabel = new System.Windows.Forms.Label();
			this.Progress = new System.Windows.Forms.Label();
			this.pakToolsLabel = new System.Windows.Forms.Label();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.formatButton = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.enumerateButton = new System.Windows.Forms.Button();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.projectViewerTabPage = new System.Windows.Forms.TabPage();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.projectDetailsGroupBox = new System.Windows.Forms.GroupBox();
			this.createPRJbutton = new System.Windows.Forms.Button();
			this.AudioRateTextBox = new System.Windows.Forms.TextBox();
			this.audioRateLabel = new System.Windows.Forms.Label();
			this.NumberBinsTextBox = new System.Windows.Forms.TextBox();
			this.AudioFormatTextBox = new System.Windows.Forms.TextBox();
			this.VideoFormatTextBox = new System.Windows.Forms.TextBox();
			this.MediaTypeTextBox = new System.Windows.Forms.TextBox();
			this.ProjectNameTextBox = new System.Windows.Forms.TextBox();
			this.numberBinsLabel = new System.Windows.Forms.Label();
			this.MediaTypeLabel = new System.Windows.Forms.Label();
			this.VideoFormatLabel = new System.Windows.Forms.Label();
			this.AudioFormatLabel = new System.Windows.Forms.Label();
			this.ProjectLabel = new System.Windows.Forms.Label();
			this.ProjectTreeView = new System.Windows.Forms.TreeView();
			this.nodeImageList = new System.Windows.Forms.ImageList(this.components);
			this.binTabPage = new System.Windows.Forms.TabPage();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.label2 = new System.Windows.Forms.Label();
			this.renameBinGroupBox = new System.Windows.Forms.GroupBox();
			this.renameBinButton = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.renameBinTextBox = new System.Windows.Forms.TextBox();
			this.renameBinComboBox = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.removeBinGroupBox = new System.Windows.Forms.GroupBox();
			this.removeBinButton = new System.Windows.Forms.Button();
			this.removeBinComboBox = new System.Windows.Forms.ComboBox();
			this.createBinGroupBox = new System.Windows.Forms.GroupBox();
			this.createBinButton = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.createBinTextBox = new System.Windows.Forms.TextBox();
			this.advancedTabPage = new System.Windows.Forms.TabPage();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.splashScreenGroupBox = new System.Windows.Forms.GroupBox();
			this.splashScreenButton = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.atrGroupBox = new System.Windows.Forms.GroupBox();
			this.atrCreateButton = new System.Windows.Forms.Button();
			this.attributeToolLabel = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.openSplashFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.pakToolsHelp = new System.Windows.Forms.HelpProvider();
			this.trialDayLabel = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			menuItem6 = new System.Windows.Forms.MenuItem();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel)).BeginInit();
			this.diskSelectionGroupBox.SuspendLayout();
			this.binFileGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.binDataGrid)).BeginInit();
			this.diskInfoGroupBox.SuspendLayout();
			this.formatterTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.projectViewerTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.projectDetailsGroupBox.SuspendLayout();
			this.binTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.renameBinGroupBox.SuspendLayout();
			this.removeBinGroupBox.SuspendLayout();
			this.createBinGroupBox.SuspendLayout();
			this.advancedTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			this.splashScreenGroupBox.SuspendLayout();
			this.atrGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuItem6
			// 
			menuItem6.Index = 0;
			menuItem6.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.formatMenuItem,
            this.identifyMenuItem,
            this.wipeMenuItem,
            this.menuItem2});
			menuItem6.Text = "Basic";
			// 
			// formatMenuItem
			// 
			this.formatMenuItem.Enabled = false;
			this.formatMenuItem.Index = 0;
			this.formatMenuItem.Text = "Format                 Ctrl-F";
			this.formatMenuItem.Click += new System.EventHandler(this.formatButton_Click);
			// 
			// identifyMenuItem
			// 
			this.identifyMenuItem.Enabled = false;
			this.identifyMenuItem.Index = 1;
			this.identifyMenuItem.Text = "Identify                Ctrl-I";
			this.identifyMenuItem.Click += new System.EventHandler(this.identifyButton_Click);
			// 
			// wipeMenuItem
			// 
			this.wipeMenuItem.Enabled = false;
			this.wipeMenuItem.Index = 2;
			this.wipeMenuItem.Text = "Wipe";
			this.wipeMenuItem.Visible = false;
			this.wipeMenuItem.Click += new System.EventHandler(this.wipeButton_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 3;
			this.menuItem2.Text = "Scan                     Ctrl-S";
			this.menuItem2.Click += new System.EventHandler(this.enumerateButton_Click);
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.fileHeaderMenuItem,
            this.toolsHeaderMenuItem,
            this.helpHeaderMenuItem});
			// 
			// fileHeaderMenuItem
			// 
			this.fileHeaderMenuItem.Index = 0;
			this.fileHeaderMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.refreshMenuItem,
            this.menuItem12,
            this.closeMenuItem});
			this.fileHeaderMenuItem.Text = "File";
			// 
			// refreshMenuItem
			// 
			this.refreshMenuItem.Index = 0;
			this.refreshMenuItem.Text = "Refresh              Ctrl-R";
			this.refreshMenuItem.Click += new System.EventHandler(this.refreshMenuItem_Click);
			// 
			// menuItem12
			// 
			this.menuItem12.Index = 1;
			this.menuItem12.Text = "-";
			// 
			// closeMenuItem
			// 
			this.closeMenuItem.Index = 2;
			this.closeMenuItem.Text = "Close";
			this.closeMenuItem.Click += new System.EventHandler(this.closeMenuItem_Click);
			// 
			// toolsHeaderMenuItem
			// 
			this.toolsHeaderMenuItem.Index = 1;
			this.toolsHeaderMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItem6,
            this.menuItem14,
            this.menuItem1});
			this.toolsHeaderMenuItem.Text = "Tools";
			// 
			// menuItem14
			// 
			this.menuItem14.Index = 1;
			this.menuItem14.Text = "-";
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 2;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.atrMenuItem,
            this.splashMenuItem});
			this.menuItem1.Text = "Advanced";
			// 
			// atrMenuItem
			// 
			this.atrMenuItem.Enabled = false;
			this.atrMenuItem.Index = 0;
			this.atrMenuItem.Text = "Attribute Tool";
			this.atrMenuItem.Click += new System.EventHandler(this.atrCreateButton_Click);
			// 
			// splashMenuItem
			// 
			this.splashMenuItem.Enabled = false;
			this.splashMenuItem.Index = 1;
			this.splashMenuItem.Text = "Splash Screen Update";
			this.splashMenuItem.Click += new System.EventHandler(this.splashScreenButton_Click);
			// 
			// helpHeaderMenuItem
			// 
			this.helpHeaderMenuItem.Index = 2;
			this.helpHeaderMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.aboutMenuItem,
            this.helpMenuItem,
            this.purchaseMenuItem});
			this.helpHeaderMenuItem.Text = "Help";
			// 
			// aboutMenuItem
			// 
			this.aboutMenuItem.Index = 0;
			this.aboutMenuItem.Text = "About";
			this.aboutMenuItem.Click += new System.EventHandler(this.aboutMenuItem_Click);
			// 
			// helpMenuItem
			// 
			this.helpMenuItem.Index = 1;
			this.helpMenuItem.Text = "Help               F1";
			this.helpMenuItem.Click += new System.EventHandler(this.helpMenuItem_Click);
			// 
			// purchaseMenuItem
			// 
			this.purchaseMenuItem.Index = 2;
			this.purchaseMenuItem.Text = "Purchase";
			this.purchaseMenuItem.Click += new System.EventHandler(this.purchaseMenuItem_Click);
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 466);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBarPanel});
			this.statusBar1.Size = new System.Drawing.Size(380, 16);
			this.statusBar1.TabIndex = 5;
			this.statusBar1.Text = "Status";
			// 
			// statusBarPanel
			// 
			this.statusBarPanel.Name = "statusBarPanel";
			this.statusBarPanel.Text = "statusBarPanel";
			// 
			// diskSelectionGroupBox
			// 
			this.diskSelectionGroupBox.Controls.Add(this.lanvatoDriveComboBox);
			this.diskSelectionGroupBox.Location = new System.Drawing.Point(8, 73);
			this.diskSelectionGroupBox.Name = "diskSelectionGroupBox";
			this.diskSelectionGroupBox.Size = new System.Drawing.Size(366, 50);
			this.diskSelectionGroupBox.TabIndex = 6;
			this.diskSelectionGroupBox.TabStop = false;
			this.diskSelectionGroupBox.Text = "Disk Selection";
			// 
			// lanvatoDriveComboBox
			// 
			this.lanvatoDriveComboBox.AllowDrop = true;
			this.lanvatoDriveComboBox.FormattingEnabled = true;
			this.lanvatoDriveComboBox.Location = new System.Drawing.Point(6, 20);
			this.lanvatoDriveComboBox.Name = "lanvatoDriveComboBox";
			this.lanvatoDriveComboBox.Size = new System.Drawing.Size(349, 21);
			this.lanvatoDriveComboBox.TabIndex = 0;
			this.lanvatoDriveComboBox.SelectedIndexChanged += new System.EventHandler(this.lanvatoDriveComboBox_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Location = new System.Drawing.Point(8, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(366, 48);
			this.label1.TabIndex = 8;
			this.label1.Text = resources.GetString("label1.Text");
			// 
			// UsedSpaceValue
			// 
			this.UsedSpaceValue.AutoSize = true;
			this.UsedSpaceValue.Location = new System.Drawing.Point(309, 126);
			this.UsedSpaceValue.Name = "UsedSpaceValue";
			this.UsedSpaceValue.Size = new System.Drawing.Size(0, 13);
			this.UsedSpaceValue.TabIndex = 14;
			// 
			// FreeSpaceValue
			// 
			this.FreeSpaceValue.AutoSize = true;
			this.FreeSpaceValue.Location = new System.Drawing.Point(309, 147);
			this.FreeSpaceValue.Name = "FreeSpaceValue";
			this.FreeSpaceValue.Size = new System.Drawing.Size(0, 13);
			this.FreeSpaceValue.TabIndex = 10;
			// 
			// CapacityValue
			// 
			this.CapacityValue.AutoSize = true;
			this.CapacityValue.Location = new System.Drawing.Point(309, 167);
			this.CapacityValue.Name = "CapacityValue";
			this.CapacityValue.Size = new System.Drawing.Size(0, 13);
			this.CapacityValue.TabIndex = 9;
			// 
			// binFileGroupBox
			// 
			this.binFileGroupBox.Controls.Add(this.binDataGrid);
			this.binFileGroupBox.Location = new System.Drawing.Point(8, 311);
			this.binFileGroupBox.Name = "binFileGroupBox";
			this.binFileGroupBox.Size = new System.Drawing.Size(366, 151);
			this.binFileGroupBox.TabIndex = 10;
			this.binFileGroupBox.TabStop = false;
			this.binFileGroupBox.Text = "Bin Files";
			// 
			// binDataGrid
			// 
			this.binDataGrid.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.binDataGrid.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.binDataGrid.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.binDataGrid.CaptionText = "Currently on FieldPak";
			this.binDataGrid.DataMember = "";
			this.binDataGrid.Enabled = false;
			this.binDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.binDataGrid.Location = new System.Drawing.Point(6, 19);
			this.binDataGrid.Name = "binDataGrid";
			this.binDataGrid.ReadOnly = true;
			this.binDataGrid.RowHeadersVisible = false;
			this.binDataGrid.RowHeaderWidth = 0;
			this.binDataGrid.Size = new System.Drawing.Size(349, 122);
			this.binDataGrid.TabIndex = 1;
			// 
			// diskInfoGroupBox
			// 
			this.diskInfoGroupBox.BackColor = System.Drawing.Color.Transparent;
			this.diskInfoGroupBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.diskInfoGroupBox.Controls.Add(this.driveLabelButton);
			this.diskInfoGroupBox.Controls.Add(this.unformattedDriveLabel);
			this.diskInfoGroupBox.Controls.Add(this.unformattedDriveTextBox);
			this.diskInfoGroupBox.Controls.Add(this.diskLabel);
			this.diskInfoGroupBox.Controls.Add(this.FileSystemSubLabel);
			this.diskInfoGroupBox.Controls.Add(this.DriveTypeSubLabel);
			this.diskInfoGroupBox.Controls.Add(this.DriveLetterSubLabel);
			this.diskInfoGroupBox.Controls.Add(this.FileSystemLabel);
			this.diskInfoGroupBox.Controls.Add(this.DriveTypeLabel);
			this.diskInfoGroupBox.Controls.Add(this.DriveLetterLabel);
			this.diskInfoGroupBox.Controls.Add(this.DriveValue);
			this.diskInfoGroupBox.Controls.Add(this.UsedSpaceValue);
			this.diskInfoGroupBox.Controls.Add(this.CapacityValue);
			this.diskInfoGroupBox.Controls.Add(this.FreeSpaceValue);
			this.diskInfoGroupBox.Controls.Add(this.unformattedLabel);
			this.diskInfoGroupBox.Location = new System.Drawing.Point(8, 123);
			this.diskInfoGroupBox.Name = "diskInfoGroupBox";
			this.diskInfoGroupBox.Size = new System.Drawing.Size(366, 189);
			this.diskInfoGroupBox.TabIndex = 11;
			this.diskInfoGroupBox.TabStop = false;
			this.diskInfoGroupBox.Text = "Disk Info";
			// 
			// driveLabelButton
			// 
			this.driveLabelButton.Enabled = false;
			this.driveLabelButton.Location = new System.Drawing.Point(182, 64);
			this.driveLabelButton.Name = "driveLabelButton";
			this.driveLabelButton.Size = new System.Drawing.Size(55, 23);
			this.driveLabelButton.TabIndex = 26;
			this.driveLabelButton.Text = "Rename";
			this.driveLabelButton.Visible = false;
			this.driveLabelButton.Click += new System.EventHandler(this.driveLabelButton_Click);
			// 
			// unformattedDriveLabel
			// 
			this.unformattedDriveLabel.AutoSize = true;
			this.unformattedDriveLabel.Location = new System.Drawing.Point(69, 126);
			this.unformattedDriveLabel.Name = "unformattedDriveLabel";
			this.unformattedDriveLabel.Size = new System.Drawing.Size(64, 13);
			this.unformattedDriveLabel.TabIndex = 24;
			this.unformattedDriveLabel.Text = "Drive Label:";
			this.unformattedDriveLabel.Visible = false;
			// 
			// unformattedDriveTextBox
			// 
			this.unformattedDriveTextBox.Location = new System.Drawing.Point(145, 123);
			this.unformattedDriveTextBox.MaxLength = 8;
			this.unformattedDriveTextBox.Name = "unformattedDriveTextBox";
			this.unformattedDriveTextBox.Size = new System.Drawing.Size(134, 20);
			this.unformattedDriveTextBox.TabIndex = 23;
			this.unformattedDriveTextBox.Visible = false;
			// 
			// diskLabel
			// 
			this.diskLabel.AutoSize = true;
			this.diskLabel.Location = new System.Drawing.Point(9, 68);
			this.diskLabel.Name = "diskLabel";
			this.diskLabel.Size = new System.Drawing.Size(64, 13);
			this.diskLabel.TabIndex = 21;
			this.diskLabel.Text = "Drive Label:";
			this.diskLabel.Visible = false;
			// 
			// FileSystemSubLabel
			// 
			this.FileSystemSubLabel.AutoSize = true;
			this.FileSystemSubLabel.Location = new System.Drawing.Point(84, 138);
			this.FileSystemSubLabel.Name = "FileSystemSubLabel";
			this.FileSystemSubLabel.Size = new System.Drawing.Size(0, 13);
			this.FileSystemSubLabel.TabIndex = 20;
			this.FileSystemSubLabel.Visible = false;
			// 
			// DriveTypeSubLabel
			// 
			this.DriveTypeSubLabel.AutoSize = true;
			this.DriveTypeSubLabel.Location = new System.Drawing.Point(83, 102);
			this.DriveTypeSubLabel.Name = "DriveTypeSubLabel";
			this.DriveTypeSubLabel.Size = new System.Drawing.Size(0, 13);
			this.DriveTypeSubLabel.TabIndex = 19;
			this.DriveTypeSubLabel.Visible = false;
			// 
			// DriveLetterSubLabel
			// 
			this.DriveLetterSubLabel.AutoSize = true;
			this.DriveLetterSubLabel.Location = new System.Drawing.Point(82, 34);
			this.DriveLetterSubLabel.Name = "DriveLetterSubLabel";
			this.DriveLetterSubLabel.Size = new System.Drawing.Size(0, 13);
			this.DriveLetterSubLabel.TabIndex = 18;
			this.DriveLetterSubLabel.Visible = false;
			// 
			// FileSystemLabel
			// 
			this.FileSystemLabel.AutoSize = true;
			this.FileSystemLabel.Location = new System.Drawing.Point(9, 135);
			this.FileSystemLabel.Name = "FileSystemLabel";
			this.FileSystemLabel.Size = new System.Drawing.Size(63, 13);
			this.FileSystemLabel.TabIndex = 17;
			this.FileSystemLabel.Text = "File System:";
			this.FileSystemLabel.Visible = false;
			// 
			// DriveTypeLabel
			// 
			this.DriveTypeLabel.AutoSize = true;
			this.DriveTypeLabel.Location = new System.Drawing.Point(9, 102);
			this.DriveTypeLabel.Name = "DriveTypeLabel";
			this.DriveTypeLabel.Size = new System.Drawing.Size(62, 13);
			this.DriveTypeLabel.TabIndex = 16;
			this.DriveTypeLabel.Text = "Drive Type:";
			this.DriveTypeLabel.Visible = false;
			// 
			// DriveLetterLabel
			// 
			this.DriveLetterLabel.AutoSize = true;
			this.DriveLetterLabel.Location = new System.Drawing.Point(9, 34);
			this.DriveLetterLabel.Name = "DriveLetterLabel";
			this.DriveLetterLabel.Size = new System.Drawing.Size(32, 13);
			this.DriveLetterLabel.TabIndex = 15;
			this.DriveLetterLabel.Text = "Drive";
			this.DriveLetterLabel.Visible = false;
			// 
			// DriveValue
			// 
			this.DriveValue.Location = new System.Drawing.Point(77, 65);
			this.DriveValue.MaxLength = 8;
			this.DriveValue.Name = "DriveValue";
			this.DriveValue.Size = new System.Drawing.Size(98, 20);
			this.DriveValue.TabIndex = 11;
			this.DriveValue.Visible = false;
			// 
			// unformattedLabel
			// 
			this.unformattedLabel.AutoSize = true;
			this.unformattedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.unformattedLabel.ForeColor = System.Drawing.Color.Black;
			this.unformattedLabel.Location = new System.Drawing.Point(10, 50);
			this.unformattedLabel.Name = "unformattedLabel";
			this.unformattedLabel.Size = new System.Drawing.Size(359, 52);
			this.unformattedLabel.TabIndex = 22;
			this.unformattedLabel.Text = "In order to continue\r\nthe FieldPak must be Formatted.";
			this.unformattedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.unformattedLabel.Visible = false;
			// 
			// formatterTabPage
			// 
			this.formatterTabPage.Controls.Add(this.pictureBox1);
			this.formatterTabPage.Controls.Add(this.progressBarLabel);
			this.formatterTabPage.Controls.Add(this.formatTextBox);
			this.formatterTabPage.Controls.Add(this.wipeTextBox);
			this.formatterTabPage.Controls.Add(this.identifyTextBox);
			this.formatterTabPage.Controls.Add(this.identifyButton);
			this.formatterTabPage.Controls.Add(this.wipeButton);
			this.formatterTabPage.Controls.Add(this.pakToolsVersionLabel);
			this.formatterTabPage.Controls.Add(this.Progress);
			this.formatterTabPage.Controls.Add(this.pakToolsLabel);
			this.formatterTabPage.Controls.Add(this.progressBar1);
			this.formatterTabPage.Controls.Add(this.formatButton);
			this.formatterTabPage.Controls.Add(this.groupBox1);
			this.formatterTabPage.Location = new System.Drawing.Point(4, 22);
			this.formatterTabPage.Name = "formatterTabPage";
			this.formatterTabPage.Size = new System.Drawing.Size(280, 456);
			this.formatterTabPage.TabIndex = 0;
			this.formatterTabPage.Text = "Formatter";
			this.formatterTabPage.UseVisualStyleBackColor = true;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.InitialImage = null;
			this.pictureBox1.Location = new System.Drawing.Point(10, 375);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(262, 65);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 27;
			this.pictureBox1.TabStop = false;
			// 
			// progressBarLabel
			// 
			this.progressBarLabel.AutoSize = true;
			this.progressBarLabel.BackColor = System.Drawing.Color.Transparent;
			this.progressBarLabel.Enabled = false;
			this.progressBarLabel.Location = new System.Drawing.Point(166, 24);
			this.progressBarLabel.Name = "progressBarLabel";
			this.progressBarLabel.Size = new System.Drawing.Size(0, 13);
			this.progressBarLabel.TabIndex = 19;
			// 
			// formatTextBox
			// 
			this.formatTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.formatTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.formatTextBox.Enabled = false;
			this.formatTextBox.Location = new System.Drawing.Point(126, 96);
			this.formatTextBox.Multiline = true;
			this.formatTextBox.Name = "formatTextBox";
			this.formatTextBox.ReadOnly = true;
			this.formatTextBox.Size = new System.Drawing.Size(125, 27);
			this.formatTextBox.TabIndex = 18;
			this.formatTextBox.Text = "Performs a Format on the selected FieldPak.";
			// 
			// wipeTextBox
			// 
			this.wipeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.wipeTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.wipeTextBox.Enabled = false;
			this.wipeTextBox.Location = new System.Drawing.Point(126, 200);
			this.wipeTextBox.Multiline = true;
			this.wipeTextBox.Name = "wipeTextBox";
			this.wipeTextBox.ReadOnly = true;
			this.wipeTextBox.Size = new System.Drawing.Size(138, 27);
			this.wipeTextBox.TabIndex = 17;
			this.wipeTextBox.Text = "Performs a complete Wipe on the selected FieldPak.";
			this.wipeTextBox.Visible = false;
			// 
			// identifyTextBox
			// 
			this.identifyTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.identifyTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.identifyTextBox.Enabled = false;
			this.identifyTextBox.Location = new System.Drawing.Point(126, 149);
			this.identifyTextBox.Multiline = true;
			this.identifyTextBox.Name = "identifyTextBox";
			this.identifyTextBox.ReadOnly = true;
			this.identifyTextBox.Size = new System.Drawing.Size(125, 28);
			this.identifyTextBox.TabIndex = 16;
			this.identifyTextBox.Text = "Performs an Identification on the selected FieldPak. ";
			// 
			// identifyButton
			// 
			this.identifyButton.Enabled = false;
			this.identifyButton.Location = new System.Drawing.Point(16, 149);
			this.identifyButton.Name = "identifyButton";
			this.identifyButton.Size = new System.Drawing.Size(82, 25);
			this.identifyButton.TabIndex = 14;
			this.identifyButton.Text = "Identify";
			this.identifyButton.Click += new System.EventHandler(this.identifyButton_Click);
			// 
			// wipeButton
			// 
			this.wipeButton.Enabled = false;
			this.wipeButton.Location = new System.Drawing.Point(16, 202);
			this.wipeButton.Name = "wipeButton";
			this.wipeButton.Size = new System.Drawing.Size(82, 25);
			this.wipeButton.TabIndex = 13;
			this.wipeButton.Text = "Wipe";
			this.wipeButton.Visible = false;
			this.wipeButton.Click += new System.EventHandler(this.wipeButton_Click);
			// 
			// pakToolsVersionLabel
			// 
			this.pakToolsVersionLabel.AutoSize = true;
			this.pakToolsVersionLabel.BackColor = System.Drawing.Color.Transparent;
			this.pakToolsVersionLabel.Location = new System.Drawing.Point(188, 421);
			this.pakToolsVersionLabel.Name = "pakToolsVersionLabel";
			this.pakToolsVersionLabel.Size = new System.Drawing.Size(66, 13);
			this.pakToolsVersionLabel.TabIndex = 11;
			this.pakToolsVersionLabel.Text = "Version 1.01";
			// 
			// Progress
			// 
			this.Progress.Enabled = false;
			this.Progress.Location = new System.Drawing.Point(104, 24);
			this.Progress.Name = "Progress";
			this.Progress.Size = new System.Drawing.Size(56, 16);
			this.Progress.TabIndex = 2;
			this.Progress.Text = "Progress:";
			// 
			// pakToolsLabel
			// 
			this.pakToolsLabel.AutoSize = true;
			this.pakToolsLabel.BackColor = System.Drawing.Color.Transparent;
			this.pakToolsLabel.Font = new System.Drawing.Font("Impact", 24F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pakToolsLabel.ForeColor = System.Drawing.Color.SlateGray;
			this.pakToolsLabel.Location = new System.Drawing.Point(130, 382);
			this.pakToolsLabel.Name = "pakToolsLabel";
			this.pakToolsLabel.Size = new System.Drawing.Size(134, 39);
			this.pakToolsLabel.TabIndex = 10;
			this.pakToolsLabel.Text = "PakTools";
			// 
			// progressBar1
			// 
			this.progressBar1.Enabled = false;
			this.progressBar1.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.progressBar1.Location = new System.Drawing.Point(16, 56);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(248, 24);
			this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.progressBar1.TabIndex = 1;
			// 
			// formatButton
			// 
			this.formatButton.Enabled = false;
			this.formatButton.Location = new System.Drawing.Point(17, 98);
			this.formatButton.Name = "formatButton";
			this.formatButton.Size = new System.Drawing.Size(82, 25);
			this.formatButton.TabIndex = 7;
			this.formatButton.Text = "Format";
			this.formatButton.Click += new System.EventHandler(this.formatButton_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.textBox1);
			this.groupBox1.Controls.Add(this.textBox2);
			this.groupBox1.Controls.Add(this.enumerateButton);
			this.groupBox1.Location = new System.Drawing.Point(5, 248);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(269, 124);
			this.groupBox1.TabIndex = 22;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Scan for Drives";
			// 
			// textBox1
			// 
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.textBox1.Location = new System.Drawing.Point(9, 20);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(252, 68);
			this.textBox1.TabIndex = 23;
			this.textBox1.Text = resources.GetString("textBox1.Text");
			this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			// 
			// textBox2
			// 
			this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox2.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.textBox2.Location = new System.Drawing.Point(8, 19);
			this.textBox2.Multiline = true;
			this.textBox2.Name = "textBox2";
			this.textBox2.ReadOnly = true;
			this.textBox2.Size = new System.Drawing.Size(252, 68);
			this.textBox2.TabIndex = 22;
			// 
			// enumerateButton
			// 
			this.enumerateButton.Location = new System.Drawing.Point(177, 93);
			this.enumerateButton.Name = "enumerateButton";
			this.enumerateButton.Size = new System.Drawing.Size(82, 25);
			this.enumerateButton.TabIndex = 20;
			this.enumerateButton.Text = "Scan";
			this.enumerateButton.Click += new System.EventHandler(this.enumerateButton_Click);
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.formatterTabPage);
			this.tabControl.Controls.Add(this.projectViewerTabPage);
			this.tabControl.Controls.Add(this.binTabPage);
			this.tabControl.Controls.Add(this.advancedTabPage);
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Right;
			this.tabControl.Location = new System.Drawing.Point(380, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(288, 482);
			this.tabControl.TabIndex = 3;
			// 
			// projectViewerTabPage
			// 
			this.projectViewerTabPage.Controls.Add(this.pictureBox2);
			this.projectViewerTabPage.Controls.Add(this.label11);
			this.projectViewerTabPage.Controls.Add(this.label12);
			this.projectViewerTabPage.Controls.Add(this.projectDetailsGroupBox);
			this.projectViewerTabPage.Controls.Add(this.ProjectTreeView);
			this.projectViewerTabPage.Location = new System.Drawing.Point(4, 22);
			this.projectViewerTabPage.Name = "projectViewerTabPage";
			this.projectViewerTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.projectViewerTabPage.Size = new System.Drawing.Size(280, 456);
			this.projectViewerTabPage.TabIndex = 1;
			this.projectViewerTabPage.Text = "Project Viewer";
			this.projectViewerTabPage.UseVisualStyleBackColor = true;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(10, 375);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(262, 65);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox2.TabIndex = 27;
			this.pictureBox2.TabStop = false;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Location = new System.Drawing.Point(188, 421);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(66, 13);
			this.label11.TabIndex = 25;
			this.label11.Text = "Version 1.01";
			this.label11.Click += new System.EventHandler(this.label11_Click);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Font = new System.Drawing.Font("Impact", 24F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.ForeColor = System.Drawing.Color.SlateGray;
			this.label12.Location = new System.Drawing.Point(130, 382);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(134, 39);
			this.label12.TabIndex = 24;
			this.label12.Text = "PakTools";
			// 
			// projectDetailsGroupBox
			// 
			this.projectDetailsGroupBox.Controls.Add(this.createPRJbutton);
			this.projectDetailsGroupBox.Controls.Add(this.AudioRateTextBox);
			this.projectDetailsGroupBox.Controls.Add(this.audioRateLabel);
			this.projectDetailsGroupBox.Controls.Add(this.NumberBinsTextBox);
			this.projectDetailsGroupBox.Controls.Add(this.AudioFormatTextBox);
			this.projectDetailsGroupBox.Controls.Add(this.VideoFormatTextBox);
			this.projectDetailsGroupBox.Controls.Add(this.MediaTypeTextBox);
			this.projectDetailsGroupBox.Controls.Add(this.ProjectNameTextBox);
			this.projectDetailsGroupBox.Controls.Add(this.numberBinsLabel);
			this.projectDetailsGroupBox.Controls.Add(this.MediaTypeLabel);
			this.projectDetailsGroupBox.Controls.Add(this.VideoFormatLabel);
			this.projectDetailsGroupBox.Controls.Add(this.AudioFormatLabel);
			this.projectDetailsGroupBox.Controls.Add(this.ProjectLabel);
			this.projectDetailsGroupBox.Enabled = false;
			this.projectDetailsGroupBox.Location = new System.Drawing.Point(6, 6);
			this.projectDetailsGroupBox.Name = "projectDetailsGroupBox";
			this.projectDetailsGroupBox.Size = new System.Drawing.Size(266, 146);
			this.projectDetailsGroupBox.TabIndex = 2;
			this.projectDetailsGroupBox.TabStop = false;
			this.projectDetailsGroupBox.Text = "Project Details";
			// 
			// createPRJbutton
			// 
			this.createPRJbutton.Location = new System.Drawing.Point(69, 47);
			this.createPRJbutton.Name = "createPRJbutton";
			this.createPRJbutton.Size = new System.Drawing.Size(133, 58);
			this.createPRJbutton.TabIndex = 11;
			this.createPRJbutton.Text = "Create Project";
			this.createPRJbutton.UseVisualStyleBackColor = true;
			this.createPRJbutton.Visible = false;
			this.createPRJbutton.Click += new System.EventHandler(this.createPRJbutton_Click);
			// 
			// AudioRateTextBox
			// 
			this.AudioRateTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.AudioRateTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.AudioRateTextBox.Location = new System.Drawing.Point(188, 96);
			this.AudioRateTextBox.Name = "AudioRateTextBox";
			this.AudioRateTextBox.ReadOnly = true;
			this.AudioRateTextBox.Size = new System.Drawing.Size(67, 13);
			this.AudioRateTextBox.TabIndex = 12;
			this.AudioRateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// audioRateLabel
			// 
			this.audioRateLabel.AutoSize = true;
			this.audioRateLabel.Location = new System.Drawing.Point(128, 96);
			this.audioRateLabel.Name = "audioRateLabel";
			this.audioRateLabel.Size = new System.Drawing.Size(63, 13);
			this.audioRateLabel.TabIndex = 11;
			this.audioRateLabel.Text = "Audio Rate:";
			this.audioRateLabel.Visible = false;
			// 
			// NumberBinsTextBox
			// 
			this.NumberBinsTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.NumberBinsTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.NumberBinsTextBox.Location = new System.Drawing.Point(188, 123);
			this.NumberBinsTextBox.Name = "NumberBinsTextBox";
			this.NumberBinsTextBox.ReadOnly = true;
			this.NumberBinsTextBox.Size = new System.Drawing.Size(67, 13);
			this.NumberBinsTextBox.TabIndex = 10;
			this.NumberBinsTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// AudioFormatTextBox
			// 
			this.AudioFormatTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.AudioFormatTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.AudioFormatTextBox.Location = new System.Drawing.Point(94, 96);
			this.AudioFormatTextBox.Name = "AudioFormatTextBox";
			this.AudioFormatTextBox.ReadOnly = true;
			this.AudioFormatTextBox.Size = new System.Drawing.Size(67, 13);
			this.AudioFormatTextBox.TabIndex = 9;
			// 
			// VideoFormatTextBox
			// 
			this.VideoFormatTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.VideoFormatTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.VideoFormatTextBox.Location = new System.Drawing.Point(188, 71);
			this.VideoFormatTextBox.Name = "VideoFormatTextBox";
			this.VideoFormatTextBox.ReadOnly = true;
			this.VideoFormatTextBox.Size = new System.Drawing.Size(67, 13);
			this.VideoFormatTextBox.TabIndex = 8;
			this.VideoFormatTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// MediaTypeTextBox
			// 
			this.MediaTypeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.MediaTypeTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.MediaTypeTextBox.Location = new System.Drawing.Point(188, 47);
			this.MediaTypeTextBox.Name = "MediaTypeTextBox";
			this.MediaTypeTextBox.ReadOnly = true;
			this.MediaTypeTextBox.Size = new System.Drawing.Size(67, 13);
			this.MediaTypeTextBox.TabIndex = 7;
			this.MediaTypeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// ProjectNameTextBox
			// 
			this.ProjectNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ProjectNameTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.ProjectNameTextBox.Location = new System.Drawing.Point(188, 23);
			this.ProjectNameTextBox.Name = "ProjectNameTextBox";
			this.ProjectNameTextBox.ReadOnly = true;
			this.ProjectNameTextBox.Size = new System.Drawing.Size(67, 13);
			this.ProjectNameTextBox.TabIndex = 6;
			this.ProjectNameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// numberBinsLabel
			// 
			this.numberBinsLabel.AutoSize = true;
			this.numberBinsLabel.Location = new System.Drawing.Point(16, 120);
			this.numberBinsLabel.Name = "numberBinsLabel";
			this.numberBinsLabel.Size = new System.Drawing.Size(85, 13);
			this.numberBinsLabel.TabIndex = 5;
			this.numberBinsLabel.Text = "Number of BINs:";
			this.numberBinsLabel.Visible = false;
			// 
			// MediaTypeLabel
			// 
			this.MediaTypeLabel.AutoSize = true;
			this.MediaTypeLabel.Location = new System.Drawing.Point(16, 47);
			this.MediaTypeLabel.Name = "MediaTypeLabel";
			this.MediaTypeLabel.Size = new System.Drawing.Size(66, 13);
			this.MediaTypeLabel.TabIndex = 4;
			this.MediaTypeLabel.Text = "Media Type:";
			this.MediaTypeLabel.Visible = false;
			// 
			// VideoFormatLabel
			// 
			this.VideoFormatLabel.AutoSize = true;
			this.VideoFormatLabel.Location = new System.Drawing.Point(16, 71);
			this.VideoFormatLabel.Name = "VideoFormatLabel";
			this.VideoFormatLabel.Size = new System.Drawing.Size(72, 13);
			this.VideoFormatLabel.TabIndex = 3;
			this.VideoFormatLabel.Text = "Video Format:";
			this.VideoFormatLabel.Visible = false;
			// 
			// AudioFormatLabel
			// 
			this.AudioFormatLabel.AutoSize = true;
			this.AudioFormatLabel.Location = new System.Drawing.Point(16, 96);
			this.AudioFormatLabel.Name = "AudioFormatLabel";
			this.AudioFormatLabel.Size = new System.Drawing.Size(72, 13);
			this.AudioFormatLabel.TabIndex = 2;
			this.AudioFormatLabel.Text = "Audio Format:";
			this.AudioFormatLabel.Visible = false;
			// 
			// ProjectLabel
			// 
			this.ProjectLabel.AutoSize = true;
			this.ProjectLabel.Location = new System.Drawing.Point(16, 23);
			this.ProjectLabel.Name = "ProjectLabel";
			this.ProjectLabel.Size = new System.Drawing.Size(74, 13);
			this.ProjectLabel.TabIndex = 1;
			this.ProjectLabel.Text = "Project Name:";
			this.ProjectLabel.Visible = false;
			// 
			// ProjectTreeView
			// 
			this.ProjectTreeView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ProjectTreeView.ImageIndex = 0;
			this.ProjectTreeView.ImageList = this.nodeImageList;
			this.ProjectTreeView.Indent = 27;
			this.ProjectTreeView.ItemHeight = 20;
			this.ProjectTreeView.Location = new System.Drawing.Point(6, 158);
			this.ProjectTreeView.Name = "ProjectTreeView";
			this.ProjectTreeView.SelectedImageIndex = 2;
			this.ProjectTreeView.Size = new System.Drawing.Size(266, 197);
			this.ProjectTreeView.TabIndex = 0;
			this.ProjectTreeView.Visible = false;
			this.ProjectTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.ProjectTreeView_AfterSelect);
			// 
			// nodeImageList
			// 
			this.nodeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("nodeImageList.ImageStream")));
			this.nodeImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.nodeImageList.Images.SetKeyName(0, "Video 1.png");
			this.nodeImageList.Images.SetKeyName(1, "Folder Yellow Video 2.png");
			this.nodeImageList.Images.SetKeyName(2, "select.png");
			this.nodeImageList.Images.SetKeyName(3, "Document.ico");
			this.nodeImageList.Images.SetKeyName(4, "arrow.gif");
			// 
			// binTabPage
			// 
			this.binTabPage.Controls.Add(this.pictureBox3);
			this.binTabPage.Controls.Add(this.label2);
			this.binTabPage.Controls.Add(this.renameBinGroupBox);
			this.binTabPage.Controls.Add(this.label3);
			this.binTabPage.Controls.Add(this.removeBinGroupBox);
			this.binTabPage.Controls.Add(this.createBinGroupBox);
			this.binTabPage.Location = new System.Drawing.Point(4, 22);
			this.binTabPage.Name = "binTabPage";
			this.binTabPage.Size = new System.Drawing.Size(280, 456);
			this.binTabPage.TabIndex = 2;
			this.binTabPage.Text = "BIN MGR";
			this.binTabPage.UseVisualStyleBackColor = true;
			// 
			// pictureBox3
			// 
			this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(10, 375);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(262, 65);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox3.TabIndex = 26;
			this.pictureBox3.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(206, 417);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(66, 13);
			this.label2.TabIndex = 25;
			this.label2.Text = "Version 1.01";
			// 
			// renameBinGroupBox
			// 
			this.renameBinGroupBox.Controls.Add(this.renameBinButton);
			this.renameBinGroupBox.Controls.Add(this.label7);
			this.renameBinGroupBox.Controls.Add(this.renameBinTextBox);
			this.renameBinGroupBox.Controls.Add(this.renameBinComboBox);
			this.renameBinGroupBox.Enabled = false;
			this.renameBinGroupBox.Location = new System.Drawing.Point(10, 205);
			this.renameBinGroupBox.Name = "renameBinGroupBox";
			this.renameBinGroupBox.Size = new System.Drawing.Size(262, 164);
			this.renameBinGroupBox.TabIndex = 17;
			this.renameBinGroupBox.TabStop = false;
			this.renameBinGroupBox.Text = "Rename BIN";
			// 
			// renameBinButton
			// 
			this.renameBinButton.Location = new System.Drawing.Point(175, 130);
			this.renameBinButton.Name = "renameBinButton";
			this.renameBinButton.Size = new System.Drawing.Size(75, 23);
			this.renameBinButton.TabIndex = 7;
			this.renameBinButton.Text = "Rename";
			this.renameBinButton.UseVisualStyleBackColor = true;
			this.renameBinButton.Click += new System.EventHandler(this.renameBinButton_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(222, 103);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(28, 13);
			this.label7.TabIndex = 6;
			this.label7.Text = ".BIN";
			// 
			// renameBinTextBox
			// 
			this.renameBinTextBox.Location = new System.Drawing.Point(17, 96);
			this.renameBinTextBox.MaxLength = 28;
			this.renameBinTextBox.Name = "renameBinTextBox";
			this.renameBinTextBox.Size = new System.Drawing.Size(200, 20);
			this.renameBinTextBox.TabIndex = 5;
			this.renameBinTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.renameBinTextBox_KeyDown);
			// 
			// renameBinComboBox
			// 
			this.renameBinComboBox.FormattingEnabled = true;
			this.renameBinComboBox.Location = new System.Drawing.Point(17, 28);
			this.renameBinComboBox.Name = "renameBinComboBox";
			this.renameBinComboBox.Size = new System.Drawing.Size(199, 21);
			this.renameBinComboBox.TabIndex = 4;
			this.renameBinComboBox.Text = "BIN File to be Renamed";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("Impact", 24F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.SlateGray;
			this.label3.Location = new System.Drawing.Point(130, 382);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(134, 39);
			this.label3.TabIndex = 24;
			this.label3.Text = "PakTools";
			// 
			// removeBinGroupBox
			// 
			this.removeBinGroupBox.Controls.Add(this.removeBinButton);
			this.removeBinGroupBox.Controls.Add(this.removeBinComboBox);
			this.removeBinGroupBox.Enabled = false;
			this.removeBinGroupBox.Location = new System.Drawing.Point(10, 107);
			this.removeBinGroupBox.Name = "removeBinGroupBox";
			this.removeBinGroupBox.Size = new System.Drawing.Size(262, 92);
			this.removeBinGroupBox.TabIndex = 17;
			this.removeBinGroupBox.TabStop = false;
			this.removeBinGroupBox.Text = "Remove BIN";
			// 
			// removeBinButton
			// 
			this.removeBinButton.Location = new System.Drawing.Point(175, 60);
			this.removeBinButton.Name = "removeBinButton";
			this.removeBinButton.Size = new System.Drawing.Size(75, 23);
			this.removeBinButton.TabIndex = 3;
			this.removeBinButton.Text = "Remove";
			this.removeBinButton.UseVisualStyleBackColor = true;
			this.removeBinButton.Click += new System.EventHandler(this.removeBinButton_Click);
			// 
			// removeBinComboBox
			// 
			this.removeBinComboBox.FormattingEnabled = true;
			this.removeBinComboBox.Location = new System.Drawing.Point(17, 25);
			this.removeBinComboBox.Name = "removeBinComboBox";
			this.removeBinComboBox.Size = new System.Drawing.Size(199, 21);
			this.removeBinComboBox.TabIndex = 0;
			this.removeBinComboBox.Text = "BIN File to be Removed";
			this.removeBinComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.removeBinComboBox_KeyDown);
			// 
			// createBinGroupBox
			// 
			this.createBinGroupBox.Controls.Add(this.createBinButton);
			this.createBinGroupBox.Controls.Add(this.label6);
			this.createBinGroupBox.Controls.Add(this.createBinTextBox);
			this.createBinGroupBox.Enabled = false;
			this.createBinGroupBox.Location = new System.Drawing.Point(10, 9);
			this.createBinGroupBox.Name = "createBinGroupBox";
			this.createBinGroupBox.Size = new System.Drawing.Size(262, 92);
			this.createBinGroupBox.TabIndex = 16;
			this.createBinGroupBox.TabStop = false;
			this.createBinGroupBox.Text = "Create BIN";
			// 
			// createBinButton
			// 
			this.createBinButton.Location = new System.Drawing.Point(175, 60);
			this.createBinButton.Name = "createBinButton";
			this.createBinButton.Size = new System.Drawing.Size(75, 23);
			this.createBinButton.TabIndex = 2;
			this.createBinButton.Text = "Create";
			this.createBinButton.UseVisualStyleBackColor = true;
			this.createBinButton.Click += new System.EventHandler(this.createBinButton_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(222, 35);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(28, 13);
			this.label6.TabIndex = 1;
			this.label6.Text = ".BIN";
			// 
			// createBinTextBox
			// 
			this.createBinTextBox.Location = new System.Drawing.Point(17, 28);
			this.createBinTextBox.MaxLength = 28;
			this.createBinTextBox.Name = "createBinTextBox";
			this.createBinTextBox.Size = new System.Drawing.Size(200, 20);
			this.createBinTextBox.TabIndex = 0;
			this.createBinTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.createBinTextBox_KeyDown);
			// 
			// advancedTabPage
			// 
			this.advancedTabPage.Controls.Add(this.pictureBox4);
			this.advancedTabPage.Controls.Add(this.splashScreenGroupBox);
			this.advancedTabPage.Controls.Add(this.label4);
			this.advancedTabPage.Controls.Add(this.atrGroupBox);
			this.advancedTabPage.Controls.Add(this.label5);
			this.advancedTabPage.Location = new System.Drawing.Point(4, 22);
			this.advancedTabPage.Name = "advancedTabPage";
			this.advancedTabPage.Size = new System.Drawing.Size(280, 456);
			this.advancedTabPage.TabIndex = 3;
			this.advancedTabPage.Text = "Advanced";
			this.advancedTabPage.UseVisualStyleBackColor = true;
			// 
			// pictureBox4
			// 
			this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.Location = new System.Drawing.Point(10, 375);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(262, 65);
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox4.TabIndex = 27;
			this.pictureBox4.TabStop = false;
			// 
			// splashScreenGroupBox
			// 
			this.splashScreenGroupBox.Controls.Add(this.splashScreenButton);
			this.splashScreenGroupBox.Controls.Add(this.label10);
			this.splashScreenGroupBox.Enabled = false;
			this.splashScreenGroupBox.Location = new System.Drawing.Point(10, 130);
			this.splashScreenGroupBox.Name = "splashScreenGroupBox";
			this.splashScreenGroupBox.Size = new System.Drawing.Size(254, 110);
			this.splashScreenGroupBox.TabIndex = 20;
			this.splashScreenGroupBox.TabStop = false;
			this.splashScreenGroupBox.Text = "Splash Screen Update";
			// 
			// splashScreenButton
			// 
			this.splashScreenButton.Location = new System.Drawing.Point(160, 81);
			this.splashScreenButton.Name = "splashScreenButton";
			this.splashScreenButton.Size = new System.Drawing.Size(75, 23);
			this.splashScreenButton.TabIndex = 18;
			this.splashScreenButton.Text = "Update";
			this.splashScreenButton.UseVisualStyleBackColor = true;
			this.splashScreenButton.Click += new System.EventHandler(this.splashScreenButton_Click);
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(25, 26);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(207, 73);
			this.label10.TabIndex = 12;
			this.label10.Text = "Allows the user to select a new Splash Screen for a camera or an SAT-2000. The i" +
				"mage must be 320x240 and be in .bmp format. ";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(188, 421);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(66, 13);
			this.label4.TabIndex = 25;
			this.label4.Text = "Version 1.01";
			// 
			// atrGroupBox
			// 
			this.atrGroupBox.Controls.Add(this.atrCreateButton);
			this.atrGroupBox.Controls.Add(this.attributeToolLabel);
			this.atrGroupBox.Location = new System.Drawing.Point(9, 16);
			this.atrGroupBox.Name = "atrGroupBox";
			this.atrGroupBox.Size = new System.Drawing.Size(254, 110);
			this.atrGroupBox.TabIndex = 19;
			this.atrGroupBox.TabStop = false;
			this.atrGroupBox.Text = "Attribute Tool";
			// 
			// atrCreateButton
			// 
			this.atrCreateButton.Location = new System.Drawing.Point(161, 81);
			this.atrCreateButton.Name = "atrCreateButton";
			this.atrCreateButton.Size = new System.Drawing.Size(75, 23);
			this.atrCreateButton.TabIndex = 18;
			this.atrCreateButton.Text = "Run Tool";
			this.atrCreateButton.UseVisualStyleBackColor = true;
			this.atrCreateButton.Click += new System.EventHandler(this.atrCreateButton_Click);
			// 
			// attributeToolLabel
			// 
			this.attributeToolLabel.BackColor = System.Drawing.Color.Transparent;
			this.attributeToolLabel.Location = new System.Drawing.Point(25, 26);
			this.attributeToolLabel.Name = "attributeToolLabel";
			this.attributeToolLabel.Size = new System.Drawing.Size(208, 73);
			this.attributeToolLabel.TabIndex = 12;
			this.attributeToolLabel.Text = "Allows the user to create multiple .Atr files and save them to the harddrive for" +
				" specific occassions or load a previously created .Atr file to a FieldPak.";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Font = new System.Drawing.Font("Impact", 24F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.ForeColor = System.Drawing.Color.SlateGray;
			this.label5.Location = new System.Drawing.Point(130, 382);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(134, 39);
			this.label5.TabIndex = 24;
			this.label5.Text = "PakTools";
			// 
			// openSplashFileDialog
			// 
			this.openSplashFileDialog.DefaultExt = "bmp";
			this.openSplashFileDialog.Filter = "Splash Screens (*.bmp)|*.bmp";
			// 
			// pakToolsHelp
			// 
			this.pakToolsHelp.HelpNamespace = "PaktoolsHelp.chm";
			// 
			// trialDayLabel
			// 
			this.trialDayLabel.AutoSize = true;
			this.trialDayLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.trialDayLabel.ForeColor = System.Drawing.Color.Red;
			this.trialDayLabel.Location = new System.Drawing.Point(190, 466);
			this.trialDayLabel.Name = "trialDayLabel";
			this.trialDayLabel.Size = new System.Drawing.Size(21, 13);
			this.trialDayLabel.TabIndex = 15;
			this.trialDayLabel.Text = "30";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.ForeColor = System.Drawing.Color.Red;
			this.label8.Location = new System.Drawing.Point(208, 466);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(155, 13);
			this.label8.TabIndex = 14;
			this.label8.Text = "Day(s) left of Trial Version";
			// 
			// PakToolsForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(668, 482);
			this.Controls.Add(this.trialDayLabel);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.diskInfoGroupBox);
			this.Controls.Add(this.binFileGroupBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.diskSelectionGroupBox);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.tabControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.Name = "PakToolsForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "PakTools";
			this.Load += new System.EventHandler(this.PakToolsLoadHandler);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.PakToolsForm_Closing);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel)).EndInit();
			this.diskSelectionGroupBox.ResumeLayout(false);
			this.binFileGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.binDataGrid)).EndInit();
			this.diskInfoGroupBox.ResumeLayout(false);
			this.diskInfoGroupBox.PerformLayout();
			this.formatterTabPage.ResumeLayout(false);
			this.formatterTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.projectViewerTabPage.ResumeLayout(false);
			this.projectViewerTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.projectDetailsGroupBox.ResumeLayout(false);
			this.projectDetailsGroupBox.PerformLayout();
			this.binTabPage.ResumeLayout(false);
			this.binTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.renameBinGroupBox.ResumeLayout(false);
			this.renameBinGroupBox.PerformLayout();
			this.removeBinGroupBox.ResumeLayout(false);
			this.createBinGroupBox.ResumeLayout(false);
			this.createBinGroupBox.PerformLayout();
			this.advancedTabPage.ResumeLayout(false);
			this.advancedTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			this.splashScreenGroupBox.ResumeLayout(false);
			this.atrGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#region Main entry point
		
		/// <summary>
		/// Process entry point. It runs the form on an STA thread, which Windows Forms and its
		/// dialogs need.
		/// </summary>
		private class PakTools
		{
			//main entry point***
			[STAThread]
			static void Main() 
			{
				Application.Run(new PakToolsForm());
			}
		}
		#endregion

		#region Event handlers
		
		/// <summary>
		/// Gives Ctrl-S, Ctrl-F, Ctrl-I and Ctrl-R effect from anywhere in the form, including
		/// inside text boxes.
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{ 
			
			// Only key messages with these two codes are mapped, so the same key arriving under
			// another message code does not trigger a command twice.
			if (msg.Msg==256 || msg.Msg==260) 
			{
				switch (keyData)
				{
					// Ctrl-S rescans directly without going through the Scan button, so it shows
					// the scan window just as the button does.
					case Keys.S | Keys.Control :
						enumerator(2);
                        break;
					// PerformClick raises Click only when the button can be selected, so a
					// disabled Format or Identify button ignores its shortcut.
					case Keys.F | Keys.Control :
						formatButton.PerformClick();
                        break;
					case Keys.I | Keys.Control :
						identifyButton.PerformClick();
                        break;
					case Keys.R | Keys.Control :
						this.Refresh();
                        break;
				}
			}
			// The key is passed on in every case, so default handling still runs after a shortcut.
			return base.ProcessCmdKey(ref msg, keyData);
		}		
		
		
		/// <summary>
		/// Runs once when the form loads. It scans drives behind the splash screen and then applies
		/// the trial and license checks from dayTrial and licKeyGen.
		/// </summary>
		private void PakToolsLoadHandler(object sender, System.EventArgs e)
		{
            Splash splashScreen = new Splash();
            splashScreen.Show();
			statusBar1.Text = "Status: Enumerating Drives";
			lanvatoDriveComboBox.Items.Clear();
			// Mode 3 keeps the scan window hidden because the splash screen is already showing.
			// Any other mode shows it.
			enumerator(3);
            splashScreen.Close();
			dayTrial.trialOver();
			// When trialConstants reports neither demoOver nor licensed, the form shows an error
			// and closes.
			if(!dayTrial.trialConstants.demoOver & !dayTrial.trialConstants.licensed)
			{
				MessageBox.Show("Unable to Verify Trial Timeout, please verify the accuracy of the Time and Date on your Machine.", "Trial Timeout Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Close();
			}
			trialDayLabel.Text = dayTrial.trialConstants.daysLeft.ToString();
			// Once the demo is over without a license, the license dialog is offered. The form
			// closes if verifyLicense still fails after the dialog.
			if(!dayTrial.trialConstants.licensed & dayTrial.trialConstants.demoOver)
			{
				label8.Visible = false;
				trialDayLabel.Visible=  false;
				if(!licKeyGen.verifyLicense())
				{
					licKeyForm1 temp = new licKeyForm1();
					temp.ShowDialog();
				}
				if(!licKeyGen.verifyLicense())
				{
					this.Close();
				}
			}
			// A verified license hides the purchase item and the trial countdown, whatever path
			// led here.
			if(licKeyGen.verifyLicense())
			{
				purchaseMenuItem.Visible = false;
				label8.Visible = false;
				trialDayLabel.Visible=  false;
			}
			
			statusBar1.Text = "Status: Ready";
		}
		
		/// <summary>
		/// Resets the bin and project controls, then branches on the first character of the chosen
		/// entry: '&lt;' marks an unformatted physical device, and anything else is a drive letter.
		/// </summary>
		private void lanvatoDriveComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
			statusBar1.Text = "Status: Ready";
			diskLabel.Visible = true;
			ProjectTreeView.Visible = false;
			removeBinGroupBox.Enabled = false;
			renameBinGroupBox.Enabled = false;
			createBinGroupBox.Enabled = false;
			// An entry starting "E:\" gives "E", and DriveCheck then receives "E:\".
			// DriveInfo.Name uses that same form, so the two can be compared.
			variables.SelectedDrive = lanvatoDriveComboBox.Text.Remove(1);
			if (variables.SelectedDrive!="<")
			{
				unformattedLabel.Visible = false;
				unformattedDriveLabel.Visible = false;
				unformattedDriveTextBox.Visible = false;
				string value = variables.SelectedDrive +":\\";
				
				variables.DriveLetter = value.ToUpper();
				DriveCheck(value.ToUpper());
				
				wipeButton.Enabled = true;
				wipeTextBox.Enabled = true;
				formatMenuItem.Enabled = true;
				
				binDataGrid.Enabled = true;
				driveLabelButton.Enabled = true;
				driveLabelButton.Visible = true;
				diskLabel.Visible = true;
				binDataGrid.Refresh();
			} 
			else 
			{
				// Removing the fixed prefix leaves only the number enumerator appended, so this
				// parse mirrors the way the entry was built.
				String deviceNumber = lanvatoDriveComboBox.Text.Replace("<Unformatted Disk>      Physical Device: ", "");
				variables.PhysDriveNumber = (char)byte.Parse(deviceNumber, System.Globalization.NumberStyles.Number);
				unformattedDriveLabel.Visible = true;
				unformattedDriveTextBox.Visible = true;
				wipeButton.Enabled = false;
				wipeTextBox.Enabled = false;
				unformattedLabel.Visible = true;
				DriveLetterSubLabel.Visible = false;
				DriveTypeSubLabel.Visible = false;
				FileSystemSubLabel.Visible = false;				
				DriveLetterLabel.Visible = false;
				DriveTypeLabel.Visible = false;
				FileSystemLabel.Visible = false;
				DriveValue.Visible = false;
				diskLabel.Visible = false;
				// Removing before adding keeps a single copy of the handler attached and moves it
				// to the end of the Paint list. It therefore paints last and blanks the chart and
				// legend area.
				Paint -= new PaintEventHandler(notFixedPaint);
				Paint += new PaintEventHandler(notFixedPaint);
				FreeSpaceValue.Visible = false;
				CapacityValue.Visible = false;
				UsedSpaceValue.Visible = false;
				Refresh();
			}
			
			formatButton.Enabled = true;
			identifyButton.Enabled=true;
			formatTextBox.Enabled = true;
			identifyTextBox.Enabled = true;
		}
		
		/// <summary>
		/// Fills the disk info labels and pie angles for the drive whose root is DriveLetter
		/// ("E:\"). It then enables the tools, rebinds the bin grid, and, when a project file
		/// exists without SATDATA.BIN, reads the project and builds the bin and clip tree. Bin
		/// create, remove and rename, format and label rename all call it again to redisplay the
		/// disk.
		/// </summary>
		private void DriveCheck(String DriveLetter)
		{

			
			//return the free space, capacity, and drive information related to the currently selected disk
			System.IO.DriveInfo[] allDrives = System.IO.DriveInfo.GetDrives();
			
			

			
			//reset the comboboxes
			removeBinComboBox.Items.Clear();
			renameBinComboBox.Items.Clear();
			removeBinComboBox.Text = "BIN File to be Removed";
			renameBinComboBox.Text = "BIN File to be Renamed";
			renameBinTextBox.Clear();

			// Only the drive whose Name equals DriveLetter is shown. A drive that is not ready
			// shows "N/A" for every size.
			foreach (System.IO.DriveInfo myDrive in allDrives)
			{
				if (myDrive.Name == DriveLetter)
				{
					if(myDrive.IsReady)
					{

						DriveLetterSubLabel.Text = DriveLetter.Remove(1);
						DriveTypeSubLabel.Text = Convert.ToString(myDrive.DriveType);
						// The native check chooses which file-system text is shown. Either text
						// names FAT32.
						if (isLANVATODrive(DriveLetter.ToCharArray()[0]))
						{
							FileSystemSubLabel.Text = "SAT FAT32";
						} 
						else 
						{
							FileSystemSubLabel.Text = "Non-SAT FAT32";
						}
						DriveLetterSubLabel.Visible = true;	
						DriveTypeSubLabel.Visible = true;
						FileSystemSubLabel.Visible = true;
						DriveLetterLabel.Visible = true;
						DriveTypeLabel.Visible = true;
						FreeSpaceValue.Visible = true;
						CapacityValue.Visible = true;
						UsedSpaceValue.Visible = true;
						FileSystemLabel.Visible = true;

						

						// Drives of 1 GiB (2^30 bytes) and up are shown in GB, and smaller ones in
						// MB. Each figure keeps its first five characters: 4,000,000,000 bytes /
						// 2^30 = 3.7252902… shows as "3.725 GB".
						if (myDrive.TotalSize >= Math.Pow(2, 30))
						{
							double capacityGB = Math.Round(myDrive.TotalSize/Math.Pow(2, 30), 15);
							CapacityValue.Text = capacityGB.ToString().Remove(5) + " GB";


							if(myDrive.TotalFreeSpace >= Math.Pow(2, 30))
							{
								double freeGB = Math.Round(myDrive.TotalFreeSpace/Math.Pow(2,30), 15);
								FreeSpaceValue.Text = freeGB.ToString().Remove(5) + " GB";


								double usedGB = capacityGB - freeGB;
								// Used space under 2 GB is scaled by 1000 into MB, and under 2 of
								// those into KB. For example, 3.725 GB capacity with 3.0 GB free
								// leaves 0.725 GB, shown as "725.2 MB".
								if (usedGB < Math.Pow(2, 1))
								{
									double usedMB = usedGB * 1000;
									UsedSpaceValue.Text = usedMB.ToString().Remove(5) + " MB";
									if (usedMB < Math.Pow(2, 1))
									{
										double usedKB = usedMB * 1000;
										UsedSpaceValue.Text = usedKB.ToString().Remove(5) + " KB";
									}
								} 
								else 
								{
									UsedSpaceValue.Text = usedGB.ToString().Remove(5) + " GB";
								}


							}
							else if (myDrive.TotalFreeSpace >= Math.Pow(2, 20))
							{
								double freeMB = (Math.Round(myDrive.TotalFreeSpace/Math.Pow(2,30), 15))*1000;
								FreeSpaceValue.Text = freeMB.ToString().Remove(5) + " MB";

								double usedGB = ((capacityGB*1000) - freeMB)/1000;
								UsedSpaceValue.Text = usedGB.ToString().Remove(5) + " GB";
							}
							else if (myDrive.TotalFreeSpace >= Math.Pow(2, 10))
							{
								double freeKB = (Math.Round(myDrive.TotalFreeSpace/Math.Pow(2,20), 15))*1000;
								FreeSpaceValue.Text = freeKB.ToString().Remove(5) + " KB";
				
								double usedGB = ((capacityGB*1000000) - freeKB)/1000000;
								UsedSpaceValue.Text = usedGB.ToString().Remove(5) + " GB";
							}
						}
								
						else
						{
							// Same scheme one unit lower: capacity and free space are divided by
							// 2^20 to give MB, and small used values step down to KB and then B.
							double capacityMB = Math.Round(myDrive.TotalSize/Math.Pow(2, 20), 15);
							CapacityValue.Text = capacityMB.ToString().Remove(5) + " MB";


							if(myDrive.TotalFreeSpace >= Math.Pow(2, 20))
							{
								double freeMB = Math.Round(myDrive.TotalFreeSpace/Math.Pow(2,20), 15);
								FreeSpaceValue.Text = freeMB.ToString().Remove(5) + " MB";


								double usedMB = capacityMB - freeMB;
								if (usedMB < Math.Pow(2, 1))
								{
									double usedKB = usedMB * 1000;

									// A zero difference is written as "0 KB" or "0 B" instead of
									// being formatted from the number.
									if (usedMB != 0)
										UsedSpaceValue.Text = usedKB.ToString().Remove(5) + " KB";
									else
										UsedSpaceValue.Text = "0 KB";
									if (usedKB < Math.Pow(2, 1))
									{
										double usedB = usedKB * 1000;
										if (usedKB != 0)
											UsedSpaceValue.Text = usedB.ToString().Remove(5) + " B";
										else
											UsedSpaceValue.Text = "0 B";
									}
								} 
								else 
								{
									UsedSpaceValue.Text = usedMB.ToString().Remove(5) + " MB";
								}
						

							}
							else
							{
								double freeMB = (Math.Round(myDrive.TotalFreeSpace/Math.Pow(2,30), 15))*1000;
								FreeSpaceValue.Text = freeMB.ToString().Remove(5) + " MB";
				
								double usedMB = capacityMB - freeMB;
								UsedSpaceValue.Text = usedMB.ToString().Remove(5) + " MB";
							}
						}
					} 
					else 
					{
						FreeSpaceValue.Text = "N/A";
						CapacityValue.Text = "N/A";
						UsedSpaceValue.Text = "N/A";
					}
				}
			}

			// A second pass over the drives sets the chart angles, the label box and isFixed for
			// the same drive.
			System.IO.DriveInfo[] driveList = System.IO.DriveInfo.GetDrives();
			foreach (System.IO.DriveInfo myDriveInfo in driveList) 
			{
				
				if (myDriveInfo.Name == DriveLetter)
				{
					DriveValue.Visible = true;
					DriveValue.Enabled = true;
					// Decimal.Divide keeps the fractions from being truncated as long integer
					// division would. The fractions become pie sweep angles. For example, 1 GB
					// used of 4 GB gives 0.25 × 360 = 90° used and 270° free. A drive that is not
					// ready, such as one whose media was removed, has no sizes and an empty chart.
					if (myDriveInfo.IsReady)
					{
						long usedSpace = myDriveInfo.TotalSize - myDriveInfo.TotalFreeSpace;
						float usedFraction = (float)(Decimal.Divide(usedSpace, myDriveInfo.TotalSize));
						float freeFraction = (float)(Decimal.Divide(myDriveInfo.TotalFreeSpace, myDriveInfo.TotalSize));
						variables.usedGraph = usedFraction * 360;
						variables.freeGraph = freeFraction * 360;
					}
					else
						variables.usedGraph = variables.freeGraph = 0;
					// Re-subscribing moves drivePaint to the end of the Paint list, so it draws
					// after notFixedPaint and the chart shows over the blanked area.
					Paint -= new PaintEventHandler(drivePaint);
					Paint += new PaintEventHandler(drivePaint);
					Refresh();
					if (myDriveInfo.IsReady)
					{
						// An unlabelled volume shows an empty label box, so Rename and Format
						// never take its root name as the label.
						if (myDriveInfo.VolumeLabel != "")
						{
							DriveValue.Text = myDriveInfo.VolumeLabel;
							variables.DriveLabel = myDriveInfo.VolumeLabel;
						}
						else 
						{
							DriveValue.Text = "";
							variables.DriveLabel = myDriveInfo.VolumeLabel;
						}
					} 
					else 
					{
						// A drive that is not ready has no readable label.
						DriveValue.Text = myDriveInfo.Name;
						variables.DriveLabel = "";
					}

					// Drive types other than Removable and Fixed leave isFixed at its previous
					// value.
					if (myDriveInfo.DriveType == System.IO.DriveType.Removable) 
					{
						variables.isFixed = 1;
					} 
					else if (myDriveInfo.DriveType == System.IO.DriveType.Fixed) 
					{
						variables.isFixed = 0;
					}
				}
			}
			// These tools are enabled for any drive DriveCheck is called for, whatever state it is
			// in.
			atrGroupBox.Enabled = true;
			splashScreenGroupBox.Enabled = true;
			formatMenuItem.Enabled = true;
			wipeMenuItem.Enabled = true;
			identifyMenuItem.Enabled = true;

			splashMenuItem.Enabled = true;
			atrMenuItem.Enabled = true;
			ProjectTreeView.Enabled = true;
			String BinLocation = "BIN\\";

				System.IO.DirectoryInfo binDirectory = new System.IO.DirectoryInfo(DriveLetter + BinLocation);
				// The grid gets one read-only column style per column of the "Bin" table. Known
				// columns receive fixed widths (40, 159 and 120) to fit the grid.
				_bdsBin = new binDataSet(DriveLetter, BinLocation);
				DataGridTableStyle tableStyle = new DataGridTableStyle();
				
				
				// Old styles are cleared first, because a table style with the same MappingName
				// cannot be added to the grid twice.
				binDataGrid.TableStyles.Clear();
				foreach (DataColumn dc in _bdsBin._dsInfo.Tables["Bin"].Columns) 
				{
					DataGridTextBoxColumn dgtc = new DataGridTextBoxColumn();
					dgtc.MappingName = dc.ColumnName;
					dgtc.HeaderText = dc.Caption;
					if (dc.ColumnName == "Bin") 
					{
						dgtc.HeaderText = "Bin";
						dgtc.Width = 40;
					}
					if (dc.ColumnName == "Bin Name") 
					{
						dgtc.HeaderText = "Bin Name";
						dgtc.Width = 159;
					}
					if (dc.ColumnName == "Date Modified") 
					{
						if (!binDirectory.Exists)
						{
							dgtc.HeaderText = "Date Modified";
							dgtc.Width = 120;
						} 
						else 
						{
							dgtc.HeaderText = "Date Modified";
							dgtc.Width = 120;
						}
					}
					dgtc.ReadOnly = true;
					
					tableStyle.GridColumnStyles.Add(dgtc);
				}
				
				tableStyle.MappingName = _bdsBin._dsInfo.Tables["Bin"].TableName;
				
				binDataGrid.TableStyles.Add(tableStyle);
				
				binDataGrid.DataSource = _bdsBin._dsInfo.Tables["Bin"].DefaultView;
				ProjectTreeView.Nodes.Clear();

				
				// Both paths are built from binDirectory's string, which is DriveLetter plus
				// "BIN\", for example "E:\BIN\CUTTER.PRJ".
				String prjFilename = "CUTTER.PRJ";
				String prjFileLocation = binDirectory.ToString() + prjFilename;
				String satDataFilename = "SATDATA.BIN";
				String satDataLocation = binDirectory.ToString() + satDataFilename;

				
				ProxyBin.Program proxyProgram = new ProxyBin.Program();
				ProxyBin.Program_ClipName clipProgram = new ProxyBin.Program_ClipName();
				String mediaType = "";
				String videoFormat = "";
				String audioFormat = "";
				String audioRate = "";
				// A project is shown only when CUTTER.PRJ exists and SATDATA.BIN does not.
				// Otherwise the Create Project button is offered.
				if (File.Exists(prjFileLocation) && !File.Exists(satDataLocation))
				{
					projectDetailsGroupBox.Enabled = true;
					createPRJbutton.Visible = false;
					ProjectLabel.Visible = true;
					MediaTypeLabel.Visible = true;
					VideoFormatLabel.Visible = true;
					AudioFormatLabel.Visible = true;
					numberBinsLabel.Visible = true;
					audioRateLabel.Visible = true;
					
					string[] binNames;
					int[] binInformation;
					// Returns the bin file names listed in the project and an info array whose
					// indices 0 to 4 hold audio format, audio rate, media type, video format and
					// bin count, as the switches below read them.
					proxyProgram.prjProgram(DriveLetter, BinLocation, out binNames, out binInformation);
					tapeReader.tapeProgram(DriveLetter, BinLocation);
					int binAvailable = 0;
					string binExtension = "*.BIN";
					// Counts the .BIN files on disk that the project lists. Files the project does
					// not name are not counted.
					System.IO.FileInfo[] binFiles = binDirectory.GetFiles(binExtension);
					foreach(System.IO.FileInfo mainFile in binFiles)
					{
						int index = Array.IndexOf(binNames, mainFile.Name);
						if (index >= 0)
						{
							binAvailable++;
						} 
					}
					// Values with no matching case leave the text empty.
					int numberBins = binInformation[4];
					switch (binInformation[0])
					{
						case 0:
							audioFormat = ".AIF";
							break;
						case 1:
							audioFormat = ".WAV";
							break;
					}
					switch (binInformation[1])
					{
						case 0:
							audioRate = "48 KHz";
							break;
						case 1:
							audioRate = "44.1 KHz";
							break;
					}
					switch (binInformation[2])
					{
						case 0:
							mediaType = "OMF";
							break;
						case 1:
							mediaType = "MXF";
							break;
					}
					switch (binInformation[3])
					{
						case 0:
							videoFormat = "NTSC";
							break;
						case 1:
							videoFormat = "PAL";
							break;
						case 2:
							videoFormat = "SECAM";
							break;
					}
					// compression_kind values 17 to 21 replace the video format from
					// binInformation[3] with an HD format name. Other values keep the earlier
					// text.
					switch (tapeReader.TapeRecord.compression_kind)
					{
						case 17:
							videoFormat = "HD 720 60P";
							break;
						case 18:
							videoFormat = "HD 720 50P";
							break;
						case 19:
							videoFormat = "HD 1080 60i";
							break;
						case 20:
							videoFormat = "HD 1080 50i";
							break;
						case 21:
							videoFormat = "HD 1080 24P";
							break;
					}

					ProjectNameTextBox.Text = "Cutter.PRJ";
					MediaTypeTextBox.Text = mediaType;
					VideoFormatTextBox.Text = videoFormat;
					AudioFormatTextBox.Text = audioFormat;
					AudioRateTextBox.Text = audioRate;
					NumberBinsTextBox.Text = binInformation[4].ToString();

					int iteration = 0;
					

					// If fewer listed bins exist than the project declares, the method stops here,
					// leaving the tree hidden and the bin groups disabled.
					if (numberBins > binAvailable)
					{
						MessageBox.Show("Invalid Project File or Missing .BIN files on FieldPak", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					ProjectTreeView.Visible = true;
					removeBinGroupBox.Enabled = true;
					renameBinGroupBox.Enabled = true;
					createBinGroupBox.Enabled = true;
					
					// Walks binNames in order, one project bin per pass, and adds a node for the
					// bin holding one node per clip with four detail children.
					while (numberBins > 0)
					{

						// This call reuses binInformation. After it, index 5 holds the clip count
						// of this bin, and each row of clips is one clip: column 0 is the clip name
						// and columns 1–4 are its details.
						string[,] clips = clipProgram.prjProgram(DriveLetter, BinLocation, binNames[iteration], out binInformation);
						String binNodeText = binInformation[5].ToString() + " Clips -- " + binNames[iteration];
						TreeNode binNode = ProjectTreeView.Nodes.Add(binNodeText);
						// CLIPS.BIN and OUTTAKES.BIN appear in the tree but never in the remove or
						// rename lists, so they cannot be removed or renamed from here.
						if (binNames[iteration] != "CLIPS.BIN" && binNames[iteration] != "OUTTAKES.BIN")
						{
								removeBinComboBox.Items.Add(binNames[iteration]);
								renameBinComboBox.Items.Add(binNames[iteration]);
						}
							
						binNode.ImageIndex = 1;
						// Clip rows 0 to binInformation[5] - 1 are read. Columns 1 to 4 become the
						// document-icon children.
						for(int i = 0; i < binInformation[5]; i++)
						{
							TreeNode clipNode = binNode.Nodes.Add(clips[i,0]);
							for(int j = 1; j < 5; j++)
							{
								TreeNode clipInfoNode = clipNode.Nodes.Add(clips[i,j]);
								clipInfoNode.ImageIndex = 3;
							}
							clipNode.ImageIndex = 0;
						}
						iteration++;
						numberBins--;
					}
				} 
				else 
				{
					// No project to show: the detail fields are emptied and Create Project is
					// offered.
					createPRJbutton.Visible = true;
					projectDetailsGroupBox.Enabled = true;
					ProjectNameTextBox.Text = "";
					MediaTypeTextBox.Text = "";
					VideoFormatTextBox.Text = "";
					AudioFormatTextBox.Text = "";
					AudioRateTextBox.Text = "";
					NumberBinsTextBox.Text = "";
					audioRateLabel.Visible = false;
					NumberBinsTextBox.Text = "";
					ProjectLabel.Visible = false;
					MediaTypeLabel.Visible = false;
					VideoFormatLabel.Visible = false;
					AudioFormatLabel.Visible = false;
					numberBinsLabel.Visible = false;
				}
				
		}

		

		/// <summary>
		/// The options dialog is modal. DriveCheck runs after it closes, so a newly created project
		/// appears.
		/// </summary>
		private void createPRJbutton_Click(object sender, System.EventArgs e)
		{
			PRJOptions prjOptions = new PRJOptions();
			prjOptions.ShowDialog(this);
			DriveCheck(variables.DriveLetter);
		}

		private void ProjectTreeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
		
		}

		/// <summary>
		/// Draws the usage pie and legend on the form surface from usedGraph and freeGraph. Both
		/// slices start at 180°, the left side: used sweeps clockwise and free counterclockwise, so
		/// 90° used and 270° free together close the circle.
		/// </summary>
		private void drivePaint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			SolidBrush blueBrush = new SolidBrush(Color.Blue);
			SolidBrush magentaBrush = new SolidBrush(Color.Magenta);
			SolidBrush grayBrush = new SolidBrush(Color.Gray);
			SolidBrush blackBrush = new SolidBrush(Color.Black);
			Pen blackPen = new Pen(Color.Black, 2);
			Pen blackThinPen = new Pen(Color.Black, 1);
			Font legendFont = new Font("Arial", 8.5F);
			// A gray disc drawn 5 pixels lower than the slices shows beneath them as an edge.
			g.FillPie(grayBrush, 250, 140, 95, 95, 180, 360);
			g.DrawPie(blackPen, 250.0F, 135.0F, 95.0F, 95.0F, 180.0F, -variables.freeGraph);
			g.DrawPie(blackPen, 250.0F, 135.0F, 95.0F, 95.0F, 180.0F, variables.usedGraph);
			g.FillPie(blueBrush, 250.0F, 135.0F, 95.0F, 95.0F, 180.0F, variables.usedGraph);
			g.FillPie(magentaBrush, 250.0F, 135.0F, 95.0F, 95.0F, 180.0F, -variables.freeGraph);
			g.FillRectangle(blueBrush, 230, 250, 10, 10);
			g.FillRectangle(magentaBrush, 230, 270, 10, 10);
			g.DrawRectangle(blackThinPen, 230, 250, 10, 10);
			g.DrawRectangle(blackThinPen, 230, 270, 10, 10);
			// Legend rows at y 249, 269 and 289 line up with the size labels, which sit at y 126,
			// 147 and 167 inside the group box placed at y 123.
			g.DrawString("Used Space:", legendFont, blackBrush, 250, 249);
			g.DrawString("Free Space:", legendFont, blackBrush, 250, 269);
			g.DrawString("Total Capacity:", legendFont, blackBrush, 240, 289);
			blueBrush.Dispose();
			magentaBrush.Dispose();
			grayBrush.Dispose();
			blackBrush.Dispose();
			blackPen.Dispose();
			blackThinPen.Dispose();
			legendFont.Dispose();
		}

		/// <summary>
		/// Covers the chart and legend with the control colour.
		/// </summary>
		private void notFixedPaint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			SolidBrush blankBrush = new SolidBrush(Color.FromName(KnownColor.Control.ToString()));
			// The rectangle spans x 10 to 370 and y 135 to 360 on the form, which contains the pie
			// (x 250 to 345) and the legend rows.
			g.FillRectangle(blankBrush, 10, 135, 360, 225);
			blankBrush.Dispose();
		}

		private void aboutMenuItem_Click(object sender, System.EventArgs e)
		{
			About aboutBox = new About();
			aboutBox.ShowDialog(this);
		}

		private void closeMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Formatting runs on the UI thread. The form stays unresponsive until formatSATDrive
		/// returns, and a failed format is reported.
		/// </summary>
		private void formatButton_Click(object sender, System.EventArgs e)
		{
			
			// The first character of the entry text tells which branch follows: '<' for an
			// unformatted device, a drive letter otherwise.
			String letterDrive = lanvatoDriveComboBox.Text.Remove(1);
			DialogResult result;

			result = MessageBox.Show("Are you sure you want to perform a format " +
									"on the selected FieldPak?", "Format the FieldPak?", 
									MessageBoxButtons.YesNo, MessageBoxIcon.Question);

			// Only an explicit Yes continues. No leaves every control unchanged.
			if (result == DialogResult.Yes)
			{
				//GREY Formatter Buttons
				
				wipeButton.Enabled = false;
				lanvatoDriveComboBox.Enabled = false;
				
				identifyButton.Enabled = false;
				wipeTextBox.Enabled = false;
				identifyTextBox.Enabled = false;


				this.Refresh();
				Thread.Sleep(500);
				bool formatFinished = false;
				//if the disk is an LANVATO SAT Device
				if(letterDrive != "<")
				{


					// Formats by drive letter as a logical volume, using the label currently in
					// the drive label box.
					char[] DriveLetter = variables.DriveLetter.ToCharArray();
					// The native format call is made once; a call that fails is reported.
					statusBar1.Text = "Status: Formatting...";
					formatFinished = formatSATDrive(DriveLetter[0], true, DriveValue.Text);
					
					if (formatFinished)
						MessageBox.Show("Finished Formatting SAT Drive.", "Format Complete");
					else
						MessageBox.Show("Unable to Format the FieldPak.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					statusBar1.Text = "Status: Ready";
					lanvatoDriveComboBox.Enabled = true;
					ProjectTreeView.Visible = false;
					Paint -= new PaintEventHandler(notFixedPaint);
					Paint += new PaintEventHandler(notFixedPaint);
					this.Refresh();
					Thread.Sleep(500);
					// Re-reads the same letter so that the new label, sizes and empty bin list
					// appear.
					DriveCheck(variables.DriveLetter);
					
				} 
				else if (unformattedDriveTextBox.Text != "")// if the user selected a Non SAT drive to the formatter
				{
					statusBar1.Text = "Status: Formatting...";
					// Formats by physical device number, with the label typed for the unformatted
					// disk.
					formatFinished = formatSATDrive(variables.PhysDriveNumber, false, unformattedDriveTextBox.Text);
					
					if (formatFinished)
						MessageBox.Show("Finished Formatting SAT Drive.", "Format Complete");
					else
						MessageBox.Show("Unable to Format the FieldPak.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					statusBar1.Text = "Status: Ready";
					lanvatoDriveComboBox.Enabled = true;
					ProjectTreeView.Visible = false;
					Paint -= new PaintEventHandler(notFixedPaint);
					Paint += new PaintEventHandler(notFixedPaint);
					this.Refresh();
					Thread.Sleep(500);
					// The device had no drive letter to re-read, so the drive list is scanned
					// again and the formatted disk waits to be chosen from it.
					enumerator(2);
					return;
				}
				else
				{
					// No format is attempted without a label. The combo box is re-enabled so that
					// another entry can be chosen.
					MessageBox.Show("Please enter a Drive Label.", "Error", 
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					lanvatoDriveComboBox.Enabled = true;
				}
				
				identifyButton.Enabled = true;
				identifyTextBox.Enabled = true;
		
			}
            
		}

		/// <summary>
		/// Toggles between starting and stopping an identify worker. The first click starts it and
		/// labels the button "Stop". A later click asks for confirmation before stopping it.
		/// </summary>
		private void identifyButton_Click(object sender, System.EventArgs e)
		{
			DialogResult result = DialogResult.Yes;
			
			//GREY Formatter Buttons
			formatButton.Enabled = false;
			wipeButton.Enabled = false;
			formatTextBox.Enabled = false;
			wipeTextBox.Enabled = false;


			// The prompt is informational (OK only), so result never becomes No and starting
			// cannot be declined here.
			if (threadState == wipeState.Pending)
			{
				result = MessageBox.Show("The access light should now indicate reading " +
										"on the selected FieldPak", "Identify FieldPak", 
										MessageBoxButtons.OK, MessageBoxIcon.None);
				lanvatoDriveComboBox.Enabled = false;
			}

			// A click while a worker runs becomes a stop request, handled by the Canceled case.
			if (result == DialogResult.No || threadState == wipeState.Wiping)
				threadState = wipeState.Canceled;

			// Pending starts a background worker and moves the state to Wiping.
			switch (threadState)
			{
				case wipeState.Pending:
					identifyThread = new Thread(new ThreadStart(identifyDiskThread));
					// A background worker ends with the program, so closing it while identifying
					// does not leave the process running.
					identifyThread.IsBackground = true;
					this.identifyButton.Text = "Stop";
					variables.startStopBit = 0;
					statusBar1.Text = "Status: Identifying...";
					identifyThread.Start();
					threadState = wipeState.Wiping;
					break;
				case wipeState.Wiping:
					this.identifyButton.Text = "Identify";
					break;
				// Yes stops the loop and aborts the worker, then restores the buttons; wipe
				// controls return only for a lettered drive. No sets the state back to Wiping, so
				// the worker keeps running.
				case wipeState.Canceled:
				{
					if (result != DialogResult.No)
					{
						DialogResult stopResult;
						stopResult = MessageBox.Show("Are you sure you want to stop identifying " +
							"the FieldPak?", "Stop Identifying the FieldPak?", 
							MessageBoxButtons.YesNo, MessageBoxIcon.Question);
						
						if (stopResult == DialogResult.Yes)
						{
							lanvatoDriveComboBox.Enabled = true;
							// Setting the flag before Abort stops the loop even if the abort has
							// not yet taken effect.
							variables.startStopBit = 1;
							statusBar1.Text = "Status: Ready";
							
							if (identifyThread != null)
							{
								this.identifyButton.Text = "Identify";
								identifyThread.Abort();
								threadState = wipeState.Pending;
								
								formatButton.Enabled = true;
								formatTextBox.Enabled = true;
								if(variables.SelectedDrive != "<")
								{
									wipeButton.Enabled = true;
									wipeTextBox.Enabled = true;
								}
							}
						}
						else		// don't terminate when cancel is not selected
							threadState = wipeState.Wiping;
					}
				}
				break;
			}
			
		}

		/// <summary>
		/// Runs on the worker thread. It calls identifyDrive for successive 512-byte offsets (0,
		/// 512, 1024, …) until the UI sets startStopBit, using the drive letter as a logical volume
		/// or the stored physical number otherwise.
		/// </summary>
		private void identifyDiskThread()
		{
			if(variables.SelectedDrive != "<")
			{
				char[] DriveLetter = variables.DriveLetter.ToCharArray();
				
				threadState = wipeState.Wiping;
				UInt64 byteOffset = 0;
				
				while (variables.startStopBit == 0)
				{
					
					identifyDrive(DriveLetter[0], true, byteOffset);
					byteOffset+=512;
				}
				// The status bar belongs to the UI thread, so the update is posted there and not
				// set from this worker.
				BeginInvoke(new clickDelegate(identifyComplete));
			} 
			else 
			{
				threadState = wipeState.Wiping;
				UInt64 byteOffset = 0;
				while (variables.startStopBit == 0)
				{
					identifyDrive(variables.PhysDriveNumber, false, byteOffset);
					byteOffset+=512;
				}
				BeginInvoke(new clickDelegate(identifyComplete));
			}
		}

		/// <summary>
		/// Posted by the identify worker when its loop ends, so the status bar is set on the UI
		/// thread.
		/// </summary>
		private void identifyComplete()
		{
			statusBar1.Text = "Status: Ready";
		}

		/// <summary>
		/// The first click, once confirmed, starts a wipe worker and disables the other operations.
		/// A click during a wipe asks whether to abort, and a confirmed abort stops the worker,
		/// resets the controls and runs the eject-and-reinsert sequence.
		/// </summary>
		private void wipeButton_Click(object sender, System.EventArgs e)
		{
			
			
			DialogResult result = DialogResult.Yes;
			
			// The confirmation is asked only when idle. During a wipe, result stays Yes, so the
			// switch reaches the Wiping case.
			if (threadState == wipeState.Pending)
			{
				result = MessageBox.Show("Are you sure you want to perform a wipe " +
										"on the selected FieldPak?", "Wipe the FieldPak?", 
										MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			}

			// Declining in the Pending state leaves result as No, so nothing below runs.
			if (result == DialogResult.No && threadState == wipeState.Wiping)
				threadState = wipeState.Canceled;

			if (result == DialogResult.Yes)
			{
				switch (threadState)
				{
					// driveIsWiped is set to 0 so that shell drive events during the wipe do not
					// rescan the drive list.
					case wipeState.Pending:
						wipeThread = new Thread(new ThreadStart(wipeDiskThread));
						wipeButton.Text = "Cancel";
						Progress.Enabled = true;
						progressBar1.Enabled = true;
						formatButton.Enabled = false;
						identifyButton.Enabled = false;
						formatTextBox.Enabled = false;
						lanvatoDriveComboBox.Enabled = false;
						identifyTextBox.Enabled = false;
						progressBarLabel.Visible = true;
						progressBarLabel.Enabled = true;
						variables.driveIsWiped = 0;
						statusBar1.Text = "Status: Wiping...";
						wipeThread.Start();
						threadState = wipeState.Wiping;
						break;
					// result is always Yes here, so only the abort confirmation decides what
					// happens.
					case wipeState.Wiping:
					{
						if (result != DialogResult.No)
						{
							DialogResult abortResult;
							abortResult = MessageBox.Show("Are you sure you want to Abort the wipe on the selected FieldPak? The fieldpak will be unrecognizable by the operating system and will require a format.", "Abort the wipe on the FieldPak?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
							if (abortResult == DialogResult.Yes && wipeThread != null)
							{
								this.wipeButton.Text = "Wipe";
								// After the abort, the controls are restored as in
								// wipeButtonComplete and afterWipe then waits for the disk to be
								// ejected and reinserted.
								wipeThread.Abort();
								
								MessageBox.Show("User aborted the Wipe!", "Aborted", MessageBoxButtons.OK, MessageBoxIcon.Warning);

								threadState = wipeState.Pending;
								variables.driveIsWiped = 0;
								statusBar1.Text = "Status: Ready";
								lanvatoDriveComboBox.Enabled = true;
								progressBar1.Value = 0;
								Progress.Enabled = false;
								progressBar1.Enabled = false;
								progressBarLabel.Visible = false;
								formatButton.Enabled = true;
								identifyButton.Enabled = true;
								formatTextBox.Enabled = true;
								identifyTextBox.Enabled = true;
							
								// afterWipe blocks the UI in message boxes until the device events
								// arrive, then rescans.
								afterWipe();
								break;

							}
						} 
						else       // don't terminate when cancel is not selected
						{
							formatButton.Enabled = true;
							identifyButton.Enabled = true;
							formatTextBox.Enabled = true;
							identifyTextBox.Enabled = true;
						}
					}
						break;
				}
			}
			
		}
		
		/// <summary>
		/// Runs on the worker thread. Each call wipes from startSector, moves it 128 sectors
		/// forward and reports the returned percentage. A return of 37.5, for example, shows as 37
		/// because the cast truncates.
		/// </summary>
		private void wipeDiskThread()
		{
			char[] DriveLetter = variables.DriveLetter.ToCharArray();
			float returnValue = 0;
			UInt64 startSector = 0;
			threadState = wipeState.Wiping;
			
			// The loop ends only when wipeDisk returns exactly 100.
			while (returnValue != 100)
			{
				returnValue = wipeDisk(DriveLetter[0], true, startSector);
				startSector+=128;
				showProgressbar((int)returnValue);
			}
			
			// Shown from the worker thread, so the worker waits here until OK is clicked before
			// the UI is reset.
			MessageBox.Show("Wipe Completed!", "Process Complete", MessageBoxButtons.OK, MessageBoxIcon.None);
			
			// Called from the worker, so it posts itself to the UI thread and returns.
			wipeButtonComplete();
			
		}

		/// <summary>
		/// When called off the UI thread, it re-posts itself through BeginInvoke. On the UI thread
		/// it resets the wipe controls and state to Pending, then runs afterWipe.
		/// </summary>
		public void wipeButtonComplete()
		{
			// InvokeRequired is false only on the thread that owns the form's handle, so every
			// control change below happens there.
			if (InvokeRequired == false)
			{
				variables.driveIsWiped = 0;
				wipeButton.Text = "Wipe";
				threadState = wipeState.Pending;
				statusBar1.Text = "Status: Ready";
				progressBar1.Value = 0;
				progressBar1.Enabled = false;
				progressBarLabel.Visible = false;
				Progress.Enabled = false;
				formatButton.Enabled = true;
				identifyButton.Enabled = true;
				formatTextBox.Enabled = true;
				identifyTextBox.Enabled = true;
				wipeThread.Abort();
				afterWipe();
			} 
			else 
			{
				clickDelegate d = new clickDelegate(wipeButtonComplete);
				BeginInvoke(d);
			}
		}
		private delegate void clickDelegate();

		/// <summary>
		/// Called by the wipe worker after each chunk. BeginInvoke posts the update without
		/// blocking the worker, so later values may be queued behind earlier ones.
		/// </summary>
		public void showProgressbar(int percentageCleared)
		{
			if (InvokeRequired == false)
			{
				progressBar1.Value = percentageCleared;
				progressBarLabel.Text = percentageCleared.ToString() + "%";
			} 
			else 
			{
				showProgressbarDelegate d = new showProgressbarDelegate(showProgressbar);
				// The argument is boxed into an object array, and the same method runs again on
				// the UI thread, where InvokeRequired is false.
				BeginInvoke(d, new object[]{percentageCleared});    // Asynchronous
			}
		}
		private delegate void showProgressbarDelegate(int percentageCleared);
		/// <summary>
		/// Stops the shell change notifications registered in the constructor as the form closes.
		/// </summary>
		private void PakToolsForm_Closing(object sender, CancelEventArgs e)
		{
			// Unregister change notification
			Notifications.UnregisterChangeNotify();
		}

		/// <summary>
		/// Name matching is by uppercase name plus ".BIN": "clips" is compared as "CLIPS.BIN". A
		/// duplicate clears the box, and an empty name is rejected before createUserBin runs.
		/// </summary>
		private void createBinButton_Click(object sender, System.EventArgs e)
		{
			String BinLocation = "BIN\\";
			System.IO.DirectoryInfo binDirectory = new System.IO.DirectoryInfo(variables.DriveLetter + BinLocation);
			String binExtension = "*.BIN";
			System.IO.FileInfo[] binFiles = binDirectory.GetFiles(binExtension);
			int present = 0;

			// Reads the BIN folder of the selected drive each time, so duplicates are judged
			// against the files currently on disk.
			foreach(System.IO.FileInfo mainFile in binFiles)
			{
				if(mainFile.Name == createBinTextBox.Text.ToUpper() + ".BIN")
					present = 1;
            }
			//if BIN means requirements
			if (present == 1)
			{
				MessageBox.Show("A BIN File with that name already exists, please try again!", "Error", 
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				createBinTextBox.Text = "";
				return;
			}
			else if(createBinTextBox.Text == "")
			{
				MessageBox.Show("User must specify the created BIN filename!", "Error", 
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			BinManipulation binManipulation = new BinManipulation();
			// The name is passed in uppercase, and DriveCheck reloads the grid, tree and lists so
			// that the new bin appears.
			binManipulation.createUserBin(variables.DriveLetter, createBinTextBox.Text.ToUpper());
			createBinTextBox.Text = "";
			DriveCheck(variables.DriveLetter);
		}

		/// <summary>
		/// Removes the chosen bin through BinManipulation and redisplays the drive.
		/// </summary>
		private void removeBinButton_Click(object sender, System.EventArgs e)
		{
			// Only an item picked from the list counts. Text typed into the combo box leaves
			// SelectedItem null.
			if(removeBinComboBox.SelectedItem == null)
			{
				MessageBox.Show("A BIN File must be selected!", "Error", 
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				removeBinComboBox.Text = "BIN File to be Removed";
				return;
			}

			BinManipulation binManipulation = new BinManipulation();
			binManipulation.removeUserBin(variables.DriveLetter, removeBinComboBox.SelectedItem.ToString());
			removeBinComboBox.Refresh();
			DriveCheck(variables.DriveLetter);
		}

		/// <summary>
		/// Requires a bin picked from the list and a non-empty new name. The new name is passed in
		/// uppercase.
		/// </summary>
		private void renameBinButton_Click(object sender, System.EventArgs e)
		{
			if(renameBinComboBox.SelectedItem == null)
			{
				MessageBox.Show("A BIN File must be selected!", "Error", 
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				renameBinComboBox.Text = "BIN File to be Renamed";
				return;
			}
			else if(renameBinTextBox.Text == "")
			{
				MessageBox.Show("User must specify the new BIN filename!", "Error", 
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			BinManipulation binManipulation = new BinManipulation();
			
			// DriveCheck afterwards rebuilds both lists, so the old name disappears from them.
			binManipulation.renameUserBin(variables.DriveLetter, renameBinComboBox.SelectedItem.ToString(), 
				renameBinTextBox.Text.ToUpper());
			renameBinComboBox.Refresh();
			DriveCheck(variables.DriveLetter);
		}

		/// <summary>
		/// Handles shell drive add and remove notifications. If the removed drive is the selected
		/// one, the disk, project and bin controls are cleared.
		/// </summary>
		private void driveScanner(NotifyInfos infos, int mode)
		{
			
			if((infos.Notification == ShellNotifications.SHCNE.SHCNE_DRIVEADD) | 
				(infos.Notification == ShellNotifications.SHCNE.SHCNE_DRIVEREMOVED))
			{
				
				// variables.DriveLetter holds the root form ("E:\"), so the clearing depends on
				// infos.Item1 using that same form.
				if(variables.DriveLetter == infos.Item1 &  
					infos.Notification == ShellNotifications.SHCNE.SHCNE_DRIVEREMOVED)
				{
					DriveLetterSubLabel.Visible = false;
					DriveTypeSubLabel.Visible = false;
					FileSystemSubLabel.Visible = false;				
					DriveLetterLabel.Visible = false;
					DriveTypeLabel.Visible = false;
					FreeSpaceValue.Visible = false;
					CapacityValue.Visible = false;
					UsedSpaceValue.Visible = false;
					FileSystemLabel.Visible = false;
					DriveValue.Visible = false;

					createPRJbutton.Visible = false;
					ProjectNameTextBox.Text = "";
					MediaTypeTextBox.Text = "";
					VideoFormatTextBox.Text = "";
					AudioFormatTextBox.Text = "";
					AudioRateTextBox.Text = "";
					NumberBinsTextBox.Text = "";
					audioRateLabel.Visible = false;
					NumberBinsTextBox.Text = "";
					ProjectLabel.Visible = false;
					MediaTypeLabel.Visible = false;
					VideoFormatLabel.Visible = false;
					AudioFormatLabel.Visible = false;
					numberBinsLabel.Visible = false;
					ProjectTreeView.Visible = false;
					removeBinGroupBox.Enabled = false;
					renameBinGroupBox.Enabled = false;
					createBinGroupBox.Enabled = false;
					identifyButton.Enabled = false;
					wipeButton.Enabled = false;
					diskLabel.Visible = false;
					binDataGrid.DataSource = null;
					
				}
				
				// Rescans on add or remove except while a wipe is in progress or awaiting
				// reinsertion.
				if(variables.driveIsWiped != 0)
				{
					enumerator(1);
				}
			}
		}
		

		/// <summary>
		/// Runs on the UI thread after a wipe ends or is aborted. For a drive marked fixed (isFixed
		/// 0) it repeats an eject prompt until a removal event has been seen, then a reinsert
		/// prompt until an arrival event has been seen. It then re-enables event rescans and scans
		/// the drives.
		/// </summary>
		private void afterWipe()
		{
			variables.deviceRemove = false;
			variables.deviceAdd = false;

			// Both flags are cleared at the start, so only events that arrive after this point end
			// the waits.
			if (variables.isFixed == 0)
			{
				// Each message box runs its own message loop, so WM_DEVICECHANGE still reaches
				// WndProc and OnDeviceChange can set the flag this loop checks.
				while (!variables.deviceRemove)
				{
					MessageBox.Show("Before continuing please Eject the FieldPak. Once you have Ejected the FieldPak, Click OK.", "Eject FieldPak", 
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			this.Refresh();
			Thread.Sleep(2000);
			if (variables.isFixed == 0)
			{
				while (!variables.deviceAdd)
				{
					MessageBox.Show("Please REINSERT the wiped FieldPak. Once you have Inserted the FieldPak, Click OK.", "Reinsert FieldPak", 
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			this.Refresh();
			// Set before the rescan, so shell drive events trigger rescans again from here on.
			variables.driveIsWiped = 1;
			Thread.Sleep(3000);
			enumerator(2);
		}

		/// <summary>
		/// Rebuilds the drive combo box from the native drive table. It disables the operation
		/// buttons and blanks the chart first, so that no earlier selection stays active. Only mode
		/// 3 differs, by not showing the scan window.
		/// </summary>
		private void enumerator(int mode)
		{
			statusBar1.Text = "Status: Enumerating Drives...";
			enumerate scanWindow = new enumerate();

			if(mode != 3)
			{
				scanWindow.StartPosition = FormStartPosition.CenterScreen;
				scanWindow.Show();
				scanWindow.Refresh();
			}
			

			Thread.Sleep(500);
			
			Progress.Enabled = false;
			progressBar1.Enabled = false;
			formatButton.Enabled = false;
			identifyButton.Enabled = false;
			wipeButton.Enabled = false;
			formatTextBox.Enabled = false;
			wipeTextBox.Enabled = false;
			identifyTextBox.Enabled = false;
			projectDetailsGroupBox.Enabled = false;
			ProjectTreeView.Enabled = false;
			renameBinGroupBox.Enabled = false;
			removeBinGroupBox.Enabled = false;
			createBinGroupBox.Enabled = false;
			splashScreenGroupBox.Enabled = false;
			driveLabelButton.Visible = false;
			// notFixedPaint is moved to the end of the Paint list so that it covers the previous
			// drive's chart.
			Paint -= new PaintEventHandler(notFixedPaint);
			Paint += new PaintEventHandler(notFixedPaint);
			this.Refresh();
			Thread.Sleep(500);
			// Clearing the items and the text leaves nothing selected, so SelectedIndexChanged
			// does not fire for an old entry.
			lanvatoDriveComboBox.Items.Clear();
			lanvatoDriveComboBox.Text = null;
			int driveCount = 0;
			
			
			//iterate through all of the drives to test for LANVATO SAT drives
			
			char[,] driveArray = variables.driveArray;
			
			// Each slot is queried once for each of its three columns, and the results fill the
			// shared variables.driveArray.
			for(int i = 0; i < 26; i++)
			{
				driveArray[i,0]= enumerateLANVATODrives(i,0);
				driveArray[i,1]= enumerateLANVATODrives(i,1);
				driveArray[i,2]= enumerateLANVATODrives(i,2);
			}
			for(int i = 0; i < 26; i++)
			{
				// Slots without 'y' in column 2 are skipped. A slot whose letter column is 0 is
				// listed as an unformatted device.
				if (driveArray[i,2] == 'y')
				{
					// A lettered slot is matched to the DriveInfo whose root starts with that
					// letter.
					if ( driveArray[i,0] != 0 )
					{
						System.IO.DriveInfo[] driveTest = System.IO.DriveInfo.GetDrives();
						foreach (System.IO.DriveInfo drive in driveTest)
						{
							double size;
							if (drive.Name.Remove(1) == driveArray[i,0].ToString())
							{
								if ( drive.IsReady )
								{
									// Size in MB (2^20 bytes), rounded to a whole number. Only
									// ready drives over 100 MB enter the combo box.
									size = Math.Round(drive.TotalSize/Math.Pow(2,20), 0);
									// Entry text is the root plus a description chosen by the
									// native check. The selection handler reads the first
									// character of this text.
									if (size > 100)
									{
										string driveItem;
										if (isLANVATODrive(drive.Name.Remove(1).ToCharArray()[0]))
										{
											driveItem = driveArray[i,0].ToString() + ":\\      " + "SAT FAT32 Formatted FieldPak";
										} 
										else 
										{
											driveItem = driveArray[i,0].ToString() + ":\\      " + "Non-SAT FAT32 Formatted Device";
										}
										lanvatoDriveComboBox.Items.Add(driveItem);
									}

									// Ready removable drives between 0 and 512 MB also have their
									// letter stored in dongleArray at the next index, which
									// driveCount advances.
									if (size > 0 & size < 512 & drive.DriveType == DriveType.Removable)
									{
										dongleTools.dongleConstants.dongleArray[driveCount] = driveArray[i,0].ToString();
										driveCount++;
									}
								}
								else 
								{
									if (drive.DriveType == DriveType.Removable)
									{
										// The physical number is appended after a fixed prefix and
										// parsed back out; selecting the entry parses it the same
										// way. The text must match the prefix exactly for the
										// Replace to leave only the number.
										String unformattedItem = "<Unformatted Disk>      Physical Device: " + ((int)driveArray[i,1]);
										lanvatoDriveComboBox.Items.Add(unformattedItem);
										String deviceNumber = unformattedItem.Replace("<Unformatted Disk>      Physical Device: ", "");
										variables.PhysDriveNumber = (char)byte.Parse(deviceNumber, System.Globalization.NumberStyles.Number);
									}
								}
							}
						}

					}
					else
					{
						// Same prefix format as above. variables.PhysDriveNumber ends up holding
						// the last unformatted device listed, until a selection replaces it.
						String unformattedItem = "<Unformatted Disk>      Physical Device: " + ((int)driveArray[i,1]);
						lanvatoDriveComboBox.Items.Add(unformattedItem);
						String deviceNumber = unformattedItem.Replace("<Unformatted Disk>      Physical Device: ", "");
						variables.PhysDriveNumber = (char)byte.Parse(deviceNumber, System.Globalization.NumberStyles.Number);
					}
				}
			}
			scanWindow.Close();
			lanvatoDriveComboBox.Enabled = true;
			statusBar1.Text = "Status: Ready";
		}


		/// <summary>
		/// Opens the attribute tool as a modal dialog owned by this form.
		/// </summary>
		private void atrCreateButton_Click(object sender, System.EventArgs e)
		{
			atrCreatorBroadcast atrCreator = new atrCreatorBroadcast();
			atrCreator.ShowDialog(this);
		}

		
		
		/// <summary>
		/// Copies a chosen image to the selected drive's root as splash.bmp. The image must be
		/// exactly 320 × 240, and an existing file is replaced only after a Yes.
		/// </summary>
		private void splashScreenButton_Click(object sender, System.EventArgs e)
		{
			DialogResult userDialog = openSplashFileDialog.ShowDialog();
			if (userDialog == DialogResult.OK)
			{
				// Image.FromFile keeps the source file open until Dispose, which runs after the
				// size check and copy.
				Image splashImage = Image.FromFile(openSplashFileDialog.FileName);
				// Width and height must both match. Any other size only shows an error.
				if(splashImage.Height == 240 & splashImage.Width == 320)
				{
					if (File.Exists(variables.DriveLetter + "splash.bmp"))
					{
						DialogResult result = MessageBox.Show("Splash screen already exists, would you like to replace the file?", 
							"Already Exists.", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
						if (result == DialogResult.Yes)
						{
							File.Delete(variables.DriveLetter + "splash.bmp");
							File.Copy(openSplashFileDialog.FileName, variables.DriveLetter + "splash.bmp");
							MessageBox.Show("The selected splash screen has been placed on the FieldPak, " + 
								"please use the Update Splash Screen utility on your camera or SAT-2000", 
								"Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
					else
					{
						File.Copy(openSplashFileDialog.FileName, variables.DriveLetter + "splash.bmp");
						MessageBox.Show("The selected splash screen has been placed on the FieldPak, " + 
							"please use the Update Splash Screen utility on your camera or SAT-2000", 
							"Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				else 
				{
					MessageBox.Show("The selected splash screen is not the proper size.", "Error", 
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				// Disposed whether or not the image was copied, because this runs after both
				// branches.
				splashImage.Dispose();
			}
			
		}


		#endregion

		#region Drive detection Code
		/// <summary>
		/// Provides HID Device Notification handler 
		/// </summary>
		/// <param name="m"></param>
		protected override void WndProc(ref Message m)
		{
			// Device-change messages set the arrival and removal flags used by afterWipe. The 1025
			// message carries shell notifications to driveScanner.
			switch (m.Msg)
			{
				case Win32.WM_DEVICECHANGE:
					OnDeviceChange(ref m);
					break;
				// NotificationReceipt decides whether the message is one of its notifications.
				// Only the most recently received entry is passed on.
				case 1025:
					// Check message source 
					if (Notifications.NotificationReceipt(m.WParam, m.LParam))
					{
						driveScanner((NotifyInfos)Notifications.NotificationsReceived[Notifications.NotificationsReceived.Count-1], 0);
					}
					break;
			}
			// Every message continues to default handling, including those handled above.
			base.WndProc(ref m);
		}
		#endregion

		#region comms with dll
		
		private void enumerateButton_Click(object sender, System.EventArgs e)
		{
			enumerator(2);
		}

		/// <summary>
		/// Only the event codes in WParam are read. Any arrival or completed removal sets the
		/// matching flag, whatever device caused it.
		/// </summary>
		private void OnDeviceChange(ref System.Windows.Forms.Message msg)
		{
			// to capture the windowsMsg type: 
			switch ((int)msg.WParam)
			{
				case Win32.DBT_DEVICEARRIVAL:
					variables.deviceAdd = true;
					break;
				case Win32.DBT_DEVICEREMOVECOMPLETE:
					variables.deviceRemove = true;
					break;
			}
		}

		/// <summary>
		/// Registers this window for device-interface notifications of the HID class, so that
		/// WM_DEVICECHANGE messages reach WndProc.
		/// </summary>
		private void RegisterHidNotification()
		{
			// register to receive hid notification 
			Win32.DEV_BROADCAST_DEVICEINTERFACE DevBroadcastDeviceInterface = new Win32.DEV_BROADCAST_DEVICEINTERFACE();
			// dbcc_size must hold the marshalled size of the structure, which is what
			// Marshal.SizeOf returns.
			int Size = Marshal.SizeOf(DevBroadcastDeviceInterface);
			DevBroadcastDeviceInterface.dbcc_size = Size;
			DevBroadcastDeviceInterface.dbcc_devicetype = Win32.DBT_DEVTYP_DEVICEINTERFACE;
			DevBroadcastDeviceInterface.dbcc_reserved = 0;
			DevBroadcastDeviceInterface.dbcc_classguid = Win32.GUID_DEVINTERFACE_HID;
			DevBroadcastDeviceInterface.dbcc_name = 0;

			// The filter is copied into unmanaged memory because RegisterDeviceNotification takes
			// a pointer.
			IntPtr devBroadcastDeviceInterfaceBuffer = Marshal.AllocHGlobal(Size);
			Marshal.StructureToPtr(DevBroadcastDeviceInterface, devBroadcastDeviceInterfaceBuffer, true);
						

			// The form's Handle is the recipient, and DEVICE_NOTIFY_WINDOW_HANDLE marks it as a
			// window handle.
			IntPtr notificationHandle = Win32.RegisterDeviceNotification(Handle, devBroadcastDeviceInterfaceBuffer, Win32.DEVICE_NOTIFY_WINDOW_HANDLE);

			// A failed registration shows the Win32 error code in label1 and leaves the
			// constructor running.
			if (notificationHandle == IntPtr.Zero)
				label1.Text = Win32.GetLastError().ToString();

		}
		#endregion


		#region Windows32 API class

		/// <summary>
		/// Constants, the HID interface class GUID, imports and the filter structure used by
		/// device-change registration and handling.
		/// </summary>
		private class Win32
		{
			public const int WM_DEVICECHANGE = 537; 

			public const int DBT_DEVICEARRIVAL = 0x8000;
			public const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
			//Sent when a device is inserted or removed. WParam indicates which event has occured.
 
			public const int DEVICE_NOTIFY_WINDOW_HANDLE = 0;
			public const int DEVICE_NOTIFY_SERVICE_HANDLE = 1;
			//Specifies whether a window handle or service status handle is provided in the recipient parameter. The default is DEVICE_NOTIFY_WINDOW_HANDLE. 
		
			public const int DBT_DEVTYP_DEVICEINTERFACE = 5;
			//Class of devices. This structure is a DEV_BROADCAST_DEVICEINTERFACE structure.

			public static Guid GUID_DEVINTERFACE_HID = new Guid("53f56307-b6bf-11d0-94f2-00a0c91efb8b");
			//Used by Human Interface Device (HID) collection class. 

			[DllImport("user32.dll", SetLastError = true)]
			public static extern IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr NotificationFilter, Int32 Flags);

			[DllImport("kernel32.dll")]
			public static extern int GetLastError();

			/// <summary>
			/// Sequential layout keeps the fields in the order the native structure expects when
			/// StructureToPtr copies them.
			/// </summary>
			[StructLayout(LayoutKind.Sequential)]
			public class DEV_BROADCAST_DEVICEINTERFACE
			{
				public Int32 dbcc_size;
				public Int32 dbcc_devicetype;
				public Int32 dbcc_reserved;
				public System.Guid dbcc_classguid;
				public short dbcc_name;
			}

		}

		#endregion
		
		/// <summary>
		/// Opens the help file named by pakToolsHelp.HelpNamespace.
		/// </summary>
		private void helpMenuItem_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, pakToolsHelp.HelpNamespace);
		}

		/// <summary>
		/// After a Yes, the label box text becomes the volume label of the selected drive.
		/// DriveCheck then reads it back from the drive.
		/// </summary>
		private void driveLabelButton_Click(object sender, System.EventArgs e)
		{
			DialogResult result = MessageBox.Show("Do you want to rename the Drive?", 
				"Rename Drive?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

			if (result == DialogResult.Yes)
			{
				// variables.DriveLetter ("E:\") is a drive root, which is the form the DriveInfo
				// constructor accepts.
				System.IO.DriveInfo driveInformation = new System.IO.DriveInfo(variables.DriveLetter);
				driveInformation.VolumeLabel = DriveValue.Text;
				DriveCheck(variables.DriveLetter);
			}
		}

		private void pictureBox2_Click(object sender, System.EventArgs e)
		{
		
		}

		private void label11_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Repaints the form and its children, including the chart drawn by the Paint handlers.
		/// </summary>
		private void refreshMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Refresh();
		}

		/// <summary>
		/// Enter in the name box acts like the Create button. The same applies to the rename box
		/// and remove list below.
		/// </summary>
		private void createBinTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				createBinButton.PerformClick();
		}

		private void renameBinTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				renameBinButton.PerformClick();
		}

		private void removeBinComboBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				removeBinButton.PerformClick();
			
		}

		private void textBox1_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Shows the license dialog. When verifyLicense then succeeds, the trial countdown and the
		/// purchase item are hidden.
		/// </summary>
		private void purchaseMenuItem_Click(object sender, System.EventArgs e)
		{
			licKeyForm1 purchase = new licKeyForm1();
			purchase.ShowDialog();
			if(licKeyGen.verifyLicense())
			{
				label8.Visible = false;
				trialDayLabel.Visible=  false;
				purchaseMenuItem.Visible = false;
			}
		}

	}
}
