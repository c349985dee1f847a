/*
 * Shows a configuration form that collects text for eleven output measures. For each measure it
 * takes a minimum, a maximum, a bin width and a bin count, and canopy bulk density also takes a
 * multiplier. InitializeComponent builds one TabControl with a page per measure, each using the
 * same labelled four-column layout. The public string properties at the end read and write those
 * text boxes directly. A caller can set the properties, show the form with ShowDialog, get OK or
 * Cancel from the button's DialogResult, and read the properties back. Nothing here parses or
 * range-checks the text, so values come back exactly as typed, empty strings included.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FireScoping {
	/// <summary>
	/// Every control field below is created in InitializeComponent, so all of them are null until
	/// the constructor has run.
	/// </summary>
	public class ExcelOutputConfig : System.Windows.Forms.Form {
		/// <summary>
		/// Holds the eleven measure pages. The tab strip order comes from the Controls.Add calls in
		/// InitializeComponent, starting with Basal Area, Elevation and TPA, not from the order
		/// these fields are declared.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabBA;
		private System.Windows.Forms.TabPage tabCB;
		private System.Windows.Forms.TabPage tabCBD;
		private System.Windows.Forms.TabPage tabCI;
		private System.Windows.Forms.TabPage tabElev;
		private System.Windows.Forms.TabPage tabFL;
		private System.Windows.Forms.TabPage tabBAMort;
		private System.Windows.Forms.TabPage tabQMD;
		private System.Windows.Forms.TabPage tabSDI;
		private System.Windows.Forms.TabPage tabTI;
		/// <summary>
		/// Both buttons set DialogResult, so clicking either closes a form shown with ShowDialog
		/// and returns OK or Cancel. No handler runs, so the text boxes are not checked before the
		/// dialog closes.
		/// </summary>
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		/// <summary>
		/// The Min, Max and ClassWidth boxes on each page are editable and have tab indexes 0, 1
		/// and 2, so Tab moves through them left to right.
		/// </summary>
		private System.Windows.Forms.TextBox tbBAMin;
		private System.Windows.Forms.TextBox tbBAMax;
		private System.Windows.Forms.TextBox tbBAClassWidth;
		/// <summary>
		/// InitializeComponent disables this box, so the user cannot type a bin count and only the
		/// BANumBins setter changes it. Every other NumBins box is disabled the same way.
		/// </summary>
		private System.Windows.Forms.TextBox tbBANumBins;
		private System.Windows.Forms.Label lblBAMin;
		private System.Windows.Forms.Label lblBAMax;
		private System.Windows.Forms.Label lblBABinWidth;
		private System.Windows.Forms.Label lblBAMaxBins;
		private System.Windows.Forms.TextBox tbCBMin;
		private System.Windows.Forms.TextBox tbCBMax;
		private System.Windows.Forms.TextBox tbCBClassWidth;
		private System.Windows.Forms.TextBox tbCBNumBins;
		private System.Windows.Forms.Label lblCBMin;
		private System.Windows.Forms.Label lblCBMax;
		private System.Windows.Forms.Label lblCBBinWidth;
		private System.Windows.Forms.Label lblCBMaxBins;
		private System.Windows.Forms.TextBox tbCBDMin;
		private System.Windows.Forms.TextBox tbCBDMax;
		private System.Windows.Forms.TextBox tbCBDClassWidth;
		private System.Windows.Forms.TextBox tbCBDNumBins;
		/// <summary>
		/// This is the only fifth input on any page, placed to the right of the bin count at x=468
		/// and editable by the user.
		/// </summary>
		private System.Windows.Forms.TextBox tbCBDMultiplier;
		private System.Windows.Forms.Label lblCBDMin;
		private System.Windows.Forms.Label lblCBDMax;
		private System.Windows.Forms.Label lblCBDBinWidth;
		private System.Windows.Forms.Label lblCBDMaxBins;
		private System.Windows.Forms.Label lblCBDMultiplier;
		private System.Windows.Forms.TextBox tbCIMin;
		private System.Windows.Forms.TextBox tbCIMax;
		private System.Windows.Forms.TextBox tbCIClassWidth;
		private System.Windows.Forms.TextBox tbCINumBins;
		private System.Windows.Forms.Label lblCIMin;
		private System.Windows.Forms.Label lblCIMax;
		private System.Windows.Forms.Label lblCIBinWidth;
		private System.Windows.Forms.Label lblCIMaxBins;
		private System.Windows.Forms.TextBox tbElevMin;
		private System.Windows.Forms.TextBox tbElevMax;
		private System.Windows.Forms.TextBox tbElevClassWidth;
		private System.Windows.Forms.TextBox tbElevNumBins;
		private System.Windows.Forms.Label lblElevMin;
		private System.Windows.Forms.Label lblElevMax;
		private System.Windows.Forms.Label lblElevBinWidth;
		private System.Windows.Forms.Label lblElevMaxBins;
		private System.Windows.Forms.TextBox tbFLMin;
		private System.Windows.Forms.TextBox tbFLMax;
		private System.Windows.Forms.TextBox tbFLClassWidth;
		private System.Windows.Forms.TextBox tbFLNumBins;
		private System.Windows.Forms.Label lblFLMin;
		private System.Windows.Forms.Label lblFLMax;
		private System.Windows.Forms.Label lblFLBinWidth;
		private System.Windows.Forms.Label lblFLMaxBins;
		private System.Windows.Forms.TextBox tbBAMortMin;
		private System.Windows.Forms.TextBox tbBAMortMax;
		private System.Windows.Forms.TextBox tbBAMortClassWidth;
		private System.Windows.Forms.TextBox tbBAMortNumBins;
		private System.Windows.Forms.Label lblBAMortMin;
		private System.Windows.Forms.Label lblBAMortMax;
		private System.Windows.Forms.Label lblBAMortBinWidth;
		private System.Windows.Forms.Label lblBAMortMaxBins;
		private System.Windows.Forms.TextBox tbQMDMin;
		private System.Windows.Forms.TextBox tbQMDMax;
		private System.Windows.Forms.TextBox tbQMDClassWidth;
		private System.Windows.Forms.TextBox tbQMDNumBins;
		private System.Windows.Forms.Label lblQMDMin;
		private System.Windows.Forms.Label lblQMDMax;
		private System.Windows.Forms.Label lblQMDBinWidth;
		private System.Windows.Forms.Label lblQMDMaxBins;
		private System.Windows.Forms.TextBox tbSDIMin;
		private System.Windows.Forms.TextBox tbSDIMax;
		private System.Windows.Forms.TextBox tbSDIClassWidth;
		private System.Windows.Forms.TextBox tbSDINumBins;
		private System.Windows.Forms.Label lblSDIMin;
		private System.Windows.Forms.Label lblSDIMax;
		private System.Windows.Forms.Label lblSDIBinWidth;
		private System.Windows.Forms.Label lblSDIMaxBins;
		private System.Windows.Forms.TextBox tbTIMin;
		private System.Windows.Forms.TextBox tbTIMax;
		private System.Windows.Forms.TextBox tbTIClassWidth;
		private System.Windows.Forms.TextBox tbTINumBins;
		private System.Windows.Forms.Label lblTIMin;
		private System.Windows.Forms.Label lblTIMax;
		private System.Windows.Forms.Label lblTIBinWidth;
		private System.Windows.Forms.Label lblTIMaxBins;
		private System.Windows.Forms.TextBox tbTPAMin;
		private System.Windows.Forms.TextBox tbTPAMax;
		private System.Windows.Forms.TextBox tbTPAClassWidth;
		private System.Windows.Forms.TextBox tbTPANumBins;
		private System.Windows.Forms.Label lblTPAMin;
		private System.Windows.Forms.Label lblTPAMax;
		private System.Windows.Forms.Label lblTPABinWidth;
		private System.Windows.Forms.Label lblTPAMaxBins;
		/// <summary>
		/// Although declared after the other pages, this page is added third to tabControl1, so it
		/// appears between Elevation and SDI in the tab strip.
		/// </summary>
		private System.Windows.Forms.TabPage tabTPA;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run before any property is used, because each property
		/// dereferences a text box that is created there.
		/// </summary>
		public ExcelOutputConfig() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Components is released only on the disposing path and only when it is not null.
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			// Base.Dispose then releases the form itself along with the controls it contains.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ExcelOutputConfig));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabBA = new System.Windows.Forms.TabPage();
			this.lblBAMaxBins = new System.Windows.Forms.Label();
			this.lblBABinWidth = new System.Windows.Forms.Label();
			this.lblBAMax = new System.Windows.Forms.Label();
			this.lblBAMin = new System.Windows.Forms.Label();
			this.tbBANumBins = new System.Windows.Forms.TextBox();
			this.tbBAClassWidth = new System.Windows.Forms.TextBox();
			this.tbBAMax = new System.Windows.Forms.TextBox();
			this.tbBAMin = new System.Windows.Forms.TextBox();
			this.tabCBD = new System.Windows.Forms.TabPage();
			this.lblCBDMultiplier = new System.Windows.Forms.Label();
			this.lblCBDMaxBins = new System.Windows.Forms.Label();
			this.lblCBDBinWidth = new System.Windows.Forms.Label();
			this.lblCBDMax = new System.Windows.Forms.Label();
			this.lblCBDMin = new System.Windows.Forms.Label();
			this.tbCBDNumBins = new System.Windows.Forms.TextBox();
			this.tbCBDClassWidth = new System.Windows.Forms.TextBox();
			this.tbCBDMax = new System.Windows.Forms.TextBox();
			this.tbCBDMin = new System.Windows.Forms.TextBox();
			this.tbCBDMultiplier = new System.Windows.Forms.TextBox();
			this.tabElev = new System.Windows.Forms.TabPage();
			this.lblElevMaxBins = new System.Windows.Forms.Label();
			this.lblElevBinWidth = new System.Windows.Forms.Label();
			this.lblElevMax = new System.Windows.Forms.Label();
			this.lblElevMin = new System.Windows.Forms.Label();
			this.tbElevNumBins = new System.Windows.Forms.TextBox();
			this.tbElevClassWidth = new System.Windows.Forms.TextBox();
			this.tbElevMax = new System.Windows.Forms.TextBox();
			this.tbElevMin = new System.Windows.Forms.TextBox();
			this.tabBAMort = new System.Windows.Forms.TabPage();
			this.lblBAMortMaxBins = new System.Windows.Forms.Label();
			this.lblBAMortBinWidth = new System.Windows.Forms.Label();
			this.lblBAMortMax = new System.Windows.Forms.Label();
			this.lblBAMortMin = new System.Windows.Forms.Label();
			this.tbBAMortNumBins = new System.Windows.Forms.TextBox();
			this.tbBAMortClassWidth = new System.Windows.Forms.TextBox();
			this.tbBAMortMax = new System.Windows.Forms.TextBox();
			this.tbBAMortMin = new System.Windows.Forms.TextBox();
			this.tabSDI = new System.Windows.Forms.TabPage();
			this.lblSDIMaxBins = new System.Windows.Forms.Label();
			this.lblSDIBinWidth = new System.Windows.Forms.Label();
			this.lblSDIMax = new System.Windows.Forms.Label();
			this.lblSDIMin = new System.Windows.Forms.Label();
			this.tbSDINumBins = new System.Windows.Forms.TextBox();
			this.tbSDIClassWidth = new System.Windows.Forms.TextBox();
			this.tbSDIMax = new System.Windows.Forms.TextBox();
			this.tbSDIMin = new System.Windows.Forms.TextBox();
			this.tabCB = new System.Windows.Forms.TabPage();
			this.lblCBMaxBins = new System.Windows.Forms.Label();
			this.lblCBBinWidth = new System.Windows.Forms.Label();
			this.lblCBMax = new System.Windows.Forms.Label();
			this.lblCBMin = new System.Windows.Forms.Label();
			this.tbCBNumBins = new System.Windows.Forms.TextBox();
			this.tbCBClassWidth = new System.Windows.Forms.TextBox();
			this.tbCBMax = new System.Windows.Forms.TextBox();
			this.tbCBMin = new System.Windows.Forms.TextBox();
			this.tabCI = new System.Windows.Forms.TabPage();
			this.lblCIMaxBins = new System.Windows.Forms.Label();
			this.lblCIBinWidth = new System.Windows.Forms.Label();
			this.lblCIMax = new System.Windows.Forms.Label();
			this.lblCIMin = new System.Windows.Forms.Label();
			this.tbCINumBins = new System.Windows.Forms.TextBox();
			this.tbCIClassWidth = new System.Windows.Forms.TextBox();
			this.tbCIMax = new System.Windows.Forms.TextBox();
			this.tbCIMin = new System.Windows.Forms.TextBox();
			this.tabFL = new System.Windows.Forms.TabPage();
			this.lblFLMaxBins = new System.Windows.Forms.Label();
			this.lblFLBinWidth = new System.Windows.Forms.Label();
			this.lblFLMax = new System.Windows.Forms.Label();
			this.lblFLMin = new System.Windows.Forms.Label();
			this.tbFLNumBins = new System.Windows.Forms.TextBox();
			this.tbFLClassWidth = new System.Windows.Forms.TextBox();
			this.tbFLMax = new System.Windows.Forms.TextBox();
			this.tbFLMin = new System.Windows.Forms.TextBox();
			this.tabQMD = new System.Windows.Forms.TabPage();
			this.lblQMDMaxBins = new System.Windows.Forms.Label();
			this.lblQMDBinWidth = new System.Windows.Forms.Label();
			this.lblQMDMax = new System.Windows.Forms.Label();
			this.lblQMDMin = new System.Windows.Forms.Label();
			this.tbQMDNumBins = new System.Windows.Forms.TextBox();
			this.tbQMDClassWidth = new System.Windows.Forms.TextBox();
			this.tbQMDMax = new System.Windows.Forms.TextBox();
			this.tbQMDMin = new System.Windows.Forms.TextBox();
			this.tabTI = new System.Windows.Forms.TabPage();
			this.lblTIMaxBins = new System.Windows.Forms.Label();
			this.lblTIBinWidth = new System.Windows.Forms.Label();
			this.lblTIMax = new System.Windows.Forms.Label();
			this.lblTIMin = new System.Windows.Forms.Label();
			this.tbTINumBins = new System.Windows.Forms.TextBox();
			this.tbTIClassWidth = new System.Windows.Forms.TextBox();
			this.tbTIMax = new System.Windows.Forms.TextBox();
			this.tbTIMin = new System.Windows.Forms.TextBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.tbTPAMin = new System.Windows.Forms.TextBox();
			this.tbTPAMax = new System.Windows.Forms.TextBox();
			this.tbTPAClassWidth = new System.Windows.Forms.TextBox();
			this.tbTPANumBins = new System.Windows.Forms.TextBox();
			this.lblTPAMin = new System.Windows.Forms.Label();
			this.lblTPAMax = new System.Windows.Forms.Label();
			this.lblTPABinWidth = new System.Windows.Forms.Label();
			this.lblTPAMaxBins = new System.Windows.Forms.Label();
			this.tabTPA = new System.Windows.Forms.TabPage();
			this.tabControl1.SuspendLayout();
			this.tabBA.SuspendLayout();
			this.tabCBD.SuspendLayout();
			this.tabElev.SuspendLayout();
			this.tabBAMort.SuspendLayout();
			this.tabSDI.SuspendLayout();
			this.tabCB.SuspendLayout();
			this.tabCI.SuspendLayout();
			this.tabFL.SuspendLayout();
			this.tabQMD.SuspendLayout();
			this.tabTI.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabBA);
			this.tabControl1.Controls.Add(this.tabElev);
			this.tabControl1.Controls.Add(this.tabTPA);
			this.tabControl1.Controls.Add(this.tabSDI);
			this.tabControl1.Controls.Add(this.tabCI);
			this.tabControl1.Controls.Add(this.tabQMD);
			this.tabControl1.Controls.Add(this.tabCBD);
			this.tabControl1.Controls.Add(this.tabBAMort);
			this.tabControl1.Controls.Add(this.tabCB);
			this.tabControl1.Controls.Add(this.tabFL);
			this.tabControl1.Controls.Add(this.tabTI);
			this.tabControl1.Location = new System.Drawing.Point(8, 8);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(636, 80);
			this.tabControl1.TabIndex = 0;
			// 
			// tabBA
			// 
			this.tabBA.Controls.Add(this.lblBAMaxBins);
			this.tabBA.Controls.Add(this.lblBABinWidth);
			this.tabBA.Controls.Add(this.lblBAMax);
			this.tabBA.Controls.Add(this.lblBAMin);
			this.tabBA.Controls.Add(this.tbBANumBins);
			this.tabBA.Controls.Add(this.tbBAClassWidth);
			this.tabBA.Controls.Add(this.tbBAMax);
			this.tabBA.Controls.Add(this.tbBAMin);
			this.tabBA.Location = new System.Drawing.Point(4, 22);
			this.tabBA.Name = "tabBA";
			this.tabBA.Size = new System.Drawing.Size(628, 54);
			this.tabBA.TabIndex = 0;
			this.tabBA.Text = "Basal Area";
			// 
			// lblBAMaxBins
			// 
			this.lblBAMaxBins.Location = new System.Drawing.Point(344, 8);
			this.lblBAMaxBins.Name = "lblBAMaxBins";
			this.lblBAMaxBins.Size = new System.Drawing.Size(112, 16);
			this.lblBAMaxBins.TabIndex = 7;
			this.lblBAMaxBins.Text = "Max Number of Bins";
			// 
			// lblBABinWidth
			// 
			this.lblBABinWidth.Location = new System.Drawing.Point(232, 8);
			this.lblBABinWidth.Name = "lblBABinWidth";
			this.lblBABinWidth.Size = new System.Drawing.Size(100, 16);
			this.lblBABinWidth.TabIndex = 6;
			this.lblBABinWidth.Text = "Bin Width";
			// 
			// lblBAMax
			// 
			this.lblBAMax.Location = new System.Drawing.Point(120, 8);
			this.lblBAMax.Name = "lblBAMax";
			this.lblBAMax.Size = new System.Drawing.Size(100, 16);
			this.lblBAMax.TabIndex = 5;
			this.lblBAMax.Text = "Maximum";
			// 
			// lblBAMin
			// 
			this.lblBAMin.Location = new System.Drawing.Point(8, 8);
			this.lblBAMin.Name = "lblBAMin";
			this.lblBAMin.Size = new System.Drawing.Size(100, 16);
			this.lblBAMin.TabIndex = 4;
			this.lblBAMin.Text = "Minimum";
			// 
			// tbBANumBins
			// 
			this.tbBANumBins.Enabled = false;
			this.tbBANumBins.Location = new System.Drawing.Point(344, 24);
			this.tbBANumBins.Name = "tbBANumBins";
			this.tbBANumBins.Size = new System.Drawing.Size(112, 20);
			this.tbBANumBins.TabIndex = 3;
			this.tbBANumBins.Text = "";
			// 
			// tbBAClassWidth
			// 
			this.tbBAClassWidth.Location = new System.Drawing.Point(232, 24);
			this.tbBAClassWidth.Name = "tbBAClassWidth";
			this.tbBAClassWidth.TabIndex = 2;
			this.tbBAClassWidth.Text = "";
			// 
			// tbBAMax
			// 
			this.tbBAMax.Location = new System.Drawing.Point(120, 24);
			this.tbBAMax.Name = "tbBAMax";
			this.tbBAMax.TabIndex = 1;
			this.tbBAMax.Text = "";
			// 
			// tbBAMin
			// 
			this.tbBAMin.Location = new System.Drawing.Point(8, 24);
			this.tbBAMin.Name = "tbBAMin";
			this.tbBAMin.TabIndex = 0;
			this.tbBAMin.Text = "";
			// 
			// tabCBD
			// 
			this.tabCBD.Controls.Add(this.lblCBDMultiplier);
			this.tabCBD.Controls.Add(this.lblCBDMaxBins);
			this.tabCBD.Controls.Add(this.lblCBDBinWidth);
			this.tabCBD.Controls.Add(this.lblCBDMax);
			this.tabCBD.Controls.Add(this.lblCBDMin);
			this.tabCBD.Controls.Add(this.tbCBDNumBins);
			this.tabCBD.Controls.Add(this.tbCBDClassWidth);
			this.tabCBD.Controls.Add(this.tbCBDMax);
			this.tabCBD.Controls.Add(this.tbCBDMin);
			this.tabCBD.Controls.Add(this.tbCBDMultiplier);
			this.tabCBD.Location = new System.Drawing.Point(4, 22);
			this.tabCBD.Name = "tabCBD";
			this.tabCBD.Size = new System.Drawing.Size(628, 54);
			this.tabCBD.TabIndex = 2;
			this.tabCBD.Text = "Canopy Bulk Density";
			// 
			// lblCBDMultiplier
			// 
			this.lblCBDMultiplier.Location = new System.Drawing.Point(468, 8);
			this.lblCBDMultiplier.Name = "lblCBDMultiplier";
			this.lblCBDMultiplier.Size = new System.Drawing.Size(152, 16);
			this.lblCBDMultiplier.TabIndex = 2;
			this.lblCBDMultiplier.Text = "Crown Bulk Density Multiplier";
			// 
			// lblCBDMaxBins
			// 
			this.lblCBDMaxBins.Location = new System.Drawing.Point(344, 8);
			this.lblCBDMaxBins.Name = "lblCBDMaxBins";
			this.lblCBDMaxBins.Size = new System.Drawing.Size(112, 16);
			this.lblCBDMaxBins.TabIndex = 7;
			this.lblCBDMaxBins.Text = "Max Number of Bins";
			// 
			// lblCBDBinWidth
			// 
			this.lblCBDBinWidth.Location = new System.Drawing.Point(232, 8);
			this.lblCBDBinWidth.Name = "lblCBDBinWidth";
			this.lblCBDBinWidth.Size = new System.Drawing.Size(100, 16);
			this.lblCBDBinWidth.TabIndex = 6;
			this.lblCBDBinWidth.Text = "Bin Width";
			// 
			// lblCBDMax
			// 
			this.lblCBDMax.Location = new System.Drawing.Point(120, 8);
			this.lblCBDMax.Name = "lblCBDMax";
			this.lblCBDMax.Size = new System.Drawing.Size(100, 16);
			this.lblCBDMax.TabIndex = 5;
			this.lblCBDMax.Text = "Maximum";
			// 
			// lblCBDMin
			// 
			this.lblCBDMin.Location = new System.Drawing.Point(8, 8);
			this.lblCBDMin.Name = "lblCBDMin";
			this.lblCBDMin.Size = new System.Drawing.Size(100, 16);
			this.lblCBDMin.TabIndex = 4;
			this.lblCBDMin.Text = "Minimum";
			// 
			// tbCBDNumBins
			// 
			this.tbCBDNumBins.Enabled = false;
			this.tbCBDNumBins.Location = new System.Drawing.Point(344, 24);
			this.tbCBDNumBins.Name = "tbCBDNumBins";
			this.tbCBDNumBins.Size = new System.Drawing.Size(112, 20);
			this.tbCBDNumBins.TabIndex = 3;
			this.tbCBDNumBins.Text = "";
			// 
			// tbCBDClassWidth
			// 
			this.tbCBDClassWidth.Location = new System.Drawing.Point(232, 24);
			this.tbCBDClassWidth.Name = "tbCBDClassWidth";
			this.tbCBDClassWidth.TabIndex = 2;
			this.tbCBDClassWidth.Text = "";
			// 
			// tbCBDMax
			// 
			this.tbCBDMax.Location = new System.Drawing.Point(120, 24);
			this.tbCBDMax.Name = "tbCBDMax";
			this.tbCBDMax.TabIndex = 1;
			this.tbCBDMax.Text = "";
			// 
			// tbCBDMin
			// 
			this.tbCBDMin.Location = new System.Drawing.Point(8, 24);
			this.tbCBDMin.Name = "tbCBDMin";
			this.tbCBDMin.TabIndex = 0;
			this.tbCBDMin.Text = "";
			// 
			// tbCBDMultiplier
			// 
			this.tbCBDMultiplier.Location = new System.Drawing.Point(468, 24);
			this.tbCBDMultiplier.Name = "tbCBDMultiplier";
			this.tbCBDMultiplier.Size = new System.Drawing.Size(152, 20);
			this.tbCBDMultiplier.TabIndex = 2;
			this.tbCBDMultiplier.Text = "";
			// 
			// tabElev
			// 
			this.tabElev.Controls.Add(this.lblElevMaxBins);
			this.tabElev.Controls.Add(this.lblElevBinWidth);
			this.tabElev.Controls.Add(this.lblElevMax);
			this.tabElev.Controls.Add(this.lblElevMin);
			this.tabElev.Controls.Add(this.tbElevNumBins);
			this.tabElev.Controls.Add(this.tbElevClassWidth);
			this.tabElev.Controls.Add(this.tbElevMax);
			this.tabElev.Controls.Add(this.tbElevMin);
			this.tabElev.Location = new System.Drawing.Point(4, 22);
			this.tabElev.Name = "tabElev";
			this.tabElev.Size = new System.Drawing.Size(628, 54);
			this.tabElev.TabIndex = 4;
			this.tabElev.Text = "Elevation";
			// 
			// lblElevMaxBins
			// 
			this.lblElevMaxBins.Location = new System.Drawing.Point(344, 8);
			this.lblElevMaxBins.Name = "lblElevMaxBins";
			this.lblElevMaxBins.Size = new System.Drawing.Size(112, 16);
			this.lblElevMaxBins.TabIndex = 7;
			this.lblElevMaxBins.Text = "Max Number of Bins";
			// 
			// lblElevBinWidth
			// 
			this.lblElevBinWidth.Location = new System.Drawing.Point(232, 8);
			this.lblElevBinWidth.Name = "lblElevBinWidth";
			this.lblElevBinWidth.Size = new System.Drawing.Size(100, 16);
			this.lblElevBinWidth.TabIndex = 6;
			this.lblElevBinWidth.Text = "Bin Width";
			// 
			// lblElevMax
			// 
			this.lblElevMax.Location = new System.Drawing.Point(120, 8);
			this.lblElevMax.Name = "lblElevMax";
			this.lblElevMax.Size = new System.Drawing.Size(100, 16);
			this.lblElevMax.TabIndex = 5;
			this.lblElevMax.Text = "Maximum";
			// 
			// lblElevMin
			// 
			this.lblElevMin.Location = new System.Drawing.Point(8, 8);
			this.lblElevMin.Name = "lblElevMin";
			this.lblElevMin.Size = new System.Drawing.Size(100, 16);
			this.lblElevMin.TabIndex = 4;
			this.lblElevMin.Text = "Minimum";
			// 
			// tbElevNumBins
			// 
			this.tbElevNumBins.Enabled = false;
			this.tbElevNumBins.Location = new System.Drawing.Point(344, 24);
			this.tbElevNumBins.Name = "tbElevNumBins";
			this.tbElevNumBins.Size = new System.Drawing.Size(112, 20);
			this.tbElevNumBins.TabIndex = 3;
			this.tbElevNumBins.Text = "";
			// 
			// tbElevClassWidth
			// 
			this.tbElevClassWidth.Location = new System.Drawing.Point(232, 24);
			this.tbElevClassWidth.Name = "tbElevClassWidth";
			this.tbElevClassWidth.TabIndex = 2;
			this.tbElevClassWidth.Text = "";
			// 
			// tbElevMax
			// 
			this.tbElevMax.Location = new System.Drawing.Point(120, 24);
			this.tbElevMax.Name = "tbElevMax";
			this.tbElevMax.TabIndex = 1;
			this.tbElevMax.Text = "";
			// 
			// tbElevMin
			// 
			this.tbElevMin.Location = new System.Drawing.Point(8, 24);
			this.tbElevMin.Name = "tbElevMin";
			this.tbElevMin.TabIndex = 0;
			this.tbElevMin.Text = "";
			// 
			// tabBAMort
			// 
			this.tabBAMort.Controls.Add(this.lblBAMortMaxBins);
			this.tabBAMort.Controls.Add(this.lblBAMortBinWidth);
			this.tabBAMort.Controls.Add(this.lblBAMortMax);
			this.tabBAMort.Controls.Add(this.lblBAMortMin);
			this.tabBAMort.Controls.Add(this.tbBAMortNumBins);
			this.tabBAMort.Controls.Add(this.tbBAMortClassWidth);
			this.tabBAMort.Controls.Add(this.tbBAMortMax);
			this.tabBAMort.Controls.Add(this.tbBAMortMin);
			this.tabBAMort.Location = new System.Drawing.Point(4, 22);
			this.tabBAMort.Name = "tabBAMort";
			this.tabBAMort.Size = new System.Drawing.Size(628, 54);
			this.tabBAMort.TabIndex = 6;
			this.tabBAMort.Text = "% BA Mortality";
			// 
			// lblBAMortMaxBins
			// 
			this.lblBAMortMaxBins.Location = new System.Drawing.Point(344, 8);
			this.lblBAMortMaxBins.Name = "lblBAMortMaxBins";
			this.lblBAMortMaxBins.Size = new System.Drawing.Size(112, 16);
			this.lblBAMortMaxBins.TabIndex = 7;
			this.lblBAMortMaxBins.Text = "Max Number of Bins";
			// 
			// lblBAMortBinWidth
			// 
			this.lblBAMortBinWidth.Location = new System.Drawing.Point(232, 8);
			this.lblBAMortBinWidth.Name = "lblBAMortBinWidth";
			this.lblBAMortBinWidth.Size = new System.Drawing.Size(100, 16);
			this.lblBAMortBinWidth.TabIndex = 6;
			this.lblBAMortBinWidth.Text = "Bin Width";
			// 
			// lblBAMortMax
			// 
			this.lblBAMortMax.Location = new System.Drawing.Point(120, 8);
			this.lblBAMortMax.Name = "lblBAMortMax";
			this.lblBAMortMax.Size = new System.Drawing.Size(100, 16);
			this.lblBAMortMax.TabIndex = 5;
			this.lblBAMortMax.Text = "Maximum";
			// 
			// lblBAMortMin
			// 
			this.lblBAMortMin.Location = new System.Drawing.Point(8, 8);
			this.lblBAMortMin.Name = "lblBAMortMin";
			this.lblBAMortMin.Size = new System.Drawing.Size(100, 16);
			this.lblBAMortMin.TabIndex = 4;
			this.lblBAMortMin.Text = "Minimum";
			// 
			// tbBAMortNumBins
			// 
			this.tbBAMortNumBins.Enabled = false;
			this.tbBAMortNumBins.Location = new System.Drawing.Point(344, 24);
			this.tbBAMortNumBins.Name = "tbBAMortNumBins";
			this.tbBAMortNumBins.Size = new System.Drawing.Size(112, 20);
			this.tbBAMortNumBins.TabIndex = 3;
			this.tbBAMortNumBins.Text = "";
			// 
			// tbBAMortClassWidth
			// 
			this.tbBAMortClassWidth.Location = new System.Drawing.Point(232, 24);
			this.tbBAMortClassWidth.Name = "tbBAMortClassWidth";
			this.tbBAMortClassWidth.TabIndex = 2;
			this.tbBAMortClassWidth.Text = "";
			// 
			// tbBAMortMax
			// 
			this.tbBAMortMax.Location = new System.Drawing.Point(120, 24);
			this.tbBAMortMax.Name = "tbBAMortMax";
			this.tbBAMortMax.TabIndex = 1;
			this.tbBAMortMax.Text = "";
			// 
			// tbBAMortMin
			// 
			this.tbBAMortMin.Location = new System.Drawing.Point(8, 24);
			this.tbBAMortMin.Name = "tbBAMortMin";
			this.tbBAMortMin.TabIndex = 0;
			this.tbBAMortMin.Text = "";
			// 
			// tabSDI
			// 
			this.tabSDI.Controls.Add(this.lblSDIMaxBins);
			this.tabSDI.Controls.Add(this.lblSDIBinWidth);
			this.tabSDI.Controls.Add(this.lblSDIMax);
			this.tabSDI.Controls.Add(this.lblSDIMin);
			this.tabSDI.Controls.Add(this.tbSDINumBins);
			this.tabSDI.Controls.Add(this.tbSDIClassWidth);
			this.tabSDI.Controls.Add(this.tbSDIMax);
			this.tabSDI.Controls.Add(this.tbSDIMin);
			this.tabSDI.Location = new System.Drawing.Point(4, 22);
			this.tabSDI.Name = "tabSDI";
			this.tabSDI.Size = new System.Drawing.Size(628, 54);
			this.tabSDI.TabIndex = 8;
			this.tabSDI.Text = "SDI";
			// 
			// lblSDIMaxBins
			// 
			this.lblSDIMaxBins.Location = new System.Drawing.Point(344, 8);
			this.lblSDIMaxBins.Name = "lblSDIMaxBins";
			this.lblSDIMaxBins.Size = new System.Drawing.Size(112, 16);
			this.lblSDIMaxBins.TabIndex = 7;
			this.lblSDIMaxBins.Text = "Max Number of Bins";
			// 
			// lblSDIBinWidth
			// 
			this.lblSDIBinWidth.Location = new System.Drawing.Point(232, 8);
			this.lblSDIBinWidth.Name = "lblSDIBinWidth";
			this.lblSDIBinWidth.Size = new System.Drawing.Size(100, 16);
			this.lblSDIBinWidth.TabIndex = 6;
			this.lblSDIBinWidth.Text = "Bin Width";
			// 
			// lblSDIMax
			// 
			this.lblSDIMax.Location = new System.Drawing.Point(120, 8);
			this.lblSDIMax.Name = "lblSDIMax";
			this.lblSDIMax.Size = new System.Drawing.Size(100, 16);
			this.lblSDIMax.TabIndex = 5;
			this.lblSDIMax.Text = "Maximum";
			// 
			// lblSDIMin
			// 
			this.lblSDIMin.Location = new System.Drawing.Point(8, 8);
			this.lblSDIMin.Name = "lblSDIMin";
			this.lblSDIMin.Size = new System.Drawing.Size(100, 16);
			this.lblSDIMin.TabIndex = 4;
			this.lblSDIMin.Text = "Minimum";
			// 
			// tbSDINumBins
			// 
			this.tbSDINumBins.Enabled = false;
			this.tbSDINumBins.Location = new System.Drawing.Point(344, 24);
			this.tbSDINumBins.Name = "tbSDINumBins";
			this.tbSDINumBins.Size = new System.Drawing.Size(112, 20);
			this.tbSDINumBins.TabIndex = 3;
			this.tbSDINumBins.Text = "";
			// 
			// tbSDIClassWidth
			// 
			this.tbSDIClassWidth.Location = new System.Drawing.Point(232, 24);
			this.tbSDIClassWidth.Name = "tbSDIClassWidth";
			this.tbSDIClassWidth.TabIndex = 2;
			this.tbSDIClassWidth.Text = "";
			// 
			// tbSDIMax
			// 
			this.tbSDIMax.Location = new System.Drawing.Point(120, 24);
			this.tbSDIMax.Name = "tbSDIMax";
			this.tbSDIMax.TabIndex = 1;
			this.tbSDIMax.Text = "";
			// 
			// tbSDIMin
			// 
			this.tbSDIMin.Location = new System.Drawing.Point(8, 24);
			this.tbSDIMin.Name = "tbSDIMin";
			this.tbSDIMin.TabIndex = 0;
			this.tbSDIMin.Text = "";
			// 
			// tabCB
			// 
			this.tabCB.Controls.Add(this.lblCBMaxBins);
			this.tabCB.Controls.Add(this.lblCBBinWidth);
			this.tabCB.Controls.Add(this.lblCBMax);
			this.tabCB.Controls.Add(this.lblCBMin);
			this.tabCB.Controls.Add(this.tbCBNumBins);
			this.tabCB.Controls.Add(this.tbCBClassWidth);
			this.tabCB.Controls.Add(this.tbCBMax);
			this.tabCB.Controls.Add(this.tbCBMin);
			this.tabCB.Location = new System.Drawing.Point(4, 22);
			this.tabCB.Name = "tabCB";
			this.tabCB.Size = new System.Drawing.Size(628, 54);
			this.tabCB.TabIndex = 1;
			this.tabCB.Text = "Canopy Base";
			// 
			// lblCBMaxBins
			// 
			this.lblCBMaxBins.Location = new System.Drawing.Point(336, 8);
			this.lblCBMaxBins.Name = "lblCBMaxBins";
			this.lblCBMaxBins.Size = new System.Drawing.Size(112, 16);
			this.lblCBMaxBins.TabIndex = 7;
			this.lblCBMaxBins.Text = "Max Number of Bins";
			// 
			// lblCBBinWidth
			// 
			this.lblCBBinWidth.Location = new System.Drawing.Point(232, 8);
			this.lblCBBinWidth.Name = "lblCBBinWidth";
			this.lblCBBinWidth.Size = new System.Drawing.Size(100, 16);
			this.lblCBBinWidth.TabIndex = 6;
			this.lblCBBinWidth.Text = "Bin Width";
			// 
			// lblCBMax
			// 
			this.lblCBMax.Location = new System.Drawing.Point(120, 8);
			this.lblCBMax.Name = "lblCBMax";
			this.lblCBMax.Size = new System.Drawing.Size(100, 16);
			this.lblCBMax.TabIndex = 5;
			this.lblCBMax.Text = "Maximum";
			// 
			// lblCBMin
			// 
			this.lblCBMin.Location = new System.Drawing.Point(8, 8);
			this.lblCBMin.Name = "lblCBMin";
			this.lblCBMin.Size = new System.Drawing.Size(100, 16);
			this.lblCBMin.TabIndex = 4;
			this.lblCBMin.Text = "Minimum";
			// 
			// tbCBNumBins
			// 
			this.tbCBNumBins.Enabled = false;
			this.tbCBNumBins.Location = new System.Drawing.Point(336, 24);
			this.tbCBNumBins.Name = "tbCBNumBins";
			this.tbCBNumBins.Size = new System.Drawing.Size(112, 20);
			this.tbCBNumBins.TabIndex = 3;
			this.tbCBNumBins.Text = "";
			// 
			// tbCBClassWidth
			// 
			this.tbCBClassWidth.Location = new System.Drawing.Point(232, 24);
			this.tbCBClassWidth.Name = "tbCBClassWidth";
			this.tbCBClassWidth.TabIndex = 2;
			this.tbCBClassWidth.Text = "";
			// 
			// tbCBMax
			// 
			this.tbCBMax.Location = new System.Drawing.Point(120, 24);
			this.tbCBMax.Name = "tbCBMax";
			this.tbCBMax.TabIndex = 1;
			this.tbCBMax.Text = "";
			// 
			// tbCBMin
			// 
			this.tbCBMin.Location = new System.Drawing.Point(8, 24);
			this.tbCBMin.Name = "tbCBMin";
			this.tbCBMin.TabIndex = 0;
			this.tbCBMin.Text = "";
			// 
			// tabCI
			// 
			this.tabCI.Controls.Add(this.lblCIMaxBins);
			this.tabCI.Controls.Add(this.lblCIBinWidth);
			this.tabCI.Controls.Add(this.lblCIMax);
			this.tabCI.Controls.Add(this.lblCIMin);
			this.tabCI.Controls.Add(this.tbCINumBins);
			this.tabCI.Controls.Add(this.tbCIClassWidth);
			this.tabCI.Controls.Add(this.tbCIMax);
			this.tabCI.Controls.Add(this.tbCIMin);
			this.tabCI.Location = new System.Drawing.Point(4, 22);
			this.tabCI.Name = "tabCI";
			this.tabCI.Size = new System.Drawing.Size(628, 54);
			this.tabCI.TabIndex = 3;
			this.tabCI.Text = "Crowning Index";
			// 
			// lblCIMaxBins
			// 
			this.lblCIMaxBins.Location = new System.Drawing.Point(344, 8);
			this.lblCIMaxBins.Name = "lblCIMaxBins";
			this.lblCIMaxBins.Size = new System.Drawing.Size(112, 16);
			this.lblCIMaxBins.TabIndex = 7;
			this.lblCIMaxBins.Text = "Max Number of Bins";
			// 
			// lblCIBinWidth
			// 
			this.lblCIBinWidth.Location = new System.Drawing.Point(232, 8);
			this.lblCIBinWidth.Name = "lblCIBinWidth";
			this.lblCIBinWidth.Size = new System.Drawing.Size(100, 16);
			this.lblCIBinWidth.TabIndex = 6;
			this.lblCIBinWidth.Text = "Bin Width";
			// 
			// lblCIMax
			// 
			this.lblCIMax.Location = new System.Drawing.Point(120, 8);
			this.lblCIMax.Name = "lblCIMax";
			this.lblCIMax.Size = new System.Drawing.Size(100, 16);
			this.lblCIMax.TabIndex = 5;
			this.lblCIMax.Text = "Maximum";
			// 
			// lblCIMin
			// 
			this.lblCIMin.Location = new System.Drawing.Point(8, 8);
			this.lblCIMin.Name = "lblCIMin";
			this.lblCIMin.Size = new System.Drawing.Size(100, 16);
			this.lblCIMin.TabIndex = 4;
			this.lblCIMin.Text = "Minimum";
			// 
			// tbCINumBins
			// 
			this.tbCINumBins.Enabled = false;
			this.tbCINumBins.Location = new System.Drawing.Point(344, 24);
			this.tbCINumBins.Name = "tbCINumBins";
			this.tbCINumBins.Size = new System.Drawing.Size(112, 20);
			this.tbCINumBins.TabIndex = 3;
			this.tbCINumBins.Text = "";
			// 
			// tbCIClassWidth
			// 
			this.tbCIClassWidth.Location = new System.Drawing.Point(232, 24);
			this.tbCIClassWidth.Name = "tbCIClassWidth";
			this.tbCIClassWidth.TabIndex = 2;
			this.tbCIClassWidth.Text = "";
			// 
			// tbCIMax
			// 
			this.tbCIMax.Location = new System.Drawing.Point(120, 24);
			this.tbCIMax.Name = "tbCIMax";
			this.tbCIMax.TabIndex = 1;
			this.tbCIMax.Text = "";
			// 
			// tbCIMin
			// 
			this.tbCIMin.Location = new System.Drawing.Point(8, 24);
			this.tbCIMin.Name = "tbCIMin";
			this.tbCIMin.TabIndex = 0;
			this.tbCIMin.Text = "";
			// 
			// tabFL
			// 
			this.tabFL.Controls.Add(this.lblFLMaxBins);
			this.tabFL.Controls.Add(this.lblFLBinWidth);
			this.tabFL.Controls.Add(this.lblFLMax);
			this.tabFL.Controls.Add(this.lblFLMin);
			this.tabFL.Controls.Add(this.tbFLNumBins);
			this.tabFL.Controls.Add(this.tbFLClassWidth);
			this.tabFL.Controls.Add(this.tbFLMax);
			this.tabFL.Controls.Add(this.tbFLMin);
			this.tabFL.Location = new System.Drawing.Point(4, 22);
			this.tabFL.Name = "tabFL";
			this.tabFL.Size = new System.Drawing.Size(628, 54);
			this.tabFL.TabIndex = 5;
			this.tabFL.Text = "Flame Length";
			// 
			// lblFLMaxBins
			// 
			this.lblFLMaxBins.Location = new System.Drawing.Point(344, 8);
			this.lblFLMaxBins.Name = "lblFLMaxBins";
			this.lblFLMaxBins.Size = new System.Drawing.Size(112, 16);
			this.lblFLMaxBins.TabIndex = 7;
			this.lblFLMaxBins.Text = "Max Number of Bins";
			// 
			// lblFLBinWidth
			// 
			this.lblFLBinWidth.Location = new System.Drawing.Point(232, 8);
			this.lblFLBinWidth.Name = "lblFLBinWidth";
			this.lblFLBinWidth.Size = new System.Drawing.Size(100, 16);
			this.lblFLBinWidth.TabIndex = 6;
			this.lblFLBinWidth.Text = "Bin Width";
			// 
			// lblFLMax
			// 
			this.lblFLMax.Location = new System.Drawing.Point(120, 8);
			this.lblFLMax.Name = "lblFLMax";
			this.lblFLMax.Size = new System.Drawing.Size(100, 16);
			this.lblFLMax.TabIndex = 5;
			this.lblFLMax.Text = "Maximum";
			// 
			// lblFLMin
			// 
			this.lblFLMin.Location = new System.Drawing.Point(8, 8);
			this.lblFLMin.Name = "lblFLMin";
			this.lblFLMin.Size = new System.Drawing.Size(100, 16);
			this.lblFLMin.TabIndex = 4;
			this.lblFLMin.Text = "Minimum";
			// 
			// tbFLNumBins
			// 
			this.tbFLNumBins.Enabled = false;
			this.tbFLNumBins.Location = new System.Drawing.Point(344, 24);
			this.tbFLNumBins.Name = "tbFLNumBins";
			this.tbFLNumBins.Size = new System.Drawing.Size(112, 20);
			this.tbFLNumBins.TabIndex = 3;
			this.tbFLNumBins.Text = "";
			// 
			// tbFLClassWidth
			// 
			this.tbFLClassWidth.Location = new System.Drawing.Point(232, 24);
			this.tbFLClassWidth.Name = "tbFLClassWidth";
			this.tbFLClassWidth.TabIndex = 2;
			this.tbFLClassWidth.Text = "";
			// 
			// tbFLMax
			// 
			this.tbFLMax.Location = new System.Drawing.Point(120, 24);
			this.tbFLMax.Name = "tbFLMax";
			this.tbFLMax.TabIndex = 1;
			this.tbFLMax.Text = "";
			// 
			// tbFLMin
			// 
			this.tbFLMin.Location = new System.Drawing.Point(8, 24);
			this.tbFLMin.Name = "tbFLMin";
			this.tbFLMin.TabIndex = 0;
			this.tbFLMin.Text = "";
			// 
			// tabQMD
			// 
			this.tabQMD.Controls.Add(this.lblQMDMaxBins);
			this.tabQMD.Controls.Add(this.lblQMDBinWidth);
			this.tabQMD.Controls.Add(this.lblQMDMax);
			this.tabQMD.Controls.Add(this.lblQMDMin);
			this.tabQMD.Controls.Add(this.tbQMDNumBins);
			this.tabQMD.Controls.Add(this.tbQMDClassWidth);
			this.tabQMD.Controls.Add(this.tbQMDMax);
			this.tabQMD.Controls.Add(this.tbQMDMin);
			this.tabQMD.Location = new System.Drawing.Point(4, 22);
			this.tabQMD.Name = "tabQMD";
			this.tabQMD.Size = new System.Drawing.Size(628, 54);
			this.tabQMD.TabIndex = 7;
			this.tabQMD.Text = "QMD";
			// 
			// lblQMDMaxBins
			// 
			this.lblQMDMaxBins.Location = new System.Drawing.Point(344, 8);
			this.lblQMDMaxBins.Name = "lblQMDMaxBins";
			this.lblQMDMaxBins.Size = new System.Drawing.Size(112, 16);
			this.lblQMDMaxBins.TabIndex = 7;
			this.lblQMDMaxBins.Text = "Max Number of Bins";
			// 
			// lblQMDBinWidth
			// 
			this.lblQMDBinWidth.Location = new System.Drawing.Point(232, 8);
			this.lblQMDBinWidth.Name = "lblQMDBinWidth";
			this.lblQMDBinWidth.Size = new System.Drawing.Size(100, 16);
			this.lblQMDBinWidth.TabIndex = 6;
			this.lblQMDBinWidth.Text = "Bin Width";
			// 
			// lblQMDMax
			// 
			this.lblQMDMax.Location = new System.Drawing.Point(120, 8);
			this.lblQMDMax.Name = "lblQMDMax";
			this.lblQMDMax.Size = new System.Drawing.Size(100, 16);
			this.lblQMDMax.TabIndex = 5;
			this.lblQMDMax.Text = "Maximum";
			// 
			// lblQMDMin
			// 
			this.lblQMDMin.Location = new System.Drawing.Point(8, 8);
			this.lblQMDMin.Name = "lblQMDMin";
			this.lblQMDMin.Size = new System.Drawing.Size(100, 16);
			this.lblQMDMin.TabIndex = 4;
			this.lblQMDMin.Text = "Minimum";
			// 
			// tbQMDNumBins
			// 
			this.tbQMDNumBins.Enabled = false;
			this.tbQMDNumBins.Location = new System.Drawing.Point(344, 24);
			this.tbQMDNumBins.Name = "tbQMDNumBins";
			this.tbQMDNumBins.Size = new System.Drawing.Size(112, 20);
			this.tbQMDNumBins.TabIndex = 3;
			this.tbQMDNumBins.Text = "";
			// 
			// tbQMDClassWidth
			// 
			this.tbQMDClassWidth.Location = new System.Drawing.Point(232, 24);
			this.tbQMDClassWidth.Name = "tbQMDClassWidth";
			this.tbQMDClassWidth.TabIndex = 2;
			this.tbQMDClassWidth.Text = "";
			// 
			// tbQMDMax
			// 
			this.tbQMDMax.Location = new System.Drawing.Point(120, 24);
			this.tbQMDMax.Name = "tbQMDMax";
			this.tbQMDMax.TabIndex = 1;
			this.tbQMDMax.Text = "";
			// 
			// tbQMDMin
			// 
			this.tbQMDMin.Location = new System.Drawing.Point(8, 24);
			this.tbQMDMin.Name = "tbQMDMin";
			this.tbQMDMin.TabIndex = 0;
			this.tbQMDMin.Text = "";
			// 
			// tabTI
			// 
			this.tabTI.Controls.Add(this.lblTIMaxBins);
			this.tabTI.Controls.Add(this.lblTIBinWidth);
			this.tabTI.Controls.Add(this.lblTIMax);
			this.tabTI.Controls.Add(this.lblTIMin);
			this.tabTI.Controls.Add(this.tbTINumBins);
			this.tabTI.Controls.Add(this.tbTIClassWidth);
			this.tabTI.Controls.Add(this.tbTIMax);
			this.tabTI.Controls.Add(this.tbTIMin);
			this.tabTI.Location = new System.Drawing.Point(4, 22);
			this.tabTI.Name = "tabTI";
			this.tabTI.Size = new System.Drawing.Size(628, 54);
			this.tabTI.TabIndex = 9;
			this.tabTI.Text = "Torching Index";
			// 
			// lblTIMaxBins
			// 
			this.lblTIMaxBins.Location = new System.Drawing.Point(344, 8);
			this.lblTIMaxBins.Name = "lblTIMaxBins";
			this.lblTIMaxBins.Size = new System.Drawing.Size(112, 16);
			this.lblTIMaxBins.TabIndex = 7;
			this.lblTIMaxBins.Text = "Max Number of Bins";
			// 
			// lblTIBinWidth
			// 
			this.lblTIBinWidth.Location = new System.Drawing.Point(232, 8);
			this.lblTIBinWidth.Name = "lblTIBinWidth";
			this.lblTIBinWidth.Size = new System.Drawing.Size(100, 16);
			this.lblTIBinWidth.TabIndex = 6;
			this.lblTIBinWidth.Text = "Bin Width";
			// 
			// lblTIMax
			// 
			this.lblTIMax.Location = new System.Drawing.Point(120, 8);
			this.lblTIMax.Name = "lblTIMax";
			this.lblTIMax.Size = new System.Drawing.Size(100, 16);
			this.lblTIMax.TabIndex = 5;
			this.lblTIMax.Text = "Maximum";
			// 
			// lblTIMin
			// 
			this.lblTIMin.Location = new System.Drawing.Point(8, 8);
			this.lblTIMin.Name = "lblTIMin";
			this.lblTIMin.Size = new System.Drawing.Size(100, 16);
			this.lblTIMin.TabIndex = 4;
			this.lblTIMin.Text = "Minimum";
			// 
			// tbTINumBins
			// 
			this.tbTINumBins.Enabled = false;
			this.tbTINumBins.Location = new System.Drawing.Point(344, 24);
			this.tbTINumBins.Name = "tbTINumBins";
			this.tbTINumBins.Size = new System.Drawing.Size(112, 20);
			this.tbTINumBins.TabIndex = 3;
			this.tbTINumBins.Text = "";
			// 
			// tbTIClassWidth
			// 
			this.tbTIClassWidth.Location = new System.Drawing.Point(232, 24);
			this.tbTIClassWidth.Name = "tbTIClassWidth";
			this.tbTIClassWidth.TabIndex = 2;
			this.tbTIClassWidth.Text = "";
			// 
			// tbTIMax
			// 
			this.tbTIMax.Location = new System.Drawing.Point(120, 24);
			this.tbTIMax.Name = "tbTIMax";
			this.tbTIMax.TabIndex = 1;
			this.tbTIMax.Text = "";
			// 
			// tbTIMin
			// 
			this.tbTIMin.Location = new System.Drawing.Point(8, 24);
			this.tbTIMin.Name = "tbTIMin";
			this.tbTIMin.TabIndex = 0;
			this.tbTIMin.Text = "";
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(240, 96);
			this.okButton.Name = "okButton";
			this.okButton.TabIndex = 1;
			this.okButton.Text = "OK";
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(336, 96);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.TabIndex = 2;
			this.cancelButton.Text = "Cancel";
			// 
			// tabTPA
			// 
			this.tabTPA.Controls.Add(this.lblTPAMaxBins);
			this.tabTPA.Controls.Add(this.lblTPABinWidth);
			this.tabTPA.Controls.Add(this.lblTPAMax);
			this.tabTPA.Controls.Add(this.lblTPAMin);
			this.tabTPA.Controls.Add(this.tbTPANumBins);
			this.tabTPA.Controls.Add(this.tbTPAClassWidth);
			this.tabTPA.Controls.Add(this.tbTPAMax);
			this.tabTPA.Controls.Add(this.tbTPAMin);
			this.tabTPA.Location = new System.Drawing.Point(4, 22);
			this.tabTPA.Name = "tabTPA";
			this.tabTPA.Size = new System.Drawing.Size(628, 54);
			this.tabTPA.TabIndex = 10;
			this.tabTPA.Text = "TPA";
			// 
			// tbTPAMin
			// 
			this.tbTPAMin.Location = new System.Drawing.Point(8, 24);
			this.tbTPAMin.Name = "tbTPAMin";
			this.tbTPAMin.TabIndex = 0;
			this.tbTPAMin.Text = "";
			// 
			// tbTPAMax
			// 
			this.tbTPAMax.Location = new System.Drawing.Point(112, 24);
			this.tbTPAMax.Name = "tbTPAMax";
			this.tbTPAMax.TabIndex = 1;
			this.tbTPAMax.Text = "";
			// 
			// tbTPAClassWidth
			// 
			this.tbTPAClassWidth.Location = new System.Drawing.Point(216, 24);
			this.tbTPAClassWidth.Name = "tbTPAClassWidth";
			this.tbTPAClassWidth.TabIndex = 2;
			this.tbTPAClassWidth.Text = "";
			// 
			// tbTPANumBins
			// 
			this.tbTPANumBins.Enabled = false;
			this.tbTPANumBins.Location = new System.Drawing.Point(320, 24);
			this.tbTPANumBins.Name = "tbTPANumBins";
			this.tbTPANumBins.TabIndex = 3;
			this.tbTPANumBins.Text = "";
			// 
			// lblTPAMin
			// 
			this.lblTPAMin.Location = new System.Drawing.Point(8, 8);
			this.lblTPAMin.Name = "lblTPAMin";
			this.lblTPAMin.Size = new System.Drawing.Size(100, 16);
			this.lblTPAMin.TabIndex = 4;
			this.lblTPAMin.Text = "Minimum";
			// 
			// lblTPAMax
			// 
			this.lblTPAMax.Location = new System.Drawing.Point(112, 8);
			this.lblTPAMax.Name = "lblTPAMax";
			this.lblTPAMax.Size = new System.Drawing.Size(100, 16);
			this.lblTPAMax.TabIndex = 5;
			this.lblTPAMax.Text = "Maximum";
			// 
			// lblTPABinWidth
			// 
			this.lblTPABinWidth.Location = new System.Drawing.Point(216, 8);
			this.lblTPABinWidth.Name = "lblTPABinWidth";
			this.lblTPABinWidth.Size = new System.Drawing.Size(100, 16);
			this.lblTPABinWidth.TabIndex = 6;
			this.lblTPABinWidth.Text = "Bin Width";
			// 
			// lblTPAMaxBins
			// 
			this.lblTPAMaxBins.Location = new System.Drawing.Point(320, 8);
			this.lblTPAMaxBins.Name = "lblTPAMaxBins";
			this.lblTPAMaxBins.Size = new System.Drawing.Size(112, 16);
			this.lblTPAMaxBins.TabIndex = 7;
			this.lblTPAMaxBins.Text = "Max Number of Bins";
			// 
			// ExcelOutputConfig
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(652, 125);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.tabControl1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ExcelOutputConfig";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Output Configuration";
			this.tabControl1.ResumeLayout(false);
			this.tabBA.ResumeLayout(false);
			this.tabCBD.ResumeLayout(false);
			this.tabElev.ResumeLayout(false);
			this.tabBAMort.ResumeLayout(false);
			this.tabSDI.ResumeLayout(false);
			this.tabCB.ResumeLayout(false);
			this.tabCI.ResumeLayout(false);
			this.tabFL.ResumeLayout(false);
			this.tabQMD.ResumeLayout(false);
			this.tabTI.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		// properties for the text boxes
		public string BAMin
		{
			// Each property passes straight through to a text box's Text. The getter returns
			// whatever is there, which may be empty or non-numeric, and the setter overwrites the
			// box without checks. BAMin starts as an empty string.
			get { return tbBAMin.Text; }
			set { tbBAMin.Text = value; }
		}
		public string BAMax
		{
			get { return tbBAMax.Text; }
			set { tbBAMax.Text = value; }
		}
		public string BAClassWidth
		{
			get { return tbBAClassWidth.Text; }
			set { tbBAClassWidth.Text = value; }
		}
		/// <summary>
		/// Because tbBANumBins is disabled, this setter is the only way its value changes. The
		/// getter returns the last value set, or an empty string if nothing was set.
		/// </summary>
		public string BANumBins
		{
			get { return tbBANumBins.Text; }
			set { tbBANumBins.Text = value; }
		}
		public string CBMin
		{
			get { return tbCBMin.Text; }
			set { tbCBMin.Text = value; }
		}
		public string CBMax
		{
			get { return tbCBMax.Text; }
			set { tbCBMax.Text = value; }
		}
		public string CBClassWidth
		{
			get { return tbCBClassWidth.Text; }
			set { tbCBClassWidth.Text = value; }
		}
		public string CBNumBins
		{
			get { return tbCBNumBins.Text; }
			set { tbCBNumBins.Text = value; }
		}
		public string CBDMin
		{
			get { return tbCBDMin.Text; }
			set { tbCBDMin.Text = value; }
		}
		public string CBDMax
		{
			get { return tbCBDMax.Text; }
			set { tbCBDMax.Text = value; }
		}
		public string CBDClassWidth
		{
			get { return tbCBDClassWidth.Text; }
			set { tbCBDClassWidth.Text = value; }
		}
		public string CBDNumBins
		{
			get { return tbCBDNumBins.Text; }
			set { tbCBDNumBins.Text = value; }
		}
		/// <summary>
		/// No other measure has a multiplier property. A caller that reads the canopy bulk density
		/// settings needs this value in addition to the four shared ones.
		/// </summary>
		public string CBDMultiplier
		{
			get { return tbCBDMultiplier.Text; }
			set { tbCBDMultiplier.Text = value; }
		}
		public string CIMin
		{
			get { return tbCIMin.Text; }
			set { tbCIMin.Text = value; }
		}
		public string CIMax
		{
			get { return tbCIMax.Text; }
			set { tbCIMax.Text = value; }
		}
		public string CIClassWidth
		{
			get { return tbCIClassWidth.Text; }
			set { tbCIClassWidth.Text = value; }
		}
		public string CINumBins
		{
			get { return tbCINumBins.Text; }
			set { tbCINumBins.Text = value; }
		}
		/// <summary>
		/// Elevation values are stored and returned as text, and nothing checks that the minimum is
		/// below the maximum or that the bin width is positive.
		/// </summary>
		public string ElevMin
		{
			get { return tbElevMin.Text; }
			set { tbElevMin.Text = value; }
		}
		public string ElevMax
		{
			get { return tbElevMax.Text; }
			set { tbElevMax.Text = value; }
		}
		public string ElevClassWidth
		{
			get { return tbElevClassWidth.Text; }
			set { tbElevClassWidth.Text = value; }
		}
		public string ElevNumBins
		{
			get { return tbElevNumBins.Text; }
			set { tbElevNumBins.Text = value; }
		}
		public string FLMin
		{
			get { return tbFLMin.Text; }
			set { tbFLMin.Text = value; }
		}
		public string FLMax
		{
			get { return tbFLMax.Text; }
			set { tbFLMax.Text = value; }
		}
		public string FLClassWidth
		{
			get { return tbFLClassWidth.Text; }
			set { tbFLClassWidth.Text = value; }
		}
		public string FLNumBins
		{
			get { return tbFLNumBins.Text; }
			set { tbFLNumBins.Text = value; }
		}
		/// <summary>
		/// These properties back the tab captioned % BA Mortality. Any percent sign or other text
		/// the user types is returned unchanged.
		/// </summary>
		public string BAMortMin
		{
			get { return tbBAMortMin.Text; }
			set { tbBAMortMin.Text = value; }
		}
		public string BAMortMax
		{
			get { return tbBAMortMax.Text; }
			set { tbBAMortMax.Text = value; }
		}
		public string BAMortClassWidth
		{
			get { return tbBAMortClassWidth.Text; }
			set { tbBAMortClassWidth.Text = value; }
		}
		public string BAMortNumBins
		{
			get { return tbBAMortNumBins.Text; }
			set { tbBAMortNumBins.Text = value; }
		}
		public string QMDMin
		{
			get { return tbQMDMin.Text; }
			set { tbQMDMin.Text = value; }
		}
		public string QMDMax
		{
			get { return tbQMDMax.Text; }
			set { tbQMDMax.Text = value; }
		}
		public string QMDClassWidth
		{
			get { return tbQMDClassWidth.Text; }
			set { tbQMDClassWidth.Text = value; }
		}
		public string QMDNumBins
		{
			get { return tbQMDNumBins.Text; }
			set { tbQMDNumBins.Text = value; }
		}
		public string SDIMin
		{
			get { return tbSDIMin.Text; }
			set { tbSDIMin.Text = value; }
		}
		public string SDIMax
		{
			get { return tbSDIMax.Text; }
			set { tbSDIMax.Text = value; }
		}
		public string SDIClassWidth
		{
			get { return tbSDIClassWidth.Text; }
			set { tbSDIClassWidth.Text = value; }
		}
		public string SDINumBins
		{
			get { return tbSDINumBins.Text; }
			set { tbSDINumBins.Text = value; }
		}
		public string TIMin
		{
			get { return tbTIMin.Text; }
			set { tbTIMin.Text = value; }
		}
		public string TIMax
		{
			get { return tbTIMax.Text; }
			set { tbTIMax.Text = value; }
		}
		public string TIClassWidth
		{
			get { return tbTIClassWidth.Text; }
			set { tbTIClassWidth.Text = value; }
		}
		public string TINumBins
		{
			get { return tbTINumBins.Text; }
			set { tbTINumBins.Text = value; }
		}
		/// <summary>
		/// The TPA boxes sit at x=8, 112, 216 and 320, closer together than on the other pages, but
		/// the properties behave the same way.
		/// </summary>
		public string TPAMin
		{
			get { return tbTPAMin.Text; }
			set { tbTPAMin.Text = value; }
		}
		public string TPAMax
		{
			get { return tbTPAMax.Text; }
			set { tbTPAMax.Text = value; }
		}
		public string TPAClassWidth
		{
			get { return tbTPAClassWidth.Text; }
			set { tbTPAClassWidth.Text = value; }
		}
		/// <summary>
		/// As with every NumBins property, the user cannot edit this value in the form, and only
		/// this setter can write it.
		/// </summary>
		public string TPANumBins
		{
			get { return tbTPANumBins.Text; }
			set { tbTPANumBins.Text = value; }
		}
	}
}
