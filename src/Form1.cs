/*
 * Runs a fire scoping dialog around an LMS portfolio: the user picks fire weather and a
 * classification variable, edits the classification bins in a list view, and chooses which outputs
 * to run. RunLMSTables writes an input file and waits for the LMS Python table script. ProcessFFE,
 * ProcessSummary, ProcessStructure and ProcessAttributes then parse its CSV reports into linked
 * lists keyed by year and stand, widening shared min/max statistics as they go.
 * CreateOutputDistributions and CreateClassVarDists walk the FFE year list and look up the
 * matching rows in the other lists. They bin each value with ClassifyValue or the user's bins and
 * sum stand acres into a four-level tree of distribution, year, bin and class. InitializeStructs
 * has to run before any parsing, because the parsers and statistics write into the objects it
 * creates and read m_OutBinData.
 */
namespace FireScoping
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Microsoft.Win32;
	using System.IO;
	using System.Diagnostics;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set to 1 by weatherCombo_SelectedIndexChanged. classCombo_SelectedIndexChanged enables
        /// Run and Save Classification only when this and flagClass are both 1.
        /// </summary>
        public int flagWeather = 0;
        private System.Windows.Forms.StatusBar statusBar;
        private System.Windows.Forms.MenuItem debugCheck;
        private System.Windows.Forms.MenuItem menuItem8;
        private System.Windows.Forms.MenuItem menuItem9;
        private Button MoveUpButton;
        private Button MoveDownButton;
        private System.Windows.Forms.MenuItem menuUsersGuide;
        private Button btn_LoadClass;
        private Button btn_SaveClass;
        /// <summary>
        /// Reset to 0 whenever the weather changes, because a new weather rebuilds the variable
        /// list and the earlier variable choice no longer stands. The next variable selection sets
        /// it to 1 again.
        /// </summary>
        private int flagClass = 0;

		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuWeather;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.MenuItem menuItem11;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button editBinButton;
		private System.Windows.Forms.ListView listBins;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button addBinButton;
		private System.Windows.Forms.Button removeBinButton;
		private System.Windows.Forms.Button runButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.ComboBox weatherCombo;
		private System.Windows.Forms.ComboBox classCombo;

        public string LMSdir = null;
        /// <summary>
        /// Written as the Portfolio= line of the input file that RunLMSTables builds, so the table
        /// script reads whichever portfolio this holds at run time.
        /// </summary>
        public string FolioPath = null;
        public string CacheDir = null;
        public string CachePath = null;
        public string FolioFile = null;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label folioLabel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        public FFESum ffestuff = null;

        /// <summary>
        /// This form reads Cache (parent of the report folder and start folder for workbooks), Name
        /// (prefix of default file names), Directory (start folder for classification files) and
        /// InitYear (year filter for FFE rows). The methods that use it dereference it without a
        /// null check, so it must be set before any of them runs.
        /// </summary>
        public LMSFileData m_LMSFileData = null;
        /// <summary>
        /// Both are replaced on each ProcessAttributes call with the acre sum and the number of
        /// non-comment lines read. A stand listed twice is counted twice here, although
        /// InsertAttData keeps only its first record.
        /// </summary>
        public float TotalAcres = 0;
        public int NumStands = 0;
        /// <summary>
        /// Running min/max holders. InitializeStructs creates them with high minimum and zero
        /// maximum starting values, and DoAttStats, DoSumStats and DoFFEStats widen them row by
        /// row, so they reflect only data read since that call.
        /// </summary>
        public AttStats m_AttStats = null;
        public SumStats m_SumStats = null;
        public FFEStats m_FFEStats = null;
        /// <summary>
        /// Together with flagArcView and m_ArcFlag, this decides which outputs OpenOutputSelector
        /// leaves available; 0 switches the related option off.
        /// </summary>
        public int flagLandViz = 0;


        public OutBinsCat CatBins = null;
        public OutBinsNum m_OutElevBins = null;
        public OutBinsNum m_OutQMDBins = null;
        public OutBinsNum m_OutTPABins = null;
        public OutBinsNum m_OutBABins = null;
        public OutBinsNum m_OutSDIBins = null;
        /// <summary>
        /// Category lists reset to null and rebuilt by each ProcessStructure call from the species
        /// and structure columns, in first-seen order.
        /// </summary>
        public OutBinsCat m_OutSppBins = null;
        public OutBinsCat m_OutStrBins = null;
        /// <summary>
        /// Class widths, limits and bin counts for each variable, plus the canopy bulk density
        /// multiplier. InitializeStructs fills it with defaults, OpenExcelConfig edits it, and
        /// ProcessFFE, DoFFEStats and every binning call read it.
        /// </summary>
        public OutBinData m_OutBinData = null;
        /// <summary>
        /// Fire type lists reset to null and rebuilt by each ProcessFFE call. They gather the types
        /// from every 21-field row that passes the year filter, including rows later skipped as
        /// duplicates.
        /// </summary>
        public OutBinsCat m_OutSevFTBins = null;
        public OutBinsCat m_OutModFTBins = null;

        public unsafe sbyte* m_CmdLine;
        
        /// <summary>
        /// Folder holding Python.exe and runlmstable.py. RunLMSTables joins the file names onto it
        /// with a backslash.
        /// </summary>
        public string m_LMSPath = null;
        /// <summary>
        /// Start folder of the portfolio open dialog that menuItem5_Click shows.
        /// </summary>
        public string m_LMSFolioPath = null;
        /// <summary>
        /// Folder where OpenUsersGuide expects the user's guide PDF.
        /// </summary>
        public string m_CallDir = null;
        public int flagArcView = 0;
        /// <summary>
        /// OpenOutputSelector turns map output off while this is 0, in addition to its flagLandViz
        /// check.
        /// </summary>
        public int m_ArcFlag = 0;
        /// <summary>
        /// Together with m_FFEDataDupes, this holds the answer to the duplicate FFE data question
        /// across ProcessFFE calls. While m_FFEDataDupes is None, the question is asked. Once the
        /// user ticks the dialog's check box, the answer is stored and this flag is set, and later
        /// duplicates reuse that answer without asking.
        /// </summary>
        public bool m_bRemember = false;
        public DialogResult m_FFEDataDupes = DialogResult.None;
 

        /// <summary>
        /// Set to 1 when the user answers Cancel to the duplicate question in ProcessFFE, just
        /// before that method asks the application to exit.
        /// </summary>
        public int m_int_StartupBail = 0;


        #region Constructors and Destructors
        #region Constructor
        /// <summary>
        /// Builds the controls, menus and event hookups through InitializeComponent. Portfolio
        /// data, statistics and bin settings all stay null until they are loaded or
        /// InitializeStructs runs.
        /// </summary>
        public Form1()
		{
            //
			// Required for Windows Form Designer support
			//
            InitializeComponent();

            // Starting both flags at 0 keeps Run and Save Classification disabled until a weather
            // and a variable have each been picked.
            flagWeather = 0;
            flagClass = 0;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit dispose; on the finalizer path only the
			// base class cleanup runs.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#endregion


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuWeather = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.menuUsersGuide = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.debugCheck = new System.Windows.Forms.MenuItem();
            this.weatherCombo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.classCombo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.listBins = new System.Windows.Forms.ListView();
            this.editBinButton = new System.Windows.Forms.Button();
            this.addBinButton = new System.Windows.Forms.Button();
            this.removeBinButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.MoveDownButton = new System.Windows.Forms.Button();
            this.MoveUpButton = new System.Windows.Forms.Button();
            this.runButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.folioLabel = new System.Windows.Forms.Label();
            this.statusBar = new System.Windows.Forms.StatusBar();
            this.btn_LoadClass = new System.Windows.Forms.Button();
            this.btn_SaveClass = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem3,
            this.menuItem4,
            this.menuItem8,
            this.menuItem1});
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 0;
            this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem5,
            this.menuItem6});
            this.menuItem3.Text = "&File";
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 0;
            this.menuItem5.Text = "&Load LMS Portfolio...";
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 1;
            this.menuItem6.Text = "E&xit";
            this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 1;
            this.menuItem4.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem7,
            this.menuWeather});
            this.menuItem4.Text = "&View";
            // 
            // menuItem7
            // 
            this.menuItem7.Enabled = false;
            this.menuItem7.Index = 0;
            this.menuItem7.Text = "&Classification Variable Distributions...";
            this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
            // 
            // menuWeather
            // 
            this.menuWeather.Enabled = false;
            this.menuWeather.Index = 1;
            this.menuWeather.Text = "Fire Weather &Conditions...";
            this.menuWeather.Click += new System.EventHandler(this.menuWeather_Click);
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 2;
            this.menuItem8.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem9});
            this.menuItem8.Text = "&Configure";
            // 
            // menuItem9
            // 
            this.menuItem9.Enabled = false;
            this.menuItem9.Index = 0;
            this.menuItem9.Text = "Excel &Output...";
            this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 3;
            this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem10,
            this.menuUsersGuide,
            this.menuItem11,
            this.menuItem2,
            this.debugCheck});
            this.menuItem1.Text = "&Help";
            // 
            // menuItem10
            // 
            this.menuItem10.Enabled = false;
            this.menuItem10.Index = 0;
            this.menuItem10.Text = "&Help...";
            // 
            // menuUsersGuide
            // 
            this.menuUsersGuide.Index = 1;
            this.menuUsersGuide.Text = "User\'s &Guide...";
            this.menuUsersGuide.Click += new System.EventHandler(this.menuUsersGuide_Click);
            // 
            // menuItem11
            // 
            this.menuItem11.Index = 2;
            this.menuItem11.Text = "-";
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 3;
            this.menuItem2.Text = "&About...";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // debugCheck
            // 
            this.debugCheck.Index = 4;
            this.debugCheck.Text = "Debug";
            this.debugCheck.Click += new System.EventHandler(this.debugCheck_Click);
            // 
            // weatherCombo
            // 
            this.weatherCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.weatherCombo.Enabled = false;
            this.weatherCombo.Items.AddRange(new object[] {
            "Severe",
            "Moderate"});
            this.weatherCombo.Location = new System.Drawing.Point(8, 120);
            this.weatherCombo.Name = "weatherCombo";
            this.weatherCombo.Size = new System.Drawing.Size(192, 21);
            this.weatherCombo.TabIndex = 0;
            this.weatherCombo.TextChanged += new System.EventHandler(this.weatherCombo_TextChanged);
            this.weatherCombo.SelectedIndexChanged += new System.EventHandler(this.weatherCombo_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Fire Weather Conditions";
            // 
            // classCombo
            // 
            this.classCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.classCombo.Enabled = false;
            this.classCombo.Location = new System.Drawing.Point(8, 168);
            this.classCombo.Name = "classCombo";
            this.classCombo.Size = new System.Drawing.Size(192, 21);
            this.classCombo.TabIndex = 1;
            this.classCombo.SelectedIndexChanged += new System.EventHandler(this.classCombo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 152);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Classification Variable";
            // 
            // listBins
            // 
            this.listBins.Enabled = false;
            this.listBins.FullRowSelect = true;
            this.listBins.GridLines = true;
            this.listBins.HideSelection = false;
            this.listBins.Location = new System.Drawing.Point(296, 72);
            this.listBins.Name = "listBins";
            this.listBins.Size = new System.Drawing.Size(256, 152);
            this.listBins.TabIndex = 3;
            this.listBins.View = System.Windows.Forms.View.Details;
            this.listBins.SelectedIndexChanged += new System.EventHandler(this.listBins_SelectedIndexChanged);
            // 
            // editBinButton
            // 
            this.editBinButton.Enabled = false;
            this.editBinButton.Location = new System.Drawing.Point(224, 72);
            this.editBinButton.Name = "editBinButton";
            this.editBinButton.Size = new System.Drawing.Size(60, 24);
            this.editBinButton.TabIndex = 4;
            this.editBinButton.Text = "Edit";
            this.editBinButton.Click += new System.EventHandler(this.editBinButton_Click);
            // 
            // addBinButton
            // 
            this.addBinButton.Enabled = false;
            this.addBinButton.Location = new System.Drawing.Point(224, 104);
            this.addBinButton.Name = "addBinButton";
            this.addBinButton.Size = new System.Drawing.Size(60, 24);
            this.addBinButton.TabIndex = 5;
            this.addBinButton.Text = "Add";
            this.addBinButton.Click += new System.EventHandler(this.addBinButton_Click);
            // 
            // removeBinButton
            // 
            this.removeBinButton.Enabled = false;
            this.removeBinButton.Location = new System.Drawing.Point(224, 136);
            this.removeBinButton.Name = "removeBinButton";
            this.removeBinButton.Size = new System.Drawing.Size(60, 24);
            this.removeBinButton.TabIndex = 6;
            this.removeBinButton.Text = "Remove";
            this.removeBinButton.Click += new System.EventHandler(this.removeBinButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MoveDownButton);
            this.groupBox1.Controls.Add(this.MoveUpButton);
            this.groupBox1.Location = new System.Drawing.Point(216, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(344, 176);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Classification Bins";
            // 
            // MoveDownButton
            // 
            this.MoveDownButton.Enabled = false;
            this.MoveDownButton.Location = new System.Drawing.Point(8, 144);
            this.MoveDownButton.Name = "MoveDownButton";
            this.MoveDownButton.Size = new System.Drawing.Size(60, 24);
            this.MoveDownButton.TabIndex = 1;
            this.MoveDownButton.Text = "Down";
            this.MoveDownButton.Click += new System.EventHandler(this.MoveDownButton_Click);
            // 
            // MoveUpButton
            // 
            this.MoveUpButton.Enabled = false;
            this.MoveUpButton.Location = new System.Drawing.Point(8, 112);
            this.MoveUpButton.Name = "MoveUpButton";
            this.MoveUpButton.Size = new System.Drawing.Size(60, 24);
            this.MoveUpButton.TabIndex = 0;
            this.MoveUpButton.Text = "Up";
            this.MoveUpButton.Click += new System.EventHandler(this.MoveUpButton_Click);
            // 
            // runButton
            // 
            this.runButton.Enabled = false;
            this.runButton.Location = new System.Drawing.Point(8, 200);
            this.runButton.Name = "runButton";
            this.runButton.Size = new System.Drawing.Size(88, 32);
            this.runButton.TabIndex = 8;
            this.runButton.Text = "Run";
            this.runButton.Click += new System.EventHandler(this.runButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(112, 200);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(88, 32);
            this.cancelButton.TabIndex = 9;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.folioLabel);
            this.groupBox2.Location = new System.Drawing.Point(8, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(552, 40);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Portfolio Name";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // folioLabel
            // 
            this.folioLabel.AutoSize = true;
            this.folioLabel.Location = new System.Drawing.Point(16, 16);
            this.folioLabel.Name = "folioLabel";
            this.folioLabel.Size = new System.Drawing.Size(0, 16);
            this.folioLabel.TabIndex = 0;
            // 
            // statusBar
            // 
            this.statusBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.statusBar.Location = new System.Drawing.Point(0, 237);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(570, 22);
            this.statusBar.SizingGrip = false;
            this.statusBar.TabIndex = 11;
            // 
            // btn_LoadClass
            // 
            this.btn_LoadClass.Location = new System.Drawing.Point(8, 64);
            this.btn_LoadClass.Name = "btn_LoadClass";
            this.btn_LoadClass.Size = new System.Drawing.Size(88, 32);
            this.btn_LoadClass.TabIndex = 12;
            this.btn_LoadClass.Text = "Load Classification";
            this.btn_LoadClass.Click += new System.EventHandler(this.btn_LoadClass_Click);
            // 
            // btn_SaveClass
            // 
            this.btn_SaveClass.Enabled = false;
            this.btn_SaveClass.Location = new System.Drawing.Point(112, 64);
            this.btn_SaveClass.Name = "btn_SaveClass";
            this.btn_SaveClass.Size = new System.Drawing.Size(88, 32);
            this.btn_SaveClass.TabIndex = 13;
            this.btn_SaveClass.Text = "Save Classification";
            this.btn_SaveClass.Click += new System.EventHandler(this.btn_SaveClass_Click);
            // 
            // Form1
            // 
            this.AcceptButton = this.runButton;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(570, 259);
            this.Controls.Add(this.btn_SaveClass);
            this.Controls.Add(this.btn_LoadClass);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.runButton);
            this.Controls.Add(this.removeBinButton);
            this.Controls.Add(this.addBinButton);
            this.Controls.Add(this.editBinButton);
            this.Controls.Add(this.listBins);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.classCombo);
            this.Controls.Add(this.weatherCombo);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fire Scoping version 2.1.1";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Event Handler Functions
        /// <summary>
        /// Keeps Edit, Remove, Up and Down in step with the selection, so Up and Down are enabled
        /// only when the selected bin has a neighbour in that direction. Only the first selected
        /// item is looked at.
        /// </summary>
        private void listBins_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ListView ltv = this.listBins; //I HATE command line redundancy.
            if ( ltv.SelectedItems.Count > 0 ) 
            {
                editBinButton.Enabled = true;
                removeBinButton.Enabled = true;
                ListViewItem item = ltv.SelectedItems[0];
                int binIndex = item.Index;
                // With three bins, selecting index 0 enables Down only, index 2 (the last) enables
                // Up only, and index 1 enables both. A single bin at index 0 enables neither,
                // because Count is 1.
                if ( binIndex == 0  ) 
                {
                    MoveUpButton.Enabled = false;
                    MoveDownButton.Enabled = ltv.Items.Count != 1;
                }
                else if ( binIndex == ltv.Items.Count - 1 && ltv.Items.Count != 1 )
                {
                    // Reaching this branch needs more than one bin, since a lone bin has index 0
                    // and was handled in the branch before.
                    MoveUpButton.Enabled = true;
                    MoveDownButton.Enabled = false;
                }
                else 
                {
                    MoveUpButton.Enabled = true;
                    MoveDownButton.Enabled = true;
                }
            }
            else 
            {
                editBinButton.Enabled = false;
                removeBinButton.Enabled = false;
                MoveUpButton.Enabled = false;
                MoveDownButton.Enabled = false;
            }
        }

        private void editBinButton_Click(object sender, System.EventArgs e)
        {
            EditBins();
        }

        private void menuItem2_Click(object sender, System.EventArgs e)
        {
            AboutDialog aboutBox = new AboutDialog();
            aboutBox.ShowDialog();
        }

        /// <summary>
        /// Choosing a weather resets everything that depends on it: the variable list is rebuilt,
        /// the bins and their columns are cleared, and flagClass returns to 0. Run and Save stay
        /// disabled until a variable is picked again.
        /// </summary>
        private void weatherCombo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            classCombo.Items.Clear();
            string str = weatherCombo.Text;
			classCombo.Text = "-- Select Classification Variable --";
            // ListView.Clear removes the columns as well as the items, so the list has no bin
            // layout until LoadListBins runs for the next variable.
            this.listBins.Clear(); 
            flagClass = 0;
            runButton.Enabled = false;
            btn_SaveClass.Enabled = false;
            // Severe weather offers five variables, led by Crowning Index and Torching Index; any
            // other weather offers only the last three. These labels must match the strings
            // ClassVarValue compares against.
            if (string.Compare(str, "Severe") == 0)
            {
                classCombo.Items.Add("Crowning Index");
                classCombo.Items.Add("Torching Index");
                
            }
            classCombo.Items.Add("Fire Type");
            classCombo.Items.Add("Flame Length");
            classCombo.Items.Add("% Basal Area Mortality");
            flagWeather = 1;
            if (flagWeather == 1 && flagClass == 1)
            {
                runButton.Enabled = true;
                btn_SaveClass.Enabled = true;
            }
        }

        private void weatherCombo_TextChanged(object sender, System.EventArgs e)
        {
        
        }

        /// <summary>
        /// Cancel and File &gt; Exit both end the whole application rather than only closing this
        /// form.
        /// </summary>
        private void cancelButton_Click(object sender, System.EventArgs e)
        {
            Application.Exit();
        }

        private void menuItem6_Click(object sender, System.EventArgs e)
        {
            Application.Exit();
        }

        private void runButton_Click(object sender, System.EventArgs e)
        {
            OpenOutputSelector();
        }

        private void addBinButton_Click(object sender, System.EventArgs e)
        {
            AddBin();
        }

        /// <summary>
        /// With no selection or several selected bins, nothing is removed and Run and Save are
        /// disabled. With exactly one selected bin, that bin is removed.
        /// </summary>
        private void removeBinButton_Click(object sender, System.EventArgs e)
        {
            ListView ltv = this.listBins; //I HATE command line redundancy.
            if (ltv.SelectedItems.Count != 1) 
            {
                this.runButton.Enabled = false;
                btn_SaveClass.Enabled = false;
            }
            else 
            {
                int i = ltv.SelectedItems[0].Index;
                ltv.Items.RemoveAt(i);
            }
        }

        private void menuWeather_Click(object sender, System.EventArgs e)
        {
            OpenWeather();
        }


        /// <summary>
        /// Any variable selection marks flagClass, enables Run and Save when a weather is also set,
        /// and then calls LoadListBins for the chosen variable.
        /// </summary>
        private void classCombo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.flagClass = 1;
            if (this.flagClass == 1 && flagWeather == 1)
            {
                runButton.Enabled = true;
                btn_SaveClass.Enabled = true;
            }
            LoadListBins();
        }

        /// <summary>
        /// The Debug menu check is read at click time and passed down to RunLMSTables, which then
        /// shows the Python window and keeps the interpreter open.
        /// </summary>
        private void menuItem7_Click(object sender, System.EventArgs e)
        {
            bool debug = debugCheck.Checked;
            RunFFEDists(debug);
        }

        /// <summary>
        /// A WinForms MenuItem does not toggle its own check mark, so the click flips Checked by
        /// hand. menuItem7_Click and OpenOutputSelector read the check later.
        /// </summary>
        private void debugCheck_Click(object sender, System.EventArgs e)
        {
            if ( debugCheck.Checked == true ) 
            {
                debugCheck.Checked = false;
            }
            else if ( debugCheck.Checked == false ) 
            {
                debugCheck.Checked = true;
            }
        }
        #endregion

        #region Properties
        public string FolioName
		{
			// Write-only: the name goes into the label, and PortfolioName reads it back from that
			// same label.
			set
			{
				folioLabel.Text = value;
			}
		}

		//Return the selected weather as a string
        public string Weather
        {
            // Empty before any selection. ClassVarValue treats any text other than "Severe" as
            // moderate weather.
            get 
            {
                return this.weatherCombo.Text;    
            }
        }
        
        //return the selected class vaiable as a string
        public string ClassVar 
        {
            // Empty until a variable is chosen. ClassVarValue compares this text against the five
            // variable labels.
            get 
            {
                return this.classCombo.Text;
            }
        }
        
        public string PortfolioName 
        {
            get 
            {
                return this.folioLabel.Text;
            }
        }
        
        //Return the width in pixels of the listview box
        public int listBinsWidth
        {
            // btn_LoadClass_Click divides this width evenly across the bin columns.
            get 
            {
                return this.listBins.Width;
            }
        }

        //Insert a new column at the column index passed in as argument 1
        public void InsertListBinsColumn(int index, ColumnHeader ColHeader) 
        {
            // Inserting at an index past the current column count throws, so callers add columns
            // in the order 0, 1, 2.
            this.listBins.Columns.Insert(index, ColHeader);
        }
       
        //Insert a new item at the index passed in as argument 1
        [System.Runtime.CompilerServices.IndexerName("listBinsItem")]
        public ListViewItem this[int index] 
        {
            // Setter only: form[i] = item inserts at i and pushes later bins down instead of
            // replacing bin i. The IndexerName attribute exposes the indexer under the name
            // listBinsItem to other .NET languages.
            set
            {
                this.listBins.Items.Insert(index, value);
            }
        }

        /// <summary>
        /// One row per bin, so this is the bin count.
        /// </summary>
        public int BinCount 
        {
            get 
            {
                return this.listBins.Items.Count;
            }
        }

        //Clear out all items in the ListView
        public void ClearListBins() 
        {
            // Clears columns as well as rows, so EditBins and AddBin see no columns until new
            // headers are inserted.
            this.listBins.Clear();
        }
        #endregion

        #region Other Methods
        /// <summary>
        /// The column count decides the bin kind: three columns (name, minimum, maximum) use
        /// BinEditDialog, and any other count uses the two-field BinEditDialogCat. Only a single
        /// selection is edited; with none or several, nothing happens.
        /// </summary>
        public void EditBins() 
        {
            ListView ltv = this.listBins; //I HATE command line redundancy.
            int numColumns = ltv.Columns.Count;
            ListView.SelectedListViewItemCollection selectedItems = ltv.SelectedItems;
            if (selectedItems.Count == 1)
            {
                int editIndex = selectedItems[0].Index;
                // The array is sized to the column count, so a categorical bin gives a two-entry
                // row. The first two subitems are read for both kinds.
                String[] editItemArray = new String[numColumns]; 
                editItemArray[0] = selectedItems[0].SubItems[0].Text;
                editItemArray[1] = selectedItems[0].SubItems[1].Text;
                
                if ( numColumns == 3 )
                { 
                    editItemArray[2] = selectedItems[0].SubItems[2].Text;
                    BinEditDialog editbins = new BinEditDialog();
                    editbins.Name = editItemArray[0];
                    editbins.Min = editItemArray[1];
                    editbins.Max = editItemArray[2];
                    if ( editbins.ShowDialog() == DialogResult.OK ) 
                    {
                        editItemArray[0] = editbins.Name;
                        editItemArray[1] = editbins.Min;
                        editItemArray[2] = editbins.Max;
                        ListViewItem editItem = new ListViewItem(editItemArray);
                        // Removing and reinserting at the same index keeps the bin's position.
                        // Position matters because ClassNameNumeric and ClassNameCategorical
                        // return the first matching bin in list order.
                        ltv.Items.RemoveAt(editIndex);
                        ltv.Items.Insert(editIndex, editItem);
                    }
                }
                else 
                {
                    BinEditDialogCat editbins = new BinEditDialogCat();
                    editbins.Name = editItemArray[0];	
                    editbins.Value = editItemArray[1];	
                    if ( editbins.ShowDialog() == DialogResult.OK ) 
                    {
                        editItemArray[0] = editbins.Name;
                        editItemArray[1] = editbins.Value;
                        ListViewItem editItem = new ListViewItem(editItemArray);
                        ltv.Items.RemoveAt(editIndex);
                        ltv.Items.Insert(editIndex, editItem);
                    }
                }
            }

		}
        

        /// <summary>
        /// Two columns means a categorical bin (name and class value). Every other column count,
        /// including none, gets the numeric dialog with name, minimum and maximum. The new bin is
        /// appended, so it is checked last when values are classified.
        /// </summary>
        public void AddBin() 
        {
            ListView ltv = this.listBins; //I HATE command line redundancy.
            if ( ltv.Columns.Count == 2)
            {
                BinEditDialogCat addbins = new BinEditDialogCat();
                addbins.Name = "";
                addbins.Value = "";
                if ( addbins.ShowDialog() == DialogResult.OK ) 
                {
                    
                    String[] editItemArray = new String[2];
                    editItemArray[0] = addbins.Name;
                    editItemArray[1] = addbins.Value;
                    ListViewItem editItem = new ListViewItem(editItemArray);
                    ltv.Items.Add(editItem);
                }
            }
            else 
            {
                BinEditDialog addbins = new BinEditDialog();
                addbins.Name = "";
                addbins.Min = "";
                addbins.Max = "";

                String[] editItemArray = new String[3]; 
                if ( addbins.ShowDialog() == DialogResult.OK ) 
                {
                    editItemArray[0] = addbins.Name;
                    editItemArray[1] = addbins.Min;
                    editItemArray[2] = addbins.Max;
                    ListViewItem editItem = new ListViewItem(editItemArray);
                    ltv.Items.Add(editItem);
                }
            }
        }

        /// <summary>
        /// Decides which outputs the OutputSelectorDialog can offer before showing it. On OK, the
        /// chosen outputs run in the order Excel, ArcView, map, each using the Debug check read
        /// before the dialog opened.
        /// </summary>
        public void OpenOutputSelector() 
        {
            OutputSelectorDialog output = new OutputSelectorDialog();

            //disable arcview output if LMS was not run in ArcView's scripting environment
            if (this.flagLandViz == 0 | this.flagArcView == 0) 
            {
                // ArcView output stays available only when both flagLandViz and flagArcView are
                // nonzero; either one at 0 switches it off.
                output.ArcView = false;
            }

            //disable LandViz output if not called from LandViz
            if ( this.flagLandViz == 0 ) 
            {
                // The map option needs flagLandViz and m_ArcFlag both nonzero; each check switches
                // it off on its own.
                output.Mapper = false;
            }

            if ( this.m_ArcFlag == 0 ) 
            {
                output.Mapper = false;
            }

            bool debug = debugCheck.Checked;
    
            if (output.ShowDialog() == DialogResult.OK ) 
            {
                if ( output.ExcelCheck ) 
                {
                    RunExcel(debug);
                }
                if ( output.ArcViewCheck ) 
                {
                    RunArcView(debug);
                }

                // The Mapper property, which the checks before the dialog may have set to false,
                // is read here as the choice to run the map output.
                if ( output.Mapper ) 
                {
                    RunMapper(debug);
                }
            }
        }

		/// <summary>
		/// Produces the classification variable distribution workbook. It asks for a file name, has
		/// LMS write the attribute and potential fire reports, parses them, bins the FFE values,
		/// and writes the workbook. It returns -1 when the save dialog is cancelled, before any LMS
		/// run, and 0 after writing.
		/// </summary>
		public int RunFFEDists(bool debug) 
        {
			statusBar.Text = "Creating Classification Variable distributions.  Please wait.";
			
			// The default name is the portfolio name plus
			// "-ClassificationVariableDistributions.xls" inside the cache folder. A portfolio
			// named Demo gives Demo-ClassificationVariableDistributions.xls there.
			string workbook = Path.Combine(m_LMSFileData.Cache, m_LMSFileData.Name + "-ClassificationVariableDistributions.xls" );

			workbook = SaveFileName("Excel", workbook);
            if (workbook == null) 
            {
                return -1;
            }

			// The two report names go into the input file one per line. Both reports must then be
			// present in the returned folder for the file lookups that follow.
			string outdir = RunLMSTables(new string[] {"Attributes", "FVS-FFE: Potential Fire Report"}, debug);

			//Process the FFE cache data files
			string FFEFile = Directory.GetFiles(outdir, "*FVS-FFE*")[0];

            //Process FFE Data
			// A file whose name contains "FVS-FFE" must exist in the output folder; the first one
			// Directory.GetFiles returns is used, and none throws at the index. InitYear limits
			// the FFE rows to that one year, and a null InitYear keeps every year.
			FFEYear FFEDict = ProcessFFE(FFEFile, m_LMSFileData.InitYear);


			//Process Attribute Data
			string AttFile = Directory.GetFiles(outdir, "*Attributes*")[0];
			// The attribute list supplies each stand's acres. Its file is the first whose name
			// contains "Attributes".
			AttStand AttDict = ProcessAttributes(AttFile);	

            // CreateClassVarDists needs every FFE stand to be present in AttDict, because it reads
            // Acres from the looked-up record without a null check.
            OutDist ClassDists = CreateClassVarDists(FFEDict, AttDict);
            WriteToClassVarDistTemplate(ClassDists, workbook);	

			statusBar.Text = ("");
            return 0;

        }

        /// <summary>
        /// Has LMS write the named reports into Cache/FireDataTemp and returns that folder.
        /// RunFFEDists, LoadLMSPortfolio and the Run outputs all start LMS here.
        /// </summary>
        public string RunLMSTables(string[] Reports, bool debug) 
        {
			string cacheDir = m_LMSFileData.Cache;
			string filepath = this.FolioPath;
            // The report folder is always FireDataTemp under the portfolio cache, so every run
            // writes to and reads from the same place.
            string outdir = Path.Combine(cacheDir,"FireDataTemp");

			// Each run empties the output folder of files; subfolders are left. The callers' report
			// lookups then see only files written after this point. The
			// FileMode.CreateNew open below also cannot meet a leftover fire_scoping.inp.
			if ( Directory.Exists(outdir) ) 
            {
				String[] files = Directory.GetFiles(outdir, "*" ); //all files in directory - *.* did not work!!!
				foreach(String str in files) 
                {
					File.Delete(str);
				}
			}
			else //create the cache with all subdirectories below cache:
			{
				DirectoryInfo di = new DirectoryInfo(outdir);
				di.Create();
			}	

			//Write necessary inputs to the LMSlite input file
			FileStream SimFile = new FileStream(
				outdir + Path.DirectorySeparatorChar +  "fire_scoping" + ".inp",
				FileMode.CreateNew,
				FileAccess.Write);


			// The input file holds a Portfolio= line, an Outputdir= line, then one report name per
			// line in the order given. With the two reports RunFFEDists passes, it has four lines.
			StreamWriter SimWrite = new StreamWriter(SimFile);
			string filestr = "Portfolio=" + filepath;
			SimWrite.WriteLine(filestr);
			filestr =  "Outputdir=" + outdir;
			SimWrite.WriteLine(filestr);
			foreach (string report in Reports) 
            {
				SimWrite.WriteLine(report);
			}
			// Flushing and closing before the process starts means the script sees the complete
			// file.
			SimWrite.Flush();
			SimWrite.Close();
			SimFile.Close();


            //Open a LMSlite dos command window to run the fire simulation, wait, then
            //process the resulting files.
            Process FFEProcess = new Process();
            // The interpreter and the script both come from m_LMSPath. The input file path is
            // quoted in the arguments, so folders whose names contain spaces still parse as one
            // argument.
            string pythonExe = m_LMSPath + "\\Python.exe";
            FFEProcess.StartInfo.FileName = pythonExe;
			if ( debug == true ) 
            {
                // Python's -i flag keeps the interpreter open after the script finishes, and the
                // window is shown. WaitForExit then returns only when the user closes that window.
                FFEProcess.StartInfo.Arguments = "-i \"" + m_LMSPath + "\\runlmstable.py\" \"" + outdir + "\\fire_scoping.inp\"";
                FFEProcess.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
            }
            else 
            {
                FFEProcess.StartInfo.Arguments = "\"" + m_LMSPath + "\\runlmstable.py\" \"" + outdir + "\\fire_scoping.inp\"";
                FFEProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            }


			FFEProcess.Start();
            // Blocks the calling UI thread until the script ends, so the report files are complete
            // before the caller reads them.
            FFEProcess.WaitForExit();

            return outdir;
        }

        //Build/insert FFE data into year/stand arrays
		public FFEYear InsertFFEData(FFEYear List, string Year, string Stand, FFEData InData) 
        {
			// Years and stands are kept in insertion order as singly linked lists, with each
			// FFEYear node heading its own list of FFEStand nodes. A null List starts a head year
			// with an empty stand node, which the existing-year branch then fills. Inserting
			// (2001,A), (2001,B), (2011,A) gives year 2001 with stands A then B, followed by year
			// 2011 with stand A.
			if ( List == null ) 
            {
				List = new FFEYear();
                List.Year = Year;
				List.Stands = new FFEStand();
				List.link = null;
			}

		    // Every call scans the years and then the stands linearly, so building n stand rows
		    // takes on the order of n squared string comparisons.
		    if ( FFEHasYear(List, Year ) == false ) 
            {
			    //insert the year and stand data into the list
                FFEYear parent = List;

                //place this data after all other years; append to the list
				if ( List.link != null ) 
                {
                    do 
                    {
					    parent = parent.link;
				    }while ( parent.link != null );
                }
 
       		    parent.link = new FFEYear();
                FFEYear temp = parent.link;
			    temp.Year = Year;
		        temp.Stands = new FFEStand();
		        temp.link = null;

		        //now need to fill in the stand data for this year
                FFEStand child = temp.Stands;
                child.Stand = Stand;
                child.StandData = InData;
                child.link = null;

		    }
		    else 
            {
			    // FFEHasYear returned true, so this walk stops at the matching year before the
			    // list ends.
			    FFEYear temp = List; //find the correct year structure

                if ( string.Compare(List.Year,Year) != 0 ) 
                {
                    do 
                    {
                        temp = temp.link;
                    } while ( string.Compare(temp.Year,Year) != 0 );
                }

				FFEStand thechild = temp.Stands;
				// A stand node with a null Stand is the empty placeholder created with its year.
				// It is filled in place instead of a second node being added.
				if ( thechild.Stand == null ) 
                {
                    //there are no stands recorded, so insert a stand and its data
					thechild.Stand = Stand;
					thechild.StandData = InData;
					thechild.link = null;
				}
				else 
                {
					// FFEHasStand starts at this year's first stand, so only stands of the same
					// year count as duplicates.
					if  ( FFEHasStand(thechild, Stand ) == false ) 
                    {
						//there are stands recorded, but not the one we want
						//thehild iterates to the end of the list in this branch
						
						//append to the list
						if ( thechild.link != null) 
                        {
							do 
                            {
								thechild = thechild.link;
							} while ( thechild.link != null );
						}

			            thechild.link = new FFEStand();
						thechild = thechild.link;
                        thechild.Stand = Stand;
                        thechild.StandData = InData;
                        thechild.link = null;
					}
					else 
                    {
                        //We found the stand.  Just need to insert the data over as it
						//probably was an error if we found the stand before.
						
                        if ( string.Compare(thechild.Stand, Stand) != 0 ) 
                        {
                            // Unlike InsertMTStrData and InsertSumData, this branch replaces the
                            // earlier record. ProcessFFE asks the user before calling it for a
                            // duplicate.
                            do 
                            {
                                thechild = thechild.link;
                            } while (  string.Compare(thechild.Stand, Stand ) != 0 );
                        }
						//don't have to worry about linking up child boxes here.
						thechild.StandData = InData;
					}
				}
            }

			// The head node never changes after it is created, so callers can keep storing the
			// return value back into the same variable.
			return List;
		}

        //Get FFE Data for a certain year + stand 
		public FFEData GetFFEData(FFEYear List, string Year, string Stand)
		{
			// Returns the stored record itself, or null when the list is null or the year or stand
			// is absent. ProcessFFE uses a non-null result to detect duplicates.
			FFEYear currFFEYear	= List;
			FFEStand currFFEStand = null;
			FFEData outData	= null;  

            if ( List != null ) 
            {
                do 
                {
                    if (string.Compare(currFFEYear.Year,Year) == 0 ) 
                    {
                        break;
                    }
                    else 
                    {
                        currFFEYear = currFFEYear.link;
                    }
                } while (currFFEYear != null);
                 

                if (currFFEYear != null) 
                {
                    currFFEStand = currFFEYear.Stands;

                    if ( currFFEStand != null )
                    {
                        do 
                        {
                            if ( string.Compare(currFFEStand.Stand, Stand) == 0 ) 
                            {
                                break;
                            }
                            else 
                            {
                                currFFEStand = currFFEStand.link;
                            }
                        } while ( currFFEStand != null);

                        if ( currFFEStand != null) 
                        {
                            outData = currFFEStand.StandData;
                        }
                    }
                }
            }
			return outData;
		}
 
        //Determines if the year/stand tree structure has a given year
		public bool FFEHasYear(FFEYear List, string Year)
        {
            // Linear scan from the head; a null list has no years. Years match only as exact
            // strings, so " 2001" and "2001" differ, which is why the parsers trim fields before
            // inserting.
            bool hasit = false; 
            if ( List != null)
            {
                do 
                {
                    if (string.Compare(List.Year,Year) == 0 ) 
                    {
                        hasit = true;
                        break;
                    }
                    else 
                    {
                        List = List.link;
                    }
                } while ( List != null );
            }
			return hasit;
		}

        //Determines if the stands tree structure has a given stand
		public bool FFEHasStand(FFEStand List, string Stand)
        {
            // Same scan over one year's stands. A placeholder node with a null Stand never equals
            // a non-null stand name.
            bool hasit = false; 
            if ( List != null) 
            {
                do 
                {
                    if ( string.Compare(List.Stand,Stand) == 0 ) 
                    {
                        hasit = true;
                        break;
                    }
                    else 
                    {
                        List = List.link;
                    }
                } while ( List != null );
            }
			return hasit;
		}








		//Build/insert MTStr data into year/stand arrays
		public MTStrYear InsertMTStrData(MTStrYear List, string Year, string Stand, MTStrData InData) 
        {
			// Same layout and head handling as InsertFFEData. A stand already present for the year
			// is not replaced; its first row is kept.
			if ( List == null ) 
            {
				List = new MTStrYear();
                List.Year = Year;
				List.Stands = new MTStrStand();
				List.link = null;
			}

		    if ( MTStrHasYear(List, Year ) == false ) 
            {
			    //insert the year and stand data into the list
                MTStrYear parent = List;

                //place this data after all other years; append to the list
				if ( List.link != null ) 
                {
                    do 
                    {
					    parent = parent.link;
				    }while ( parent.link != null );
                }
 
       		    parent.link = new MTStrYear();
                MTStrYear temp = parent.link;
			    temp.Year = Year;
                temp.Stands = new MTStrStand();
		        temp.link = null;

		        //now need to fill in the stand data for this year
			    temp.Stands.Stand = Stand;
                temp.Stands.StandData = InData;
                temp.Stands.link = null;

		    }
		    else 
            {
			    MTStrYear temp = List; //find the correct year structure

                if ( string.Compare(List.Year,Year) != 0 ) 
                {
                    do 
                    {
                        temp = temp.link;
                    } while ( string.Compare(temp.Year,Year) != 0 );
                }

				MTStrStand thechild = temp.Stands;
				if ( thechild.Stand == null ) 
                {
                    //there are no stands recorded, so insert a stand and its data
					thechild.Stand = Stand;
					thechild.StandData = InData;
					thechild.link = null;
				}
				else 
                {
					if  ( MTStrHasStand(thechild, Stand ) == false ) 
                    {
						//there are stands recorded, but not the one we want
						//thehild iterates to the end of the list in this branch
						
						//append to the list
						if ( thechild.link != null) 
                        {
							do 
                            {
								thechild = thechild.link;
							} while ( thechild.link != null );
						}

			            thechild.link = new MTStrStand();
						thechild = thechild.link;
                        thechild.Stand = Stand;
                        thechild.StandData = InData;
                        thechild.link = null;
					}
					else 
                    {
						//The stand is repeated for this year, as after repeated simulations
						//without flushing the cache; keep the first row.
						return List;
					}
				}
            }

			return List;
		}

		//Get MTStr Data for a certain year + stand 
		public MTStrData GetMTStrData(MTStrYear List, string Year, string Stand)
		{
			// Null when the year or stand is missing. CreateOutputDistributions reads DomSpp and
			// Structure straight from the result, so every FFE stand-year needs a structure row.
			MTStrYear currMTStrYear = List;
			MTStrStand currMTStrStand = null;
			MTStrData outData = null; 
 
			
            if ( List != null ) 
            {
                do 
                {
                    if (string.Compare(currMTStrYear.Year,Year) == 0 ) 
                    {
                        break;
                    }
                    else 
                    {
                        currMTStrYear = currMTStrYear.link;
                    }
                } while (currMTStrYear != null);
                 

                if (currMTStrYear != null) 
                {
                    currMTStrStand = currMTStrYear.Stands;

                    if ( currMTStrStand != null )
                    {
                        do 
                        {
                            if ( string.Compare(currMTStrStand.Stand, Stand) == 0 ) 
                            {
                                break;
                            }
                            else 
                            {
                                currMTStrStand = currMTStrStand.link;
                            }
                        } while ( currMTStrStand != null);

                        if ( currMTStrStand != null) 
                        {
                            outData = currMTStrStand.StandData;
                        }
                    }
                }
            }
			return outData;
		}
 
        //Determines if the year/stand tree structure has a given year
		public bool MTStrHasYear(MTStrYear List, string Year)
        {
            bool hasit = false; 
            if ( List != null)
            {
                do 
                {
                    if (string.Compare(List.Year,Year) == 0 ) 
                    {
                        hasit = true;
                        break;
                    }
                    else 
                    {
                        List = List.link;
                    }
                } while ( List != null );
            }
			return hasit;
		}

        //Determines if the stands tree structure has a given stand
		public bool MTStrHasStand(MTStrStand List, string Stand)
        {
            bool hasit = false; 
            if ( List != null) 
            {
                do 
                {
                    if ( string.Compare(List.Stand,Stand) == 0 ) 
                    {
                        hasit = true;
                        break;
                    }
                    else 
                    {
                        List = List.link;
                    }
                } while ( List != null );
            }            
			return hasit;
		}










		//Build/insert Summary data into year/stand arrays
		public SumYear InsertSumData(SumYear List, string Year, string Stand, SumData InData) 
        {
			// Same layout and head handling as InsertFFEData. A stand already present for the year
			// is not replaced; its first row is kept.
			if ( List == null ) 
            {
				List = new SumYear();
                List.Year = Year;
				List.Stands = new SumStand();
				List.link = null;
			}

		    if ( SumHasYear(List, Year ) == false ) 
            {
			    //insert the year and stand data into the list
                SumYear parent = List;

                //place this data after all other years; append to the list
				if ( List.link != null ) 
                {
                    do 
                    {
					    parent = parent.link;
				    }while ( parent.link != null );
                }
 
       		    parent.link = new SumYear();
                SumYear temp = parent.link;
			    temp.Year = Year;
                temp.Stands = new SumStand();
		        temp.link = null;

		        //now need to fill in the stand data for this year
			    temp.Stands.Stand = Stand;
                temp.Stands.StandData = InData;
                temp.Stands.link = null;

		    }
		    else 
            {
			    SumYear temp = List; //find the correct year structure

                if ( string.Compare(List.Year,Year) != 0 ) 
                {
                    do 
                    {
                        temp = temp.link;
                    } while ( string.Compare(temp.Year,Year) != 0 );
                }

				SumStand thechild = temp.Stands;
				if ( thechild.Stand == null ) 
                {
                    //there are no stands recorded, so insert a stand and its data
					thechild.Stand = Stand;
					thechild.StandData = InData;
					thechild.link = null;
				}
				else 
                {
					if  ( SumHasStand(thechild, Stand ) == false ) 
                    {
						//there are stands recorded, but not the one we want
						//thehild iterates to the end of the list in this branch
						
						//append to the list
						if ( thechild.link != null) 
                        {
							do 
                            {
								thechild = thechild.link;
							} while ( thechild.link != null );
						}

			            thechild.link = new SumStand();
						thechild = thechild.link;
                        thechild.Stand = Stand;
                        thechild.StandData = InData;
                        thechild.link = null;
					}
					else 
                    {
						//The stand is repeated for this year, as after repeated simulations
						//without flushing the cache; keep the first row.
						return List;
					}
				}
            }

			return List;
		}

		//Get Summary Data for a certain year + stand 
		public SumData GetSumData(SumYear List, string Year, string Stand)
		{
			// Null for a missing year or stand. CreateOutputDistributions reads TBA, QMD, TPA and
			// SDI straight from the result, so every FFE stand-year needs a TOTAL summary row.
			SumYear currSumYear = List;
			SumStand currSumStand = null;
			SumData outData = null; 
 
			
            if ( List != null ) 
            {
                do 
                {
                    if (string.Compare(currSumYear.Year,Year) == 0 ) 
                    {
                        break;
                    }
                    else 
                    {
                        currSumYear = currSumYear.link;
                    }
                } while (currSumYear != null);
                 

                if (currSumYear != null) 
                {
                    currSumStand = currSumYear.Stands;

                    if ( currSumStand != null )
                    {
                        do 
                        {
                            if ( string.Compare(currSumStand.Stand, Stand) == 0 ) 
                            {
                                break;
                            }
                            else 
                            {
                                currSumStand = currSumStand.link;
                            }
                        } while ( currSumStand != null);

                        if ( currSumStand != null) 
                        {
                            outData = currSumStand.StandData;
                        }
                    }
                }
            }
			return outData;
		}
 
        //Determines if the year/stand tree structure has a given year
		public bool SumHasYear(SumYear List, string Year)
        {
            bool hasit = false; 
            if ( List != null)
            {
                do 
                {
                    if (string.Compare(List.Year,Year) == 0 ) 
                    {
                        hasit = true;
                        break;
                    }
                    else 
                    {
                        List = List.link;
                    }
                } while ( List != null );
            }
			return hasit;
		}

        //Determines if the stands tree structure has a given stand
		public bool SumHasStand(SumStand List, string Stand)
        {
            bool hasit = false; 
            if ( List != null) 
            {
                do 
                {
                    if ( string.Compare(List.Stand,Stand) == 0 ) 
                    {
                        hasit = true;
                        break;
                    }
                    else 
                    {
                        List = List.link;
                    }
                } while ( List != null );
            }            
			return hasit;
		}






		//Build/insert attribute data into year/stand arrays
		public AttStand InsertAttData(AttStand List, string Stand, AttData InData) 
        {
			// A flat list with one node per stand and no year level. A null List creates the head
			// from this call's data; AttHasStand then finds it, so nothing is appended. A stand
			// already present keeps its first record, and the new data is not stored.
			if ( List == null ) 
            {
				List = new AttStand();
				List.Stand = Stand;
				List.StandAtts = InData;
				List.link = null;
			}

		    AttStand parent = List;
			if ( AttHasStand(List, Stand ) == false ) 
            {
				if ( List.link != null) 
                {
					do 
                    {
						parent = parent.link;
					}while ( parent.link != null );
				}
 
       		    parent.link = new AttStand();
				parent = parent.link;
				parent.Stand = Stand;
				parent.StandAtts = InData;
				parent.link = null;
      		}
		
			return List;
		}

		//Get Attribute Data for a certain stand 
		public AttData GetAttData(AttStand List, string Stand)
		{
			// Null when the stand is absent. After AttHasStand confirms the stand, the walk
			// restarts from the head, so a lookup can scan the list twice.
			AttStand child;
			AttData outData = null; 
 
			child = List;
			if ( AttHasStand(List, Stand) == true ) 
            {
				if ( string.Compare(List.Stand, Stand) != 0) 
                {
					do 
                    {
						child = child.link;
					} while ( string.Compare(child.Stand, Stand) != 0 );
				}
				outData = child.StandAtts;
			}
			return outData;
		}

		//Determines if the stand tree structure has a given stand
		public bool AttHasStand(AttStand List, string Stand)
		{
			bool hasit = false; 
            
            if ( List != null) 
            {
                do 
                {
                    if ( string.Compare(List.Stand,Stand) == 0 ) 
                    {
                        hasit = true;
                        break;
                    }
                    else 
                    {
                        List = List.link;
                    }
                } while ( List != null );
            }
			return hasit;
		}


        //Insert output data into output arrays
		public OutDist InsertOutputData(OutDist List, string Distribution, string Year, string Bin, string Class, float Acres) 
        {    
       
            // Builds or updates a four-level tree: distribution name, its years, each year's bins,
            // and each bin's classes with summed acres. A fresh node at each level starts with a
            // null key and is filled by the first insert rather than linked after, which is why
            // every level checks for a null key before appending. Inserting
            // ("BA","2001","30","High",12.5) and then the same keys with 7.5 leaves one class node
            // holding 20.
            if ( List == null ) 
            {    
                List = new OutDist();
            }

//OutDist (1) is the name of the output distribution...ex:  WS_ElevFT
            OutDist parent = List;

            // New distributions go after the last existing one, so their order follows first use;
            // CreateOutputDistributions inserts "ClassVar" first.
            if ( OutputHasDist(List, Distribution) == false ) 
            {
				if ( List.Distribution != null ) 
                {
					if ( List.link != null) 
                    {
						do 
                        {
							parent = parent.link;
						}while ( parent.link != null );
					}
 
       				parent.link = new OutDist();
					parent = parent.link;
				}
				parent.Distribution = Distribution;
				parent.Years = new OutYear();

                //initialize all links
				parent.link = null;
                
			}
            else 
            {

                // OutputHasDist already found the name, so this walk stops on it.
                if ( string.Compare(List.Distribution, Distribution) != 0 ) 
                {
                    do 
                    {
                        parent = parent.link;
                    } while ( string.Compare(parent.Distribution, Distribution) != 0 );
                }
                    
            }
//#######################################################################

//OutYear (2) is the year of the distribution...ex:  2001
            OutYear yearholder = parent.Years;

            // Same pattern one level down: the code finds the year, fills the empty head, or
            // appends a new year node with an empty bin head.
            if ( OutputHasYear(yearholder, Year) == false ) 
            {
				if ( yearholder.Year != null ) 
                {
					if ( yearholder.link != null) 
                    {
						do 
                        {
							yearholder = yearholder.link;
						}while ( yearholder.link != null );
					}
 
       				yearholder.link = new OutYear();
					yearholder = yearholder.link;
				}
				yearholder.Year = Year;
				yearholder.Bins = new OutBin();

                //initialize all links
				yearholder.link = null;
			}
            else 
            {
                if ( string.Compare(yearholder.Year, Year) != 0 ) 
                {
                    do 
                    {
                        yearholder = yearholder.link;
                    } while ( string.Compare(yearholder.Year, Year) != 0 );
                }
            }
//#######################################################################

            
//OutBin (3) is the bin of the distribution (class variable), for instance...0 to 50 where 50 is the midpoint
            OutBin binholder = yearholder.Bins;
     
            // Bins match as exact text, as produced by Convert.ToString of a midpoint or taken
            // from a category name.
            if ( OutputHasBin(binholder, Bin) == false ) 
            {
				if ( binholder.Bin != null ) 
                {
					if ( binholder.link != null) 
                    {
						do 
                        {
							binholder = binholder.link;
						}while ( binholder.link != null );
					}
 
       				binholder.link = new OutBin();
					binholder = binholder.link;
				}
				binholder.Bin = Bin;
				binholder.Classes = new OutClass();

                //initialize all links
				binholder.link = null;
			}
            else 
            {

                if ( string.Compare(binholder.Bin, Bin) != 0 ) 
                {
                    do 
                    {
                        binholder = binholder.link;
                    } while ( string.Compare(binholder.Bin, Bin) != 0 );
                } 
            }

         

//#######################################################################

//OutClass (4) is the name or value of the class within the Y-axis of the bin x-axis point combination
            OutClass classholder = binholder.Classes;
       
            if ( OutputHasClass(classholder, Class) == false ) 
            {

				if ( classholder.Class != null ) 
                {
					if ( classholder.link != null) 
                    {
						do 
                        {
							classholder = classholder.link;
						}while ( classholder.link != null );
					}
 
       				classholder.link = new OutClass();
					classholder = classholder.link;
				}
				classholder.Class = Class;
				classholder.Acres = Acres;

                //initialize all links
				classholder.link = null;
			}
            else 
            {

                if ( string.Compare(classholder.Class, Class) != 0 ) 
                {
                    do 
                    {
                        classholder = classholder.link;
                    } while ( string.Compare(classholder.Class, Class) != 0 );
                }

                // Repeated inserts with the same distribution, year, bin and class add their acres
                // here, which is how stands sharing a bin are totalled.
                classholder.Acres += Acres;
            }
            

			return List;
		}
 
        //Get Output Data for a certain year + stand 
		public float GetOutputData(OutDist List, string Distribution, string Year, string Bin, string Class)
		{
			// Walks the same four levels as InsertOutputData and returns the summed acres. It
			// returns 0 when any level is missing, so an absent combination reads the same as one
			// with zero acres.
			OutDist currDist = null;
            OutYear currYear = null;
            OutBin currBin = null;
            OutClass currClass = null;
        	float outData = 0;

			currDist = List;

            if ( OutputHasDist(List, Distribution) == true ) 
            {
				if ( string.Compare(List.Distribution, Distribution) != 0) 
                {
					do 
                    {
						currDist = currDist.link;
					} while ( string.Compare(currDist.Distribution, Distribution) != 0 );
				}

                currYear = currDist.Years; 
                if ( OutputHasYear(currYear, Year) ) 
                {

		            if ( string.Compare(currYear.Year, Year) != 0) 
                    {
                        do 
                        { 
                            currYear = currYear.link;
		                } while ( string.Compare(currYear.Year, Year) != 0 );
                    }

                    currBin = currYear.Bins;


                    if ( OutputHasBin(currBin, Bin ) ) 
                    {
			            if ( string.Compare(currBin.Bin, Bin) != 0) 
                        {
                            do 
                            {
				                currBin = currBin.link;
			                } while ( string.Compare(currBin.Bin, Bin) != 0 );
                        }
                        
                        currClass = currBin.Classes; 
                        if ( OutputHasClass(currClass, Class) ) 
                        {

			                if ( string.Compare(currClass.Class, Class) != 0) 
                            {
                                do 
                                {
				                    currClass = currClass.link;
			                    } while ( string.Compare(currClass.Class, Class) != 0 );
                            }
					        outData = currClass.Acres;
                        }
                    }
                }
            }

			return outData;
		}   

        public bool OutputHasDist(OutDist List, string Distribution)
        {
            // Linear exact-text search; a null list finds nothing. The head of a fresh tree has a
            // null key, which compares unequal to any non-null name.
            bool hasit = false; 
            if ( List != null)
            {
                do 
                {
                    if (string.Compare(List.Distribution,Distribution) == 0 ) 
                    {
                        hasit = true;
                        break;
                    }
                    else 
                    {
                        List = List.link;
                    }
                } while ( List != null );
            }
			return hasit;
        }
 
        public bool OutputHasYear(OutYear List, string Year)
        {
            bool hasit = false; 
            if ( List != null)
            {
                do 
                {
                    if (string.Compare(List.Year,Year) == 0 ) 
                    {
                        hasit = true;
                        break;
                    }
                    else 
                    {
                        List = List.link;
                    }
                } while ( List != null );
            }
			return hasit;
        }
        
        public bool OutputHasBin(OutBin List, string Bin)
        {
            bool hasit = false; 
            if ( List != null)
            {
                do 
                {
                    if (string.Compare(List.Bin,Bin) == 0 ) 
                    {
                        hasit = true;
                        break;
                    }
                    else 
                    {
                        List = List.link;
                    }
                } while ( List != null );
            }
			return hasit;
        }

        public bool OutputHasClass(OutClass List, string Class)
        {
            bool hasit = false; 
            if ( List != null)
            {
                do 
                {
                    if (string.Compare(List.Class,Class) == 0 ) 
                    {
                        hasit = true;
                        break;
                    }
                    else 
                    {
                        List = List.link;
                    }
                } while ( List != null );
            }
			return hasit;
        }

        /// <summary>
        /// Reads one FFE potential fire CSV into a year/stand list. Lines starting with ";" carry
        /// the moderate and severe weather values into m_FFEStats. Every other line is split on
        /// commas and used only when it has exactly 21 fields, so blank and heading lines with
        /// other counts are ignored. Each accepted row is stored, widens m_FFEStats through
        /// DoFFEStats, and adds its fire types to the category lists. Returns null when no row is
        /// accepted or the user cancels at a duplicate.
        /// </summary>
        public FFEYear ProcessFFE(string FileName, string Year) 
        {
            char[] stripchars;
            string[] fields;
            FFEData points;
            int state;
            string checkYear = null;
            string checkStand = null;
            FFEYear FFEDict = null;
			string fuelHolder;
            DialogResult yorn = DialogResult.None;
            FileStream csvFile = null;
            try 
            {
                csvFile  = new FileStream(FileName, FileMode.Open, FileAccess.Read);
            }
            catch(Exception)
            {
            }
            StreamReader csvReader = new StreamReader(csvFile);
            points = new FFEData(); 
            string inputStr;
            bool skipLine;
            FFEDict = null;

			// The fire type category lists start fresh for each file.
			m_OutModFTBins = null;
			m_OutSevFTBins = null;

            inputStr = csvReader.ReadLine();
            // Lines are read until ReadLine returns null, so an empty file leaves FFEDict null.
            if (inputStr != null)
            {
                do
                {
                    skipLine = false;
                    if (inputStr.IndexOf(";") == 0)
                    {
                        // Weather lines are split on single spaces and fields 1 to 8 are read in
                        // order into the mod* or sev* fields of m_FFEStats. The word MODERATE or
                        // SEVERE appearing after the first character selects which set is filled.
                        stripchars = " ".ToCharArray();
                        fields = inputStr.Split(stripchars);
                        if (inputStr.IndexOf("MODERATE") > 0)
                        {
                            m_FFEStats.modWind = (float)Convert.ToDouble(fields[1]);
                            m_FFEStats.modTemp = (float)Convert.ToDouble(fields[2]);
                            m_FFEStats.mod1hour = (float)Convert.ToDouble(fields[3]);
                            m_FFEStats.mod10hour = (float)Convert.ToDouble(fields[4]);
                            m_FFEStats.mod100hour = (float)Convert.ToDouble(fields[5]);
                            m_FFEStats.mod3plus = (float)Convert.ToDouble(fields[6]);
                            m_FFEStats.modDuff = (float)Convert.ToDouble(fields[7]);
                            m_FFEStats.modLive = (float)Convert.ToDouble(fields[8]);
                        }
                        else if (inputStr.IndexOf("SEVERE") > 0)
                        {
                            m_FFEStats.sevWind = (float)Convert.ToDouble(fields[1]);
                            m_FFEStats.sevTemp = (float)Convert.ToDouble(fields[2]);
                            m_FFEStats.sev1hour = (float)Convert.ToDouble(fields[3]);
                            m_FFEStats.sev10hour = (float)Convert.ToDouble(fields[4]);
                            m_FFEStats.sev100hour = (float)Convert.ToDouble(fields[5]);
                            m_FFEStats.sev3plus = (float)Convert.ToDouble(fields[6]);
                            m_FFEStats.sevDuff = (float)Convert.ToDouble(fields[7]);
                            m_FFEStats.sevLive = (float)Convert.ToDouble(fields[8]);
                        }
                    }
                    else
                    {
                        stripchars = ",".ToCharArray();
                        fields = inputStr.Split(stripchars);

                        if (fields.Length == 21)
                        {
                            checkYear = fields[0].Trim();

                            // A null Year keeps every year. Otherwise a row whose trimmed year
                            // text differs is dropped, so the filter must match the file's year
                            // text exactly.
                            if (Year != null && string.Compare(checkYear, Year) != 0)
                            {
                                skipLine = true;
                            }
                            else
                            {
                                checkStand = fields[1].Trim();

                                // Columns 2 to 19 map one to one onto the FFEData fields in their
                                // declared order, from SevSurFL through ModSmoke.
                                points.SevSurFL = Convert.ToSingle(fields[2]);
                                points.ModSurFL = Convert.ToSingle(fields[3]);
                                points.SevFL = Convert.ToSingle(fields[4]);
                                points.ModFL = Convert.ToSingle(fields[5]);
                                points.SevFT = fields[6].Trim();
                                points.ModFT = fields[7].Trim();
                                points.SevPT = Convert.ToSingle(fields[8]);
                                points.ModPT = Convert.ToSingle(fields[9]);
                                points.TI = Convert.ToSingle(fields[10]);
                                points.CI = Convert.ToSingle(fields[11]);
                                points.CanBase = Convert.ToSingle(fields[12]);
                                // Canopy bulk density is scaled on the way in by CBDMultiplier
                                // (100 by default), so 0.12 becomes 12. DoFFEStats applies the
                                // same scale, so the stored values and the statistics agree.
                                points.CanBlkDens = Convert.ToSingle(fields[13]) * m_OutBinData.CBDMultiplier;
                                points.SevBAMort = Convert.ToSingle(fields[14]);
                                points.ModBAMort = Convert.ToSingle(fields[15]);
                                points.SevCUMort = Convert.ToSingle(fields[16]);
                                points.ModCUMort = Convert.ToSingle(fields[17]);
                                points.SevSmoke = Convert.ToSingle(fields[18]);
                                points.ModSmoke = Convert.ToSingle(fields[19]);

                                m_OutModFTBins = AddCatBin(m_OutModFTBins, points.ModFT);
                                m_OutSevFTBins = AddCatBin(m_OutSevFTBins, points.SevFT);

                                points.FuelModel1 = new FuelModel();
                                points.FuelModel1.model = 0;
                                points.FuelModel1.percent = 0;

                                points.FuelModel2 = new FuelModel();
                                points.FuelModel2.model = 0;
                                points.FuelModel2.percent = 0;

                                points.FuelModel3 = new FuelModel();
                                points.FuelModel3.model = 0;
                                points.FuelModel3.percent = 0;

                                // Column 20 holds up to three fuel models with their percents.
                                // After the quotes are trimmed, the first number runs up to the
                                // first space, and the rest is read in 4-character slices as
                                // percent 1, model 2, percent 2, model 3 and percent 3. "8  60  10
                                // 40" gives model 8 at 60 and model 10 at 40; models and percents
                                // not in the text stay 0.
                                string fuelModels = fields[20].Trim();
                                stripchars = "\"".ToCharArray();
                                fuelModels = fuelModels.Trim(stripchars);

                                // The state records which number comes next, from 1 (first model)
                                // to 7 (all six read); slices read after state 7 are consumed and
                                // ignored.
                                state = 1;
                                if (fuelModels.Length > 0)
                                {
                                    do
                                    {
                                        if (state == 1)
                                        {
                                            int index = fuelModels.IndexOf(" ");
                                            fuelHolder = fuelModels.Substring(0, index);
                                            fuelModels = fuelModels.Remove(0, index);
                                            points.FuelModel1.model = Convert.ToInt16(fuelHolder);
                                            state = 2;
                                        }
                                        else
                                        {
                                            fuelHolder = fuelModels.Substring(0, 4);
                                            fuelModels = fuelModels.Remove(0, 4);
                                            if (state == 2)
                                            {
                                                points.FuelModel1.percent = Convert.ToInt16(fuelHolder);
                                                state = 3;
                                            }

                                            else if (state == 3)
                                            {
                                                points.FuelModel2.model = Convert.ToInt16(fuelHolder);
                                                state = 4;
                                            }
                                            else if (state == 4)
                                            {
                                                points.FuelModel2.percent = Convert.ToInt16(fuelHolder);
                                                state = 5;
                                            }
                                            else if (state == 5)
                                            {
                                                points.FuelModel3.model = Convert.ToInt16(fuelHolder);
                                                state = 6;
                                            }
                                            else if (state == 6)
                                            {
                                                points.FuelModel3.percent = Convert.ToInt16(fuelHolder);
                                                state = 7;
                                            }
                                        }
                                    } while (fuelModels.Length > 0);
                                }
                            }
                        }

                        // Only accepted 21-field rows reach storage. A year-filtered row has
                        // skipLine set, and a row with another field count fails the second test.
                        if (skipLine == false && fields.Length == 21)
                        {
                            if (FFEDict != null) 
                            {   
                                if ( GetFFEData(FFEDict, checkYear, checkStand) != null )
                                {
                                    //this stand already has data for this year
                                    
                                    if ( m_FFEDataDupes == DialogResult.None ) 
                                    {
                                        // The question names the stand and year. Ticking the
                                        // dialog's check box stores the answer, so the rest of
                                        // this file and later files use it without asking.
                                        DataExistsDialog showme = new DataExistsDialog();
                                        string message = "Data exists for Stand: " + checkStand + 
                                            " in Year: " + checkYear +
                                            "\nThis may be caused by repeated simulations without flushing the cache.\n\n"
                                            +"Replace (Overwrite) or Skip (Keep) the data?";  
                                    
                                        showme.Message = message;
                                        yorn = showme.ShowDialog();
                                        if ( showme.Checked == true ) 
                                        {
                                            this.m_FFEDataDupes = yorn;
                                            this.m_bRemember = true;
                                        }
                                    }
                                    
                                    //Regardless of the content of m_FFEDataDupes use this result to determine action:
                                    if ( m_bRemember ) 
                                    {
                                        yorn = m_FFEDataDupes;
                                    }
                                    // Yes replaces the stored record and counts the row in the
                                    // statistics. Cancel ends the load. Any other answer keeps the
                                    // earlier record and leaves the statistics unchanged.
                                    if (yorn == DialogResult.Yes)
                                    {
                                        FFEDict = InsertFFEData(FFEDict, checkYear, checkStand, points);
                                        DoFFEStats(fields);
                                    }
                                    else if ( yorn == DialogResult.Cancel )
                                    {
                                        // A cancelled load and a file with no accepted rows both
                                        // return null; this flag set to 1 marks the cancelled
                                        // case.
                                        m_int_StartupBail = 1;
                                        Application.Exit();
                                        csvReader.Close();
                                        csvFile.Close();
                                        return null;
                                    }
                                }
                                else 
                                {   
                                    FFEDict = InsertFFEData(FFEDict, checkYear, checkStand, points);
                                    DoFFEStats(fields);
                                }
                                    
                            }
                            else
                            {	
                                // The first accepted row starts the list.
                                FFEDict = InsertFFEData(null, checkYear, checkStand, points);
                                DoFFEStats(fields);
                            }
                        }
				    }
                    // Each line needs a fresh record because InsertFFEData stores the reference
                    // itself. Reusing one object would leave every stand pointing at the last row
                    // read.
                    points = new FFEData();
                    inputStr = csvReader.ReadLine();
                } while (inputStr != null);
			}
            csvReader.Close();
            csvFile.Close();

            return FFEDict;
		}

		/// <summary>
		/// Reads the summary CSV and keeps only lines whose third column, once trimmed, is exactly
		/// TOTAL; lines starting with ";" are skipped. Columns 3 to 10 of those lines become QMD,
		/// AvgDBH, TPA, AvgHt, TBA, SDI, RD and Volume. Statistics are updated before the insert,
		/// so a repeated stand-year still widens the min/max even though InsertSumData keeps the
		/// first record. Returns null when no TOTAL line is found.
		/// </summary>
		public SumYear ProcessSummary(string FileName) 
        {
            char[] delim = " ,".ToCharArray();
            string[] fields;
            SumData points;
            string checkYear = null;
            string checkStand = null;
            SumYear SumDict = null;

            FileStream csvFile = null;
            try 
            {
                csvFile  = new FileStream(FileName, FileMode.Open, FileAccess.Read);
            }
            catch(Exception)
            {
            }
            StreamReader csvReader = new StreamReader(csvFile);

            points = new SumData(); 
            string inputStr;        


            delim = ",".ToCharArray();
            inputStr = csvReader.ReadLine();
            if (inputStr != null)
            {
                do
                {
                    if (inputStr.IndexOf(";") != 0)
                    {
                        fields = inputStr.Split(delim);
                        if (string.Compare(fields[2].Trim(), "TOTAL") == 0)
                        {
                            checkYear = fields[0].Trim();
                            checkStand = fields[1].Trim();

                            points.QMD = Convert.ToSingle(fields[3]);
                            points.AvgDBH = Convert.ToSingle(fields[4]);
                            points.TPA = Convert.ToSingle(fields[5]);
                            points.AvgHt = Convert.ToSingle(fields[6]);
                            points.TBA = Convert.ToSingle(fields[7]);
                            points.SDI = Convert.ToSingle(fields[8]);
                            points.RD = Convert.ToSingle(fields[9]);
                            points.Volume = Convert.ToSingle(fields[10]);


                            DoSumStats(fields);
                            SumDict = InsertSumData(SumDict, checkYear, checkStand, points);
                        }
                    }
                    // A fresh record per line, for the same reason as in ProcessFFE: the list
                    // keeps the reference.
                    points = new SumData();
                    inputStr = csvReader.ReadLine();
                } while (inputStr != null);
            }
			
            csvReader.Close();
            csvFile.Close();

			
            return SumDict;
		}

		/// <summary>
		/// Reads the structure CSV. Every line not starting with ";" gives year, stand, dominant
		/// species, density and structure from columns 0 to 4. A repeated stand-year keeps its
		/// first row.
		/// </summary>
		public MTStrYear ProcessStructure(string FileName) 
        {
            char[] delim = " ,".ToCharArray();
            string[] fields;
            MTStrData points;
            MTStrYear MTStrDict = null;
            FileStream csvFile = null;
            
			
			// Both lists are cleared first, so afterwards they hold the distinct species and
			// structure texts of this file in first-seen order.
			m_OutSppBins = null;
			m_OutStrBins = null;
            
            string checkYear = null;
            string checkStand = null;
            
            try 
            {
                csvFile  = new FileStream(FileName, FileMode.Open, FileAccess.Read);
            }
            catch(Exception)
            {
            }

            StreamReader csvReader = new StreamReader(csvFile);

            points = new MTStrData();
            string inputStr;                        
            delim = ",".ToCharArray();
            inputStr = csvReader.ReadLine();
            if (inputStr != null)
            {
                do
                {
                    if (inputStr.IndexOf(";") != 0)
                    {
                        fields = inputStr.Split(delim);
                        checkYear = fields[0].Trim();
                        checkStand = fields[1].Trim();
                        points.DomSpp = fields[2].Trim();
                        points.Density = fields[3].Trim();
                        points.Structure = fields[4].Trim();
						
						// Categories are collected before the insert, so text from a repeated row
						// still appears in the category lists.
						m_OutSppBins = AddCatBin(m_OutSppBins, points.DomSpp);
						m_OutStrBins = AddCatBin(m_OutStrBins, points.Structure);

                        MTStrDict = InsertMTStrData(MTStrDict, checkYear, checkStand, points);
                    }
                    points = new MTStrData();
                    inputStr = csvReader.ReadLine();
                } while (inputStr != null);
			}
            csvReader.Close();
            csvFile.Close();

			return MTStrDict;
		}


		//Read csv file values into the attribute stand list
		public AttStand ProcessAttributes(string FileName) 
        {
            // Columns read: 0 stand id, 2 Location, 3 site index, 4 HabCode, 5 age, 6 slope, 7
            // aspect, 8 elevation, 9 latitude and 10 acres. Lines starting with ";" are skipped.
            // Site index, slope, aspect, elevation and latitude are truncated to whole numbers, so
            // an elevation of 1234.9 is stored as 1234.
            char[] delim = " ,".ToCharArray();
            string[] fields;
            AttData points;
            float totalAcres;


            FileStream csvFile = null;
            try 
            {
                csvFile  = new FileStream(FileName, FileMode.Open, FileAccess.Read);
            }
            catch(Exception)
            {
            }
            StreamReader csvReader = new StreamReader(csvFile);
            AttStand AttDict = null;
            totalAcres = 0;
            points = new AttData();
            string inputStr;
            int i = 0;
            string idx;
            delim = ",".ToCharArray();
            inputStr = csvReader.ReadLine();
            float holdacres, tsi, slopehold, holdeleve, holdlat;
            int intholdage;
            
            if (inputStr != null)
            {
                do
                {
                    if (inputStr.IndexOf(";") != 0)
                    {
                        fields = inputStr.Split(delim);
                        idx = fields[0].Trim();
                        holdacres = Convert.ToSingle(fields[10]);

                        tsi = Convert.ToSingle(fields[3]); 
                        // Age goes through Convert.ToInt16, so its text must be a whole number in
                        // the short range; "45.0" does not parse.
                        intholdage = Convert.ToInt16(fields[5]);   
                        slopehold = Convert.ToSingle(fields[6]);
                        holdeleve = Convert.ToSingle(fields[8]);
                        holdlat = Convert.ToSingle(fields[9]);
                        
                        // The statistics use the raw field text. Their acre total in m_AttStats
                        // keeps growing across files, unlike this method's totalAcres, which
                        // starts at 0 for each call.
                        DoAttStats(fields);      
                        points.Location = fields[2].Trim();
                        points.SiteIndex = (int)tsi;
                        points.HabCode = fields[4].Trim();
                        points.Age = intholdage;
                        points.Slope = (int)slopehold;
                        points.Aspect = (int)Convert.ToSingle(fields[7]);
                        points.Elevation = (int) holdeleve;
                        points.Latitude = (int)holdlat;
                        points.Acres = holdacres;
                        
                        // A repeated stand keeps its first record in the list, while the running
                        // totals count every line.
                        AttDict = InsertAttData(AttDict, idx, points);
                                               
                        totalAcres += holdacres;
                        i += 1;
                    }
                    points = new AttData();
                    inputStr = csvReader.ReadLine();
                } while (inputStr != null);
			}
            csvReader.Close();
            csvFile.Close();
            // Both values are overwritten, not added to, by each call.
            this.TotalAcres = totalAcres;  //This is a global of the Form1 Class
            this.NumStands = i;  //This is a global of the Form1 Class
            return AttDict;
        }

		/// <summary>
		/// For each stand-year in the FFE list, looks up the stand's attributes and that year's
		/// summary and structure rows. It works out the stand's class from the chosen variable and
		/// the user's bins, then adds the stand's acres under that class to one bin of each output
		/// distribution. Numeric values are binned by ClassifyValue with the widths in
		/// m_OutBinData, while species, structure and fire types use their text as the bin. Every
		/// FFE stand-year needs matching attribute, summary and structure records, because their
		/// fields are read without null checks.
		/// </summary>
		public OutDist CreateOutputDistributions(FFEYear FFEDict, SumYear SumDict, MTStrYear StrDict, AttStand AttDict, ListView ClassBins) 
        {
			OutDist outDict = null;
            double clvr, binpoint;
            string value = null;
			// Weather and variable are read from the combos at call time, so changing either
			// before a run changes the classification.
			string weatherstr = weatherCombo.Text;
            string categoryVar = classCombo.Text;

			float acres;

			AttData attHolder = null;
			FFEData ffeHolder = null;
			SumData sumHolder = null;
			MTStrData strHolder = null;

			string currYear;
			string currStand;

			//iterate through FFE Dictionary...
			FFEYear currFFEYear = FFEDict;
			FFEStand currFFEStand = null;

			if ( FFEDict != null ) 
            {
				do 
                {
					currYear = currFFEYear.Year;                
					currFFEStand = currFFEYear.Stands;
					if ( currFFEStand != null ) 
                    {
						do 
                        {
							currStand = currFFEStand.Stand;
							//get data for this stand
							attHolder = GetAttData(AttDict, currStand);
							ffeHolder = GetFFEData(FFEDict, currYear, currStand);
							sumHolder = GetSumData(SumDict, currYear, currStand);
							strHolder = GetMTStrData(StrDict, currYear, currStand);
							acres = attHolder.Acres;

							// A value outside every user bin leaves cValue null.
							value = ClassVarValue(ffeHolder, weatherstr, categoryVar);

							string cValue = ClassName(value, ClassBins);

							// The ClassVar distribution has the single bin "The", so it records
							// total acres per class per year.
							outDict = InsertOutputData(outDict, "ClassVar", currYear, "The", cValue, acres);

							clvr = Convert.ToDouble(attHolder.Elevation);				
							// An elevation of 4320 with the default width 500 rounds up to 4500
							// and falls in the bin with midpoint 4250.
							binpoint = ClassifyValue(clvr, m_OutBinData.ElevClassWidth);
							outDict = InsertOutputData(outDict, "Elevation", currYear, Convert.ToString(binpoint), cValue, acres);


							clvr = sumHolder.TBA;
							binpoint = ClassifyValue(clvr, m_OutBinData.BAClassWidth);
							outDict = InsertOutputData(outDict, "BA", currYear, Convert.ToString(binpoint), cValue, acres);



							clvr = sumHolder.QMD;				
							binpoint = ClassifyValue(clvr, m_OutBinData.QMDClassWidth);
							outDict = InsertOutputData(outDict, "QMD", currYear, Convert.ToString(binpoint), cValue, acres);


							clvr = sumHolder.TPA;
							binpoint = ClassifyValue(clvr, m_OutBinData.TPAClassWidth);
							string tempbin = null;

							// Values beyond TPAMax share one open-ended bin. With the defaults
							// (width 200, max 2000), TPAMax classifies to 1900 and the label
							// becomes ">2000". A stand with TPA 2150 has midpoint 2100 and goes
							// there, while TPA 2000 stays in bin 1900.
							if ( binpoint > m_OutBinData.TPAMax )
							{
								tempbin = ">" + Convert.ToString(ClassifyValue(m_OutBinData.TPAMax, m_OutBinData.TPAClassWidth)+(m_OutBinData.TPAClassWidth/2));
							}
							else 
							{
								tempbin = Convert.ToString(binpoint);
							}

							outDict = InsertOutputData(outDict, "TPA", currYear, tempbin, cValue, acres);


							clvr = sumHolder.SDI;				
							binpoint = ClassifyValue(clvr, m_OutBinData.SDIClassWidth);
							outDict = InsertOutputData(outDict, "SDI", currYear, Convert.ToString(binpoint), cValue, acres);



							//binpoint in Species... and Structure... is passed on, not calculated
							// Species and structure use their category text directly as the bin
							// key.
							tempbin = strHolder .DomSpp;
							outDict = InsertOutputData(outDict, "Species", currYear, tempbin, cValue, acres);


							tempbin = strHolder.Structure;
							outDict = InsertOutputData(outDict, "Structure", currYear, tempbin, cValue, acres);



							clvr = ffeHolder.SevFL;
							binpoint = ClassifyValue(clvr, m_OutBinData.FLClassWidth);
							outDict = InsertOutputData(outDict, "SevereFlameLength", currYear, Convert.ToString(binpoint), cValue, acres);

							clvr = ffeHolder.ModFL;
							binpoint = ClassifyValue(clvr, m_OutBinData.FLClassWidth);
							outDict = InsertOutputData(outDict, "ModerateFlameLength", currYear, Convert.ToString(binpoint), cValue, acres);


							clvr = ffeHolder.SevBAMort;				
							binpoint = ClassifyValue(clvr, m_OutBinData.BAMortClassWidth);
							outDict = InsertOutputData(outDict, "SevereBAMortality", currYear, Convert.ToString(binpoint), cValue, acres);




							clvr = ffeHolder.ModBAMort;				
							binpoint = ClassifyValue(clvr, m_OutBinData.BAMortClassWidth);
							outDict = InsertOutputData(outDict, "ModerateBAMortality", currYear, Convert.ToString(binpoint), cValue, acres);


							clvr = ffeHolder.CI;
							binpoint = ClassifyValue(clvr, m_OutBinData.CIClassWidth);
							outDict = InsertOutputData(outDict, "CrowningIndex", currYear, Convert.ToString(binpoint), cValue, acres);

							clvr = ffeHolder.TI;
							binpoint = ClassifyValue(clvr, m_OutBinData.TIClassWidth);
							outDict = InsertOutputData(outDict, "TorchingIndex", currYear, Convert.ToString(binpoint), cValue, acres);

							clvr = ffeHolder.CanBase;
							binpoint = ClassifyValue(clvr, m_OutBinData.CBClassWidth);
							outDict = InsertOutputData(outDict, "CanopyBaseHeight", currYear, Convert.ToString(binpoint), cValue, acres);

							clvr = ffeHolder.CanBlkDens;
							binpoint = ClassifyValue(clvr, m_OutBinData.CBDClassWidth);
							outDict = InsertOutputData(outDict, "CanopyBulkDensity", currYear, Convert.ToString(binpoint), cValue, acres);



							// Fire types go in as their text, so each distinct type forms its own
							// bin.
							tempbin = ffeHolder.SevFT;
							outDict = InsertOutputData(outDict, "SevereFireType", currYear, tempbin, cValue, acres);

							tempbin = ffeHolder.ModFT;
							outDict = InsertOutputData(outDict, "ModerateFireType", currYear, tempbin, cValue, acres);

							//once done with current node, move on
							currFFEStand = currFFEStand.link;
						}while ( currFFEStand != null ); 
					}
					//once done with current year, move on
					currFFEYear = currFFEYear.link;
				}while ( currFFEYear != null );
			}
			return outDict;
        }
        
        /// <summary>
        /// The value of the classification variable for this weather in one stand's FFE data, as
        /// text, or null for a variable that the weather does not offer. CreateOutputDistributions
        /// and the map tables both classify it.
        /// </summary>
        public string ClassVarValue(FFEData ffeHolder, string weatherstr, string categoryVar) 
        {
            string value = null;
            if ( string.Compare(weatherstr, "Severe") == 0 )
            {
                if ( string.Compare(categoryVar, "Crowning Index") == 0 )
                {
                    // Numbers become text through Convert.ToString, and ClassName parses them back
                    // to choose between numeric and categorical bins.
                    value = Convert.ToString(ffeHolder.CI);
                }
                else if ( string.Compare(categoryVar, "Torching Index") == 0 )
                {
                    value = Convert.ToString(ffeHolder.TI);
                }
                else if ( string.Compare(categoryVar, "Fire Type") == 0 )
                {
                    value = Convert.ToString(ffeHolder.SevFT);
                }
                else if ( string.Compare(categoryVar, "Flame Length") == 0 )
                {
                    value = Convert.ToString(ffeHolder.SevFL);
                }
                else if ( string.Compare(categoryVar, "% Basal Area Mortality") == 0 )
                {
                    value = Convert.ToString(ffeHolder.SevBAMort);
                }
            }
            else { //moderate weather
                if ( string.Compare(categoryVar, "Fire Type") == 0 )
                {
                    value = Convert.ToString(ffeHolder.ModFT);
                }
                else if ( string.Compare(categoryVar, "Flame Length") == 0 )
                {
                    value = Convert.ToString(ffeHolder.ModFL);
                }
                else if ( string.Compare(categoryVar, "% Basal Area Mortality") == 0 )
                {
                    value = Convert.ToString(ffeHolder.ModBAMort);
                }
            }
            return value;
        }

        //Get the name of the bin this value falls into.  First checks to see if the value is
        //a string or a float.
        public string ClassName(string Value, ListView ClassBins) 
        {

            // A value that parses as a number, including a category text such as "3", is matched
            // against the Minimum and Maximum columns. Only text that fails to parse falls through
            // to the categorical match on the second column.
            string retVal = null;
            try 
            {
                float valueFloat = Convert.ToSingle(Value);
                retVal = ClassNameNumeric(valueFloat, ClassBins);
            }
            catch(Exception) 
            { 
                retVal = ClassNameCategorical(Value, ClassBins);
            }
            return retVal; 
        }
        
        //The value is passed in as a float and is a numeric bin.
        public string ClassNameNumeric(float Value, ListView ClassBins) 
        {
            // Returns the name of the first bin in list order whose range holds the value, with
            // both ends inclusive, or null if none does. With bins Low 0–10 and then High 10–20, a
            // value of 10 goes to Low; after High is moved above Low, it goes to High. Every bin
            // row needs three columns whose second and third parse as numbers.
            int i;
            ListViewItem thebin;
            string retValue = null;
            
            for ( i = 0;  i < ClassBins.Items.Count ; i++) 
            {   
                thebin = ClassBins.Items[i];
                string binName;
                float min;
                float max;
                binName = thebin.SubItems[0].Text;
                min = Convert.ToSingle(thebin.SubItems[1].Text);
                max = Convert.ToSingle(thebin.SubItems[2].Text);
                if ( Value >= min && Value <= max ) 
                {
                    retValue = binName;
                    break;
                }
            }
            return retValue;
        }

        //The value is passed in as a string and is a categorical bin (ex:  Species)
        public string ClassNameCategorical(string Value, ListView ClassBins) 
        {
            // Exact, case-sensitive text match against the second column. The first matching bin
            // in list order wins, and no match gives null.
            int i;
            ListViewItem thebin;
            string retValue = null;
            for ( i = 0;  i < ClassBins.Items.Count ; i++) 
            {   
                thebin = ClassBins.Items[i];
                string binName;
                string cname;

                binName = thebin.SubItems[0].Text;
                cname = thebin.SubItems[1].Text;

                if (string.Compare(Value, cname) == 0)
                {
                    retValue = binName;
                    break;
                }
            }
            return retValue;   
        }

        /// <summary>
        /// Maps a value to the midpoint of its class: it rounds up to the next multiple of
        /// ClassWidth, then steps back half a width. Classes include their upper edge: with width
        /// 10, both 37 and 40 give 35, 40.1 gives 45, and 0 gives 5 because a zero result takes the
        /// second branch. ClassWidth must not be 0.
        /// </summary>
        public double ClassifyValue(double Value, double ClassWidth)
        {
            double retVal = (Math.Ceiling(Value/ClassWidth) * ClassWidth);
            // -1 is tested before the shift so it stays a bin of its own; otherwise its ceiling of
            // 0 would put it in the lowest class (5 with width 10).
            if ( Value == -1 ) 
            {
                retVal = Value;
            }
            else 
            {
                if ( retVal > 0 ) 
                {
			        retVal = retVal - (ClassWidth/2);
                }
                else 
                {
                    retVal = (ClassWidth/2) + retVal;
                }
            }
            return retVal;
        }

        //Take the fields from ProcessAttributes, do stats on them
        public void DoAttStats(string[] fields) 
        {
            // Adds the acres and widens the min/max for site index, age, slope, elevation and
            // latitude, using the same columns as ProcessAttributes. Values are truncated to int
            // when stored, so a site index of 72.6 raises MaxSiteIndex to 72. m_AttStats must
            // already exist, which InitializeStructs ensures.
            m_AttStats.TotalAcres += Convert.ToSingle(fields[10]);
            float lat;
			float elev;
			float slope;
            float age;
            float SI;

            SI = Convert.ToSingle(fields[3]);
            if (  SI > m_AttStats.MaxSiteIndex ) 
            {
                m_AttStats.MaxSiteIndex = (int)SI;
            }
            if ( SI < m_AttStats.MinSiteIndex) 
            {
                m_AttStats.MinSiteIndex = (int)SI;
            }

            age = Convert.ToInt16(fields[5]);
            if ( age > m_AttStats.MaxAge ) 
            {
                m_AttStats.MaxAge = (int)age;
            }
            if ( age < m_AttStats.MinAge) 
            {
                m_AttStats.MinAge = (int)age;
            }

            slope = Convert.ToSingle(fields[6]);
            if ( slope > m_AttStats.MaxSlope ) 
            {
                m_AttStats.MaxSlope = (int)slope;
            }
            if ( slope < m_AttStats.MinSlope) 
            {
                m_AttStats.MinSlope = (int)slope;
            }

            elev = Convert.ToSingle(fields[8]);
            if ( elev > m_AttStats.MaxElevation ) 
            {
                m_AttStats.MaxElevation = (int)elev;
            }
            if ( elev < m_AttStats.MinElevation) 
            {
                m_AttStats.MinElevation = (int)elev;
            }

            lat = Convert.ToSingle(fields[9]);
            if ( lat > m_AttStats.MaxLatitude ) 
            {
                m_AttStats.MaxLatitude = (int)lat;
            }
            if ( lat < m_AttStats.MinLatitude) 
            {
                m_AttStats.MinLatitude = (int)lat;
            }
        }

        //Take the fields from ProcessSummary, do stats on them
        public void DoSumStats(string[] fields) 
        {
            // Widens the summary min/max from columns 3 to 10, in the order ProcessSummary stores
            // them. Minimums start high and maximums start at 0 in InitializeStructs, so the first
            // row moves both.
            float rd, tpa, volume, sdi, tba, avgHt, avgDBH, qmd;
            qmd = Convert.ToSingle(fields[3]);
            if ( qmd > m_SumStats.MaxQMD ) 
            {
                m_SumStats.MaxQMD = qmd;
            }
            if ( qmd < m_SumStats.MinQMD) 
            {
                m_SumStats.MinQMD = qmd;
            }

            avgDBH = Convert.ToSingle(fields[4]);
            if ( avgDBH > m_SumStats.MaxAvgDBH ) 
            {
                m_SumStats.MaxAvgDBH = avgDBH;
            }
            if ( avgDBH < m_SumStats.MinAvgDBH) 
            {
                m_SumStats.MinAvgDBH = avgDBH;
            }

            tpa = Convert.ToSingle(fields[5]);
            if ( tpa > m_SumStats.MaxTPA ) 
            {
                m_SumStats.MaxTPA = tpa;
            }
            if ( tpa < m_SumStats.MinTPA) 
            {
                m_SumStats.MinTPA = tpa;
            }

            avgHt = Convert.ToSingle(fields[6]);
            if ( avgHt > m_SumStats.MaxAvgHt ) 
            {
                m_SumStats.MaxAvgHt = avgHt;
            }
            if ( avgHt < m_SumStats.MinAvgHt) 
            {
                m_SumStats.MinAvgHt = avgHt;
            }

            tba = Convert.ToSingle(fields[7]);
            if ( tba > m_SumStats.MaxTBA ) 
            {
                m_SumStats.MaxTBA = tba;
            }
            if ( tba < m_SumStats.MinTBA) 
            {
                m_SumStats.MinTBA = tba;
            }

            sdi = Convert.ToSingle(fields[8]);
            if ( sdi > m_SumStats.MaxSDI ) 
            {
                m_SumStats.MaxSDI = sdi;
            }
            if ( sdi < m_SumStats.MinSDI) 
            {
                m_SumStats.MinSDI = sdi;
            }

            rd = Convert.ToSingle(fields[9]);
            if ( rd > m_SumStats.MaxRD ) 
            {
                m_SumStats.MaxRD = rd;
            }
            if ( rd < m_SumStats.MinRD) 
            {
                m_SumStats.MinRD = rd;
            }

            volume = Convert.ToSingle(fields[10]);
            if ( volume > m_SumStats.MaxVolume ) 
            {
                m_SumStats.MaxVolume = volume;
            }
            if ( volume < m_SumStats.MinVolume) 
            {
                m_SumStats.MinVolume = volume;
            }
        }

        //Take the fields from ProcessFFE, do stats on them
        public void DoFFEStats(string[] fields) 
        {
            // Widens m_FFEStats for columns 2 to 19 and adds the fire types from columns 6 and 7
            // to its category lists. Canopy bulk density is scaled by CBDMultiplier here as in
            // ProcessFFE, so its min/max use the same units as the stored values. ProcessFFE calls
            // this only for rows it stores, so skipped duplicates leave the statistics unchanged.
            float cbd, cb, ci, ti, ptm, pts, flm, fls, mort, bam, cum, smk, sevSurFL, modSurFL;

            sevSurFL = Convert.ToSingle(fields[2]);
            if ( sevSurFL > m_FFEStats.MaxSevSurFL ) 
            {
                m_FFEStats.MaxSevSurFL = sevSurFL;
            }
            if ( sevSurFL < m_FFEStats.MinSevSurFL) 
            {
                m_FFEStats.MinSevSurFL = sevSurFL;
            }

            modSurFL = Convert.ToSingle(fields[3]);
            if ( modSurFL > m_FFEStats.MaxModSurFL ) 
            {
                m_FFEStats.MaxModSurFL = modSurFL;
            }
            if ( modSurFL < m_FFEStats.MinModSurFL) 
            {
                m_FFEStats.MinModSurFL = modSurFL;
            }

            fls = Convert.ToSingle(fields[4]);
            if ( fls > m_FFEStats.MaxSevFL ) 
            {
                m_FFEStats.MaxSevFL = fls;
            }
            if ( fls < m_FFEStats.MinSevFL) 
            {
                m_FFEStats.MinSevFL = fls;
            }

            flm = Convert.ToSingle(fields[5]);
            if ( flm > m_FFEStats.MaxModFL ) 
            {
                m_FFEStats.MaxModFL = flm;
            }
            if ( flm < m_FFEStats.MinModFL) 
            {
                m_FFEStats.MinModFL = flm;
            }

            //fields 6 & 7 have been previously parsed.
			m_FFEStats.modFireType = AddCatBin(m_FFEStats.modFireType, fields[7].Trim());
			m_FFEStats.sevFireType = AddCatBin(m_FFEStats.sevFireType, fields[6].Trim());


            pts = Convert.ToSingle(fields[8]);
            if ( pts > m_FFEStats.MaxSevPT ) 
            {
                m_FFEStats.MaxSevPT = pts;
            }
            if ( pts < m_FFEStats.MinSevPT) 
            {
                m_FFEStats.MinSevPT = pts;
            }

            ptm = Convert.ToSingle(fields[9]);
            if ( ptm > m_FFEStats.MaxModPT ) 
            {
                m_FFEStats.MaxModPT = ptm;
            }
            if ( ptm < m_FFEStats.MinModPT) 
            {
                m_FFEStats.MinModPT = ptm;
            }

            ti = Convert.ToSingle(fields[10]);
            if ( ti > m_FFEStats.MaxTI ) 
            {
                m_FFEStats.MaxTI = ti;
            }
            if ( ti < m_FFEStats.MinTI) 
            {
                m_FFEStats.MinTI = ti;
            }

            ci = Convert.ToSingle(fields[11]);
            if ( ci > m_FFEStats.MaxCI ) 
            {
                m_FFEStats.MaxCI = ci;
            }
            if ( ci < m_FFEStats.MinCI) 
            {
                m_FFEStats.MinCI = ci;
            }

            cb = Convert.ToSingle(fields[12]);
            if ( cb > m_FFEStats.MaxCanBase ) 
            {
                m_FFEStats.MaxCanBase = cb;
            }
            if ( cb < m_FFEStats.MinCanBase) 
            {
                m_FFEStats.MinCanBase = cb;
            }

            cbd = Convert.ToSingle(fields[13]) * m_OutBinData.CBDMultiplier;
            if ( cbd > m_FFEStats.MaxCanBlkDens ) 
            {
                m_FFEStats.MaxCanBlkDens = cbd;
            }
            if ( cbd < m_FFEStats.MinCanBlkDens) 
            {
                m_FFEStats.MinCanBlkDens = cbd;
            }

            mort = Convert.ToSingle(fields[14]);
            if ( mort > m_FFEStats.MaxSevBAMort ) 
            {
                m_FFEStats.MaxSevBAMort = mort;
            }
            if ( mort < m_FFEStats.MinSevBAMort) 
            {
                m_FFEStats.MinSevBAMort = mort;
            }

            bam = Convert.ToSingle(fields[15]);
            if ( bam > m_FFEStats.MaxModBAMort ) 
            {
                m_FFEStats.MaxModBAMort = bam;
            }
            if ( bam < m_FFEStats.MinModBAMort) 
            {
                m_FFEStats.MinModBAMort = bam;
            }

            mort = Convert.ToSingle(fields[16]);
            if ( mort > m_FFEStats.MaxSevCUMort ) 
            {
                m_FFEStats.MaxSevCUMort = mort;
            }
            if ( mort < m_FFEStats.MinSevCUMort) 
            {
                m_FFEStats.MinSevCUMort = mort;
            }

            cum = Convert.ToSingle(fields[17]);
            if ( cum > m_FFEStats.MaxModCUMort ) 
            {
                m_FFEStats.MaxModCUMort = cum;
            }
            if ( cum < m_FFEStats.MinModCUMort) 
            {
                m_FFEStats.MinModCUMort = cum;
            }

            smk = Convert.ToSingle(fields[18]);
            if ( smk > m_FFEStats.MaxSevSmoke ) 
            {
                m_FFEStats.MaxSevSmoke = smk;
            }
            if ( smk < m_FFEStats.MinSevSmoke) 
            {
                m_FFEStats.MinSevSmoke = smk;
            }

            smk = Convert.ToSingle(fields[19]);
            if ( smk > m_FFEStats.MaxModSmoke ) 
            {
                m_FFEStats.MaxModSmoke = smk;
            }
            if ( smk < m_FFEStats.MinModSmoke) 
            {
                m_FFEStats.MinModSmoke = smk;
            }
        }

        //make a linked list of bins for number data values
        public OutBinsNum MakeNumBins(float MinVal, float MaxVal, float ClassWidth, float MaxBin, int NumBins) 
        {
            // Builds numeric bins named by their midpoints, from the lowest class up to the
            // highest. With MinVal 3, MaxVal 47, width 10 and a large MaxBin, the lower limit is
            // ClassifyValue(3) = 5 and the upper limit is ClassifyValue(47) + 5 = 50, so the loop
            // makes bins 5, 15, 25, 35 and 45. When MaxVal reaches MaxBin, the upper limit becomes
            // ClassifyValue(MaxBin), which caps the list.
            OutBinsNum Bins;
            Bins = new OutBinsNum();
            OutBinsNum temp = Bins;
            float num;
            float minlimit; //Minimum point on bin limit
            float maxlimit; //Maximum point on bin limit
 
            minlimit = (float) ClassifyValue(MinVal, ClassWidth);
            if ( MaxVal < MaxBin ) 
            {
                // The upper limit is the top edge of MaxVal's class (45 + 5 = 50 in the example),
                // so the loop still includes that class's midpoint.
                maxlimit = (float) (ClassifyValue(MaxVal, ClassWidth) + (ClassWidth/2));
            }
            else 
            {
                maxlimit = (float) ClassifyValue(MaxBin, ClassWidth);
            }

            num = minlimit;
            while ( num <= maxlimit ) 
            {
                // The first bin fills the node created at the start, and later bins are appended.
                // A range where the lower limit exceeds the upper returns that single node with a
                // null Name.
                if ( temp.Name != null ) 
                {
                    temp.link = new OutBinsNum();
                    temp = temp.link;
                }
                temp.MidPoint = num;
                temp.Name = Convert.ToString(num);
                temp.link = null;
                num += ClassWidth;
            }

            return Bins;
        }

        /// <summary>
        /// Adds a name to a list of distinct names, keeping first-seen order, and returns the head.
        /// A null list starts with this name, and a name already present leaves the list unchanged:
        /// adding "A", "B", "A" gives A then B.
        /// </summary>
        public OutBinsCat AddCatBin(OutBinsCat Bins, string Cat) 
        {
            if ( Bins == null ) 
            {
                Bins = new OutBinsCat();
				Bins.Name = Cat;
				Bins.link = null;
			}
			else 
            {
				OutBinsCat temp = Bins;
                do 
                {
					if ( string.Compare(temp.Name, Cat) == 0 ) 
                    {
						break;
					}
					temp = temp.link;
				} while ( temp != null );

				if ( temp != null ) 
                {
					return Bins;
				}
				// This second pass walks from the head to the tail so the new name can be appended
				// there.
				temp = Bins;

				if ( Bins.link != null) 
                {
					do 
                    {
						temp = temp.link;
					} while ( temp.link != null );
				}

				temp.link = new OutBinsCat();
				temp = temp.link;
				temp.Name = Cat;
				temp.link = null;
			}
			return Bins;
        }

        public int CountNumBins(OutBinsNum Bins) 
        {
            OutBinsNum temp;
            // Counts nodes starting from the head: a lone node gives 1 and three linked nodes give
            // 3. Bins must not be null.
            int num = 1;
            temp = Bins;
            if ( Bins.link != null ) 
            {
                do 
                {
                    num += 1;
                    temp = temp.link;
                }while( temp.link != null ) ;
            }
            return num;
        }

        public int CountCatBins(OutBinsCat Bins) 
        {
            OutBinsCat temp;
            // Same count for category lists: 1 for a lone head, plus one per further node.
            int num = 1;
            temp = Bins;
            if ( Bins.link != null ) 
            {
                do 
                {
                    num += 1;
                    temp = temp.link;
                }while( temp.link != null ) ;
            }
            return num;
        }

        public OutBinsNum AddNumBin(OutBinsNum Bins, float MidPoint, string Name) 
        {
            // Appends a named midpoint after the last node and returns the unchanged head. Bins
            // must be non-null, and the head is never refilled, even when its Name is null.
            OutBinsNum temp = Bins;
            if ( Bins.link != null ) 
            {
                do 
                {
                    temp = temp.link;
                } while ( temp.link != null );
            }
            temp.link = new OutBinsNum();
            OutBinsNum temp2 = temp.link;
			temp2.Name = Name;
			temp2.MidPoint = MidPoint;
			temp2.link = null;
			return Bins;
        }

        public object[] ClearOutArray(object[] OutArray) 
        {
            int i = 0;
            // Sets every element to the empty string in place and returns the same array. An empty
            // array has upper bound -1 and is returned untouched.
            if ( 0 <= OutArray.GetUpperBound(0) ) 
            {
                do   
                {
                    OutArray[i] = "";   
                    i += 1;
                } while(i <= OutArray.GetUpperBound(0) ) ;
            }

            return OutArray;
        }

        /// <summary>
        /// Same walk as CreateOutputDistributions, but over FFE values only and with every stand in
        /// the single class "The", so each bin simply totals acres per year. Each FFE stand must be
        /// in AttDict to supply its acres. The distribution names match those used by
        /// CreateOutputDistributions.
        /// </summary>
        public OutDist CreateClassVarDists(FFEYear FFEDict, AttStand AttDict) 
        {
            double clvr, binpoint;
            OutDist outDict = null;
            float acres;

            AttData attHolder = null;
			FFEData ffeHolder = null;

            string currYear;

            FFEYear currFFEYear = FFEDict;
            FFEStand currFFEStand = null;

            string currStand;

            
            if ( FFEDict != null ) 
            {
                do 
                {
                    currYear = currFFEYear.Year;                
                    currFFEStand = currFFEYear.Stands;
                    if ( currFFEStand != null )
                    {
                        do 
                        {
                            currStand = currFFEStand.Stand;

                            //get data for this stand
                            attHolder = GetAttData(AttDict, currStand);
							ffeHolder = GetFFEData(FFEDict, currYear, currStand);
							acres = attHolder.Acres;

                            clvr = ffeHolder.SevFL;
                            // A severe flame length of 5.5 with the default width 2 rounds up to 6
                            // and falls in bin 5.
                            binpoint = ClassifyValue(clvr, m_OutBinData.FLClassWidth);
							outDict = InsertOutputData(outDict, "SevereFlameLength", currYear, Convert.ToString(binpoint), "The", acres);

							clvr = ffeHolder.ModFL;
							binpoint = ClassifyValue(clvr, m_OutBinData.FLClassWidth);
							outDict = InsertOutputData(outDict, "ModerateFlameLength", currYear, Convert.ToString(binpoint), "The", acres);

							clvr = ffeHolder.SevBAMort;				
							binpoint = ClassifyValue(clvr, m_OutBinData.BAMortClassWidth);
							outDict = InsertOutputData(outDict, "SevereBAMortality", currYear, Convert.ToString(binpoint), "The", acres);

							clvr = ffeHolder.ModBAMort;				
							binpoint = ClassifyValue(clvr, m_OutBinData.BAMortClassWidth);
							outDict = InsertOutputData(outDict, "ModerateBAMortality", currYear, Convert.ToString(binpoint), "The", acres);


							clvr = ffeHolder.CI;
							binpoint = ClassifyValue(clvr, m_OutBinData.CIClassWidth);
							outDict = InsertOutputData(outDict, "CrowningIndex", currYear, Convert.ToString(binpoint), "The", acres);

							clvr = ffeHolder.TI;
							binpoint = ClassifyValue(clvr, m_OutBinData.TIClassWidth);
							outDict = InsertOutputData(outDict, "TorchingIndex", currYear, Convert.ToString(binpoint), "The", acres);

							string tempbin = ffeHolder.SevFT;
							outDict = InsertOutputData(outDict, "SevereFireType", currYear, tempbin, "The", acres);

							tempbin = ffeHolder.ModFT;
							outDict = InsertOutputData(outDict, "ModerateFireType", currYear, tempbin, "The", acres);


							//once done with current node, move on
                            currFFEStand = currFFEStand.link;
                        }while ( currFFEStand != null ); 
                    }
                //once done with current year, move on
                currFFEYear = currFFEYear.link;
                }while ( currFFEYear != null );
            }
            return outDict;
		}



        public string SaveFileName(string FileType, string DefFileName) 
        {
            SaveFileDialog savedialog = new SaveFileDialog();
            
            string filter;
            string retString = null;
            
            // For "Excel", the workbook filter is put first so FilterIndex 1 selects it; any other
            // FileType offers only All Files.
            filter = "AllFiles (*.*)|*.*";
            if ( string.Compare(FileType,"Excel") == 0 ) 
            {
                filter = "Excel Workbooks (*.xls)|*.xls|" + filter;
            }  
            
            savedialog.Filter = filter;
            savedialog.FilterIndex = 1;
            savedialog.InitialDirectory = m_LMSFileData.Cache;
            savedialog.FileName = DefFileName;
            savedialog.RestoreDirectory = true;
            // OverwritePrompt makes the dialog confirm before replacing an existing file, and
            // AddExtension adds the filter's extension to a name typed without one.
            savedialog.OverwritePrompt = true;
            savedialog.AddExtension = true;
            // Returns the chosen path, or null when the dialog is cancelled.
            if ( savedialog.ShowDialog() == DialogResult.OK ) 
            {
                retString = savedialog.FileName;
            }

            return retString;
        }

        /// <summary>
        /// Copies every bin setting into the dialog as text and, on OK, parses them back into
        /// m_OutBinData. Parsing goes field by field, so text that does not convert throws partway
        /// and leaves the fields before it already updated. On Cancel, nothing changes.
        /// </summary>
        public void OpenExcelConfig() 
        {
            //Configure dialog.
            ExcelOutputConfig excelconfig = new ExcelOutputConfig();
                     
            excelconfig.BAMin = Convert.ToString(m_OutBinData.BAMin);
            excelconfig.BAMax = Convert.ToString(m_OutBinData.BAMax);
            excelconfig.BAClassWidth = Convert.ToString(m_OutBinData.BAClassWidth);
            excelconfig.BANumBins = Convert.ToString(m_OutBinData.BABins);

            excelconfig.CIMin = Convert.ToString(m_OutBinData.CIMin);
            excelconfig.CIMax = Convert.ToString(m_OutBinData.CIMax);
            excelconfig.CIClassWidth = Convert.ToString(m_OutBinData.CIClassWidth);
            excelconfig.CINumBins = Convert.ToString(m_OutBinData.CIBins);

            excelconfig.CBMin = Convert.ToString(m_OutBinData.CBMin);
            excelconfig.CBMax = Convert.ToString(m_OutBinData.CBMax);
            excelconfig.CBClassWidth = Convert.ToString(m_OutBinData.CBClassWidth);
            excelconfig.CBNumBins = Convert.ToString(m_OutBinData.CBBins);

            excelconfig.CBDMin = Convert.ToString(m_OutBinData.CBDMin);
            excelconfig.CBDMax = Convert.ToString(m_OutBinData.CBDMax);
            excelconfig.CBDClassWidth = Convert.ToString(m_OutBinData.CBDClassWidth);
            excelconfig.CBDNumBins = Convert.ToString(m_OutBinData.CBDBins);
			excelconfig.CBDMultiplier = Convert.ToString(m_OutBinData.CBDMultiplier);

            excelconfig.ElevMin = Convert.ToString(m_OutBinData.ElevMin);
            excelconfig.ElevMax = Convert.ToString(m_OutBinData.ElevMax);
            excelconfig.ElevClassWidth = Convert.ToString(m_OutBinData.ElevClassWidth);
            excelconfig.ElevNumBins = Convert.ToString(m_OutBinData.ElevBins);

            excelconfig.FLMin = Convert.ToString(m_OutBinData.FLMin);
            excelconfig.FLMax = Convert.ToString(m_OutBinData.FLMax);
            excelconfig.FLClassWidth = Convert.ToString(m_OutBinData.FLClassWidth);
            excelconfig.FLNumBins = Convert.ToString(m_OutBinData.FLBins);

            excelconfig.BAMortMin = Convert.ToString(m_OutBinData.BAMortMin);
            excelconfig.BAMortMax = Convert.ToString(m_OutBinData.BAMortMax);
            excelconfig.BAMortClassWidth = Convert.ToString(m_OutBinData.BAMortClassWidth);
            excelconfig.BAMortNumBins = Convert.ToString(m_OutBinData.BAMortBins);

            excelconfig.QMDMin = Convert.ToString(m_OutBinData.QMDMin);
            excelconfig.QMDMax = Convert.ToString(m_OutBinData.QMDMax);
            excelconfig.QMDClassWidth = Convert.ToString(m_OutBinData.QMDClassWidth);
            excelconfig.QMDNumBins = Convert.ToString(m_OutBinData.QMDBins);

            excelconfig.SDIMin = Convert.ToString(m_OutBinData.SDIMin);
            excelconfig.SDIMax = Convert.ToString(m_OutBinData.SDIMax);
            excelconfig.SDIClassWidth = Convert.ToString(m_OutBinData.SDIClassWidth);
            excelconfig.SDINumBins = Convert.ToString(m_OutBinData.SDIBins);

            excelconfig.TIMin = Convert.ToString(m_OutBinData.TIMin);
            excelconfig.TIMax = Convert.ToString(m_OutBinData.TIMax);
            excelconfig.TIClassWidth = Convert.ToString(m_OutBinData.TIClassWidth);
            excelconfig.TINumBins = Convert.ToString(m_OutBinData.TIBins);

            excelconfig.TPAMin = Convert.ToString(m_OutBinData.TPAMin);
            excelconfig.TPAMax = Convert.ToString(m_OutBinData.TPAMax);
            excelconfig.TPAClassWidth = Convert.ToString(m_OutBinData.TPAClassWidth);
            excelconfig.TPANumBins = Convert.ToString(m_OutBinData.TPABins);
            
            if (excelconfig.ShowDialog() == DialogResult.OK) 
            {
                m_OutBinData.BAMin = Convert.ToSingle(excelconfig.BAMin);
                m_OutBinData.BAMax = Convert.ToSingle(excelconfig.BAMax);
                m_OutBinData.BAClassWidth = Convert.ToSingle(excelconfig.BAClassWidth);
				m_OutBinData.BABins = Convert.ToInt32(excelconfig.BANumBins);

				m_OutBinData.CBBins = Convert.ToInt32(excelconfig.CBNumBins);
				m_OutBinData.CBMin = Convert.ToSingle(excelconfig.CBMin);
				m_OutBinData.CBMax = Convert.ToSingle(excelconfig.CBMax);
				m_OutBinData.CBClassWidth = Convert.ToSingle(excelconfig.CBClassWidth);

				m_OutBinData.CBDBins = Convert.ToInt32(excelconfig.CBDNumBins);
				m_OutBinData.CBDMin = Convert.ToSingle(excelconfig.CBDMin);
				m_OutBinData.CBDMax = Convert.ToSingle(excelconfig.CBDMax);
				m_OutBinData.CBDClassWidth = Convert.ToSingle(excelconfig.CBDClassWidth);

				m_OutBinData.CIBins = Convert.ToInt32(excelconfig.CINumBins);
				m_OutBinData.CIMin = Convert.ToSingle(excelconfig.CIMin);
				m_OutBinData.CIMax = Convert.ToSingle(excelconfig.CIMax);
				m_OutBinData.CIClassWidth = Convert.ToSingle(excelconfig.CIClassWidth);

				m_OutBinData.ElevBins = Convert.ToInt32(excelconfig.ElevNumBins);
                m_OutBinData.ElevMin = Convert.ToSingle(excelconfig.ElevMin);
                m_OutBinData.ElevMax = Convert.ToSingle(excelconfig.ElevMax);
                m_OutBinData.ElevClassWidth = Convert.ToSingle(excelconfig.ElevClassWidth);

				m_OutBinData.FLBins = Convert.ToInt32(excelconfig.FLNumBins);
				m_OutBinData.FLMin = Convert.ToSingle(excelconfig.FLMin);
				m_OutBinData.FLMax = Convert.ToSingle(excelconfig.FLMax);
				m_OutBinData.FLClassWidth = Convert.ToSingle(excelconfig.FLClassWidth);

				m_OutBinData.BAMortBins = Convert.ToInt32(excelconfig.BAMortNumBins);
				m_OutBinData.BAMortMin = Convert.ToSingle(excelconfig.BAMortMin);
				m_OutBinData.BAMortMax = Convert.ToSingle(excelconfig.BAMortMax);
				m_OutBinData.BAMortClassWidth = Convert.ToSingle(excelconfig.BAMortClassWidth);

				m_OutBinData.QMDBins = Convert.ToInt32(excelconfig.QMDNumBins);
				m_OutBinData.QMDMin = Convert.ToSingle(excelconfig.QMDMin);
				m_OutBinData.QMDMax = Convert.ToSingle(excelconfig.QMDMax);
				m_OutBinData.QMDClassWidth = Convert.ToSingle(excelconfig.QMDClassWidth);

				m_OutBinData.SDIBins = Convert.ToInt32(excelconfig.SDINumBins);
				m_OutBinData.SDIMin = Convert.ToSingle(excelconfig.SDIMin);
				m_OutBinData.SDIMax = Convert.ToSingle(excelconfig.SDIMax);
				m_OutBinData.SDIClassWidth = Convert.ToSingle(excelconfig.SDIClassWidth);

				m_OutBinData.TIBins = Convert.ToInt32(excelconfig.TINumBins);
				m_OutBinData.TIMin = Convert.ToSingle(excelconfig.TIMin);
				m_OutBinData.TIMax = Convert.ToSingle(excelconfig.TIMax);
				m_OutBinData.TIClassWidth = Convert.ToSingle(excelconfig.TIClassWidth);

				m_OutBinData.TPAMin = Convert.ToSingle(excelconfig.TPAMin);
				m_OutBinData.TPAMax = Convert.ToSingle(excelconfig.TPAMax);
				m_OutBinData.TPAClassWidth = Convert.ToSingle(excelconfig.TPAClassWidth);
				m_OutBinData.TPABins = Convert.ToInt32(excelconfig.TPANumBins);
			}
        }

        /// <summary>
        /// Lets the user choose a .lms file and returns its path as a null-terminated ANSI string
        /// in unmanaged memory. Cancel returns an empty string, whose first byte is the terminator.
        /// The caller owns the buffer and must release it with Marshal.FreeHGlobal, as
        /// menuItem5_Click does.
        /// </summary>
        public unsafe sbyte* OpenLMSPortfolio(string FolioDir) 
        {
            //use OpenFileDialog to determine the path
            //need the directory where the LMS Portfolio Files are located
            string fileName ="";
            OpenFileDialog folio = new OpenFileDialog();
            
            folio.Filter = "LMS Portfolio File (*.lms)|*.lms|All Files (*.*)|*.*";
            folio.FilterIndex = 1;
            folio.InitialDirectory = FolioDir;
            if (folio.ShowDialog() == DialogResult.OK) 
            {
                fileName = folio.FileName;
            }
            
            //Convert the string to an sbyte* that can be returned through P/Invoke Layer
            IntPtr ptrToString = Marshal.StringToHGlobalAnsi(fileName);
            return (sbyte*)ptrToString.ToPointer();
        }
        #endregion

        private void menuItem9_Click(object sender, System.EventArgs e)
        {
            OpenExcelConfig();
        }

        /// <summary>
        /// Creates fresh statistics and bin settings, discarding earlier values, including settings
        /// made through OpenExcelConfig. Minimums start high and maximums start at 0, so the first
        /// data row moves both. It must run before ProcessFFE, DoAttStats, DoSumStats and
        /// DoFFEStats, which dereference these objects.
        /// </summary>
        public void InitializeStructs() 
        {
            m_AttStats = new AttStats();
            m_FFEStats = new FFEStats();
            m_SumStats = new SumStats();
            m_OutBinData = new OutBinData();

            m_AttStats.MaxAcres = 0;
            m_AttStats.MinAcres = (float)99999.9;
            m_AttStats.MaxAge = 0;
            m_AttStats.MinAge = 999;
            m_AttStats.MaxElevation = 0;
            m_AttStats.MinElevation = 99999;
            m_AttStats.MaxLatitude = 0;
            m_AttStats.MinLatitude = 90;
            m_AttStats.MaxSiteIndex = 0;
            m_AttStats.MinSiteIndex = 999;
            m_AttStats.MaxSlope = 0;
            m_AttStats.MinSlope = 999;

            m_FFEStats.MinSevSurFL = (float)9999.9;
            m_FFEStats.MaxSevSurFL = 0;
            m_FFEStats.MinModSurFL = (float)9999.9;
            m_FFEStats.MaxModSurFL = 0;
            m_FFEStats.MinSevFL = (float)9999.9;
            m_FFEStats.MaxSevFL = 0;
            m_FFEStats.MinModFL = (float)9999.9;
            m_FFEStats.MaxModFL = 0;
            m_FFEStats.MinSevPT = (float)9999.9;
            m_FFEStats.MaxSevPT = 0;
            m_FFEStats.MinModPT = (float)9999.9;
            m_FFEStats.MaxModPT = 0;
            m_FFEStats.MinTI = (float)9999.9;
            m_FFEStats.MaxTI = 0;
            m_FFEStats.MinCI = (float)9999.9;
            m_FFEStats.MaxCI = 0;
            m_FFEStats.MinCanBase = (float)9999.9;
            m_FFEStats.MaxCanBase = 0;
            m_FFEStats.MinCanBlkDens = (float)9999.9;
            m_FFEStats.MaxCanBlkDens = 0;
            m_FFEStats.MinSevBAMort = (float)9999.9;
            m_FFEStats.MaxSevBAMort = 0;
            m_FFEStats.MinModBAMort = (float)9999.9;
            m_FFEStats.MaxModBAMort = 0;
            m_FFEStats.MinSevCUMort = (float)9999.9;
            m_FFEStats.MaxSevCUMort = 0;
            m_FFEStats.MinModCUMort = (float)9999.9;
            m_FFEStats.MaxModCUMort = 0;
            m_FFEStats.MinSevSmoke = (float)9999.9;
            m_FFEStats.MaxSevSmoke = 0;
            m_FFEStats.MinModSmoke = (float)9999.9;
            m_FFEStats.MaxModSmoke = 0;
            m_FFEStats.modFireType = null;
            m_FFEStats.sevFireType = null;
            
            m_SumStats.MinQMD = (float)9999.9;
            m_SumStats.MinAvgDBH = (float)9999.9;
            m_SumStats.MinTPA = (float)9999.9;
            m_SumStats.MinAvgHt = (float)9999.9;
            m_SumStats.MinTBA = (float)9999.9;
            m_SumStats.MinSDI = (float)9999.9;
            m_SumStats.MinRD = (float)9999.9;
            m_SumStats.MinVolume = (float)99999.9;
            m_SumStats.MaxQMD = 0;
            m_SumStats.MaxAvgDBH = 0;
            m_SumStats.MaxTPA = 0;
            m_SumStats.MaxAvgHt = 0;
            m_SumStats.MaxTBA = 0;
            m_SumStats.MaxSDI = 0;
            m_SumStats.MaxRD = 0;
            m_SumStats.MaxVolume = 0;
            
            // Default class widths are BA 20, canopy base 10, CBD 1 (after the ×100 scaling), CI
            // 10, elevation 500, flame length 2, BA mortality 10, QMD 2, SDI 25, TI 10 and TPA
            // 200. A maximum of 99999.9 leaves a variable effectively uncapped, while BA mortality
            // stops at 100, TI at 500 and TPA at 2000.
            m_OutBinData.BAClassWidth = 20;
            m_OutBinData.BABins = 999;
            m_OutBinData.BAMax = (float)99999.9;
            m_OutBinData.BAMin = 0;
            m_OutBinData.CBClassWidth = 10;
            m_OutBinData.CBBins = 999;
            m_OutBinData.CBMax = (float)99999.9;
            m_OutBinData.CBMin = 0;
            m_OutBinData.CBDClassWidth = 1;
			m_OutBinData.CBDMultiplier = 100; //this is calculated because the .lms system writes input to .lmt file in kg/m3
            m_OutBinData.CBDBins = 999;
            m_OutBinData.CBDMax = (float)99999.9;
            m_OutBinData.CBDMin = 0;
            m_OutBinData.CIClassWidth = 10;
            m_OutBinData.CIBins = 999;
            m_OutBinData.CIMax = (float)99999.9;
            m_OutBinData.CIMin = 0;
            m_OutBinData.ElevClassWidth = 500;
            m_OutBinData.ElevBins = 999;
            m_OutBinData.ElevMax = (float)99999.9;
            m_OutBinData.ElevMin = 0;
            m_OutBinData.FLClassWidth = 2;
            m_OutBinData.FLBins = 999;
            m_OutBinData.FLMax = (float)99999.9;
            m_OutBinData.FLMin = 0;
            m_OutBinData.BAMortClassWidth = 10;
            m_OutBinData.BAMortBins = 999;
            m_OutBinData.BAMortMax = 100;
            m_OutBinData.BAMortMin = 0;
            m_OutBinData.QMDClassWidth = 2;
            m_OutBinData.QMDBins = 999;
            m_OutBinData.QMDMax = (float)99999.9;
            m_OutBinData.QMDMin = 0;
            m_OutBinData.SDIClassWidth = 25;
            m_OutBinData.SDIBins = 999;
            m_OutBinData.SDIMax = (float)99999.9 ;
            m_OutBinData.SDIMin = 0;
            m_OutBinData.TIClassWidth = 10;
            m_OutBinData.TIBins = 999;
            m_OutBinData.TIMax = 500;
            m_OutBinData.TIMin = 0;
            m_OutBinData.TPAClassWidth = 200;
            m_OutBinData.TPAMax = 2000;
            m_OutBinData.TPAMin = 0;
			m_OutBinData.TPABins = 999;
        }
        
        
        private unsafe void menuItem5_Click(object sender, System.EventArgs e)
        {
            sbyte* temp = OpenLMSPortfolio(m_LMSFolioPath);
            // A cancelled dialog yields an empty string with a 0 first byte, so nothing is loaded.
            // The buffer is freed in both cases.
            if (*temp != 0) 
            {
                LoadLMSPortfolio(temp);
            }
            Marshal.FreeHGlobal((IntPtr)temp);

        }

        private void groupBox2_Enter(object sender, System.EventArgs e)
        {
        
        }

        private void MoveUpButton_Click(object sender, System.EventArgs e)
        {
            MoveBinUp();
        }

        private void MoveDownButton_Click(object sender, System.EventArgs e)
        {
            MoveBinDown();
        }

        public void MoveBinUp() 
        {
            // Moves the selected bin one place up by removing it and reinserting the same item at
            // the previous index. It needs a selection past index 0, which
            // listBins_SelectedIndexChanged enforces by disabling Up there. Order matters because
            // classification picks the first matching bin.
            ListView ltv = this.listBins;
            if ( ltv.SelectedItems.Count == 1 )
            {
                ListViewItem item = ltv.SelectedItems[0];
                int binIndex = item.Index;
                ltv.Items.RemoveAt(binIndex);
                ltv.Items.Insert(binIndex - 1, item);
            }
        }

        public void MoveBinDown() 
        {
            // Mirror of MoveBinUp, one place down. The selection must not be the last bin, and the
            // Down button is disabled there.
            ListView ltv = this.listBins;
            if ( ltv.SelectedItems.Count == 1 )
            {
                ListViewItem item = ltv.SelectedItems[0];
                int binIndex = item.Index;
                ltv.Items.RemoveAt(binIndex);
                ltv.Items.Insert(binIndex + 1, item);
            }
        }

        private void menuUsersGuide_Click(object sender, System.EventArgs e)
        {
            OpenUsersGuide();
        }

        /// <summary>
        /// Starts the PDF by its path, so the system's handler for .pdf files opens it. The guide
        /// must be in m_CallDir. Mono starts only programs by path and refuses a document with
        /// access denied; xdg-open then hands the PDF to the handler.
        /// </summary>
        public void OpenUsersGuide() 
        {
            //Open PDF
            Process pdfViewer = new Process();
            string filepath = Path.Combine(m_CallDir, "LMS_Fire_Scoping_Users_Guide.pdf");
            pdfViewer.StartInfo.FileName = filepath;
            try 
            {
                pdfViewer.Start();
            }
            catch (Win32Exception) 
            {
                // Only a Win32Exception from the first start triggers this retry through xdg-open;
                // a failure of the retry itself is not caught.
                pdfViewer.StartInfo.FileName = "xdg-open";
                pdfViewer.StartInfo.Arguments = "\"" + filepath + "\"";
                pdfViewer.Start();
            }
        }

        

        public void btn_SaveClass_Click(object sender, System.EventArgs e)
        {
            //Open a SaveFileDialog to find location to save the file
            string outFile = Path.Combine(m_LMSFileData.Directory, m_LMSFileData.Name + "-FireScoping.cls");

            // Writes the classification as text: the weather line, the variable line, then one
            // line per bin of comma-joined cells, "name,min,max" for numeric bins or "name,class"
            // for categorical ones. btn_LoadClass_Click reads this same layout. The default name
            // is the portfolio name plus "-FireScoping.cls" in the portfolio directory.
            SaveFileDialog savedialog = new SaveFileDialog();
            
            string filter;
            filter = "Fire Scoping Classification File (*.cls)|*.cls|All Files (*.*)|*.*";
            savedialog.FileName = outFile;
            savedialog.Filter = filter;
            savedialog.FilterIndex = 1;
            DialogResult result = savedialog.ShowDialog();
            if (result == DialogResult.OK) 
            {
                outFile = savedialog.FileName;
            }
            else if ( result == DialogResult.Cancel ) 
            {
                return;
            }

            //Write contents of the weather combo to a .cls file
            FileStream SaveClass = new FileStream(outFile,FileMode.Create,FileAccess.Write);
            StreamWriter ClassOut = new StreamWriter(SaveClass);

            ClassOut.WriteLine(weatherCombo.Text);
            ClassOut.WriteLine(classCombo.Text);

            ListView ltv = this.listBins;
            ListViewItem thebin;

            for ( int i = 0;  i < ltv.Items.Count; i += 1) 
            {   
                thebin = ltv.Items[i];
                string cname;
                string llimit;
				string ulimit;
				string ingest = null;

                cname = thebin.SubItems[0].Text;
				llimit = thebin.SubItems[1].Text;
				ingest = cname + "," +  llimit;
				// The third cell is written only when the row has three subitems, so numeric and
				// categorical files can be told apart by their field counts on load.
				if ( thebin.SubItems.Count == 3 ) 
                {
					ulimit = thebin.SubItems[2].Text;
					ingest = ingest + "," + ulimit;
				}

                ClassOut.WriteLine(ingest);
            }

            ClassOut.Flush();
            ClassOut.Close();
            SaveClass.Close();
		}

		private void btn_LoadClass_Click(object sender, System.EventArgs e)
        {
            // Reads a file written by btn_SaveClass_Click, sets the weather and the variable, then
            // rebuilds the bin columns and rows. The first bin line decides the layout: two fields
            // give Name and Class columns, and three give Name, Minimum and Maximum. The file
            // needs at least one bin line after its two header lines.
            ColumnHeader column;
            char[] delim = ",".ToCharArray();
            string input;
            
            string inFile = null;

            //Open an OpenFileDialog to find the file to load
            OpenFileDialog openfile = new OpenFileDialog();
            string filter;
            filter = "Fire Scoping Classification File (*.cls)|*.cls|All Files (*.*)|*.*";
            openfile.Filter = filter;
            openfile.FilterIndex = 1;
			openfile.InitialDirectory = m_LMSFileData.Directory;
			DialogResult result = openfile.ShowDialog();
			if (result == DialogResult.OK) 
            {
                inFile = openfile.FileName;
            }
            else if ( result == DialogResult.Cancel ) 
            {
                return;
            }

            //Read the contents of the new file into the weather combo
            FileStream ReadClass  = new FileStream(inFile, FileMode.Open, FileAccess.Read);
            StreamReader ClassIn = new StreamReader(ReadClass);

            // Setting Text on these drop-down lists selects the matching item, which runs the
            // selection handlers that rebuild the variable list and clear the bins. That is why
            // the bins are cleared and read only after both lines are set.
            weatherCombo.Text  = ClassIn.ReadLine();
            classCombo.Text = ClassIn.ReadLine();

			//clear the list in memory
            listBins.Clear();
			//insert the list from file into memory.
            string[] fields = ClassIn.ReadLine().Split(delim);
            int numCol = fields.Length; 

			// Get the width of the list box.
            int width = this.listBinsWidth;
            
			column = new ColumnHeader();
			column.Text = "Name";

			// Integer division splits the list width evenly: a 256-pixel list gives three 85-pixel
			// columns or two 128-pixel ones.
			int avgwidth = width/numCol;
            column.Width = avgwidth;
			this.InsertListBinsColumn(0, column);

			//Lower limit / Class
			column = new ColumnHeader();
			// Any field count other than 2 gets the Minimum header, and the Maximum column is
			// added only when the count is exactly 3.
			if ( numCol == 2) 
            {
				column.Text = "Class";
			}
			else 
            {
				column.Text = "Minimum";
			}
			column.Width = avgwidth;
			column.TextAlign = HorizontalAlignment.Right;
			this.InsertListBinsColumn(1, column);

			if ( numCol == 3) 
            {
				//Upper limit
				column = new ColumnHeader();
				column.Text = "Maximum";
				column.Width = avgwidth;
				column.TextAlign = HorizontalAlignment.Right;
				this.InsertListBinsColumn(2, column);
			}

            // The first bin line was already read to count its fields, so it is added here before
            // the loop reads the remaining lines.
            ListViewItem theitem = new ListViewItem(fields);
			listBins.Items.Add(theitem);

            while ((input = ClassIn.ReadLine()) != null) 
            {
                fields = input.Split(delim);
                theitem = new ListViewItem(fields);
                listBins.Items.Add(theitem);
            }
            
            ClassIn.Close();
            ReadClass.Close();
        }
        
        /// <summary>
        /// Node of a list of distinct category names built by AddCatBin; link is null on the last
        /// node.
        /// </summary>
        public class OutBinsCat 
        {
			public string Name;
			public OutBinsCat link;
		}

        public class FFESum 
        {
            public double modWind;
            public double modTemp;
            public double mod1hour;
            public double mod10hour;
            public double mod100hour;
            public double mod3plus;
            public double modDuff;
            public double modLive;
            public double sevWind;
            public double sevTemp;
            public double sev1hour;
            public double sev10hour;
            public double sev100hour;
            public double sev3plus;
            public double sevDuff;
            public double sevLive;
            public double CIMin;
            public double CIMax;
            public double TIMin;
            public double TIMax;
            public double sevFlameLengthMin;
            public double sevFlameLengthMax;
            public double sevMortalityMin;
            public double sevMortalityMax;
            public double modFlameLengthMin;
            public double modFlameLengthMax;
            public double modMortalityMin;
            public double modMortalityMax;
            public OutBinsCat modFireType;
            public OutBinsCat sevFireType;

		}
        
        /// <summary>
        /// One fuel model and its percent, parsed from column 20 of the FFE report. Both stay 0
        /// when the row lists fewer models.
        /// </summary>
        public class FuelModel
        {
            public int model;
            public int percent; 
        }

        /// <summary>
        /// One stand's row from the FFE report for one year, with fields in the same order as
        /// columns 2 to 19. CanBlkDens holds the value already multiplied by CBDMultiplier.
        /// </summary>
        public class FFEData 
        {

            public float SevSurFL;
            public float ModSurFL;
            public float SevFL;
            public float ModFL;
            public string SevFT;
            public string ModFT;
            public float SevPT;
            public float ModPT;
            public float TI;
            public float CI;
            public float CanBase;
            public float CanBlkDens;
            public float SevBAMort;
            public float ModBAMort;
            public float SevCUMort;
            public float ModCUMort;
            public float SevSmoke;
            public float ModSmoke;
            public FuelModel FuelModel1;
            public FuelModel FuelModel2;
            public FuelModel FuelModel3; 
        }

        /// <summary>
        /// Running min/max for the FFE columns, the moderate and severe weather values from ";"
        /// lines, and the distinct fire types seen. InitializeStructs creates and resets it.
        /// </summary>
        public class FFEStats 
        {
            public float MinSevSurFL;
            public float MaxSevSurFL;
            public float MinModSurFL;
            public float MaxModSurFL;
            public float MinSevFL;
            public float MaxSevFL;
            public float MinModFL;
            public float MaxModFL;
            public float MinSevPT;
            public float MaxSevPT;
            public float MinModPT;
            public float MaxModPT;
            public float MinTI;
            public float MaxTI;
            public float MinCI;
            public float MaxCI;
            public float MinCanBase;
            public float MaxCanBase;
            public float MinCanBlkDens;
            public float MaxCanBlkDens;
            public float MinSevBAMort;
            public float MaxSevBAMort;
            public float MinModBAMort;
            public float MaxModBAMort;
            public float MinSevCUMort;
            public float MaxSevCUMort;
            public float MinModCUMort;
            public float MaxModCUMort;
            public float MinSevSmoke;
            public float MaxSevSmoke;
            public float MinModSmoke;
            public float MaxModSmoke;
            public OutBinsCat modFireType;
            public OutBinsCat sevFireType;
            public float mod100hour;
            public float mod10hour;
            public float mod1hour;
            public float mod3plus;
            public float modDuff;
            public float modLive;
            public float modTemp;
            public float modWind;
            public float sev100hour;
            public float sev10hour;
            public float sev1hour;
            public float sev3plus;
            public float sevDuff;
            public float sevLive;
            public float sevTemp;
            public float sevWind;

		}

        /// <summary>
        /// Stand node within one FFEYear. A node with a null Stand is the placeholder created
        /// together with its year.
        /// </summary>
        public class FFEStand 
        {
            public string Stand;
            public FFEData StandData;
            public FFEStand link;
        }

        //Fire Data
        public class FFEYear 
        {
            /// <summary>
            /// Year node: Stands heads that year's stand list, and link points to the next year in
            /// insertion order.
            /// </summary>
            public string Year;
            public FFEStand Stands;
            public FFEYear link;
        }

        /// <summary>
        /// Values from the TOTAL row of the summary report for one stand and year.
        /// </summary>
        public class SumData 
        {
            public float QMD;
            public float AvgDBH;
            public float TPA;
            public float AvgHt;
            public float TBA;
            public float SDI;
            public float RD;
            public float Volume;
        }

		/// <summary>
		/// One structure report row for a stand and year, kept as text.
		/// </summary>
		public class MTStrData 
        {
			public string DomSpp;
			public string Density;
			public string Structure;
		}

        //Summary Data
        public class SumStats 
        {
            /// <summary>
            /// Running min/max for the summary columns, reset by InitializeStructs and widened by
            /// DoSumStats.
            /// </summary>
            public float MinQMD;
            public float MinAvgDBH;
            public float MinTPA;
            public float MinAvgHt;
            public float MinTBA;
            public float MinSDI;
            public float MinRD;
            public float MinVolume;
            public float MaxQMD;
            public float MaxAvgDBH;
            public float MaxTPA;
            public float MaxAvgHt;
            public float MaxTBA;
            public float MaxSDI;
            public float MaxRD;
            public float MaxVolume;
        }

        /// <summary>
        /// Same node layout as FFEStand and FFEYear: a year list whose nodes each head a stand
        /// list.
        /// </summary>
        public class SumStand 
        {
            public string Stand;
            public SumData StandData;
            public SumStand link;
        }

        public class SumYear 
        {
            public string Year;
            public SumStand Stands;
            public SumYear link;
        }

		/// <summary>
		/// Same year-and-stand node layout as the FFE lists; InsertMTStrData keeps the first row
		/// for a repeated stand.
		/// </summary>
		public class MTStrStand 
        {
			public string Stand;
			public MTStrData StandData;
			public MTStrStand link;
		}

        public class MTStrYear 
        {
            public string Year;
            public MTStrStand Stands;
            public MTStrYear link;
        }

        /// <summary>
        /// One stand's attributes. The int fields hold truncated values from the attribute report.
        /// </summary>
        public class AttData 
        {
            public string Location;
			public int SiteIndex;
            public string HabCode;
            public int Age;
            public int Slope;
            public int Aspect;
            public int Elevation;
            public int Latitude;
            public float Acres;

		}

        /// <summary>
        /// Running attribute min/max and total acres. TotalAcres keeps accumulating until
        /// InitializeStructs replaces the object.
        /// </summary>
        public class AttStats 
        {
            public int MinSiteIndex;
            public int MinAge;
            public int MinSlope;
            public int MinAspect;
            public int MinElevation;
            public int MinLatitude;
            public float MinAcres;
            public int MaxSiteIndex;
            public int MaxAge;
            public int MaxSlope;
            public int MaxAspect;
            public int MaxElevation;
            public int MaxLatitude;
            public float MaxAcres;
            public float TotalAcres;
        }

        /// <summary>
        /// Node of the flat attribute list, one per stand, with no year level.
        /// </summary>
        public class AttStand 
        {
            public string Stand;
            public AttData StandAtts;
            public AttStand link;
        }

        /// <summary>
        /// Leaf of the output tree: one class within a bin, with acres summed by InsertOutputData.
        /// </summary>
        public class OutClass 
        {
            public string Class;
            public float Acres;
            public OutClass link;
        }

        /// <summary>
        /// Bin level of the output tree; Bin is a text key such as a midpoint or a category name.
        /// </summary>
        public class OutBin 
        {
            public string Bin;
            public OutClass Classes;
            public OutBin link;
        }

        /// <summary>
        /// Year level of the output tree; Bins heads that year's bin list.
        /// </summary>
        public class OutYear 
        {
            public string Year;
            public OutBin Bins;
            public OutYear link;
        }

        /// <summary>
        /// Top level of the output tree, one node per distribution name such as "BA" or
        /// "SevereFireType".
        /// </summary>
        public class OutDist 
        {
            public string Distribution;
            public OutYear Years;
            public OutDist link;
        }

        public class LMSFileData 
        {
            public int FFEStatus;
            public string Directory;
            public string Cache;
            public string Name;
            public string VizMethod;
            public string Variant;
            public int StepSize;
            public string InitYear;
            public string Shapefile;
            public int ShpefileField;
        }

        /// <summary>
        /// Numeric bin node from MakeNumBins or AddNumBin; Name is the midpoint as text.
        /// </summary>
        public class OutBinsNum 
        {
            public float MidPoint;
            public string Name;
            public OutBinsNum link;
        }

        /// <summary>
        /// Binning settings for each variable (class width, limits and bin count), plus the CBD
        /// multiplier applied while the FFE report is parsed.
        /// </summary>
        public class OutBinData 
        {
            public float BAClassWidth;
            public float BAMax;
            public float BAMin;
            public int BABins;
            public float QMDClassWidth;
            public float QMDMax;
            public float QMDMin;
            public int QMDBins;
            public float TPAClassWidth;
            public float TPAMax;
            public float TPAMin;
            public int TPABins;
            public float SDIClassWidth;
            public float SDIMax;
            public float SDIMin;
            public int SDIBins;
            public float ElevClassWidth;
            public float ElevMax;
            public float ElevMin;
            public int ElevBins;
            public float CIClassWidth;
            public float CIMax;
            public float CIMin;
            public int CIBins;
            public float TIClassWidth;
            public float TIMax;
            public float TIMin;
            public int TIBins;
            public float FLClassWidth;
            public float FLMax;
            public float FLMin;
            public int FLBins;
            public float BAMortClassWidth;
            public float BAMortMax;
            public float BAMortMin;
            public int BAMortBins;
            public float CBClassWidth;
            public float CBMax;
            public float CBMin;
            public int CBBins;
            public float CBDClassWidth;
			public float CBDMultiplier; //this is calculated because the .lms system writes input to .lmt file in kg/m3
            public float CBDMax;
            public float CBDMin;
            public int CBDBins;
        }

	}
}
