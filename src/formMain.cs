/*
 * Main window of a desktop tool that drives a meter over a serial port and keeps profile data in a
 * local store through SQLiteHelper. The connect dialog opens the port; this form then sends echo
 * off and remote, records the meter serial in the connection history, and enables the instrument
 * tabs. The Enabled state of the connect and disconnect menu items doubles as the connected flag:
 * the firmware menu and the timer both read it. While connected, timer1 checks the device and the
 * port name and calls CloseConnectionToDevice when either is gone. Expanding the sequence-data
 * panel or clicking its sort icon sends listprofile, waits for the reply in Program.latestReading,
 * stores each profile line and shows the distinct dates as tree nodes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.IO;
using System.Text;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Resources;
using Syncfusion.DocIO;
using Syncfusion.DocIO.DLS;
using Syncfusion.DocToPDFConverter;
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;
using Xceed.Chart.Standard;
using Seltenor.Helper;

namespace Seltenor
{
    public partial class formMain : Form
    {
        private bool auxsaved;
        private bool batterysaved;
        private bool ripplesaved;
        private bool vacsaved;
        private bool vdcsaved;
        private string tempPISiteName = String.Empty;
        private string tempPIDeviceName = String.Empty;
        private string tempPIDeviceID = String.Empty;
        private string tempPIBatteryNumber = String.Empty;
        private string tempPIBatterySeries = String.Empty;
        private string tempPIBatteryStartID = String.Empty;
        private string tempPIBatteryType = String.Empty;
        private string tempPICapacity = String.Empty;

        private bool SplashClosed;

        private bool SitesSortDown;
        /// <summary>
        /// Sort order of the date tree, passed to SelectUniqueDateFromTempProfileList. It starts
        /// true and each click on the sort icon flips it.
        /// </summary>
        private bool DateSortDown = true;

        // Meter command words. The two that end in a space take the profile id appended.
        private const string Command_EchoOff = "echo off";
        private const string Command_Remote = "remote";
        private const string Command_ListProfiles = "listprofile";
        private const string Command_GetProfile = "getprofile ";
        private const string Command_RemoveProfile = "delprofile ";
        private const string Command_GetDMM_Battery = "getdmm battery";
        private const string Command_GetDMM_Vdc = "getdmm vdc";
        private const string Command_GetDMM_Vac = "getdmm vac";
        private const string Command_GetDMM_Ripple = "getdmm ripple";
        private const string Command_GetDMM_Aux = "getdmm aux";

        /// <summary>
        /// The constructor calls InitializeComponent before it touches any of these controls, so no
        /// code may reach them earlier.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuMainTop;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelTotalMemory;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelHardware;
        private System.Windows.Forms.Label labelLanguage;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label labelModel;
        private System.Windows.Forms.Label labelAvailableMemory;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private System.Windows.Forms.StatusStrip StatusBarButtom;
        private System.Windows.Forms.ToolStripStatusLabel StripStatusLabelConnection;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Label labelOwner;
        private DevComponents.DotNetBar.SuperTabControl superTabControlInstrument;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanelMeter;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanelSequence;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        private System.Windows.Forms.Label labelFirmware;
        private System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem1;
        private DevComponents.DotNetBar.ButtonX btnInsSeqDelete;
        private DevComponents.DotNetBar.ButtonX btnInsSeqExport;
        private DevComponents.DotNetBar.ButtonX btnDownload;
        private DevComponents.DotNetBar.ButtonX btnMeterBatteryDelete;
        private DevComponents.DotNetBar.ButtonX btnMeterBatteryExport;
        private System.Windows.Forms.DataGridView meterDataGridBattery;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private DevComponents.DotNetBar.SuperTabControl superTabControlMain;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanelPC;
        private DevComponents.DotNetBar.SuperTabItem TabMainPC;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel6;
        private DevComponents.DotNetBar.SuperTabItem MainTableInstrument;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.SuperTabItem TabMainAbout;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanelSequenceData;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanelSequenceTemplate;
        private System.Windows.Forms.Label label13;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanelMeterAUX;
        private DevComponents.DotNetBar.ButtonX btnMeterAuxDelete;
        private DevComponents.DotNetBar.ButtonX btnMeterAuxExport;
        private System.Windows.Forms.DataGridView meterDataGridAux;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanelMeterVAC;
        private DevComponents.DotNetBar.ButtonX btnMeterVACDelete;
        private DevComponents.DotNetBar.ButtonX btnMeterVACExport;
        private System.Windows.Forms.DataGridView meterDataGridVac;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanelMeterRipple;
        private DevComponents.DotNetBar.ButtonX btnMeterRippleDelete;
        private DevComponents.DotNetBar.ButtonX btnMeterRippleExport;
        private System.Windows.Forms.DataGridView meterDataGridRipple;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanelMeterVDC;
        private DevComponents.DotNetBar.ButtonX btnMeterVDCExport;
        private DevComponents.DotNetBar.ButtonX btnMeterVDCDelete;
        private System.Windows.Forms.DataGridView meterDataGridVDC;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanelMeterBattery;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanelPCOwner;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanelPCThreshold;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanelPCData;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblPCOwnerCurrentMetreSN;
        private System.Windows.Forms.TextBox txtPCOwnerOwnerName;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ContextMenuStrip contentMenuProfile;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem uploadToolStripMenuItem;
        private System.Windows.Forms.DataGridView dgOwner;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chineseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frenchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem italianToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem germanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spanishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem portugueseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dutchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem koreanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem russianToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem turkishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem remoteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem localToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DevComponents.DotNetBar.ButtonX btnSequenceTemplateDelete;
        private DevComponents.DotNetBar.ButtonX btnSequenceTemplateUpload;
        private DevComponents.DotNetBar.ButtonX btnSequenceTemplateNew;
        private System.Windows.Forms.Panel panelInstrumentTemplate;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX btnThresholdNew;
        private DevComponents.DotNetBar.ButtonX btnThresholdDelete;
        private DevComponents.DotNetBar.ButtonX btnThresholdSync;
        private DevComponents.DotNetBar.ButtonX btnPCDataAnalysis;
        private DevComponents.DotNetBar.ButtonX btnPCDataDelete;
        private DevComponents.DotNetBar.ButtonX btnPCDataExport;
        private DevComponents.DotNetBar.ButtonX btnPCDataImport;
        private System.Windows.Forms.Panel panelPCDataSiteMain;
        private System.Windows.Forms.Panel panelPCDataDetailMain;
        private System.Windows.Forms.Panel panelPCDataProfileMain;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox btnSortSite;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label17;
        private DevComponents.AdvTree.AdvTree tvStyleTemplate;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle ParentNodeStyle;
        private DevComponents.DotNetBar.ElementStyle ChildNoteNormal;
        private DevComponents.DotNetBar.ElementStyle ChildNoteStyleSelected;
        private DevComponents.AdvTree.Node node1;
        private DevComponents.AdvTree.Node node2;
        private DevComponents.AdvTree.Node node4;
        private DevComponents.AdvTree.Node node6;
        private DevComponents.AdvTree.Node node5;
        private DevComponents.AdvTree.Node node8;
        private DevComponents.AdvTree.Node node7;
        private DevComponents.AdvTree.Node node3;
        private DevComponents.AdvTree.Node node9;
        private DevComponents.AdvTree.AdvTree atvPcDataSite;
        private DevComponents.AdvTree.NodeConnector nodeConnector2;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private System.Windows.Forms.Label lbPITimeCreated;
        private System.Windows.Forms.Label lbPICapacity;
        private System.Windows.Forms.Label lbPIBatteryType;
        private System.Windows.Forms.Label lbPIBatteryNumber;
        private System.Windows.Forms.Label lbPIBatterySeries;
        private System.Windows.Forms.Label lbPIDeviceID;
        private System.Windows.Forms.Label lbPIDeviceName;
        private System.Windows.Forms.Label lblPISite;
        private System.Windows.Forms.TextBox txtPITimeCreated;
        private System.Windows.Forms.TextBox txtPICapacity;
        private System.Windows.Forms.TextBox txtPIBatteryType;
        private System.Windows.Forms.TextBox txtPIBatteryNumber;
        private System.Windows.Forms.TextBox txtPIBatterySeries;
        private System.Windows.Forms.TextBox txtPIDeviceID;
        private System.Windows.Forms.TextBox txtPIDeviceName;
        private System.Windows.Forms.TextBox txtPISiteName;
        private System.Windows.Forms.TextBox txtPICustName1;
        private System.Windows.Forms.TextBox txtPICustName2;
        private DevComponents.DotNetBar.ButtonX btnPIEditProfileSave;
        private DevComponents.DotNetBar.ButtonX btnPIEditProfile;
        private DevComponents.DotNetBar.ButtonX btnPIEditProfileCancel;
        private System.Windows.Forms.Label txtPIProfileID;
        private System.Windows.Forms.Panel panelInstrumentDate;
        private DevComponents.AdvTree.AdvTree aTreeInstDate;
        private DevComponents.AdvTree.NodeConnector nodeConnector3;
        private DevComponents.DotNetBar.ElementStyle elementStyle2;
        private System.Windows.Forms.Panel panelnstDataTitle;
        private System.Windows.Forms.PictureBox sortBtnSequenceDate;
        private System.Windows.Forms.Label lblInstrumentDate;
        private System.Windows.Forms.Panel panelProfileInfosParent;
        private System.Windows.Forms.Panel panelInstProfileInfo;
        private System.Windows.Forms.TextBox txtPIBatteryStartID;
        private System.Windows.Forms.Label lbPIBatteryStartID;
        private System.Windows.Forms.Panel panelThreshold;
        private DevComponents.DotNetBar.ButtonX btnThresholdDownload;
        private System.Windows.Forms.Panel panelPCDataNotes;
        private System.Windows.Forms.Label lblProfileInfoNote;
        private System.Windows.Forms.Splitter spliterSequence;
        private System.Windows.Forms.Label lblProfileInfoNoteDescription;
        private System.Windows.Forms.TextBox txtPICustName5;
        private System.Windows.Forms.TextBox txtPICustName4;
        private System.Windows.Forms.TextBox txtPICustName3;
        private System.Windows.Forms.Label lblCustom1;
        private System.Windows.Forms.Label lblCustom2;
        private System.Windows.Forms.Label lblCustom5;
        private System.Windows.Forms.Label lblCustom4;
        private System.Windows.Forms.Label lblCustom3;
        private System.Windows.Forms.SaveFileDialog SFD;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.ExpandablePanel epPDBattery;
        private DevComponents.DotNetBar.ExpandablePanel epPDAux;
        private DevComponents.DotNetBar.ExpandablePanel epPDRipple;
        private DevComponents.DotNetBar.ExpandablePanel epPDVac;
        private DevComponents.DotNetBar.ExpandablePanel epPDVdc;
        private DevComponents.DotNetBar.ExpandablePanel epPDDischarge;
        private System.Windows.Forms.DataGridView dgDABattery;
        private System.Windows.Forms.DataGridView dgDADiscVolt;
        private System.Windows.Forms.DataGridView dgDAVdc;
        private System.Windows.Forms.DataGridView dgDAVac;
        private System.Windows.Forms.DataGridView dgDARipple;
        private System.Windows.Forms.DataGridView dgDAAux;
        private System.Windows.Forms.OpenFileDialog OFD;
        private System.Windows.Forms.Panel panelinData;
        private System.Windows.Forms.Splitter splitterDataLeft;
        private System.Windows.Forms.Splitter splitterDataRight;
        private System.Windows.Forms.ErrorProvider errorProviderDeviceID;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnID;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMN;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRT;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnEdit;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnDelete;
        private System.Windows.Forms.ToolStripMenuItem upgradeFirmwareToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator ssToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn T1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TR1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time1;
        private System.Windows.Forms.DataGridViewTextBoxColumn T2;
        private System.Windows.Forms.DataGridViewTextBoxColumn TR2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time2;
        private System.Windows.Forms.DataGridViewTextBoxColumn T3;
        private System.Windows.Forms.DataGridViewTextBoxColumn TR3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time3;
        private System.Windows.Forms.DataGridViewTextBoxColumn T4;
        private System.Windows.Forms.DataGridViewTextBoxColumn TR4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time4;
        private System.Windows.Forms.DataGridViewTextBoxColumn T5;
        private System.Windows.Forms.DataGridViewTextBoxColumn TR5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time5;
        private System.Windows.Forms.DataGridViewTextBoxColumn T6;
        private System.Windows.Forms.DataGridViewTextBoxColumn TR6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time6;
        private System.Windows.Forms.DataGridViewTextBoxColumn T7;
        private System.Windows.Forms.DataGridViewTextBoxColumn TR7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time7;
        private System.Windows.Forms.DataGridViewTextBoxColumn T8;
        private System.Windows.Forms.DataGridViewTextBoxColumn TR8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn VDCDIS;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn readingID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADisplay;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn HZDCDisplay;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn mVacDis;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn VdcDisplay;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn VACDIS;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn HZDIS;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1Owner;
        private System.Windows.Forms.DataGridViewTextBoxColumn Owner;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainReadingDis;
        private System.Windows.Forms.DataGridViewTextBoxColumn SecondReadingDis;
        private System.Windows.Forms.DataGridViewTextBoxColumn ThirdReadingDis;
        private System.Windows.Forms.DataGridViewTextBoxColumn mΩ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn temperature;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private DevComponents.DotNetBar.ExpandablePanel epPDStrap;
        private System.Windows.Forms.DataGridView dgDAStrip;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn45;

        public formMain()
        {
            // Must run first, because the grid loop below and every later line read controls this
            // call sets up.
            InitializeComponent();
            // Mono's DataGridView shows and hides a horizontal scroll bar without end when fill columns come out a pixel too wide; they need none.
            foreach (DataGridView grid in new[] { dgDABattery, dgDAVdc, dgDAVac, dgDARipple, dgDAAux, dgDAStrip, meterDataGridBattery, meterDataGridVDC, meterDataGridVac, meterDataGridRipple, meterDataGridAux, dgOwner })
                grid.ScrollBars = ScrollBars.Vertical;

            // Empties the temporary profile store at start-up, so the date tree, which is built
            // only from that store, cannot show rows from an earlier run.
            SQLiteHelper.DeleteTempData();
            // The log is created before any line writes to it; formMain_Load, which runs after the
            // constructor, is the first writer in this form.
            Program.log.Create();
            SwitchLanguage();
            // The timer runs from start-up, but each tick returns at once while the connect item
            // is enabled or no port exists.
            timer1.Enabled = true;
            // Save dialogs open in the report folder by default.
            SFD.InitialDirectory = Program.ReportPath;
        }

        private void upgradeFirmwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An enabled connect item means no meter is connected, so the user gets message m_122
            // and no upgrade dialog opens.
            if (connectToolStripMenuItem.Enabled)
            {
                MessageBox.Show(Program.RM.GetString("m_122"));
            }
            else
            {
                // A Windows Forms timer keeps ticking while a modal dialog runs its message loop.
                // It is stopped here so a tick cannot close the port while the upgrade dialog is
                // using the meter. It is turned back on once the dialog returns.
                timer1.Enabled = false;
                FormFWUpgrade formupgrade = new FormFWUpgrade();
                formupgrade.StartPosition = FormStartPosition.CenterParent;
                formupgrade.ShowDialog();
                timer1.Enabled = true;
            }
        }

        private void remoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sends nothing when no port is open. This is the same word as Command_Remote, sent on
            // demand from the menu.
            if (Program.CurrentPort != null)
            {
                Program.SendData("remote");
                // Holds the UI thread for 100 ms after the send, so a command that follows
                // straight after goes out no sooner than that.
                Thread.Sleep(100);
            }
        }

        private void localToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mirror of the remote handler: sends local only when a port object exists, then
            // pauses 100 ms on the UI thread.
            if (Program.CurrentPort != null)
            {
                Program.SendData("local");
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// No help file ships with the program, so a short guide to the window is shown in a
        /// message box instead.
        /// </summary>
        private void viewHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The body text comes from this form's own resource set under the key HelpText. The
            // caption comes from the shared resource manager, key m_231.
            MessageBox.Show(new ComponentResourceManager(typeof(formMain)).GetString("HelpText"), Program.RM.GetString("m_231"));
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selects the main tab at index 2 by position, so this menu item depends on the tab
            // order inside superTabControlMain.
            superTabControlMain.SelectedTabIndex = 2;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes all forms and ends the message loop. No command is sent to the meter on this
            // path.
            Application.Exit();
        }

        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Program.log.WriteOperation("Connect Menu Click");

            FormConnectForm connectForm = new FormConnectForm();
            connectForm.StartPosition = FormStartPosition.CenterParent;
            // Shown with this form as owner, so the dialog is modal to the main window and centred
            // over it.
            DialogResult dr = connectForm.ShowDialog(this);

            // If port has opened
            if (dr == DialogResult.OK)
            {
                Program.log.WriteInfo("Port Open OK, and connection form is closed!");

                // Status text m_051 replaces the disconnected text m_076 that SetEmptyLabels puts
                // there.
                StripStatusLabelConnection.Text = Program.RM.GetString("m_051");
                superTabControlInstrument.Enabled = true;
                // SetLabels fills the device labels from the Program.Fluke* values, so those
                // values must already be set when the dialog returns OK.
                SetLabels();
                // Echo off is sent before remote, so the meter is asked to stop echoing before the
                // remote command goes out. The 500 ms pause after both blocks the UI thread and
                // spaces any later command from these two.
                Program.SendData(Command_EchoOff);
                Program.SendData(Command_Remote);
                Thread.Sleep(500);

                // Swapping the two menu items is what marks the form as connected; the timer and
                // the firmware menu both test connectToolStripMenuItem.Enabled.
                disconnectToolStripMenuItem.Enabled = true;
                connectToolStripMenuItem.Enabled = false;

                // One history row is written for each successful connect, keyed by the meter
                // serial.
                SQLiteHelper.InsertConnectionHistory(Program.FlukeSerial);

                // Clears profile rows left from a previous meter, so the date tree is rebuilt only
                // from this connection's listprofile replies.
                SQLiteHelper.DeleteTempData();
                // Turned back on here because CloseConnectionToDevice switches the timer off.
                timer1.Enabled = true;
            }
        }

        private void settingsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FormSetting formsetting = new FormSetting();
            // The owner label and box are refreshed only when the settings dialog is confirmed.
            if (formsetting.ShowDialog() == DialogResult.OK)
            {
                labelOwner.Text = Program.RM.GetString("m_154") + Program.FlukeOwnerName;
                txtPCOwnerOwnerName.Text = Program.FlukeOwnerName;
            }
        }

        private void openLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starting a folder path through the shell opens that folder in the file browser
            // rather than a program.
            Process.Start(Program.AppDataPath);
        }

        /// <summary>
        /// Returns the form to its disconnected state and releases the port. The public method is
        /// used by the disconnect menu and by the timer, and the timer is not re-enabled here; only
        /// a new connect does that.
        /// </summary>
        public void CloseConnectionToDevice()
        {
            try
            {
                // The timer stops first, so no tick can call back into this method while the port
                // is being torn down.
                timer1.Enabled = false;
                connectToolStripMenuItem.Enabled = true;
                disconnectToolStripMenuItem.Enabled = false;

                // UI reset comes before any port work, so even if a later step throws, the form
                // already shows the disconnected state.
                superTabControlInstrument.Enabled = false;
                SetEmptyLabels();

                expandablePanelSequenceData.Expanded = false;
                expandablePanelSequenceTemplate.Expanded = false;

                // The instrument tab control is sent back to its first tab, so the next connection
                // starts there.
                superTabControlInstrument.SelectedTabIndex = 0;

                // Local is sent while the port is still open, before Close.
                Program.SendData("local");

                // If any step in this block throws, the remaining steps are skipped and only the
                // exception text is logged. With a null CurrentPort, for instance, the IsOpen
                // check throws at the latest.
                if (Program.CurrentPort.IsOpen)
                {
                    Program.CurrentPort.Close();
                }
                Program.CurrentPort.Dispose();
                // Setting the field to null is what the remote, local and timer handlers test to
                // know that no port is available.
                Program.CurrentPort = null;
            }
            catch (Exception ex)
            {
                Program.log.Write(ex.ToString());
            }
        }

        private void disconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseConnectionToDevice();
        }

        /// <summary>
        /// Watches the connection while the form thinks it is connected. Nothing is sent or read,
        /// so a reply being collected is not disturbed; when the port is closed or its device is
        /// gone, the form goes back to its disconnected state.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Does nothing while the form is in the disconnected state or no port object exists,
            // so ticks between start-up and the first connect cost nothing.
            if (connectToolStripMenuItem.Enabled || Program.CurrentPort == null)
            {
                return;
            }
            // Either check failing closes the connection. The second one catches a port that has
            // left the system: if "COM5" is open but GetPortNames no longer lists it, IndexOf
            // gives -1 and the form disconnects.
            if (!Program.CheckFlukeConnected() || Array.IndexOf(SerialPort.GetPortNames(), Program.CurrentPort.PortName) < 0)
            {
                Program.log.WriteWarning("Port " + Program.CurrentPort.PortName + " is gone, connection closed!");
                CloseConnectionToDevice();
            }
        }

        private void formMain_Load(object sender, EventArgs e)
        {
            Program.log.WriteInfo("Application is started!");
        }

        /// <summary>
        /// Copies the meter details held in Program into the information labels. The owner name and
        /// serial shown on the PC owner panel are refreshed here too.
        /// </summary>
        private void SetLabels()
        {
            labelTotalMemory.Text = Program.FlukeTotalMemory;
            labelAvailableMemory.Text = Program.FlukeAvailableMemory;

            labelModel.Text = Program.FlukeModel;
            labelFirmware.Text = Program.FlukeFirmware;
            labelLanguage.Text = Program.FlukeLanguage;
            labelHardware.Text = Program.FlukeSerial;

            // Called before the owner fields are filled from Program.FlukeOwnerName.
            GetOwner();
            lblPCOwnerCurrentMetreSN.Text = Program.FlukeSerial;
            txtPCOwnerOwnerName.Text = Program.FlukeOwnerName;
        }

        /// <summary>
        /// Clears the device information labels and puts back the disconnected status text m_076
        /// and owner text m_153. The owner box and serial label on the PC owner panel are not
        /// cleared here.
        /// </summary>
        private void SetEmptyLabels()
        {
            labelTotalMemory.Text = "";
            labelAvailableMemory.Text = "";

            labelModel.Text = "";
            labelFirmware.Text = "";
            labelLanguage.Text = "";
            labelHardware.Text = "";
            StripStatusLabelConnection.Text = Program.RM.GetString("m_076");
            labelOwner.Text = Program.RM.GetString("m_153");
        }


        /// <summary>
        /// Asks the meter for its profile list and turns the reply into one tree node per distinct
        /// date. Runs on the UI thread and blocks it while it waits. Each profile line goes into
        /// the temporary store first, and the dates are then read back from that store in the order
        /// set by DateSortDown.
        /// </summary>
        private void GetProfilesListsFromDevice()
        {
            Program.log.Write("Start Get Profile List...");
            // Both flags are reset before the command goes out: the reply is read from
            // latestReading, and DataFullLoaded ends the wait. This keeps an earlier reply from
            // being parsed again.
            Program.latestReading = string.Empty;

            DateTime dt = DateTime.Now;
            Program.DataFullLoaded = false;

            // Without a connected meter the method returns before the tree is cleared, so any
            // nodes already shown stay in place.
            if (!Program.CheckFlukeConnected())
                return;

            Program.SendData(Command_ListProfiles);

            // Polls every 200 ms until DataFullLoaded turns true. The check uses the Seconds part
            // of the elapsed time, so the loop breaks once about 11 seconds have passed. Either
            // way, whatever has gathered in latestReading by then is parsed.
            while (!Program.DataFullLoaded)
            {
                Thread.Sleep(200);
                if ((DateTime.Now - dt).Seconds > 10)
                    break;
            }

            Program.log.Write(("Finished Run Getting Profiles " + (DateTime.Now - dt).Milliseconds.ToString()));
            Program.log.Write("String Readed " + Program.latestReading);

            // The tree is cleared before parsing, so a reply that splits into fewer than two lines
            // leaves an empty tree.
            aTreeInstDate.Nodes.Clear();

            // Splits on CRLF and drops empty lines, so blank lines in the reply do not count
            // toward the length test below.
            string[] resultStr = Program.latestReading.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

            if (resultStr.Length > 1)
            {
                aTreeInstDate.Nodes.Clear();

                // The loop stops one short of the end, so the last non-empty line of the reply is
                // never parsed as a profile.
                for (int i = 0; i < resultStr.Length - 1; i++)
                {
                    // Fields are tab-separated: id, start time, end time, reading count and
                    // battery text. Lines with fewer than five fields are skipped.
                    string[] ProfileStr = resultStr[i].Trim().Split(new string[] { "\t" }, StringSplitOptions.RemoveEmptyEntries);
                    if (ProfileStr.Length >= 5)
                    {
                        string ID = ProfileStr[0].Trim();
                        // Start and end default to midnight on the first of January 1970. That
                        // value is kept whenever the meter reports the "--/--/--" placeholder for
                        // a time.
                        DateTime StartTime = Convert.ToDateTime("01/01/1970 00:00:00");
                        DateTime EndTime = Convert.ToDateTime("01/01/1970 00:00:00");
                        if (!ProfileStr[1].Trim().Contains("--/--/--"))
                        {
                            // Parsed with the invariant culture, which reads the month before the
                            // day, so "03/04/…" is March 4th whatever the PC's regional settings
                            // are.
                            StartTime = Convert.ToDateTime(ProfileStr[1].Trim(), System.Globalization.CultureInfo.InvariantCulture);
                        }
                        if (!ProfileStr[2].Trim().Contains("--/--/--"))
                        {
                            EndTime = Convert.ToDateTime(ProfileStr[2].Trim(), System.Globalization.CultureInfo.InvariantCulture);
                        }
                        // A count that is not an integer, or a date that does not parse, throws
                        // out of this method; nothing here catches it.
                        int count = Convert.ToInt32(ProfileStr[3].Trim());
                        string Battery = ProfileStr[4].Trim();

                        // Rows are added to what the store already holds, and this method deletes
                        // nothing. The query below returns distinct dates, so a date listed again
                        // collapses to one node.
                        SQLiteHelper.InsertTempProfileInfo(ID, StartTime, EndTime, count, Battery);
                    }
                }

                // The store returns the distinct dates, sorted by DateSortDown; the first column
                // of each row is the date text.
                foreach (DataRow dr in SQLiteHelper.SelectUniqueDateFromTempProfileList(DateSortDown).Rows)
                {
                    DevComponents.AdvTree.Node childNote = new DevComponents.AdvTree.Node();
                    childNote.FullRowBackground = true;
                    childNote.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Hidden;
                    // Normal and selected looks are taken by index from the template tree's style
                    // list (index 2 and index 0), so that list's order must stay fixed.
                    childNote.Style = this.tvStyleTemplate.Styles[2];
                    childNote.StyleSelected = this.tvStyleTemplate.Styles[0];
                    childNote.Text = dr[0].ToString();
                    // The date text is also kept as the node's key, so later code can find the
                    // date without relying on the displayed text.
                    childNote.DataKeyString = dr[0].ToString();
                    aTreeInstDate.Nodes.Add(childNote);
                }
            }
        }

        private void expandablePanelSequenceData_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            // Acts only on expanding; collapsing the panel does nothing here.
            if (expandablePanelSequenceData.Expanded)
            {
                expandablePanelSequenceTemplate.Expanded = false;
                // The data panel fills what the template panel leaves. With a 600-pixel sequence
                // tab and a 30-pixel collapsed template panel, the data panel becomes 570 pixels
                // high.
                expandablePanelSequenceData.Height = superTabControlPanelSequence.Height - expandablePanelSequenceTemplate.Height;
                // Every expand sends listprofile again and blocks the UI thread until the reply
                // arrives or the wait times out.
                GetProfilesListsFromDevice();
            }
        }

        /// <summary>
        /// The sort icon over the date tree flips the date order and rebuilds the tree.
        /// </summary>
        private void pictureBox7_Click(object sender, EventArgs e)
        {
            DateSortDown = !DateSortDown;
            // Re-sorting sends listprofile to the meter again rather than reordering the nodes
            // already shown. With no meter connected, the tree keeps its old nodes and order.
            GetProfilesListsFromDevice();
        }
    }
}
