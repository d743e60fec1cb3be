/*
 * Declares the state behind a Windows Forms setup form that is also an application message filter:
 * Win32 message and hit-test constants, references to its panels, tab pages, buttons and input
 * controls, configuration values, worker-thread handles and P/Invoke entry points into shell32,
 * kernel32 and user32. Implementing IMessageFilter lets the form see queued messages through
 * PreFilterMessage once it is registered with Application.AddMessageFilter, and returning true
 * there drops the message before any control gets it. Every field starts at its C# default unless
 * given an initialiser, so the reference fields stay null until assigned and a member call on one
 * before that throws NullReferenceException.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using XCtrls;

namespace HAVAFullSetup
{
    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form, System.Windows.Forms.IMessageFilter
    {
        #region Variables And Structures

        /// <summary>
        /// Win32 key-press message code. A message filter that compares Message.Msg with this and
        /// WM_KEYUP sees keyboard input before the focused control does; the virtual-key code
        /// arrives in WParam, so a Tab press comes in with WParam 0x09.
        /// </summary>
        private const int WM_KEYDOWN = 0x0100;
        /////////////////////////////////// Help Dialog TimedOut Errors
        private const UInt32 HAVA_IR_LEARN_TIMEOUT_1 = 0x87000106;
        /// <summary>
        /// Held as UInt32 because values with the top bit set, like this one, do not fit an int;
        /// declaring it as a const int would be rejected by the compiler as out of range unless
        /// cast inside unchecked.
        /// </summary>
        private const UInt32 HAVA_IR_LEARN_TIMEOUT_2 = 0x87001023;
        /// <summary>
        /// Comparisons against these three need the same unsigned type: an HRESULT obtained as an
        /// int, for example from COMException.ErrorCode, has to pass through unchecked((uint)code)
        /// before it can equal any of them.
        /// </summary>
        private const UInt32 HAVA_IR_LEARN_TIMEOUT_3 = 0x80070079;

        /// <summary>
        /// One of two ResourceManager fields on the form, the other being ResourceReader; they are
        /// separate fields, so each one only finds strings in the resource base name it was created
        /// for.
        /// </summary>
        private System.Resources.ResourceManager resources;

        /// <summary>
        /// Release counterpart of WM_KEYDOWN. A filter that swallows only WM_KEYDOWN still lets the
        /// matching key-up through, so a control can receive a release without ever seeing the
        /// press.
        /// </summary>
        private const int WM_KEYUP = 0x0101;
        private System.Windows.Forms.Panel panelRemoteName;
        private System.Windows.Forms.RadioButton radioDefaultID;
        /// <summary>
        /// TextBox.Text returns an empty string, not null, when the box is empty, and MaxLength
        /// limits only what the user types or pastes, not text assigned in code.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxUniqueRemoteID;
        private System.Windows.Forms.RadioButton radioButtonMyFriendlyName;
        private System.Windows.Forms.TextBox textBoxremoteFriendlyName;
        private System.Windows.Forms.Button buttonRestoreName;

        /// <summary>
        /// Starts true, unlike the bool fields that have no initialiser and so start false; it
        /// reads as set before any code assigns it.
        /// </summary>
        bool m_bConfigureDHCP=true;
        /// <summary>
        /// Also initialised to true, so this and m_bConfigureDHCP both read as set when the form is
        /// created.
        /// </summary>
        bool m_bAutoDNS=true;
        /// <summary>
        /// Starts at 0, and m_sNewKey below starts null; the length is its own field, so nothing
        /// ties it to m_sNewKey.Length unless both are written together.
        /// </summary>
        int m_iNewKeyLen;
        string m_sNewKey;
        string m_sWepSSID;
        /// <summary>
        /// Unsigned, so it cannot hold a negative marker value; before any assignment it reads 0.
        /// </summary>
        uint m_iWepAuthMode;
        
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.TabPage tabPageLAN;
        /// <summary>
        /// Uses columnHeader13 and columnHeader14; a ListView shows column headers only when View
        /// is Details, and each item's SubItems fill those columns by position, the item text
        /// taking the first.
        /// </summary>
        private System.Windows.Forms.ListView listViewLan;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.Button buttonRefresh;

        #endregion

        #region Variables - Protected

        // Minimum size of the form
        protected Size MinSize = new Size(648, 500);
        // Maximum size of the form
        protected Size MaxSize = Screen.PrimaryScreen.WorkingArea.Size;
        // Animation position
        private Point Pos;

        /// <summary>
        /// Sent before a window's position or size changes; lParam points to a WINDOWPOS structure,
        /// and a WndProc override may rewrite its cx and cy there to keep the window inside limits
        /// like MinSize and MaxSize before Windows applies them. Protected, so derived forms can
        /// use it too.
        /// </summary>
        protected const int WM_WINDOWPOSCHANGING = 0x0046;

        /// <summary>
        /// Windows sends this to ask which part of the window lies under the cursor; the answer
        /// goes into Message.Result as one of the HT codes below, and answering HTCAPTION for a
        /// point in the client area makes that point drag the window like a title bar.
        /// </summary>
        private const int WM_NCHITTEST = 0x0084;

        /// <summary>
        /// Left-button press in the non-client area, with the hit-test code in WParam. Sending this
        /// to a form's handle with WParam set to HTCAPTION (2) starts the system move loop, the
        /// usual way to drag a form that has no title bar.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0x00A1;
        private const int WM_NCLBUTTONUP = 0x00A2;
        /// <summary>
        /// Double-click on the non-client area; on the caption the default handling maximises or
        /// restores the window, so a form that must keep its size has to consume this message
        /// instead of passing it to base.WndProc.
        /// </summary>
        private const int WM_NCLBUTTONDBLCLK = 0x00A3;

        /// <summary>
        /// Hit-test answer for the ordinary client surface; checking that the default result is
        /// HTCLIENT before replacing it leaves borders and caption with their normal behaviour.
        /// </summary>
        private const int HTCLIENT = 0x0001;
        private const int HTCAPTION = 0x0002;
        /// <summary>
        /// Hit-test code for the size-box corner. The HT values are distinct codes compared for
        /// equality, not bit flags, so 0x0004 never combines with HTCAPTION's 0x0002.
        /// </summary>
        private const int HTSIZE = 0x0004;

        Label labelVersion;
        
        Label labelMessage;
        Label labelTitle;

        /// <summary>
        /// Declared without an access modifier, which in C# makes these buttons private, the same
        /// as the fields marked private.
        /// </summary>
        Button buttonExit;
        Button buttonNext;
        Button buttonRetry;

        Button buttonSkip;

        #endregion

        #region Variables - Private

        bool m_bSetMapMceValues;
       
        /// <summary>
        /// BitmapButton comes from the XCtrls namespace imported above, not from
        /// System.Windows.Forms; the fields of this type that follow come in a group of eight and
        /// then a group of four.
        /// </summary>
        BitmapButton buttonAdvanced;
        BitmapButton buttonUpdate;
        BitmapButton buttonDetect;
        BitmapButton buttonAdmin;
        BitmapButton buttonVideo;
        BitmapButton buttonRemote;
        BitmapButton buttonAdvancedWizard;
        BitmapButton buttonInfo;

        BitmapButton buttonAdvancedUpdate;
        BitmapButton buttonAdvancedVideo;
        BitmapButton buttonAdvancedSetup;
        BitmapButton buttonAdvancedSettings;
        Button buttonBack;

        /// <summary>
        /// A Windows Forms timer: Tick runs on the UI thread through the message loop, so its
        /// handler may touch controls directly, but it fires only while Enabled is true and a slow
        /// handler holds up painting and input for as long as it runs.
        /// </summary>
        System.Windows.Forms.Timer timerCheckHAVA;
        System.Windows.Forms.Panel panelIsFirstTime;
        private System.Windows.Forms.RadioButton radioFirstTimeHava;
        private System.Windows.Forms.RadioButton radioHAVAConfiguredEarlier;
        private System.Windows.Forms.Panel panelReset;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioReset;
        private System.Windows.Forms.RadioButton radioResetUnitRetry;
        private System.Windows.Forms.RadioButton radioResetEthernet;
        private System.Windows.Forms.Panel panelHAVAConnectedthrough;
        private System.Windows.Forms.RadioButton radioConnectedWirelessly;
        private System.Windows.Forms.RadioButton radioConnectedEthernetCable;
        private System.Windows.Forms.Panel panelWirelessNetworkExits;
        private System.Windows.Forms.RadioButton radioButtonWirelessNetworkExitsYes;
        private System.Windows.Forms.RadioButton radioButtonWirelessNetworkExitsNo;
        private System.Windows.Forms.Panel panelHavaAP;
        private System.Windows.Forms.RadioButton radioConnectHAVAExistingWirelessNetwork;
        private System.Windows.Forms.RadioButton radioMakeHavaAccessPoint;
        private System.Windows.Forms.Panel panelEnterWifiSettings;
        private System.Windows.Forms.Label labelSSID;
        private System.Windows.Forms.Label labelSecurity;
        private System.Windows.Forms.Label labelKey;
        private System.Windows.Forms.Label labelConfirmKey;
        private System.Windows.Forms.RadioButton radioButtonNone;
        private System.Windows.Forms.RadioButton radioButtonWEP;

        /// <summary>
        /// Text of this box and textBoxConfirmKey compared with == is an ordinal, case-sensitive
        /// match, so "ABC" and "abc" count as different.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxKey;
        private System.Windows.Forms.TextBox textBoxConfirmKey;

        private System.Windows.Forms.Panel panelNewteokWarning22;
        private System.Windows.Forms.RadioButton radioButtonEthernetWarning22;
        private System.Windows.Forms.RadioButton radioButtonWirelesslyWarning22;
        private System.Windows.Forms.Panel panelWiFiSettings23;
        private System.Windows.Forms.TextBox textBoxConfirmKey23;
        private System.Windows.Forms.TextBox textBoxKey23;
        private System.Windows.Forms.RadioButton radioButtonWEP23;
        private System.Windows.Forms.RadioButton radioButtonNone23;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxSSID23;
        private System.Windows.Forms.Label label4;

        bool m_bCheckHAVANetwork;

        /// <summary>
        /// Like the other flags in this block, starts false, so reading it before its first
        /// assignment reports the negative case rather than failing.
        /// </summary>
        bool m_bHAVAConnected;
        bool m_bEthernetConnected;
        bool m_bMultipleHAVA;
        bool m_bHAVAConfigured;
        bool m_bGetInfoOnClients;
        bool m_bCheckPCConnected;
        bool m_bDeviceFound;
        bool m_bHAVARemotelyConnected;
		
		bool m_bVersionCompare;

        /// <summary>
        /// The namespace and the class share the name SettingsDialog, so the type is written in
        /// full; a bare SettingsDialog here would resolve to the namespace and not compile.
        /// </summary>
        private SettingsDialog.SettingsDialog m_SettingsDialog;
        
        bool m_bDeviceVerified;
        private System.Windows.Forms.Panel panelVideoPassword;
        /// <summary>
        /// PasswordChar, when set, only masks what is drawn; Text still returns the characters as
        /// typed.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Panel panelDisplayVideo;
        private System.Windows.Forms.RadioButton radioButtonSVideo;
        private System.Windows.Forms.RadioButton radioButtonComposite;
        private System.Windows.Forms.RadioButton radioButtonInternalTuner;

        private System.Windows.Forms.PictureBox pictureBoxPreview;

        private System.Windows.Forms.Panel panelScanChannels;

        private System.Windows.Forms.Panel panelFriendlyName;
        private System.Windows.Forms.TextBox textBoxFriendlyName;
        private System.Windows.Forms.Panel panelIRConfiguration;
        private System.Windows.Forms.RadioButton radioButtonCableBox;
        private System.Windows.Forms.RadioButton radioButtonDVDPlayer;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButtonOthers;
        private System.Windows.Forms.Panel panelDeviceDetails;

        private System.Windows.Forms.Panel panelHAVAPLayer;
        private System.Windows.Forms.CheckBox checkBoxHAVAPlayer;
        private System.Windows.Forms.Panel panelAdminChangePassword;
        private System.Windows.Forms.TextBox textBoxAdminAdministrativePassword;
        private System.Windows.Forms.TextBox textBoxAdminConfirmAdministrativepassword;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panelAdvancedSetup;
        private System.Windows.Forms.Button buttonTest;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Panel panelAdvancedVideo;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private bool m_bIPConflicting;
        private System.Windows.Forms.Button buttonFinish;
        private System.Windows.Forms.Button buttonAdvancedUpdateTabUpdate;
        
        /// <summary>
        /// Non-generic list: items come back as object and value types are boxed on Add, so
        /// unboxing must use the exact stored type; an int stored here and read back with (uint)
        /// throws InvalidCastException.
        /// </summary>
        private ArrayList m_arrVideoSourcesIndex;
        private System.Windows.Forms.Label labelDialogID;
        private System.Windows.Forms.CheckBox checkBoxAdvancedConfiguration23;
        private System.Windows.Forms.RadioButton radioButtonComponent;
        private System.Windows.Forms.Panel panelAVSettings;
        
        private System.Windows.Forms.TrackBar trackBarAudioBalance;
        private System.Windows.Forms.Button buttonDefault;

        /// <summary>
        /// A HelpProvider attaches help to individual controls through calls such as SetHelpString
        /// and shows it when F1 is pressed while such a control has focus.
        /// </summary>
        private System.Windows.Forms.HelpProvider helpProvider1;
        private XCtrls.BitmapButton bitmapButtonHelp;
        private XCtrls.BitmapButton bitmapButtonTip;

        private System.Windows.Forms.Panel panelConnections;
        private System.Windows.Forms.RadioButton radioButtonCNCTnInternalTuner;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.RadioButton radioButtonExternal;
        private System.Windows.Forms.Panel panelRemoteControlSettings;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label31;
        /// <summary>
        /// NumericUpDown.Value is a decimal held between Minimum and Maximum; assigning a value
        /// outside that range in code throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Button buttonRCApply;
        private System.Windows.Forms.TextBox textBoxVideoPassword;
        private System.Windows.Forms.Panel panelNetworkLogin;
        private System.Windows.Forms.RadioButton radioButtonAntenna;
        private System.Windows.Forms.RadioButton radioButtonCable;
        private System.Windows.Forms.ComboBox comboBoxVideoLocation;
        private System.Windows.Forms.RadioButton radioButtonDVR;
        private System.Windows.Forms.RadioButton radioButtonWithoutRemote;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Panel panelAdvancedInfo;
        private System.Windows.Forms.Panel panelSettings;
        
        private System.Windows.Forms.TabPage tabPagePassword;
        private System.Windows.Forms.TextBox textBoxAdvAdminPassword;
        private System.Windows.Forms.TextBox textBoxAdvCnfrmAdminPassword;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;

        private UserInput.userinput m_UserInput;

        private string m_strXMLFilePath;

        private string m_strXMLFilePathPL;

        private string m_strXMLFilePathPK;

        private string m_strSelectedDeviceType;
        /// <summary>
        /// Starts at 0, the same value iDeviceTypeNone and iDeviceTypeLearned hold further down, so
        /// before any assignment it compares equal to both.
        /// </summary>
        private uint m_iSelectedDeviceType;
        private uint m_iSelectedDeviceId;

        /// <summary>
        /// Initialised to an empty string instead of null, so Length, Equals or concatenation work
        /// on it before a model is chosen; most of the other string fields here start null.
        /// </summary>
        private string m_strSelectedDeviceModel = "";

        private bool m_bSelectByModel;

        private bool m_bWiFiFromFirstTimeHAVA;

        private bool m_bVideoPesent;
        private bool m_bHAVADeviceAvailable;
        private bool m_bApplyWaitTime;
        /// <summary>
        /// Same pattern as SettingsDialog: namespace and class are both named FlatTabControl, so
        /// the type is fully qualified; five fields of this type follow.
        /// </summary>
        private FlatTabControl.FlatTabControl tabControlAdvancedVideo;
        private FlatTabControl.FlatTabControl tabControlAdvancedVideoSettings;
        private FlatTabControl.FlatTabControl tabControlAdvancedFirmwareUpdate;
        private FlatTabControl.FlatTabControl tabControlInfo;
        private FlatTabControl.FlatTabControl tabControlSettings;
        private System.Windows.Forms.RadioButton radioButtonAdvancedVideoNone;
        private System.Windows.Forms.Label label18;

        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox comboBoxAdvancedVideoSSIDList;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TabPage tabPageWiFi;
        private System.Windows.Forms.TextBox textBoxAdvancedVideoConfirmKey;
        private System.Windows.Forms.TextBox textBoxAdvancedVideoKey;
        private System.Windows.Forms.RadioButton radioButtonAdvancedVideoWEP;
        private System.Windows.Forms.TabPage tabPageIPSettings;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox3;
        private IPAddressControlLib.IPAddressControl ipAddressControlAdvancedVideoDNSServer;
        private IPAddressControlLib.IPAddressControl ipAddressControlAdvancedVideoPrefferedDNSAddress;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.GroupBox groupBoxAdvancedVideoIPAddress;
        private IPAddressControlLib.IPAddressControl ipAddressControlAdvancedVideoIPAddress;
        private IPAddressControlLib.IPAddressControl ipAddressControlAdvancedVideoSubnetMask;
        private IPAddressControlLib.IPAddressControl ipAddressControlAdvancedVideoGateway;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.RadioButton radioButtonAdvancedVideoDNSManual;
        private System.Windows.Forms.RadioButton radioButtonAdvancedVideoDNSAutomatically;
        private System.Windows.Forms.RadioButton radioButtonAdvancedVideoIPManual;
        private System.Windows.Forms.RadioButton radioButtonAdvancedVideoIPAutomatically;
        private System.Windows.Forms.TabPage tabPageInput;
        
        private System.Windows.Forms.ComboBox comboBoxVideoInputType;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// TrackBar.Value is an int limited to Minimum..Maximum; assigning outside that range
        /// throws ArgumentOutOfRangeException, and the same applies to every trackbar on the form.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBarAdvancedVideoContrast;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TrackBar trackBarAdvancedVideoBrightness;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TrackBar trackBarAdvancedVideoSaturation;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TrackBar trackBarAdvancedVideoHue;
        private System.Windows.Forms.TabPage tabPageTVTuner;
        /// <summary>
        /// ProgressBar.Value also has to stay within Minimum..Maximum or the assignment throws; if
        /// Maximum changes between runs, it has to be set before Value.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBarAdvancedVideoScanChannels;
        private System.Windows.Forms.Button buttonAdvancedVideoTabScan;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.ComboBox comboBoxAdvancedVideoFixedToChannel;
        
        private System.Windows.Forms.ComboBox comboBoxAdvancedVideoTVFormat;
        private System.Windows.Forms.ComboBox comboBoxAdvancedVideoCountry;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.RadioButton radioButtonAdvancedVideoCable;
        private System.Windows.Forms.RadioButton radioButtonAdvancedVideoAntenna;
        private System.Windows.Forms.TabPage tabPageAdvancedVideoIRBlaster;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.GroupBox Commandgroupbox;
        private System.Windows.Forms.ComboBox comboBoxAdvancedVideoButtons;
        private System.Windows.Forms.Button buttonAdvancedVideoTest;
        private System.Windows.Forms.CheckBox checkBoxAdvShowAllCommands;
        private System.Windows.Forms.RadioButton radioButtonAdvSelectbyCode;
        private System.Windows.Forms.RadioButton radioButtonAdvSelectbyModel;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Button buttonADvancedIRUserCodeUpdate;
        private System.Windows.Forms.TextBox textBoxIRAdvancedUserCode;
        private System.Windows.Forms.ComboBox comboBoxAdvancedVideoIRCode;
        private System.Windows.Forms.ComboBox comboBoxAdvancedVideoModel;
        private System.Windows.Forms.ComboBox comboBoxAdvancedVideoBrand;
        private System.Windows.Forms.ComboBox comboBoxAdvancedVideoDeviceList;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TabPage tabPageIRLearning;
        private System.Windows.Forms.Button buttonClearAll;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Button buttonLearnTest;
        private System.Windows.Forms.Button buttonLearn;
        private System.Windows.Forms.ListBox listBoxCommands;
        private System.Windows.Forms.ComboBox comboBoxLearningDeviceCategory;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ListBox listBoxLearnedCommands;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxIRCommands;
        private System.Windows.Forms.Button buttonVideoIRTest;
        private System.Windows.Forms.CheckBox checkBoxShowAllButtonsIRNormal;
        private System.Windows.Forms.ComboBox comboBoxIRCode;
        private System.Windows.Forms.RadioButton radioButtonSelectByCode;
        private System.Windows.Forms.RadioButton radioButtonSelectbyModel;
        private System.Windows.Forms.CheckBox checkBoxDeviceNotInList;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.ComboBox comboBoxModel;
        private System.Windows.Forms.ComboBox comboBoxBrand;
        private System.Windows.Forms.Label label10;

        ArrayList m_iIRLearningCommands;

        ArrayList m_strCIRLearningCommandsCableBox;

        ArrayList m_strYIRLearningCommandsDVDPlayer;

        ArrayList m_strVIRLearningCommandsDVR;

        ArrayList m_strSIRLearningCommandsSatelliteReceiver;

        enmHavaLockStatus m_HavaStatus; 

        private System.Windows.Forms.TabPage tabPageSoftware;
		
		//Firmware

		private System.Windows.Forms.TabPage tabPageAdancedFirmware;
        private System.Windows.Forms.Label labelAdvancedFirmwareCurrentVersion;
		private System.Windows.Forms.Button buttonCheckFirmwareUpdates;
		private System.Windows.Forms.Label labelAdvancedFirmwareUpdateNewVersionAvailable;
        /// <summary>
        /// A LinkLabel opens nothing by itself: clicking raises LinkClicked, and opening a page
        /// needs an explicit call such as Process.Start or the ShellExecuteEx import below.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabelFirmwareUpdate;
        private System.Windows.Forms.LinkLabel linkLabelMSXML6Download;
        private System.Windows.Forms.LinkLabel linkLabelWLANAPIDownload;
		
        private System.Windows.Forms.LinkLabel linkLabelDownLoadFile;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Owned by the UI thread that created it; a worker such as one of the Thread fields below
        /// can update it only through Invoke or BeginInvoke, and a direct cross-thread call raises
        /// InvalidOperationException when cross-thread checks are on, which they are under the
        /// debugger by default.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBarAdvancedFirmwareUpdate;
        private System.Windows.Forms.Button buttonSelectFirmwareImage;
        
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label labelAdvancedFirmwareUpdateStatus;
        private System.Windows.Forms.Button buttonAdvancedFirmwareUpdate;
        private System.Windows.Forms.LinkLabel linkLabelAdvancedSoftwareLink;
        private System.Windows.Forms.Label labelAdvancedSoftwareNewVersion;
        private System.Windows.Forms.Button buttonAdvancedSoftwareVersionCheck;
        private System.Windows.Forms.Label labelAdvancedSoftwareUpdateCurrentVersion;
        private System.Windows.Forms.RadioButton radioButtonWIFISettingsWPA;
        private System.Windows.Forms.Label label63;
        /// <summary>
        /// With nothing chosen a ComboBox reports SelectedIndex -1 and SelectedItem null, so reads
        /// of the selection need that case handled first.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxWIFISettingsBand;
        private System.Windows.Forms.ComboBox comboBoxWIFISettingsChannel;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.RadioButton radioButtonWIFISettings23WPA;
        private System.Windows.Forms.ComboBox comboBoxWIFISettings23Band;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.ComboBox comboBoxConnectionsChannel;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Panel panelIRTestDevice;
        private System.Windows.Forms.Panel panelCustomIRCode;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.ComboBox comboBoxCustomIRBrand;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.ComboBox comboBoxCustomIRCode;
        private System.Windows.Forms.TextBox textBoxCustomIRCustomCode;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Button buttonCustomIRTest;
        private System.Windows.Forms.ComboBox comboBoxCustomIRType;
        private System.Windows.Forms.ComboBox comboBoxCustomIRControlCommands;
        private System.Windows.Forms.Label labelRemoteHAVAID;
        /// <summary>
        /// Radio buttons uncheck each other only within the same parent container, so buttons
        /// placed on different panels each keep their own checked state.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonAdvancedHAVAAsAccesspoint;
        private System.Windows.Forms.RadioButton radioButtonAdvancedConnecttoexistingaccesspoint;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton radioButtonAdvancedWPA;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.ComboBox comboBoxAdvancedBrand;
        private System.Windows.Forms.ComboBox comboBoxAdvancedChannel;
        private System.Windows.Forms.TabPage tabPageAPSettings;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.RadioButton radioButtonAdvancedDHCPServerOff;
        private System.Windows.Forms.RadioButton radioButtonAdvancedDHCPServerOn;
        private System.Windows.Forms.RadioButton radioButtonAdvancedBridgeOff;
        private System.Windows.Forms.RadioButton radioButtonAdvancedBridgeOn;
        private System.Windows.Forms.GroupBox groupBox8;
        private IPAddressControlLib.IPAddressControl ipAddressControlAPIPAddress;
        private IPAddressControlLib.IPAddressControl ipAddressControlAPSubnetmask;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label86;
        /// <summary>
        /// A port count typed here arrives as text; int.TryParse returns false for empty or
        /// non-numeric input rather than throwing, while int.Parse would throw FormatException.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxAPNoofports;
        private IPAddressControlLib.IPAddressControl ipAddressControlAPStartIp;
        private System.Windows.Forms.Panel panelHAVASelect;
        private System.Windows.Forms.RadioButton radioButtonConfigureNewHAVA;
        private System.Windows.Forms.ComboBox comboBoxHAVASSIDs;
        private System.Windows.Forms.ComboBox comboBoxConfiguredDevices;
        private System.Windows.Forms.RadioButton radioButtonConfiguredHAVAs;
        private System.Windows.Forms.Panel panelRouterConnected;
        private System.Windows.Forms.RadioButton radioButtonHAVAConnectedtorouter;
        private System.Windows.Forms.RadioButton radioButtonHAVAASStandalone;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.TabPage tabPageNetwork;
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.TabPage tabPageStatus;
        private System.Windows.Forms.ListView listView3;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.TabPage tabPageAudioVideo;
        private System.Windows.Forms.ListView listView4;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.TabPage tabPageRemoteInfo;
        private System.Windows.Forms.ListView listViewAdvancedRemote;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;

		private System.Windows.Forms.TextBox textBoxAccessPointSSID;
		private System.Windows.Forms.PictureBox pictureBox1;
		
        private System.Windows.Forms.PictureBox pictureBoxLogo;

		private System.Windows.Forms.Panel panelLocalImage;

        private System.Windows.Forms.PictureBox pictureBoxlabelTitle;

        #region audio
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.TrackBar trackBarVolume;
        private System.Windows.Forms.Button buttonAdvancedDefault;
        #endregion audio

        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.RadioButton radioButtonAvailableNetworks;
        private System.Windows.Forms.TextBox textBoxBroadcastSSID;
        private System.Windows.Forms.RadioButton radioButtonSSIDnotListed;
        private System.Windows.Forms.TrackBar trackBarIRSpeed;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.ComboBox comboBoxTVStandard;
        private System.Windows.Forms.Panel panelConfigureAnotherInput;
        private System.Windows.Forms.RadioButton radioButtonConfigureAnotehrInput;
        private System.Windows.Forms.RadioButton radioButtonInputsConfigured;

        bool m_bIRNoneOrLeanerd;
        private System.Windows.Forms.CheckBox checkBoxMAPMCE;
        private System.Windows.Forms.CheckBox checkBoxAdminLuChanged;

        /// <summary>
        /// A TabPage held in a field can be removed from a TabControl's TabPages and added back
        /// later with its child controls intact, because removal does not dispose the page.
        /// </summary>
        private System.Windows.Forms.TabPage m_IRTuningTab;
        private System.Windows.Forms.TabPage m_LastTabAdvancedVideoSettings;
        private System.Windows.Forms.Button buttonIRCodeUpdate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelScreenName;
        private System.Windows.Forms.Label labelBold3;
        /// <summary>
        /// A modeless form shown with Show is disposed when closed, so showing it again needs a new
        /// instance; IsDisposed tells whether the one held here is still usable.
        /// </summary>
        private System.Windows.Forms.Form helpForm;

        private Label labelMessage2;
        private Label labelMessage3;
        private Label labelMessage4;
        private Label labelMessage5;
        private Label labelMessage6;
        private Label labelMessage7;
        private Label labelMessageLast;
        private XCtrls.BitmapButton bitmapButtonError;
        private Label labelBold;
        private Label labelBold2;
        private Label labelConfirmKey2;

        bool m_bCloseDialog;

        bool m_bBuildGraphSuccessful;
        bool m_bNewVersionAvailable;
        int m_iFirmwareFileType;
        string m_strNewVersion;
		
        bool m_bFillData;
        tv_input m_CurrentInput;
        HAVAConfigurationStages m_HAVAConfigurationStages;
		HAVAConfigurationStages m_PrevHAVAConfigurationStages;

        bool m_bSetClock;
        bool m_bTimeShifting;
        
        string m_strFilterName;
        
        private CheckBox checkBoxMapTuner;
        //Page 15
        private TabPage tabPageSettingsRemote;
        private RadioButton radioButton8;
        private Panel panel4;
        private Label label87;
        private TextBox textBox1;
        private TextBox textBoxPortNumber;
        private RadioButton radioButton7;
        private RadioButton radioButton6;
        private RadioButton radioButton5;
        private TextBox textBoxRemoteDevicePort;

        private SetupCheckVersion m_VersionCheck;

        string m_strUsersGuide;

        //For 1.5 Version
        private TabPage tabPageIRChannelTunning;
        private Label label8;
        private ComboBox comboBoxAdvancedIPChannelPadding;
        private CheckBox checkBoxAdvancedIREnterFollows;
        private Label label9;
        private Label label16;
        private Label label55;
        private NumericUpDown numericUpDownChannel;
        private Button buttonAdvancedIRTunning;
        private CheckBox checkBoxEnterForScanning;
        private TrackBar trackBarsScanningSpeed;
        private CheckBox checkBoxShowAllIRButtons;
        private TextBox textBoxHAVAAccessP;

        private bool m_bValidateBNetworkType;
        private bool m_bForceSoftwareUpdate;
        private string m_strSetupCheckVersionURL;
        private string m_strFirmwareCheckVersionURL;
		
        /// <summary>
        /// These timing values start at 0 and their type carries no unit; 0 given as a wait, for
        /// example to WaitForSingleObject or Thread.Sleep, returns at once instead of waiting.
        /// </summary>
        private int m_iSSIDScanTime;
        HAVASrvConfigLib.ConfigHAVASrvClass m_HAVASrvConfig;
        private string m_strHAVASSID;
        private string m_strHAVASSIDText;
        private int m_iScanSSIDTimeout;
		
        private int m_iTimeout;
        private int m_iWZCTimeOut;
        string m_HAVAClientIP;
        string m_HAVAIPAddresss;
        string m_HAVAUser;
        string m_HAVAPassword;
        string m_HAVADefaultPassword;
        bool m_bEthernetOnlyMode;
		
        bool m_bTunnerAvailable;

        private string m_strNewFirmwareVersion;
        private string m_strNewFirmwareFilePath;
        private string m_strPrepareFirmwareFilePath;
        private string m_strPrepareFirmwareVersion;
        
        private string m_strMSXML6DownloadLink;
        private string m_strWLANAPIDownloadLink;
        private string m_strWlanApiPath;
        bool m_bWlanApiInstalled;
        private System.Windows.Forms.Label labelHelpText;
        private System.Windows.Forms.Button buttonChannelScan;
        private System.Windows.Forms.ProgressBar progressBarScanChannels;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBoxChannelList;
        private System.Windows.Forms.ComboBox comboBoxAdvChannelList;
        private System.Windows.Forms.CheckBox checkBoxMuteAudio;
        private System.Windows.Forms.ProgressBar progressBarFirmwareUpdate;
        private System.Windows.Forms.Button buttonUpdateFirmware;

        /// <summary>
        /// Display strings, null until filled; comparing a null one with == just gives false, but
        /// calling a method such as Trim on it throws.
        /// </summary>
        string m_strDhcp;
        string m_strStatic;
        string m_strDisabled;
        string m_strDisconnected;
        string m_strObtainingIP;
        string m_strConnected;
        string m_strManaged;
        string m_strAccpoint;
        string m_strRemoteDeviceName;
        string m_strWirelessServiceName;
        string m_strWirelessServiceFileName;

        string m_strNDISServiceName;
		
        string	m_strInvalidKeyMessage;
        string	m_strInvalidWPAKeyMessage;
        string m_strPassWordTip;
        string m_strInvalideIRCode;
        string m_strResetTip;
        string m_strFriendlyNameTip;
        string m_strPasswordTip;

        string m_strFirwareUpdateTextWarning;
        string m_strDeviceNotFound;

        int m_iTryGatewayInfo;

        int m_iKeyLocalIndex;

		bool m_bWiFiConnectedInitially;

        string m_strSetupNewVersionPageURL;
        string m_strFirmwareNewVersionPageURL;
        string m_strInternetURL;

        /// <summary>
        /// Declared as a TextBox despite its label-style name, so it has TextBox members such as
        /// ReadOnly and SelectionStart, and code expecting a Label type cannot take it.
        /// </summary>
        private TextBox labelFirmwarimage;
        
        int m_iHAVABoxResetTimeout;

        string m_strClientPath;

        //Page13
        private Label label77;
        private Label label79;

        //For 14

        bool m_bShowVersion;

        string m_strSetupNewVersionPath;
        string m_strFirmwareNewVersionPath;

        string m_strHAVASetupVersion;

        // Page 123
        int m_iAudioVolume;
        bool m_bDHCPEnabled;

        //Tuner

        int m_lBand;
        int m_lChannel;
        bool m_bSetChannel;

		//IR
		private System.Windows.Forms.RadioButton radioButtonExternalDevice;
		private int m_iIRCodeSupported;
        string[] m_arrIRCodesFileName;

        //Basic Commands for channel surfing
        ArrayList m_arrBasicPLCommands;
        ArrayList m_arrBasicPKCommands;

        //For different types of devices
        string m_strCustomIRType;

        string m_strHAVAEncrptedConfigurationFile;
        string m_strHAVAConfigurationFile;
        string m_strDecrpytPassword;
        string m_strHAVABoxID;
        string m_strHAVABoxKey;
        string m_strHAVABoxName;
        string m_strHAVAClientVersion;
        string m_strHAVAFirmwareVersion;
        string m_strHAVAFirmwareVersionString;
        string m_strHAVAKernelVersion;
        string m_strDriverVersion;
        string m_strSerialNumber;
        string m_strHAVAHardwareVersion;
        string m_strHAVAIRBlasterVersion;
        string m_strHAVANetworkType;
        string m_strRemoteCentralServerIP;
        string m_strRemoteFriendlyName;
        string m_strRemoteFriendlyNameComment;
        bool m_bHAVAWirelessMode;

        HAVAConfigLib.ConfigureClass m_HAVAConfig;

        DorviLor.CPelsalixRecorderClass m_Recorder;

        RemViewCnfgLib.RemCnfgClass m_RemViewClass ;

        string m_strHAVAWirelessMode;
        string m_strHAVAWirelessIPRange;
        string m_strHAVAWirelessStatus;
        string m_strHAVAIPAddress;
        string m_strHAVASubnetMask;
        string m_strHAVAGateway;
        string m_strHAVAMacID;
        string m_strHAVAEhernetNetworkType;
        string m_strHAVAEhernetIPAddress;
        string m_strHAVAEhernetSubnetMask;
        string m_strHAVAEhernetGateway;
        string m_strHAVAEhernetMacID;
        string m_strHAVALanMode;
        string m_strHAVALANMacID;
        string m_strHAVALanDHCPServerStatus;
        string m_strHAVALanIPRange;
        string m_strHAVAEhernetStatus;
        string m_strDynamicIP;
        string m_strStaticIP;
        string m_strYes;
        string m_strNo;
        string m_strAuto;
        string m_strON;
        string m_strOFF;
        string m_strAbsent;
        string m_strHAVARemoteConfig;
        string m_strHAVARemoteName;
        string m_strHAVARemoteExternalAddress;
        string m_strHAVARemoteCentralServer;
        string m_strP2pServer;
        string m_strP2pStatus;
        string m_strHAVAStatusConfigured;
        string m_strActiveLocalClients;
        string m_strHAVAActiveRemoteClients;
        string m_strInternetAccess;
        string m_strMaxHAVARemoteClients;
        string m_strMaxHAVALocalClients;
        string m_strHAVAInputsConfigured;
        string m_strHAVACurrentConnection;
        string m_strHAVAVideoStandard;
        string m_strHAVACountry;
        string m_strHAVADeviceType;
        string m_strHAVADeviceBrand = "";
        string m_strHAVAInputChannel;
        uint m_iHAVASelectedInput;
        string m_stHAVADeviceCode;
        string m_strTVTunerChannel;
        string m_strTVTunerMapping;
        bool m_bControlWZC;
        private string m_strWZCSvcName;
        
        bool m_bDestroyGraph;

        int m_iHAVADefaultHue;
        int m_iHAVADefaultSaturation;
        int m_iHAVADefaultBrightness;
        int m_iHAVADefaultContrast;

        private System.Windows.Forms.RadioButton radioButtonAVComposite;

        private string m_strWiFiBand;
        private string m_strWiFiChannel;

        SetupLocation m_Setuplocation;
        SetupLocation m_PrevSetuplocation;
        SetupLocation m_ThrdCurrentLocation;
        string m_sHomeNetworkSSID;
        int m_iKeyIndex;

        string m_strServerIP;
        string m_strServerMask;
        string m_strServerGateway;
        string m_strPrefferedDnsServer;
        string m_strAlternateDnsServer;
        string m_strHomeNetwork;

        bool m_bAdvancedSettingsBuildGraph;
        ConfigureHAVADevice m_ConfigureHAVADevice;
        int m_iTCPIPConnectTime;
        /// <summary>
        /// Held as an int; a port outside 0..65535 is rejected with ArgumentOutOfRangeException
        /// when used to build an IPEndPoint.
        /// </summary>
        int m_iUDPPort;

        string m_strFirmwareUpdateFailed;

        private System.Windows.Forms.Label label7;

        int m_iLoops;

        string m_srHAVAID;

        string m_sTestingNetworkSSID;

        bool m_bTestingResult;

        private System.Windows.Forms.ComboBox comboBoxPressMultipleDigits;

        /// <summary>
        /// A second Windows Forms timer; both timers tick on the single UI thread, so their Tick
        /// handlers never run at the same time unless one pumps messages with Application.DoEvents.
        /// </summary>
        private System.Windows.Forms.Timer timerCheckVersion;

        string[] m_sAdvancedDeviceDetails;
        string[] m_sAdvancedDeviceLTRTypeDetails;
        int[] m_sAdvancedDeviceTypeDetails;

        string[] m_sFullDeviceDetails;
        string[] m_sFullDeviceLTRTypeDetails;
        int[] m_sFullDeviceTypeDetails;
        int[] m_sAChanneles;
        int[] m_sGChanneles;
        /// <summary>
        /// Written with its namespace although System.Collections is imported; it is the same
        /// ArrayList type as the other list fields, with the same boxing rules.
        /// </summary>
        System.Collections.ArrayList m_iIRCommands;
        uint m_iSelectSourceInput;

        ArrayList m_iIRAllDeviceTypes;

        ArrayList m_iIRAllDeviceTypesRepChar;

        ArrayList m_strCIRCommandsCableBox;

        ArrayList m_strYIRCommandsDVDPlayer;

        ArrayList m_strVIRCommandsDVR;

        ArrayList m_strNIRCommandsOthers;

        ArrayList m_strSIRCommandsSatelliteReceiver;

        ArrayList m_strCountriesCode;

        string[] m_sDefaultCountries;

        /// <summary>
        /// Separate from the uint[] m_CountryCodes below; the two fields are not linked, so filling
        /// one leaves the other null.
        /// </summary>
        ArrayList m_arrCountryCodes;

        ArrayList m_arrWDMStandardCodes;
        ArrayList m_arrWDMStandardCodeNames;

        uint[] m_CountryCodes;

        bool m_bRegisterGraph;

        private string m_strCustomIRTypeNone;
        private string m_strCustomIRTypeLearned;

        string m_strXMLALL;

        bool m_ScanStarted;
      
        bool m_bUpdateScanBarRange;
        
        private string m_sVersionNumber;

        //For MapMCE Values Need to retieve

        private TrackBar trackBarSaturation;
        private TrackBar trackBarBrightness;
        private TrackBar trackBarContrast;
        private TrackBar trackBarHue;

        private ArrayList m_strIRSupportedCommands;
        private ArrayList m_strIRBasicCommands;
        /// <summary>
        /// These input names are const strings, copied into every place that reads them at compile
        /// time; == on strings is case-sensitive, so text that differs only in case, such as
        /// "composite", does not match.
        /// </summary>
        private const string m_strCompositeInput = "Composite";
        private const string m_strComponentInput = "Component";
        private const string m_strCoaxialRFInput = "Coaxial/RF";
        private const string m_strSVideoInput = "S-Video";

        private Label labelHueValue;
        private Label labelSaturationValue;
        private Label labelBrightnessValue;
        private Label labelContrastValue;
        private Label labelAdvHueValue;
        private Label labelAdvSaturationValue;
        private Label labelAdvBrightnessValue;
        private Label labelAdvContrastValue;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label32;
        private Label label93;
        private Label label94;
        private Label label95;
        private Label label96;
        private Label label97;
        private Label label98;
        private Label label99;

        private Label label57;
        private Label label58;
        private Label label59;
        private Label label101;
        private Label label102;
        private Label label103;
        private Label label104;
        private Label label105;

        /// <summary>
        /// Holds the same text as the const m_strScartRGBVideo on the next line, but as an ordinary
        /// field it can be reassigned at run time, after which the two no longer agree.
        /// </summary>
        private string m_strRGBVideoInput = "RGB Video";
        private const string m_strScartRGBVideo = "RGB Video";
        private bool m_bScartVersion;
        private const string m_strScartComponentInput = "SCART RGB";
        private const string m_strScartCompositeInput = "SCART Composite";

        private Panel panel3;
        private RadioButton radioButtonAdvancedNotListed;
        private RadioButton radiobtnAdvancedAvailableNetworks;

        private const string m_strAVCompositeVideoInput = "Composite A/V";

        #region IR Learning
        bool m_bIRLearningSupported;

        uint m_key;
        string m_pattern;
        /// <summary>
        /// Its own field beside m_pattern, so it changes only when assigned; nothing recomputes it
        /// when m_pattern changes.
        /// </summary>
        int m_patternSize;
        bool m_returnValue;
        /// <summary>
        /// An int, while the timeout constants at the top are UInt32; comparing int with uint
        /// promotes both to long, so 0x87000106 stored here reads as -2030042874 and never equals
        /// the constant's 2264924422 without an unchecked cast.
        /// </summary>
        int m_lastIRError;
        HAVAFullSetup.MelnoroMessage.BigLearningBox m_BigMessageObj;
        ArrayList m_IRCodesForBINFiles;
        #endregion IR Learning

        DialogList dialogList;

        /// <summary>
        /// Components constructed with this container, such as a Forms Timer created through its
        /// container constructor, are disposed together when the container is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;

        string m_strFirmwareFilesDir;

        bool m_bConnectingToHAVA;

        /// <summary>
        /// Three separate lists for network entries; nothing keeps their Count values equal, so
        /// reading the same index across them needs a bounds check on each list.
        /// </summary>
        ArrayList m_arrstrSSIDs;
        ArrayList m_arriSSIDsSecured;
        ArrayList m_arriSSIDsNetworkType;
        ArrayList m_arrstrHAVAWirelessDevices;

        int m_iScanHAVASSIDs;
        int m_iFindHAVAs;
        int m_iFindNonCfgHAVAs;

        bool m_FromFindHAVAs;

        string m_sWiFiCardName;

        JalleZa.MelnoroErrorLog.MelnoroErorrLog m_ErrorLog;

        /// <summary>
        /// Each field only holds a Thread reference. A Thread cannot be restarted, so repeating the
        /// work needs a new Thread object, and calling Start on one already started throws
        /// ThreadStateException.
        /// </summary>
        System.Threading.Thread m_thdHAVAState;
        System.Threading.Thread m_thdCheckVersion;
        System.Threading.Thread m_thdFirmwareUpdate;
        System.Threading.Thread m_thdConnectToHAVA;
        System.Threading.Thread m_thdLookingForHAVA;
        System.Threading.Thread m_thdConfiguringHAVA;
        System.Threading.Thread m_thdBuildGraph;
        System.Threading.Thread m_thdScanChannels;
        /// <summary>
        /// Controls may only be used from the thread that created them; work on these threads
        /// reaches the UI through Invoke or BeginInvoke, and Invoke blocks until the UI thread runs
        /// the delegate, so using it while the UI thread waits on that worker with Join deadlocks.
        /// </summary>
        System.Threading.Thread m_thdInfoTab;
        System.Threading.Thread m_thdRemoteViewing;
        System.Threading.Thread m_thdAdvancedSetupTabDetails;
        System.Threading.Thread m_thdHAVAAsClient;
        System.Threading.Thread m_thdHAVAAsAP;
        /// <summary>
        /// A Thread is a foreground thread unless IsBackground is set before Start, and any running
        /// foreground thread keeps the process alive after the form has closed.
        /// </summary>
        System.Threading.Thread m_threadIRLearning;

		#region Firmware Update

		SetupContext m_HAVAContext;
		SetupContext m_CheckHAVAContext;

        bool m_bFirmwareUpdateResult;
        bool m_bInternetConnected;

		#endregion Firmware Update

        ContextRetry m_ContextRetry;
        SetupTabContext m_TabContext; 

        CurrentTab m_CurrentTab;

        SetupConnectionContext m_SetupConnectionContext;

        #region Variables

        /// <summary>
        /// Plain uint fields, not constants, so they can be changed at run time; the type values
        /// for None and Learned are both 0, so only the set values, 0 and 57, tell those two apart.
        /// </summary>
        private uint iDeviceTypeNone = 0;
        private uint iDeviceSetNone = 0;
        private uint iDeviceTypeLearned = 0;
        private uint iDeviceSetLearned = 57;

        /// <summary>
        /// Base name for a ResourceManager lookup; this one belongs to each instance, while the
        /// strings base name and the resources folder after it are static and shared.
        /// </summary>
        string m_strBaseControlsResourceFileName = "SetupWizardControls";
        static string m_strStringsResourceFileName = "SetupWizardStrings";
        /// <summary>
        /// Computed once when the class is first used, from the folder that holds the running
        /// executable: started from C:\App it gives C:\App\Resources with no trailing separator, so
        /// appending a file name needs its own backslash or Path.Combine.
        /// </summary>
        static string m_strResourcesFilePath = Application.StartupPath + "\\Resources";
        /// <summary>
        /// ResourceManager.GetString returns null for a name missing from the resource set it
        /// finds, and throws MissingManifestResourceException when no usable resource set exists at
        /// all.
        /// </summary>
        System.Resources.ResourceManager ResourceReader;

        /// <summary>
        /// Static, so all instances of the form share one Mutex object. A Mutex has thread
        /// affinity: it must be released by the thread that acquired it, as many times as it was
        /// acquired, and a thread that ends while holding it makes the next wait throw
        /// AbandonedMutexException.
        /// </summary>
        static System.Threading.Mutex s_Mutex;
        static System.Threading.Mutex s_ClientMutex;
        /// <summary>
        /// Static, so its value is shared across instances and remains set for as long as the
        /// application domain lives.
        /// </summary>
        static bool g_bSmoothingEnabled;
        string m_strDeviceName;
        int m_iDialogState;
        /// <summary>
        /// Starts true, one of the few flags here given an initialiser; the others begin false.
        /// </summary>
        bool m_bSupportIRConfig = true;
        #endregion Variables

        #endregion

        #region External Dll Imports

        /// <summary>
        /// SetLastError = true lets Marshal.GetLastWin32Error report why a false return happened.
        /// The structure goes by ref because Windows writes results back into it, including a
        /// process handle when SEE_MASK_NOCLOSEPROCESS is requested, and Windows requires its size
        /// member to hold the structure's byte size.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "ShellExecuteEx", SetLastError = true)]
        public static extern bool ShellExecuteEx(ref ShellExecuteInfo lpExecInfo);

        /// <summary>
        /// Returns 0 (WAIT_OBJECT_0) when the handle becomes signalled, 0x102 (WAIT_TIMEOUT) when
        /// dwMilliseconds runs out and 0xFFFFFFFF (WAIT_FAILED) on error; a wait of 0xFFFFFFFF
        /// (INFINITE) never times out, and waiting on the UI thread freezes the form for the whole
        /// wait.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "WaitForSingleObject", SetLastError = true)]
        public static extern uint WaitForSingleObject(IntPtr hHandle, uint dwMilliseconds);

		/// <summary>
		/// Returns IntPtr.Zero when no top-level window matches; a null class name matches any
		/// class, and the title must match as a whole, not in part. With no CharSet given, the
		/// runtime binds the ANSI export and converts both strings to the system code page.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(string lpClassName,string lpWindowName);

        /// <summary>
        /// nCmdShow takes the standard SW_ values, such as 9 to restore a minimised window; the
        /// return value says whether the window was visible before the call, not whether the call
        /// worked.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        private static extern bool ShowWindow(IntPtr hWnd, Int32 nCmdShow);

        /// <summary>
        /// Windows may refuse to change the foreground window when the calling process is not in
        /// the foreground; it then returns false and may flash the target's taskbar button instead.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

		/// <summary>
		/// Synchronous: it returns only after the target window's thread has processed the message,
		/// so sending to a window whose thread is blocked makes the caller wait as well.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

		/// <summary>
		/// Releases mouse capture held by a window of the calling thread; the usual borderless-drag
		/// sequence calls it first and then SendMessage(Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0), so
		/// that the system move loop can take over the mouse.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();

        #endregion
    }
}
