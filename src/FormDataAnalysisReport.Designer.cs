namespace Seltenor
{
    public partial class FormDataAnalysisReport
    {
        /// <summary>
        /// The stored profile whose data the window shows; set by the opener before Show, read in
        /// Load.
        /// </summary>
        public string dbProfileID;
        /// <summary>
        /// Bars (batteries) drawn on one chart page; set from the profile's battery count and the
        /// bars-per-page box.
        /// </summary>
        static int ValueInOneChart;

        private System.Data.DataTable tblBattery;
        private System.Data.DataTable tblStrap;
        private System.Data.DataTable tblAux;
        private System.Data.DataTable tblRipple;
        private System.Data.DataTable tblVac;
        private System.Data.DataTable tblVdc;
        private System.Data.DataTable tblDisCharge;
        private System.Data.DataTable tblTrend;

        private double thresholdRef;
        private double thresholdWarning;
        private double thresholdFail;
        private double thresholdLowLimit;
        private double thresholdVoltFail;
        private double thresholdTemperatureWarning;
        private double thresholdTermperaTureFail;
        private bool hasThresholdLowLimite;
        private System.Collections.Generic.List<Seltenor.DB.Threshold> thresholds;
        private int selectedThresholdIndex = -1;
        private string noneThreshold;

        private int currentBatteryChartID;
        private int currentVdcChartID;
        private int currentTempChartID;
        private int currentDisChartID;
        private int currentStrapChartID;
        private int currentSelectedBatteryChart;
        private int currentpreviewPage;
        private Xceed.Chart.ChartControl currentChart;

        private string tempBatteryChartImagePath;
        private string tempBatteryChartVdcImagePath;
        private string tempBatteryChartTempImagePath;
        private string tempDischargeChartImagePath;
        private string tempStrapChartImagePath;
        private string tempTrendChartImagePath;
        private string tempPDFpath;
        private string tempwordpath;
        /// <summary>
        /// File name prefix of this window's chart images and preview files in AppDataPath.
        /// </summary>
        private string tFileFname;

        private bool hasBatteryChartOhmImage;
        private bool hasBatteryChartVdcImage;
        private bool hasBatteryChartTempImage;
        private bool hasTrendChartImage;
        private bool hasDischargeChartImage;
        private bool hasStrapChartImage;
        private bool dischargeImageChanged;
        private bool strapImageChanged;
        private bool trendImageChanged;
        private bool showTrendForm;
        private bool previewCreated;
        private System.Random randonGen = new System.Random();

        private DevComponents.DotNetBar.SuperTabControl superTabControlMain;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private System.Windows.Forms.Panel panelDataAnalysisMain;
        private DevComponents.DotNetBar.SuperTabControl superTabDataAnalysis;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanelProfile;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanelProfileData;
        private System.Windows.Forms.Panel panelProfileDataInfo;
        private System.Windows.Forms.Label lblProfileID;
        private System.Windows.Forms.CheckBox chkProfileOnReport;
        private System.Windows.Forms.NumericUpDown txtBarPerPage;
        private System.Windows.Forms.Label lblBarPerPage;
        private System.Windows.Forms.Label lblPISitename;
        private System.Windows.Forms.TextBox txtDAProSitename;
        private System.Windows.Forms.Label lblPIDeviceName;
        private System.Windows.Forms.TextBox txtDAProDeviceName;
        private System.Windows.Forms.Label lblPIDeviceID;
        private System.Windows.Forms.TextBox txtDAProDeviceID;
        private System.Windows.Forms.Label lblPIBatterySeries;
        private System.Windows.Forms.TextBox txtDAProBatterySeries;
        private System.Windows.Forms.Label lblPIBatteryNumber;
        private System.Windows.Forms.TextBox txtDAProBatteryNumber;
        private System.Windows.Forms.Label lblPIBatteryType;
        private System.Windows.Forms.TextBox txtDAProBatteryType;
        private System.Windows.Forms.Label lblPICapacity;
        private System.Windows.Forms.TextBox txtDAProCapacity;
        private System.Windows.Forms.Label lblPITimeCreated;
        private System.Windows.Forms.TextBox txtDAProTimeModified;
        private System.Windows.Forms.Label lblCustom1;
        private System.Windows.Forms.TextBox txtDAProCustom1;
        private System.Windows.Forms.Label lblCustom2;
        private System.Windows.Forms.TextBox txtDAProCustom2;
        private System.Windows.Forms.Label lblCustom3;
        private System.Windows.Forms.TextBox txtDAProCustom3;
        private System.Windows.Forms.Label lblCustom4;
        private System.Windows.Forms.TextBox txtDAProCustom4;
        private System.Windows.Forms.Label lblCustom5;
        private System.Windows.Forms.TextBox txtDAProCustom5;
        private System.Windows.Forms.Label lblPITimeModified;
        private System.Windows.Forms.TextBox txtDAProTimeCreated;
        private System.Windows.Forms.Label lblPIBatteryStartID;
        private System.Windows.Forms.TextBox txtDAProBatteryStartID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private DevComponents.DotNetBar.SuperTabItem stiProfile;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanelBattery;
        private DevComponents.DotNetBar.ExpandablePanel epBatteryHistogram;
        private System.Windows.Forms.Panel panelTrendShow;
        private System.Windows.Forms.Panel panelChartControlTrend;
        private System.Windows.Forms.Button btnTrendHisDecrease;
        private System.Windows.Forms.Button btnTrendHisReset;
        private System.Windows.Forms.Button btnTrendHisLarge;
        private Xceed.Chart.ChartControl chartTrendHistory;
        private System.Windows.Forms.CheckBox chkTrendAddToReport;
        private System.Windows.Forms.Button btnTrendOK;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtpTO;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label lblTrendPleaseSelect;
        private System.Windows.Forms.Panel PanelChartButtonForBattery;
        private System.Windows.Forms.Button btnBatteryHisSmall;
        private System.Windows.Forms.Button btnBatteryHisReset;
        private System.Windows.Forms.Button btnBatteryHisLarge;
        private Xceed.Chart.ChartControl chartBatteryTempHist;
        private Xceed.Chart.ChartControl chartBatteryVdcHist;
        private System.Windows.Forms.Label lblBatChartValue;
        private System.Windows.Forms.CheckBox chkBatteryChartAddToReport;
        private Xceed.Chart.ChartControl chartBatteryHist;
        private System.Windows.Forms.ComboBox lbBatteryHistogram;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btnBatteryHistograExport;
        private DevComponents.DotNetBar.ButtonX btnTrend;
        private System.Windows.Forms.ComboBox cboBatteryChartType;
        private System.Windows.Forms.Label lblTrendBatteryID1;
        private System.Windows.Forms.ComboBox cboSelectedBatteries;
        private DevComponents.DotNetBar.ExpandablePanel epBatteryTable;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBatteryTable;
        private System.Windows.Forms.DataGridView dgDABattery;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgBatteryNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgBatterymOhm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgBatteryVdc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dbBatteryTemperature;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgBatteryTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBatteryTableTopPart;
        private System.Windows.Forms.Label lblBatTblAverageValue;
        private System.Windows.Forms.CheckBox chkBatteryTable;
        private DevComponents.DotNetBar.ButtonX btnBatterySave;
        private System.Windows.Forms.ComboBox lbBatteryTable;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.ButtonX btnBatteryExport;
        private DevComponents.DotNetBar.SuperTabItem stiBattery;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanelStrap;
        private DevComponents.DotNetBar.ExpandablePanel epStrapHistogram;
        private System.Windows.Forms.Panel panelChartStrap;
        private System.Windows.Forms.Button btnStrapChartNext;
        private System.Windows.Forms.Button btnStrapChartReset;
        private System.Windows.Forms.Button btnStrapChartPre;
        private System.Windows.Forms.CheckBox chkStrapChartAddToReport;
        private Xceed.Chart.ChartControl chartStrap;
        private DevComponents.DotNetBar.ExpandablePanel epStrapTable;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.DataGridView dgDAStrap;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox chkStrapTable;
        private DevComponents.DotNetBar.ButtonX btnStrapSave;
        private DevComponents.DotNetBar.ButtonX btnStrapExport;
        private DevComponents.DotNetBar.SuperTabItem stiStrap;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanelAUX;
        private DevComponents.DotNetBar.ExpandablePanel epAuxTable;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAuxTable;
        private System.Windows.Forms.DataGridView dgDAAux;
        private System.Windows.Forms.DataGridViewTextBoxColumn readingID;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnID;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMN;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRT;
        private System.Windows.Forms.DataGridViewTextBoxColumn Note;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAuxTableTopPart;
        private System.Windows.Forms.CheckBox chkAuxTable;
        private DevComponents.DotNetBar.ButtonX btnAuxSave;
        private DevComponents.DotNetBar.ButtonX btnAuxExport;
        private DevComponents.DotNetBar.SuperTabItem stiAUX;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanelRipple;
        private DevComponents.DotNetBar.ExpandablePanel epRippleTable;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRippleTable;
        private System.Windows.Forms.DataGridView dgDARipple;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRippleTableTopPart;
        private System.Windows.Forms.CheckBox chkRippleTable;
        private DevComponents.DotNetBar.ButtonX btnRippleSave;
        private DevComponents.DotNetBar.ButtonX btnRippleExport;
        private DevComponents.DotNetBar.SuperTabItem stiRipple;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanelVAC;
        private DevComponents.DotNetBar.ExpandablePanel epVacTable;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelVACTable;
        private System.Windows.Forms.DataGridView dgDAVac;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelVacTableTopPart;
        private System.Windows.Forms.CheckBox chkVacTable;
        private DevComponents.DotNetBar.ButtonX btnVacSave;
        private DevComponents.DotNetBar.ButtonX btnVACExport;
        private DevComponents.DotNetBar.SuperTabItem stiVAC;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanelVDC;
        private DevComponents.DotNetBar.ExpandablePanel epVdcTable;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelVDCTable;
        private System.Windows.Forms.DataGridView dgDAVdc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelVDCTableTopPart;
        private System.Windows.Forms.CheckBox chkVdcTable;
        private DevComponents.DotNetBar.ButtonX btnVdcSave;
        private DevComponents.DotNetBar.ButtonX btnVdcExport;
        private DevComponents.DotNetBar.SuperTabItem stiVDC;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanelDiscVolts;
        private DevComponents.DotNetBar.ExpandablePanel epDiscVoltHistogram;
        private System.Windows.Forms.Panel panelChartDischarege;
        private System.Windows.Forms.Button btnDisChartDeincrease;
        private System.Windows.Forms.Button btnDisChartReset;
        private System.Windows.Forms.Button btnDisChartIncrease;
        private System.Windows.Forms.CheckBox chkDischargeChartAddToReport;
        private System.Windows.Forms.CheckBox chkRound8;
        private System.Windows.Forms.CheckBox chkRound7;
        private System.Windows.Forms.CheckBox chkRound6;
        private System.Windows.Forms.CheckBox chkRound5;
        private System.Windows.Forms.CheckBox chkRound4;
        private System.Windows.Forms.CheckBox chkRound3;
        private System.Windows.Forms.CheckBox chkRound2;
        private System.Windows.Forms.Label lblRound;
        private System.Windows.Forms.CheckBox chkRound1;
        private Xceed.Chart.ChartControl chartDischarge;
        private DevComponents.DotNetBar.ButtonX btnDischargeHistogramExport;
        private DevComponents.DotNetBar.ExpandablePanel epDiscVoltTable;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDischargetTable;
        private System.Windows.Forms.DataGridView dgDADiscVolt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn T1;
        private System.Windows.Forms.DataGridViewTextBoxColumn T2;
        private System.Windows.Forms.DataGridViewTextBoxColumn T3;
        private System.Windows.Forms.DataGridViewTextBoxColumn T4;
        private System.Windows.Forms.DataGridViewTextBoxColumn T5;
        private System.Windows.Forms.DataGridViewTextBoxColumn T6;
        private System.Windows.Forms.DataGridViewTextBoxColumn T7;
        private System.Windows.Forms.DataGridViewTextBoxColumn T8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDischargeTopPart;
        private System.Windows.Forms.Label lblDischargeAverage;
        private System.Windows.Forms.CheckBox chkDischargeTable;
        private DevComponents.DotNetBar.ButtonX btnDiscVoltExport;
        private DevComponents.DotNetBar.SuperTabItem stiDiscVolt;
        private DevComponents.DotNetBar.SuperTabItem TabAnalysis;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private System.Windows.Forms.TextBox txtReportAuthor;
        private System.Windows.Forms.Label lblAuthor;
        private System.Windows.Forms.Label lblCoverSize;
        private System.Windows.Forms.NumericUpDown nudCoversize;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboAlign;
        private System.Windows.Forms.PictureBox pbPreview;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnPrePage;
        private System.Windows.Forms.Button btnNextPage;
        private System.Windows.Forms.Button btnWordReport;
        private System.Windows.Forms.Panel PanelReportContentSelection;
        private DevComponents.DotNetBar.ExpandablePanel eprOther;
        private System.Windows.Forms.RichTextBox rtbeprOther;
        private System.Windows.Forms.CheckBox chkepOther;
        private DevComponents.DotNetBar.ExpandablePanel eprStrap;
        private System.Windows.Forms.RichTextBox rtbeprStrap;
        private System.Windows.Forms.CheckBox chkepStrap;
        private DevComponents.DotNetBar.ExpandablePanel eprAux;
        private System.Windows.Forms.RichTextBox rtbeprAux;
        private System.Windows.Forms.CheckBox chkepAux;
        private DevComponents.DotNetBar.ExpandablePanel eprRipple;
        private System.Windows.Forms.RichTextBox rtbeprRipple;
        private System.Windows.Forms.CheckBox chkepRipple;
        private DevComponents.DotNetBar.ExpandablePanel eprVac;
        private System.Windows.Forms.RichTextBox rtbeprVac;
        private System.Windows.Forms.CheckBox chkepVac;
        private DevComponents.DotNetBar.ExpandablePanel eprVdc;
        private System.Windows.Forms.RichTextBox rtbeprVdc;
        private System.Windows.Forms.CheckBox chkepVdc;
        private DevComponents.DotNetBar.ExpandablePanel eprDischarge;
        private System.Windows.Forms.RichTextBox rtbeprDischarge;
        private System.Windows.Forms.CheckBox chkepDischarge;
        private DevComponents.DotNetBar.ExpandablePanel eprBattery;
        private System.Windows.Forms.RichTextBox rtbeprBattery;
        private System.Windows.Forms.CheckBox chkepBattery;
        private DevComponents.DotNetBar.ExpandablePanel eprSummary;
        private System.Windows.Forms.RichTextBox rtbeprSummary;
        private System.Windows.Forms.CheckBox chkepSummary;
        private System.Windows.Forms.Button btnOpenImageFile;
        private System.Windows.Forms.TextBox txtCoverImagePath;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtReportSubtitle;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtReportMainTitle;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnCreateReport;
        private DevComponents.DotNetBar.SuperTabItem TabReport;
        private System.Windows.Forms.OpenFileDialog openFD;
        private System.Windows.Forms.SaveFileDialog SFD;

        public FormDataAnalysisReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates every control and suspends the layout of the containers, then Part1 to Part6
        /// set them up; Part6 resumes the layouts.
        /// </summary>
        private void InitializeComponent()
        {
            this.superTabControlMain = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelDataAnalysisMain = new System.Windows.Forms.Panel();
            this.superTabDataAnalysis = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanelProfile = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.expandablePanelProfileData = new DevComponents.DotNetBar.ExpandablePanel();
            this.panelProfileDataInfo = new System.Windows.Forms.Panel();
            this.lblProfileID = new System.Windows.Forms.Label();
            this.chkProfileOnReport = new System.Windows.Forms.CheckBox();
            this.txtBarPerPage = new System.Windows.Forms.NumericUpDown();
            this.lblBarPerPage = new System.Windows.Forms.Label();
            this.lblPISitename = new System.Windows.Forms.Label();
            this.txtDAProSitename = new System.Windows.Forms.TextBox();
            this.lblPIDeviceName = new System.Windows.Forms.Label();
            this.txtDAProDeviceName = new System.Windows.Forms.TextBox();
            this.lblPIDeviceID = new System.Windows.Forms.Label();
            this.txtDAProDeviceID = new System.Windows.Forms.TextBox();
            this.lblPIBatterySeries = new System.Windows.Forms.Label();
            this.txtDAProBatterySeries = new System.Windows.Forms.TextBox();
            this.lblPIBatteryNumber = new System.Windows.Forms.Label();
            this.txtDAProBatteryNumber = new System.Windows.Forms.TextBox();
            this.lblPIBatteryType = new System.Windows.Forms.Label();
            this.txtDAProBatteryType = new System.Windows.Forms.TextBox();
            this.lblPICapacity = new System.Windows.Forms.Label();
            this.txtDAProCapacity = new System.Windows.Forms.TextBox();
            this.lblPITimeCreated = new System.Windows.Forms.Label();
            this.txtDAProTimeModified = new System.Windows.Forms.TextBox();
            this.lblCustom1 = new System.Windows.Forms.Label();
            this.txtDAProCustom1 = new System.Windows.Forms.TextBox();
            this.lblCustom2 = new System.Windows.Forms.Label();
            this.txtDAProCustom2 = new System.Windows.Forms.TextBox();
            this.lblCustom3 = new System.Windows.Forms.Label();
            this.txtDAProCustom3 = new System.Windows.Forms.TextBox();
            this.lblCustom4 = new System.Windows.Forms.Label();
            this.txtDAProCustom4 = new System.Windows.Forms.TextBox();
            this.lblCustom5 = new System.Windows.Forms.Label();
            this.txtDAProCustom5 = new System.Windows.Forms.TextBox();
            this.lblPITimeModified = new System.Windows.Forms.Label();
            this.txtDAProTimeCreated = new System.Windows.Forms.TextBox();
            this.lblPIBatteryStartID = new System.Windows.Forms.Label();
            this.txtDAProBatteryStartID = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.stiProfile = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanelBattery = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.epBatteryHistogram = new DevComponents.DotNetBar.ExpandablePanel();
            this.panelTrendShow = new System.Windows.Forms.Panel();
            this.panelChartControlTrend = new System.Windows.Forms.Panel();
            this.btnTrendHisDecrease = new System.Windows.Forms.Button();
            this.btnTrendHisReset = new System.Windows.Forms.Button();
            this.btnTrendHisLarge = new System.Windows.Forms.Button();
            this.chartTrendHistory = new Xceed.Chart.ChartControl();
            this.chkTrendAddToReport = new System.Windows.Forms.CheckBox();
            this.btnTrendOK = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpTO = new System.Windows.Forms.DateTimePicker();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.lblTrendPleaseSelect = new System.Windows.Forms.Label();
            this.PanelChartButtonForBattery = new System.Windows.Forms.Panel();
            this.btnBatteryHisSmall = new System.Windows.Forms.Button();
            this.btnBatteryHisReset = new System.Windows.Forms.Button();
            this.btnBatteryHisLarge = new System.Windows.Forms.Button();
            this.chartBatteryTempHist = new Xceed.Chart.ChartControl();
            this.chartBatteryVdcHist = new Xceed.Chart.ChartControl();
            this.lblBatChartValue = new System.Windows.Forms.Label();
            this.chkBatteryChartAddToReport = new System.Windows.Forms.CheckBox();
            this.chartBatteryHist = new Xceed.Chart.ChartControl();
            this.lbBatteryHistogram = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnBatteryHistograExport = new DevComponents.DotNetBar.ButtonX();
            this.btnTrend = new DevComponents.DotNetBar.ButtonX();
            this.cboBatteryChartType = new System.Windows.Forms.ComboBox();
            this.lblTrendBatteryID1 = new System.Windows.Forms.Label();
            this.cboSelectedBatteries = new System.Windows.Forms.ComboBox();
            this.epBatteryTable = new DevComponents.DotNetBar.ExpandablePanel();
            this.tableLayoutPanelBatteryTable = new System.Windows.Forms.TableLayoutPanel();
            this.dgDABattery = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgBatteryNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgBatterymOhm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgBatteryVdc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dbBatteryTemperature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgBatteryTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanelBatteryTableTopPart = new System.Windows.Forms.TableLayoutPanel();
            this.lblBatTblAverageValue = new System.Windows.Forms.Label();
            this.chkBatteryTable = new System.Windows.Forms.CheckBox();
            this.btnBatterySave = new DevComponents.DotNetBar.ButtonX();
            this.lbBatteryTable = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnBatteryExport = new DevComponents.DotNetBar.ButtonX();
            this.stiBattery = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanelStrap = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.epStrapHistogram = new DevComponents.DotNetBar.ExpandablePanel();
            this.panelChartStrap = new System.Windows.Forms.Panel();
            this.btnStrapChartNext = new System.Windows.Forms.Button();
            this.btnStrapChartReset = new System.Windows.Forms.Button();
            this.btnStrapChartPre = new System.Windows.Forms.Button();
            this.chkStrapChartAddToReport = new System.Windows.Forms.CheckBox();
            this.chartStrap = new Xceed.Chart.ChartControl();
            this.epStrapTable = new DevComponents.DotNetBar.ExpandablePanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dgDAStrap = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.chkStrapTable = new System.Windows.Forms.CheckBox();
            this.btnStrapSave = new DevComponents.DotNetBar.ButtonX();
            this.btnStrapExport = new DevComponents.DotNetBar.ButtonX();
            this.stiStrap = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanelAUX = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.epAuxTable = new DevComponents.DotNetBar.ExpandablePanel();
            this.tableLayoutPanelAuxTable = new System.Windows.Forms.TableLayoutPanel();
            this.dgDAAux = new System.Windows.Forms.DataGridView();
            this.readingID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanelAuxTableTopPart = new System.Windows.Forms.TableLayoutPanel();
            this.chkAuxTable = new System.Windows.Forms.CheckBox();
            this.btnAuxSave = new DevComponents.DotNetBar.ButtonX();
            this.btnAuxExport = new DevComponents.DotNetBar.ButtonX();
            this.stiAUX = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanelRipple = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.epRippleTable = new DevComponents.DotNetBar.ExpandablePanel();
            this.tableLayoutPanelRippleTable = new System.Windows.Forms.TableLayoutPanel();
            this.dgDARipple = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanelRippleTableTopPart = new System.Windows.Forms.TableLayoutPanel();
            this.chkRippleTable = new System.Windows.Forms.CheckBox();
            this.btnRippleSave = new DevComponents.DotNetBar.ButtonX();
            this.btnRippleExport = new DevComponents.DotNetBar.ButtonX();
            this.stiRipple = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanelVAC = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.epVacTable = new DevComponents.DotNetBar.ExpandablePanel();
            this.tableLayoutPanelVACTable = new System.Windows.Forms.TableLayoutPanel();
            this.dgDAVac = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanelVacTableTopPart = new System.Windows.Forms.TableLayoutPanel();
            this.chkVacTable = new System.Windows.Forms.CheckBox();
            this.btnVacSave = new DevComponents.DotNetBar.ButtonX();
            this.btnVACExport = new DevComponents.DotNetBar.ButtonX();
            this.stiVAC = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanelVDC = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.epVdcTable = new DevComponents.DotNetBar.ExpandablePanel();
            this.tableLayoutPanelVDCTable = new System.Windows.Forms.TableLayoutPanel();
            this.dgDAVdc = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanelVDCTableTopPart = new System.Windows.Forms.TableLayoutPanel();
            this.chkVdcTable = new System.Windows.Forms.CheckBox();
            this.btnVdcSave = new DevComponents.DotNetBar.ButtonX();
            this.btnVdcExport = new DevComponents.DotNetBar.ButtonX();
            this.stiVDC = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanelDiscVolts = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.epDiscVoltHistogram = new DevComponents.DotNetBar.ExpandablePanel();
            this.panelChartDischarege = new System.Windows.Forms.Panel();
            this.btnDisChartDeincrease = new System.Windows.Forms.Button();
            this.btnDisChartReset = new System.Windows.Forms.Button();
            this.btnDisChartIncrease = new System.Windows.Forms.Button();
            this.chkDischargeChartAddToReport = new System.Windows.Forms.CheckBox();
            this.chkRound8 = new System.Windows.Forms.CheckBox();
            this.chkRound7 = new System.Windows.Forms.CheckBox();
            this.chkRound6 = new System.Windows.Forms.CheckBox();
            this.chkRound5 = new System.Windows.Forms.CheckBox();
            this.chkRound4 = new System.Windows.Forms.CheckBox();
            this.chkRound3 = new System.Windows.Forms.CheckBox();
            this.chkRound2 = new System.Windows.Forms.CheckBox();
            this.lblRound = new System.Windows.Forms.Label();
            this.chkRound1 = new System.Windows.Forms.CheckBox();
            this.chartDischarge = new Xceed.Chart.ChartControl();
            this.btnDischargeHistogramExport = new DevComponents.DotNetBar.ButtonX();
            this.epDiscVoltTable = new DevComponents.DotNetBar.ExpandablePanel();
            this.tableLayoutPanelDischargetTable = new System.Windows.Forms.TableLayoutPanel();
            this.dgDADiscVolt = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.T1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.T2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.T3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.T4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.T5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.T6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.T7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.T8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanelDischargeTopPart = new System.Windows.Forms.TableLayoutPanel();
            this.lblDischargeAverage = new System.Windows.Forms.Label();
            this.chkDischargeTable = new System.Windows.Forms.CheckBox();
            this.btnDiscVoltExport = new DevComponents.DotNetBar.ButtonX();
            this.stiDiscVolt = new DevComponents.DotNetBar.SuperTabItem();
            this.TabAnalysis = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.txtReportAuthor = new System.Windows.Forms.TextBox();
            this.lblAuthor = new System.Windows.Forms.Label();
            this.lblCoverSize = new System.Windows.Forms.Label();
            this.nudCoversize = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.cboAlign = new System.Windows.Forms.ComboBox();
            this.pbPreview = new System.Windows.Forms.PictureBox();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnPrePage = new System.Windows.Forms.Button();
            this.btnNextPage = new System.Windows.Forms.Button();
            this.btnWordReport = new System.Windows.Forms.Button();
            this.PanelReportContentSelection = new System.Windows.Forms.Panel();
            this.eprOther = new DevComponents.DotNetBar.ExpandablePanel();
            this.rtbeprOther = new System.Windows.Forms.RichTextBox();
            this.chkepOther = new System.Windows.Forms.CheckBox();
            this.eprStrap = new DevComponents.DotNetBar.ExpandablePanel();
            this.rtbeprStrap = new System.Windows.Forms.RichTextBox();
            this.chkepStrap = new System.Windows.Forms.CheckBox();
            this.eprAux = new DevComponents.DotNetBar.ExpandablePanel();
            this.rtbeprAux = new System.Windows.Forms.RichTextBox();
            this.chkepAux = new System.Windows.Forms.CheckBox();
            this.eprRipple = new DevComponents.DotNetBar.ExpandablePanel();
            this.rtbeprRipple = new System.Windows.Forms.RichTextBox();
            this.chkepRipple = new System.Windows.Forms.CheckBox();
            this.eprVac = new DevComponents.DotNetBar.ExpandablePanel();
            this.rtbeprVac = new System.Windows.Forms.RichTextBox();
            this.chkepVac = new System.Windows.Forms.CheckBox();
            this.eprVdc = new DevComponents.DotNetBar.ExpandablePanel();
            this.rtbeprVdc = new System.Windows.Forms.RichTextBox();
            this.chkepVdc = new System.Windows.Forms.CheckBox();
            this.eprDischarge = new DevComponents.DotNetBar.ExpandablePanel();
            this.rtbeprDischarge = new System.Windows.Forms.RichTextBox();
            this.chkepDischarge = new System.Windows.Forms.CheckBox();
            this.eprBattery = new DevComponents.DotNetBar.ExpandablePanel();
            this.rtbeprBattery = new System.Windows.Forms.RichTextBox();
            this.chkepBattery = new System.Windows.Forms.CheckBox();
            this.eprSummary = new DevComponents.DotNetBar.ExpandablePanel();
            this.rtbeprSummary = new System.Windows.Forms.RichTextBox();
            this.chkepSummary = new System.Windows.Forms.CheckBox();
            this.btnOpenImageFile = new System.Windows.Forms.Button();
            this.txtCoverImagePath = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtReportSubtitle = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtReportMainTitle = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnCreateReport = new System.Windows.Forms.Button();
            this.TabReport = new DevComponents.DotNetBar.SuperTabItem();
            this.openFD = new System.Windows.Forms.OpenFileDialog();
            this.SFD = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlMain)).BeginInit();
            this.superTabControlMain.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.panelDataAnalysisMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabDataAnalysis)).BeginInit();
            this.superTabDataAnalysis.SuspendLayout();
            this.superTabControlPanelProfile.SuspendLayout();
            this.expandablePanelProfileData.SuspendLayout();
            this.panelProfileDataInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarPerPage)).BeginInit();
            this.superTabControlPanelBattery.SuspendLayout();
            this.epBatteryHistogram.SuspendLayout();
            this.panelTrendShow.SuspendLayout();
            this.panelChartControlTrend.SuspendLayout();
            this.PanelChartButtonForBattery.SuspendLayout();
            this.epBatteryTable.SuspendLayout();
            this.tableLayoutPanelBatteryTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDABattery)).BeginInit();
            this.tableLayoutPanelBatteryTableTopPart.SuspendLayout();
            this.superTabControlPanelStrap.SuspendLayout();
            this.epStrapHistogram.SuspendLayout();
            this.panelChartStrap.SuspendLayout();
            this.epStrapTable.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDAStrap)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.superTabControlPanelAUX.SuspendLayout();
            this.epAuxTable.SuspendLayout();
            this.tableLayoutPanelAuxTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDAAux)).BeginInit();
            this.tableLayoutPanelAuxTableTopPart.SuspendLayout();
            this.superTabControlPanelRipple.SuspendLayout();
            this.epRippleTable.SuspendLayout();
            this.tableLayoutPanelRippleTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDARipple)).BeginInit();
            this.tableLayoutPanelRippleTableTopPart.SuspendLayout();
            this.superTabControlPanelVAC.SuspendLayout();
            this.epVacTable.SuspendLayout();
            this.tableLayoutPanelVACTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDAVac)).BeginInit();
            this.tableLayoutPanelVacTableTopPart.SuspendLayout();
            this.superTabControlPanelVDC.SuspendLayout();
            this.epVdcTable.SuspendLayout();
            this.tableLayoutPanelVDCTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDAVdc)).BeginInit();
            this.tableLayoutPanelVDCTableTopPart.SuspendLayout();
            this.superTabControlPanelDiscVolts.SuspendLayout();
            this.epDiscVoltHistogram.SuspendLayout();
            this.panelChartDischarege.SuspendLayout();
            this.epDiscVoltTable.SuspendLayout();
            this.tableLayoutPanelDischargetTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDADiscVolt)).BeginInit();
            this.tableLayoutPanelDischargeTopPart.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCoversize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).BeginInit();
            this.PanelReportContentSelection.SuspendLayout();
            this.eprOther.SuspendLayout();
            this.eprStrap.SuspendLayout();
            this.eprAux.SuspendLayout();
            this.eprRipple.SuspendLayout();
            this.eprVac.SuspendLayout();
            this.eprVdc.SuspendLayout();
            this.eprDischarge.SuspendLayout();
            this.eprBattery.SuspendLayout();
            this.eprSummary.SuspendLayout();
            this.SuspendLayout();
            this.InitializeComponentPart1();
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }

        private void InitializeComponentPart1()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDataAnalysisReport));
            DevComponents.DotNetBar.Rendering.SuperTabColorTable superTabColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorTable superTabColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            // 
            // superTabControlMain
            // 
            this.superTabControlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.superTabControlMain.ControlBox.CloseBox.Name = "";
            this.superTabControlMain.ControlBox.MenuBox.Name = "";
            this.superTabControlMain.ControlBox.Name = "";
            this.superTabControlMain.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControlMain.ControlBox.MenuBox,
            this.superTabControlMain.ControlBox.CloseBox});
            this.superTabControlMain.ControlBox.Visible = false;
            this.superTabControlMain.Controls.Add(this.superTabControlPanel1);
            this.superTabControlMain.Controls.Add(this.superTabControlPanel2);
            this.superTabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlMain.FixedTabSize = new System.Drawing.Size(150, 0);
            this.superTabControlMain.Font = new System.Drawing.Font("Arial", 9F);
            this.superTabControlMain.Location = new System.Drawing.Point(0, 0);
            this.superTabControlMain.Margin = new System.Windows.Forms.Padding(0);
            this.superTabControlMain.Name = "superTabControlMain";
            this.superTabControlMain.ReorderTabsEnabled = false;
            this.superTabControlMain.SelectedTabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControlMain.SelectedTabIndex = 0;
            this.superTabControlMain.Size = new System.Drawing.Size(984, 571);
            this.superTabControlMain.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControlMain.TabIndex = 0;
            this.superTabControlMain.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.TabAnalysis,
            this.TabReport});
            superTabLinearGradientColorTable1.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))))};
            superTabColorTable1.Background = superTabLinearGradientColorTable1;
            superTabColorTable1.InnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            superTabColorTable1.OuterBorder = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            superTabColorTable1.SelectionMarker = System.Drawing.Color.White;
            this.superTabControlMain.TabStripColor = superTabColorTable1;
            this.superTabControlMain.Text = "Data Analysis";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.panelDataAnalysisMain);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(984, 545);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.TabAnalysis;
            // 
            // panelDataAnalysisMain
            // 
            this.panelDataAnalysisMain.BackColor = System.Drawing.Color.White;
            this.panelDataAnalysisMain.Controls.Add(this.superTabDataAnalysis);
            this.panelDataAnalysisMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDataAnalysisMain.Location = new System.Drawing.Point(0, 0);
            this.panelDataAnalysisMain.Name = "panelDataAnalysisMain";
            this.panelDataAnalysisMain.Size = new System.Drawing.Size(984, 545);
            this.panelDataAnalysisMain.TabIndex = 0;
            // 
            // superTabDataAnalysis
            // 
            this.superTabDataAnalysis.BackColor = System.Drawing.Color.White;
            this.superTabDataAnalysis.ControlBox.CloseBox.Name = "";
            this.superTabDataAnalysis.ControlBox.MenuBox.Name = "";
            this.superTabDataAnalysis.ControlBox.Name = "";
            this.superTabDataAnalysis.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabDataAnalysis.ControlBox.MenuBox,
            this.superTabDataAnalysis.ControlBox.CloseBox});
            this.superTabDataAnalysis.ControlBox.Visible = false;
            this.superTabDataAnalysis.Controls.Add(this.superTabControlPanelProfile);
            this.superTabDataAnalysis.Controls.Add(this.superTabControlPanelBattery);
            this.superTabDataAnalysis.Controls.Add(this.superTabControlPanelStrap);
            this.superTabDataAnalysis.Controls.Add(this.superTabControlPanelAUX);
            this.superTabDataAnalysis.Controls.Add(this.superTabControlPanelRipple);
            this.superTabDataAnalysis.Controls.Add(this.superTabControlPanelVAC);
            this.superTabDataAnalysis.Controls.Add(this.superTabControlPanelVDC);
            this.superTabDataAnalysis.Controls.Add(this.superTabControlPanelDiscVolts);
            this.superTabDataAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabDataAnalysis.FixedTabSize = new System.Drawing.Size(110, 0);
            this.superTabDataAnalysis.Font = new System.Drawing.Font("Arial", 9F);
            this.superTabDataAnalysis.Location = new System.Drawing.Point(0, 0);
            this.superTabDataAnalysis.Margin = new System.Windows.Forms.Padding(0);
            this.superTabDataAnalysis.Name = "superTabDataAnalysis";
            this.superTabDataAnalysis.ReorderTabsEnabled = false;
            this.superTabDataAnalysis.SelectedTabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.superTabDataAnalysis.SelectedTabIndex = 0;
            this.superTabDataAnalysis.Size = new System.Drawing.Size(984, 545);
            this.superTabDataAnalysis.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.superTabDataAnalysis.TabIndex = 0;
            this.superTabDataAnalysis.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.stiProfile,
            this.stiBattery,
            this.stiStrap,
            this.stiAUX,
            this.stiRipple,
            this.stiVAC,
            this.stiVDC,
            this.stiDiscVolt});
            superTabLinearGradientColorTable2.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))))};
            superTabColorTable2.Background = superTabLinearGradientColorTable2;
            superTabColorTable2.InnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            superTabColorTable2.OuterBorder = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            superTabColorTable2.SelectionMarker = System.Drawing.Color.White;
            this.superTabDataAnalysis.TabStripColor = superTabColorTable2;
            this.superTabDataAnalysis.Text = "Data Analysis";
            // 
            // superTabControlPanelProfile
            // 
            this.superTabControlPanelProfile.Controls.Add(this.expandablePanelProfileData);
            this.superTabControlPanelProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanelProfile.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanelProfile.Name = "superTabControlPanelProfile";
            superTabLinearGradientColorTable3.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.White};
            superTabPanelItemColorTable1.Background = superTabLinearGradientColorTable3;
            superTabPanelColorTable1.Default = superTabPanelItemColorTable1;
            this.superTabControlPanelProfile.PanelColor = superTabPanelColorTable1;
            this.superTabControlPanelProfile.Size = new System.Drawing.Size(982, 541);
            this.superTabControlPanelProfile.TabIndex = 0;
            this.superTabControlPanelProfile.TabItem = this.stiProfile;
            // 
            // expandablePanelProfileData
            // 
            this.expandablePanelProfileData.ButtonImageCollapse = ((System.Drawing.Image)(resources.GetObject("expandablePanelProfileData.ButtonImageCollapse")));
            this.expandablePanelProfileData.ButtonImageExpand = ((System.Drawing.Image)(resources.GetObject("expandablePanelProfileData.ButtonImageExpand")));
            this.expandablePanelProfileData.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanelProfileData.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanelProfileData.Controls.Add(this.panelProfileDataInfo);
            this.expandablePanelProfileData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.expandablePanelProfileData.ExpandButtonAlignment = DevComponents.DotNetBar.eTitleButtonAlignment.Left;
            this.expandablePanelProfileData.Location = new System.Drawing.Point(0, 0);
            this.expandablePanelProfileData.Name = "expandablePanelProfileData";
            this.expandablePanelProfileData.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.expandablePanelProfileData.Size = new System.Drawing.Size(982, 541);
            this.expandablePanelProfileData.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanelProfileData.Style.BackColor1.Color = System.Drawing.Color.White;
            this.expandablePanelProfileData.Style.BackColor2.Color = System.Drawing.Color.White;
            this.expandablePanelProfileData.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanelProfileData.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanelProfileData.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanelProfileData.Style.GradientAngle = 90;
            this.expandablePanelProfileData.TabIndex = 0;
            this.expandablePanelProfileData.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.expandablePanelProfileData.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.expandablePanelProfileData.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RoundedRectangle;
            this.expandablePanelProfileData.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanelProfileData.TitleStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.expandablePanelProfileData.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.expandablePanelProfileData.TitleStyle.GradientAngle = 90;
            this.expandablePanelProfileData.TitleText = "Profile";
            // 
            // panelProfileDataInfo
            // 
            this.panelProfileDataInfo.AutoScroll = true;
            this.panelProfileDataInfo.BackColor = System.Drawing.Color.White;
            this.panelProfileDataInfo.Controls.Add(this.lblProfileID);
            this.panelProfileDataInfo.Controls.Add(this.chkProfileOnReport);
            this.panelProfileDataInfo.Controls.Add(this.txtBarPerPage);
            this.panelProfileDataInfo.Controls.Add(this.lblBarPerPage);
            this.panelProfileDataInfo.Controls.Add(this.lblPISitename);
            this.panelProfileDataInfo.Controls.Add(this.txtDAProSitename);
            this.panelProfileDataInfo.Controls.Add(this.lblPIDeviceName);
            this.panelProfileDataInfo.Controls.Add(this.txtDAProDeviceName);
            this.panelProfileDataInfo.Controls.Add(this.lblPIDeviceID);
            this.panelProfileDataInfo.Controls.Add(this.txtDAProDeviceID);
            this.panelProfileDataInfo.Controls.Add(this.lblPIBatterySeries);
            this.panelProfileDataInfo.Controls.Add(this.txtDAProBatterySeries);
            this.panelProfileDataInfo.Controls.Add(this.lblPIBatteryNumber);
            this.panelProfileDataInfo.Controls.Add(this.txtDAProBatteryNumber);
            this.panelProfileDataInfo.Controls.Add(this.lblPIBatteryType);
            this.panelProfileDataInfo.Controls.Add(this.txtDAProBatteryType);
            this.panelProfileDataInfo.Controls.Add(this.lblPICapacity);
            this.panelProfileDataInfo.Controls.Add(this.txtDAProCapacity);
            this.panelProfileDataInfo.Controls.Add(this.lblPITimeCreated);
            this.panelProfileDataInfo.Controls.Add(this.txtDAProTimeModified);
            this.panelProfileDataInfo.Controls.Add(this.lblCustom1);
            this.panelProfileDataInfo.Controls.Add(this.txtDAProCustom1);
            this.panelProfileDataInfo.Controls.Add(this.lblCustom2);
            this.panelProfileDataInfo.Controls.Add(this.txtDAProCustom2);
            this.panelProfileDataInfo.Controls.Add(this.lblCustom3);
            this.panelProfileDataInfo.Controls.Add(this.txtDAProCustom3);
            this.panelProfileDataInfo.Controls.Add(this.lblCustom4);
            this.panelProfileDataInfo.Controls.Add(this.txtDAProCustom4);
            this.panelProfileDataInfo.Controls.Add(this.lblCustom5);
            this.panelProfileDataInfo.Controls.Add(this.txtDAProCustom5);
            this.panelProfileDataInfo.Controls.Add(this.lblPITimeModified);
            this.panelProfileDataInfo.Controls.Add(this.txtDAProTimeCreated);
            this.panelProfileDataInfo.Controls.Add(this.lblPIBatteryStartID);
            this.panelProfileDataInfo.Controls.Add(this.txtDAProBatteryStartID);
            this.panelProfileDataInfo.Controls.Add(this.label4);
            this.panelProfileDataInfo.Controls.Add(this.label5);
            this.panelProfileDataInfo.Controls.Add(this.label7);
            this.panelProfileDataInfo.Controls.Add(this.label8);
            this.panelProfileDataInfo.Controls.Add(this.label15);
            this.panelProfileDataInfo.Controls.Add(this.label14);
            this.panelProfileDataInfo.Controls.Add(this.label13);
            this.panelProfileDataInfo.Controls.Add(this.label12);
            this.panelProfileDataInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProfileDataInfo.Location = new System.Drawing.Point(0, 27);
            this.panelProfileDataInfo.Name = "panelProfileDataInfo";
            this.panelProfileDataInfo.Size = new System.Drawing.Size(982, 514);
            this.panelProfileDataInfo.TabIndex = 1;
            // 
            // lblProfileID
            // 
            this.lblProfileID.AutoSize = true;
            this.lblProfileID.Font = new System.Drawing.Font("Arial", 9F);
            this.lblProfileID.Location = new System.Drawing.Point(31, 10);
            this.lblProfileID.Name = "lblProfileID";
            this.lblProfileID.Size = new System.Drawing.Size(0, 15);
            this.lblProfileID.TabIndex = 0;
            this.lblProfileID.Visible = false;
            // 
            // chkProfileOnReport
            // 
            this.chkProfileOnReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkProfileOnReport.AutoSize = true;
            this.chkProfileOnReport.Checked = true;
            this.chkProfileOnReport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkProfileOnReport.Font = new System.Drawing.Font("Arial", 9F);
            this.chkProfileOnReport.Location = new System.Drawing.Point(868, 8);
            this.chkProfileOnReport.Name = "chkProfileOnReport";
            this.chkProfileOnReport.Size = new System.Drawing.Size(100, 19);
            this.chkProfileOnReport.TabIndex = 1;
            this.chkProfileOnReport.Text = "Add to Report";
            this.chkProfileOnReport.UseVisualStyleBackColor = true;
            // 
            // txtBarPerPage
            // 
            this.txtBarPerPage.Font = new System.Drawing.Font("Arial", 9F);
            this.txtBarPerPage.Location = new System.Drawing.Point(215, 410);
            this.txtBarPerPage.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.txtBarPerPage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtBarPerPage.Name = "txtBarPerPage";
            this.txtBarPerPage.Size = new System.Drawing.Size(60, 21);
            this.txtBarPerPage.TabIndex = 2;
            this.txtBarPerPage.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtBarPerPage.ValueChanged += new System.EventHandler(this.txtBarPerPage_ValueChanged);
            // 
            // lblBarPerPage
            // 
            this.lblBarPerPage.AutoSize = true;
            this.lblBarPerPage.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBarPerPage.Location = new System.Drawing.Point(31, 412);
            this.lblBarPerPage.Name = "lblBarPerPage";
            this.lblBarPerPage.Text = "Bars per Page:";
            // 
            // lblPISitename
            // 
            this.lblPISitename.AutoSize = true;
            this.lblPISitename.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.lblPISitename.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPISitename.Location = new System.Drawing.Point(31, 35);
            this.lblPISitename.Name = "lblPISitename";
            this.lblPISitename.Size = new System.Drawing.Size(66, 15);
            this.lblPISitename.TabIndex = 3;
            this.lblPISitename.Text = "Site Name:";
            // 
            // txtDAProSitename
            // 
            this.txtDAProSitename.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.txtDAProSitename.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDAProSitename.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDAProSitename.Location = new System.Drawing.Point(215, 37);
            this.txtDAProSitename.Name = "txtDAProSitename";
            this.txtDAProSitename.ReadOnly = true;
            this.txtDAProSitename.Size = new System.Drawing.Size(235, 14);
            this.txtDAProSitename.TabIndex = 4;
            this.txtDAProSitename.TabStop = false;
            // 
            // lblPIDeviceName
            // 
            this.lblPIDeviceName.AutoSize = true;
            this.lblPIDeviceName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPIDeviceName.Location = new System.Drawing.Point(31, 60);
            this.lblPIDeviceName.Name = "lblPIDeviceName";
            this.lblPIDeviceName.Size = new System.Drawing.Size(78, 15);
            this.lblPIDeviceName.TabIndex = 5;
            this.lblPIDeviceName.Text = "Device Name:";
            // 
            // txtDAProDeviceName
            // 
            this.txtDAProDeviceName.BackColor = System.Drawing.Color.White;
            this.txtDAProDeviceName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDAProDeviceName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDAProDeviceName.Location = new System.Drawing.Point(215, 62);
            this.txtDAProDeviceName.Name = "txtDAProDeviceName";
            this.txtDAProDeviceName.ReadOnly = true;
            this.txtDAProDeviceName.Size = new System.Drawing.Size(235, 14);
            this.txtDAProDeviceName.TabIndex = 6;
            this.txtDAProDeviceName.TabStop = false;
            // 
            // lblPIDeviceID
            // 
            this.lblPIDeviceID.AutoSize = true;
            this.lblPIDeviceID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.lblPIDeviceID.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPIDeviceID.Location = new System.Drawing.Point(31, 85);
            this.lblPIDeviceID.Name = "lblPIDeviceID";
            this.lblPIDeviceID.Size = new System.Drawing.Size(66, 15);
            this.lblPIDeviceID.TabIndex = 7;
            this.lblPIDeviceID.Text = "Device ID:";
            // 
            // txtDAProDeviceID
            // 
            this.txtDAProDeviceID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.txtDAProDeviceID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDAProDeviceID.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDAProDeviceID.Location = new System.Drawing.Point(215, 87);
            this.txtDAProDeviceID.Name = "txtDAProDeviceID";
            this.txtDAProDeviceID.ReadOnly = true;
            this.txtDAProDeviceID.Size = new System.Drawing.Size(235, 14);
            this.txtDAProDeviceID.TabIndex = 8;
            this.txtDAProDeviceID.TabStop = false;
            // 
            // lblPIBatterySeries
            // 
            this.lblPIBatterySeries.AutoSize = true;
            this.lblPIBatterySeries.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPIBatterySeries.Location = new System.Drawing.Point(31, 110);
            this.lblPIBatterySeries.Name = "lblPIBatterySeries";
            this.lblPIBatterySeries.Size = new System.Drawing.Size(96, 15);
            this.lblPIBatterySeries.TabIndex = 9;
            this.lblPIBatterySeries.Text = "Battery Series:";
            // 
            // txtDAProBatterySeries
            // 
            this.txtDAProBatterySeries.BackColor = System.Drawing.Color.White;
            this.txtDAProBatterySeries.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDAProBatterySeries.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDAProBatterySeries.Location = new System.Drawing.Point(215, 112);
            this.txtDAProBatterySeries.Name = "txtDAProBatterySeries";
            this.txtDAProBatterySeries.ReadOnly = true;
            this.txtDAProBatterySeries.Size = new System.Drawing.Size(235, 14);
            this.txtDAProBatterySeries.TabIndex = 10;
            this.txtDAProBatterySeries.TabStop = false;
            // 
            // lblPIBatteryNumber
            // 
            this.lblPIBatteryNumber.AutoSize = true;
            this.lblPIBatteryNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.lblPIBatteryNumber.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPIBatteryNumber.Location = new System.Drawing.Point(31, 135);
            this.lblPIBatteryNumber.Name = "lblPIBatteryNumber";
            this.lblPIBatteryNumber.Size = new System.Drawing.Size(96, 15);
            this.lblPIBatteryNumber.TabIndex = 11;
            this.lblPIBatteryNumber.Text = "Battery Number:";
            // 
            // txtDAProBatteryNumber
            // 
            this.txtDAProBatteryNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.txtDAProBatteryNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDAProBatteryNumber.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDAProBatteryNumber.Location = new System.Drawing.Point(215, 137);
            this.txtDAProBatteryNumber.Name = "txtDAProBatteryNumber";
            this.txtDAProBatteryNumber.ReadOnly = true;
            this.txtDAProBatteryNumber.Size = new System.Drawing.Size(235, 14);
            this.txtDAProBatteryNumber.TabIndex = 12;
            this.txtDAProBatteryNumber.TabStop = false;
            // 
            // lblPIBatteryType
            // 
            this.lblPIBatteryType.AutoSize = true;
            this.lblPIBatteryType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.lblPIBatteryType.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPIBatteryType.Location = new System.Drawing.Point(31, 185);
            this.lblPIBatteryType.Name = "lblPIBatteryType";
            this.lblPIBatteryType.Size = new System.Drawing.Size(84, 15);
            this.lblPIBatteryType.TabIndex = 13;
            this.lblPIBatteryType.Text = "Battery Type:";
            // 
            // txtDAProBatteryType
            // 
            this.txtDAProBatteryType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.txtDAProBatteryType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDAProBatteryType.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDAProBatteryType.Location = new System.Drawing.Point(215, 187);
            this.txtDAProBatteryType.Name = "txtDAProBatteryType";
            this.txtDAProBatteryType.ReadOnly = true;
            this.txtDAProBatteryType.Size = new System.Drawing.Size(235, 14);
            this.txtDAProBatteryType.TabIndex = 14;
            this.txtDAProBatteryType.TabStop = false;
            // 
            // lblPICapacity
            // 
            this.lblPICapacity.AutoSize = true;
            this.lblPICapacity.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPICapacity.Location = new System.Drawing.Point(31, 210);
            this.lblPICapacity.Name = "lblPICapacity";
            this.lblPICapacity.Size = new System.Drawing.Size(60, 15);
            this.lblPICapacity.TabIndex = 15;
            this.lblPICapacity.Text = "Capacity:";
            // 
            // txtDAProCapacity
            // 
            this.txtDAProCapacity.BackColor = System.Drawing.Color.White;
            this.txtDAProCapacity.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDAProCapacity.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDAProCapacity.Location = new System.Drawing.Point(215, 212);
            this.txtDAProCapacity.Name = "txtDAProCapacity";
            this.txtDAProCapacity.ReadOnly = true;
            this.txtDAProCapacity.Size = new System.Drawing.Size(235, 14);
            this.txtDAProCapacity.TabIndex = 16;
            this.txtDAProCapacity.TabStop = false;
            // 
            // lblPITimeCreated
            // 
            this.lblPITimeCreated.AutoSize = true;
            this.lblPITimeCreated.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.lblPITimeCreated.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPITimeCreated.Location = new System.Drawing.Point(31, 235);
            this.lblPITimeCreated.Name = "lblPITimeCreated";
            this.lblPITimeCreated.Size = new System.Drawing.Size(84, 15);
            this.lblPITimeCreated.TabIndex = 17;
            this.lblPITimeCreated.Text = "Time Created:";
            // 
            // txtDAProTimeModified
            // 
            this.txtDAProTimeModified.BackColor = System.Drawing.Color.White;
            this.txtDAProTimeModified.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDAProTimeModified.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDAProTimeModified.Location = new System.Drawing.Point(215, 262);
            this.txtDAProTimeModified.Name = "txtDAProTimeModified";
            this.txtDAProTimeModified.ReadOnly = true;
            this.txtDAProTimeModified.Size = new System.Drawing.Size(235, 14);
            this.txtDAProTimeModified.TabIndex = 18;
            this.txtDAProTimeModified.TabStop = false;
            // 
            // lblCustom1
            // 
            this.lblCustom1.AutoSize = true;
            this.lblCustom1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.lblCustom1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustom1.Location = new System.Drawing.Point(31, 285);
            this.lblCustom1.Name = "lblCustom1";
            this.lblCustom1.Size = new System.Drawing.Size(60, 15);
            this.lblCustom1.TabIndex = 19;
            this.lblCustom1.Text = "Custom 1:";
            // 
            // txtDAProCustom1
            // 
            this.txtDAProCustom1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.txtDAProCustom1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDAProCustom1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDAProCustom1.Location = new System.Drawing.Point(215, 287);
            this.txtDAProCustom1.Name = "txtDAProCustom1";
            this.txtDAProCustom1.ReadOnly = true;
            this.txtDAProCustom1.Size = new System.Drawing.Size(235, 14);
            this.txtDAProCustom1.TabIndex = 20;
            this.txtDAProCustom1.TabStop = false;
            // 
            // lblCustom2
            // 
            this.lblCustom2.AutoSize = true;
            this.lblCustom2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustom2.Location = new System.Drawing.Point(31, 310);
            this.lblCustom2.Name = "lblCustom2";
            this.lblCustom2.Size = new System.Drawing.Size(60, 15);
            this.lblCustom2.TabIndex = 21;
            this.lblCustom2.Text = "Custom 2:";
            // 
            // txtDAProCustom2
            // 
            this.txtDAProCustom2.BackColor = System.Drawing.Color.White;
            this.txtDAProCustom2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDAProCustom2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDAProCustom2.Location = new System.Drawing.Point(215, 312);
            this.txtDAProCustom2.Name = "txtDAProCustom2";
            this.txtDAProCustom2.ReadOnly = true;
            this.txtDAProCustom2.Size = new System.Drawing.Size(235, 14);
            this.txtDAProCustom2.TabIndex = 22;
            this.txtDAProCustom2.TabStop = false;
            // 
            // lblCustom3
            // 
            this.lblCustom3.AutoSize = true;
            this.lblCustom3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.lblCustom3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustom3.Location = new System.Drawing.Point(31, 335);
            this.lblCustom3.Name = "lblCustom3";
            this.lblCustom3.Size = new System.Drawing.Size(60, 15);
            this.lblCustom3.TabIndex = 23;
            this.lblCustom3.Text = "Custom 3:";
            // 
            // txtDAProCustom3
            // 
            this.txtDAProCustom3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.txtDAProCustom3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDAProCustom3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDAProCustom3.Location = new System.Drawing.Point(215, 337);
            this.txtDAProCustom3.Name = "txtDAProCustom3";
            this.txtDAProCustom3.ReadOnly = true;
            this.txtDAProCustom3.Size = new System.Drawing.Size(235, 14);
            this.txtDAProCustom3.TabIndex = 24;
            this.txtDAProCustom3.TabStop = false;
            // 
            // lblCustom4
            // 
            this.lblCustom4.AutoSize = true;
            this.lblCustom4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustom4.Location = new System.Drawing.Point(31, 360);
            this.lblCustom4.Name = "lblCustom4";
            this.lblCustom4.Size = new System.Drawing.Size(60, 15);
            this.lblCustom4.TabIndex = 25;
            this.lblCustom4.Text = "Custom 4:";
            // 
            // txtDAProCustom4
            // 
            this.txtDAProCustom4.BackColor = System.Drawing.Color.White;
            this.txtDAProCustom4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDAProCustom4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDAProCustom4.Location = new System.Drawing.Point(215, 362);
            this.txtDAProCustom4.Name = "txtDAProCustom4";
            this.txtDAProCustom4.ReadOnly = true;
            this.txtDAProCustom4.Size = new System.Drawing.Size(235, 14);
            this.txtDAProCustom4.TabIndex = 26;
            this.txtDAProCustom4.TabStop = false;
            // 
            // lblCustom5
            // 
            this.lblCustom5.AutoSize = true;
            this.lblCustom5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.lblCustom5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustom5.Location = new System.Drawing.Point(31, 385);
            this.lblCustom5.Name = "lblCustom5";
            this.lblCustom5.Size = new System.Drawing.Size(60, 15);
            this.lblCustom5.TabIndex = 27;
            this.lblCustom5.Text = "Custom 5:";
            // 
            // txtDAProCustom5
            // 
            this.txtDAProCustom5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.txtDAProCustom5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDAProCustom5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDAProCustom5.Location = new System.Drawing.Point(215, 387);
            this.txtDAProCustom5.Name = "txtDAProCustom5";
            this.txtDAProCustom5.ReadOnly = true;
            this.txtDAProCustom5.Size = new System.Drawing.Size(235, 14);
            this.txtDAProCustom5.TabIndex = 28;
            this.txtDAProCustom5.TabStop = false;
            // 
            // lblPITimeModified
            // 
            this.lblPITimeModified.AutoSize = true;
            this.lblPITimeModified.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}

// FormDataAnalysisReport.4.cs imports this namespace; nothing in it is used.
namespace Seltenor.Printing
{
}
