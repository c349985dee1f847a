/*
 * A modal options dialog of checkboxes, arranged in four group boxes, lets the user pick extra
 * outputs. Each bool property reads or writes one checkbox's Checked state directly, so a caller
 * can preset the choices before showing the form and read them back after it closes. The per-group
 * select and clear methods set those properties, and each group's two buttons call them. OK and
 * Cancel close the dialog through their DialogResult values, not through code in their handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FireScoping
{
	public class ExtraMapData : System.Windows.Forms.Form
	{
		/// <summary>
		/// The checkboxes are the only storage for the selections: no separate field mirrors them,
		/// so reading a property reads the live control.
		/// </summary>
		private System.Windows.Forms.CheckBox cbSiteIndex;
		private System.Windows.Forms.CheckBox cbHabCode;
		private System.Windows.Forms.CheckBox cbAge;
		private System.Windows.Forms.CheckBox cbSlope;
		private System.Windows.Forms.CheckBox cbAspect;
		private System.Windows.Forms.CheckBox cbElevation;
		private System.Windows.Forms.GroupBox gbAttributes;
		private System.Windows.Forms.Button btnAttributesSelAll;
		private System.Windows.Forms.Button btnAttributesClearAll;
		private System.Windows.Forms.GroupBox gbFFE;
		private System.Windows.Forms.CheckBox cbFuelModel;
		private System.Windows.Forms.CheckBox cbSmokeMod;
		private System.Windows.Forms.CheckBox cbSmokeSev;
		private System.Windows.Forms.CheckBox cbCFtMortMod;
		private System.Windows.Forms.CheckBox cbCFtMortSev;
		private System.Windows.Forms.CheckBox cbBAMortMod;
		private System.Windows.Forms.CheckBox cbBAMortSev;
		private System.Windows.Forms.CheckBox cbCBD;
		private System.Windows.Forms.CheckBox cbCBH;
		private System.Windows.Forms.CheckBox cbCI;
		private System.Windows.Forms.CheckBox cbTI;
		private System.Windows.Forms.CheckBox cbPTorchMod;
		private System.Windows.Forms.CheckBox cbPTorchSev;
		private System.Windows.Forms.CheckBox cbFTMod;
		private System.Windows.Forms.CheckBox cbFTSev;
		private System.Windows.Forms.CheckBox cbFLMod;
		private System.Windows.Forms.CheckBox cbFLSev;
		private System.Windows.Forms.CheckBox cbSurFLMod;
		private System.Windows.Forms.CheckBox cbSurFLSev;
		private System.Windows.Forms.Button btnFFEClearAll;
		private System.Windows.Forms.Button btnFFESelAll;
		private System.Windows.Forms.GroupBox gbSummary;
		private System.Windows.Forms.CheckBox cbVol;
		private System.Windows.Forms.CheckBox cbRD;
		private System.Windows.Forms.CheckBox cbSDI;
		private System.Windows.Forms.CheckBox cbTPA;
		private System.Windows.Forms.CheckBox cbAvgDia;
		private System.Windows.Forms.CheckBox cbQMD;
		private System.Windows.Forms.GroupBox gbStructure;
		private System.Windows.Forms.CheckBox cbCanStr;
		private System.Windows.Forms.CheckBox cbStandDens;
		private System.Windows.Forms.CheckBox cbDomSpp;
		private System.Windows.Forms.Button btnStrClearAll;
		private System.Windows.Forms.Button btnStrSelAll;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnSumClearAll;
		private System.Windows.Forms.Button btnSumSelAll;
		private System.Windows.Forms.CheckBox cbBA;
		/// <summary>
		/// These two are declared after the others, but InitializeComponent places them in the
		/// summary group, and SumSelectAll and SumClearAll cover them.
		/// </summary>
		private System.Windows.Forms.CheckBox cbAvgHt;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run here, before any property is touched, because every
		/// property dereferences a checkbox that only InitializeComponent creates.
		/// </summary>
		public ExtraMapData()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // Only explicit disposal releases the container. A finalizer-driven call skips this,
            // because other managed objects may already be gone.
            if( disposing )
			{
			    if (components != null) 
                {
				    components.Dispose();
			    }
			}
			// The base call disposes the form's child controls, so the checkboxes and their
			// Checked values become unusable after this.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.cbSiteIndex = new System.Windows.Forms.CheckBox();
            this.cbHabCode = new System.Windows.Forms.CheckBox();
            this.cbAge = new System.Windows.Forms.CheckBox();
            this.cbSlope = new System.Windows.Forms.CheckBox();
            this.cbAspect = new System.Windows.Forms.CheckBox();
            this.cbElevation = new System.Windows.Forms.CheckBox();
            this.gbAttributes = new System.Windows.Forms.GroupBox();
            this.btnAttributesClearAll = new System.Windows.Forms.Button();
            this.btnAttributesSelAll = new System.Windows.Forms.Button();
            this.gbFFE = new System.Windows.Forms.GroupBox();
            this.btnFFEClearAll = new System.Windows.Forms.Button();
            this.btnFFESelAll = new System.Windows.Forms.Button();
            this.cbFuelModel = new System.Windows.Forms.CheckBox();
            this.cbSmokeMod = new System.Windows.Forms.CheckBox();
            this.cbSmokeSev = new System.Windows.Forms.CheckBox();
            this.cbCFtMortMod = new System.Windows.Forms.CheckBox();
            this.cbCFtMortSev = new System.Windows.Forms.CheckBox();
            this.cbBAMortMod = new System.Windows.Forms.CheckBox();
            this.cbBAMortSev = new System.Windows.Forms.CheckBox();
            this.cbCBD = new System.Windows.Forms.CheckBox();
            this.cbCBH = new System.Windows.Forms.CheckBox();
            this.cbCI = new System.Windows.Forms.CheckBox();
            this.cbTI = new System.Windows.Forms.CheckBox();
            this.cbPTorchMod = new System.Windows.Forms.CheckBox();
            this.cbPTorchSev = new System.Windows.Forms.CheckBox();
            this.cbFTMod = new System.Windows.Forms.CheckBox();
            this.cbFTSev = new System.Windows.Forms.CheckBox();
            this.cbFLMod = new System.Windows.Forms.CheckBox();
            this.cbFLSev = new System.Windows.Forms.CheckBox();
            this.cbSurFLMod = new System.Windows.Forms.CheckBox();
            this.cbSurFLSev = new System.Windows.Forms.CheckBox();
            this.gbSummary = new System.Windows.Forms.GroupBox();
            this.cbVol = new System.Windows.Forms.CheckBox();
            this.cbRD = new System.Windows.Forms.CheckBox();
            this.cbSDI = new System.Windows.Forms.CheckBox();
            this.cbBA = new System.Windows.Forms.CheckBox();
            this.cbAvgHt = new System.Windows.Forms.CheckBox();
            this.cbTPA = new System.Windows.Forms.CheckBox();
            this.cbAvgDia = new System.Windows.Forms.CheckBox();
            this.cbQMD = new System.Windows.Forms.CheckBox();
            this.btnSumClearAll = new System.Windows.Forms.Button();
            this.btnSumSelAll = new System.Windows.Forms.Button();
            this.gbStructure = new System.Windows.Forms.GroupBox();
            this.btnStrClearAll = new System.Windows.Forms.Button();
            this.btnStrSelAll = new System.Windows.Forms.Button();
            this.cbCanStr = new System.Windows.Forms.CheckBox();
            this.cbStandDens = new System.Windows.Forms.CheckBox();
            this.cbDomSpp = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbAttributes.SuspendLayout();
            this.gbFFE.SuspendLayout();
            this.gbSummary.SuspendLayout();
            this.gbStructure.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbSiteIndex
            // 
            this.cbSiteIndex.Location = new System.Drawing.Point(8, 16);
            this.cbSiteIndex.Name = "cbSiteIndex";
            this.cbSiteIndex.TabIndex = 0;
            this.cbSiteIndex.Text = "Site Index";
            // 
            // cbHabCode
            // 
            this.cbHabCode.Location = new System.Drawing.Point(8, 32);
            this.cbHabCode.Name = "cbHabCode";
            this.cbHabCode.TabIndex = 1;
            this.cbHabCode.Text = "Habitat Code";
            // 
            // cbAge
            // 
            this.cbAge.Location = new System.Drawing.Point(8, 48);
            this.cbAge.Name = "cbAge";
            this.cbAge.TabIndex = 2;
            this.cbAge.Text = "Stand Age";
            // 
            // cbSlope
            // 
            this.cbSlope.Location = new System.Drawing.Point(8, 64);
            this.cbSlope.Name = "cbSlope";
            this.cbSlope.TabIndex = 3;
            this.cbSlope.Text = "Mean Slope";
            // 
            // cbAspect
            // 
            this.cbAspect.Location = new System.Drawing.Point(8, 80);
            this.cbAspect.Name = "cbAspect";
            this.cbAspect.TabIndex = 4;
            this.cbAspect.Text = "Mean Aspect";
            // 
            // cbElevation
            // 
            this.cbElevation.Location = new System.Drawing.Point(8, 96);
            this.cbElevation.Name = "cbElevation";
            this.cbElevation.TabIndex = 5;
            this.cbElevation.Text = "Mean Elevation";
            // 
            // gbAttributes
            // 
            this.gbAttributes.Controls.Add(this.btnAttributesClearAll);
            this.gbAttributes.Controls.Add(this.btnAttributesSelAll);
            this.gbAttributes.Controls.Add(this.cbElevation);
            this.gbAttributes.Controls.Add(this.cbAspect);
            this.gbAttributes.Controls.Add(this.cbSlope);
            this.gbAttributes.Controls.Add(this.cbAge);
            this.gbAttributes.Controls.Add(this.cbHabCode);
            this.gbAttributes.Controls.Add(this.cbSiteIndex);
            this.gbAttributes.Location = new System.Drawing.Point(272, 16);
            this.gbAttributes.Name = "gbAttributes";
            this.gbAttributes.Size = new System.Drawing.Size(224, 152);
            this.gbAttributes.TabIndex = 36;
            this.gbAttributes.TabStop = false;
            this.gbAttributes.Text = "Stand Attributes";
            // 
            // btnAttributesClearAll
            // 
            this.btnAttributesClearAll.Location = new System.Drawing.Point(120, 120);
            this.btnAttributesClearAll.Name = "btnAttributesClearAll";
            this.btnAttributesClearAll.Size = new System.Drawing.Size(64, 24);
            this.btnAttributesClearAll.TabIndex = 7;
            this.btnAttributesClearAll.Text = "Clear All";
            this.btnAttributesClearAll.Click += new System.EventHandler(this.btnAttributesClearAll_Click);
            // 
            // btnAttributesSelAll
            // 
            this.btnAttributesSelAll.Location = new System.Drawing.Point(48, 120);
            this.btnAttributesSelAll.Name = "btnAttributesSelAll";
            this.btnAttributesSelAll.Size = new System.Drawing.Size(64, 24);
            this.btnAttributesSelAll.TabIndex = 6;
            this.btnAttributesSelAll.Text = "Select All";
            this.btnAttributesSelAll.Click += new System.EventHandler(this.btnAttributesSelAll_Click);
            // 
            // gbFFE
            // 
            this.gbFFE.Controls.Add(this.btnFFEClearAll);
            this.gbFFE.Controls.Add(this.btnFFESelAll);
            this.gbFFE.Controls.Add(this.cbFuelModel);
            this.gbFFE.Controls.Add(this.cbSmokeMod);
            this.gbFFE.Controls.Add(this.cbSmokeSev);
            this.gbFFE.Controls.Add(this.cbCFtMortMod);
            this.gbFFE.Controls.Add(this.cbCFtMortSev);
            this.gbFFE.Controls.Add(this.cbBAMortMod);
            this.gbFFE.Controls.Add(this.cbBAMortSev);
            this.gbFFE.Controls.Add(this.cbCBD);
            this.gbFFE.Controls.Add(this.cbCBH);
            this.gbFFE.Controls.Add(this.cbCI);
            this.gbFFE.Controls.Add(this.cbTI);
            this.gbFFE.Controls.Add(this.cbPTorchMod);
            this.gbFFE.Controls.Add(this.cbPTorchSev);
            this.gbFFE.Controls.Add(this.cbFTMod);
            this.gbFFE.Controls.Add(this.cbFTSev);
            this.gbFFE.Controls.Add(this.cbFLMod);
            this.gbFFE.Controls.Add(this.cbFLSev);
            this.gbFFE.Controls.Add(this.cbSurFLMod);
            this.gbFFE.Controls.Add(this.cbSurFLSev);
            this.gbFFE.Location = new System.Drawing.Point(16, 16);
            this.gbFFE.Name = "gbFFE";
            this.gbFFE.Size = new System.Drawing.Size(248, 360);
            this.gbFFE.TabIndex = 37;
            this.gbFFE.TabStop = false;
            this.gbFFE.Text = "FFE Outputs";
            // 
            // btnFFEClearAll
            // 
            this.btnFFEClearAll.Location = new System.Drawing.Point(128, 328);
            this.btnFFEClearAll.Name = "btnFFEClearAll";
            this.btnFFEClearAll.Size = new System.Drawing.Size(64, 24);
            this.btnFFEClearAll.TabIndex = 45;
            this.btnFFEClearAll.Text = "Clear All";
            this.btnFFEClearAll.Click += new System.EventHandler(this.btnFFEClearAll_Click);
            // 
            // btnFFESelAll
            // 
            this.btnFFESelAll.Location = new System.Drawing.Point(56, 328);
            this.btnFFESelAll.Name = "btnFFESelAll";
            this.btnFFESelAll.Size = new System.Drawing.Size(64, 24);
            this.btnFFESelAll.TabIndex = 44;
            this.btnFFESelAll.Text = "Select All";
            this.btnFFESelAll.Click += new System.EventHandler(this.btnFFESelAll_Click);
            // 
            // cbFuelModel
            // 
            this.cbFuelModel.Location = new System.Drawing.Point(8, 304);
            this.cbFuelModel.Name = "cbFuelModel";
            this.cbFuelModel.Size = new System.Drawing.Size(136, 24);
            this.cbFuelModel.TabIndex = 43;
            this.cbFuelModel.Text = "Dominant Fuel Model";
            // 
            // cbSmokeMod
            // 
            this.cbSmokeMod.Location = new System.Drawing.Point(8, 288);
            this.cbSmokeMod.Name = "cbSmokeMod";
            this.cbSmokeMod.Size = new System.Drawing.Size(232, 24);
            this.cbSmokeMod.TabIndex = 42;
            this.cbSmokeMod.Text = "Potential Smoke Production - Moderate";
            // 
            // cbSmokeSev
            // 
            this.cbSmokeSev.Location = new System.Drawing.Point(8, 272);
            this.cbSmokeSev.Name = "cbSmokeSev";
            this.cbSmokeSev.Size = new System.Drawing.Size(224, 24);
            this.cbSmokeSev.TabIndex = 41;
            this.cbSmokeSev.Text = "Potential Smoke Production - Severe";
            // 
            // cbCFtMortMod
            // 
            this.cbCFtMortMod.Location = new System.Drawing.Point(8, 256);
            this.cbCFtMortMod.Name = "cbCFtMortMod";
            this.cbCFtMortMod.Size = new System.Drawing.Size(232, 24);
            this.cbCFtMortMod.TabIndex = 40;
            this.cbCFtMortMod.Text = "Potential Cubic Foot Mortality - Moderate";
            // 
            // cbCFtMortSev
            // 
            this.cbCFtMortSev.Location = new System.Drawing.Point(8, 240);
            this.cbCFtMortSev.Name = "cbCFtMortSev";
            this.cbCFtMortSev.Size = new System.Drawing.Size(232, 24);
            this.cbCFtMortSev.TabIndex = 39;
            this.cbCFtMortSev.Text = "Potential Cubic Foot Mortality - Severe";
            // 
            // cbBAMortMod
            // 
            this.cbBAMortMod.Location = new System.Drawing.Point(8, 224);
            this.cbBAMortMod.Name = "cbBAMortMod";
            this.cbBAMortMod.Size = new System.Drawing.Size(208, 24);
            this.cbBAMortMod.TabIndex = 38;
            this.cbBAMortMod.Text = "Potential % BA Mortality - Moderate";
            // 
            // cbBAMortSev
            // 
            this.cbBAMortSev.Location = new System.Drawing.Point(8, 208);
            this.cbBAMortSev.Name = "cbBAMortSev";
            this.cbBAMortSev.Size = new System.Drawing.Size(192, 24);
            this.cbBAMortSev.TabIndex = 37;
            this.cbBAMortSev.Text = "Potential % BA Mortality - Severe";
            // 
            // cbCBD
            // 
            this.cbCBD.Location = new System.Drawing.Point(8, 192);
            this.cbCBD.Name = "cbCBD";
            this.cbCBD.Size = new System.Drawing.Size(152, 24);
            this.cbCBD.TabIndex = 36;
            this.cbCBD.Text = "Canopy Bulk Density";
            // 
            // cbCBH
            // 
            this.cbCBH.Location = new System.Drawing.Point(8, 176);
            this.cbCBH.Name = "cbCBH";
            this.cbCBH.Size = new System.Drawing.Size(184, 24);
            this.cbCBH.TabIndex = 35;
            this.cbCBH.Text = "Canopy Base Height";
            // 
            // cbCI
            // 
            this.cbCI.Location = new System.Drawing.Point(8, 160);
            this.cbCI.Name = "cbCI";
            this.cbCI.TabIndex = 34;
            this.cbCI.Text = "Crowning Index";
            // 
            // cbTI
            // 
            this.cbTI.Location = new System.Drawing.Point(8, 144);
            this.cbTI.Name = "cbTI";
            this.cbTI.TabIndex = 33;
            this.cbTI.Text = "Torching Index";
            // 
            // cbPTorchMod
            // 
            this.cbPTorchMod.Location = new System.Drawing.Point(8, 128);
            this.cbPTorchMod.Name = "cbPTorchMod";
            this.cbPTorchMod.Size = new System.Drawing.Size(208, 24);
            this.cbPTorchMod.TabIndex = 32;
            this.cbPTorchMod.Text = "Torching Probability - Moderate";
            // 
            // cbPTorchSev
            // 
            this.cbPTorchSev.Location = new System.Drawing.Point(8, 112);
            this.cbPTorchSev.Name = "cbPTorchSev";
            this.cbPTorchSev.Size = new System.Drawing.Size(184, 24);
            this.cbPTorchSev.TabIndex = 31;
            this.cbPTorchSev.Text = "Torching Probability - Severe";
            // 
            // cbFTMod
            // 
            this.cbFTMod.Location = new System.Drawing.Point(8, 96);
            this.cbFTMod.Name = "cbFTMod";
            this.cbFTMod.Size = new System.Drawing.Size(144, 24);
            this.cbFTMod.TabIndex = 30;
            this.cbFTMod.Text = "Fire Type - Moderate";
            // 
            // cbFTSev
            // 
            this.cbFTSev.Location = new System.Drawing.Point(8, 80);
            this.cbFTSev.Name = "cbFTSev";
            this.cbFTSev.Size = new System.Drawing.Size(144, 24);
            this.cbFTSev.TabIndex = 29;
            this.cbFTSev.Text = "Fire Type - Severe";
            // 
            // cbFLMod
            // 
            this.cbFLMod.Location = new System.Drawing.Point(8, 64);
            this.cbFLMod.Name = "cbFLMod";
            this.cbFLMod.Size = new System.Drawing.Size(168, 24);
            this.cbFLMod.TabIndex = 28;
            this.cbFLMod.Text = "Flame Length - Moderate";
            // 
            // cbFLSev
            // 
            this.cbFLSev.Location = new System.Drawing.Point(8, 48);
            this.cbFLSev.Name = "cbFLSev";
            this.cbFLSev.Size = new System.Drawing.Size(152, 24);
            this.cbFLSev.TabIndex = 27;
            this.cbFLSev.Text = "Flame Length - Severe";
            // 
            // cbSurFLMod
            // 
            this.cbSurFLMod.Location = new System.Drawing.Point(8, 32);
            this.cbSurFLMod.Name = "cbSurFLMod";
            this.cbSurFLMod.Size = new System.Drawing.Size(192, 24);
            this.cbSurFLMod.TabIndex = 26;
            this.cbSurFLMod.Text = "Surface Flame Length - Moderate";
            // 
            // cbSurFLSev
            // 
            this.cbSurFLSev.Location = new System.Drawing.Point(8, 16);
            this.cbSurFLSev.Name = "cbSurFLSev";
            this.cbSurFLSev.Size = new System.Drawing.Size(184, 24);
            this.cbSurFLSev.TabIndex = 25;
            this.cbSurFLSev.Text = "Surface Flame Length - Severe";
            // 
            // gbSummary
            // 
            this.gbSummary.Controls.Add(this.cbVol);
            this.gbSummary.Controls.Add(this.cbRD);
            this.gbSummary.Controls.Add(this.cbSDI);
            this.gbSummary.Controls.Add(this.cbBA);
            this.gbSummary.Controls.Add(this.cbAvgHt);
            this.gbSummary.Controls.Add(this.cbTPA);
            this.gbSummary.Controls.Add(this.cbAvgDia);
            this.gbSummary.Controls.Add(this.cbQMD);
            this.gbSummary.Controls.Add(this.btnSumClearAll);
            this.gbSummary.Controls.Add(this.btnSumSelAll);
            this.gbSummary.Location = new System.Drawing.Point(272, 192);
            this.gbSummary.Name = "gbSummary";
            this.gbSummary.Size = new System.Drawing.Size(224, 184);
            this.gbSummary.TabIndex = 38;
            this.gbSummary.TabStop = false;
            this.gbSummary.Text = "Stand Summaries";
            // 
            // cbVol
            // 
            this.cbVol.Location = new System.Drawing.Point(8, 128);
            this.cbVol.Name = "cbVol";
            this.cbVol.Size = new System.Drawing.Size(208, 24);
            this.cbVol.TabIndex = 40;
            this.cbVol.Text = "Total Board-foot Volume Per Acre";
            // 
            // cbRD
            // 
            this.cbRD.Location = new System.Drawing.Point(8, 112);
            this.cbRD.Name = "cbRD";
            this.cbRD.Size = new System.Drawing.Size(184, 24);
            this.cbRD.TabIndex = 39;
            this.cbRD.Text = "Curtis\'s Relative Density (RD)";
            // 
            // cbSDI
            // 
            this.cbSDI.Location = new System.Drawing.Point(8, 96);
            this.cbSDI.Name = "cbSDI";
            this.cbSDI.Size = new System.Drawing.Size(208, 24);
            this.cbSDI.TabIndex = 38;
            this.cbSDI.Text = "Reineke\'s Stand Density Index (SDI)";
            // 
            // cbBA
            // 
            this.cbBA.Location = new System.Drawing.Point(8, 80);
            this.cbBA.Name = "cbBA";
            this.cbBA.Size = new System.Drawing.Size(168, 24);
            this.cbBA.TabIndex = 37;
            this.cbBA.Text = "Total Basal Area (BA)";
            // 
            // cbAvgHt
            // 
            this.cbAvgHt.Location = new System.Drawing.Point(8, 64);
            this.cbAvgHt.Name = "cbAvgHt";
            this.cbAvgHt.Size = new System.Drawing.Size(168, 24);
            this.cbAvgHt.TabIndex = 36;
            this.cbAvgHt.Text = "Average Height";
            // 
            // cbTPA
            // 
            this.cbTPA.Location = new System.Drawing.Point(8, 48);
            this.cbTPA.Name = "cbTPA";
            this.cbTPA.Size = new System.Drawing.Size(160, 24);
            this.cbTPA.TabIndex = 35;
            this.cbTPA.Text = "Trees Per Acre (TPA)";
            // 
            // cbAvgDia
            // 
            this.cbAvgDia.Location = new System.Drawing.Point(8, 32);
            this.cbAvgDia.Name = "cbAvgDia";
            this.cbAvgDia.Size = new System.Drawing.Size(192, 24);
            this.cbAvgDia.TabIndex = 34;
            this.cbAvgDia.Text = "Average Diameter";
            // 
            // cbQMD
            // 
            this.cbQMD.Location = new System.Drawing.Point(8, 16);
            this.cbQMD.Name = "cbQMD";
            this.cbQMD.Size = new System.Drawing.Size(200, 24);
            this.cbQMD.TabIndex = 33;
            this.cbQMD.Text = "Quadratic Mean Diameter (QMD)";
            // 
            // btnSumClearAll
            // 
            this.btnSumClearAll.Location = new System.Drawing.Point(116, 152);
            this.btnSumClearAll.Name = "btnSumClearAll";
            this.btnSumClearAll.Size = new System.Drawing.Size(64, 24);
            this.btnSumClearAll.TabIndex = 9;
            this.btnSumClearAll.Text = "Clear All";
            this.btnSumClearAll.Click += new System.EventHandler(this.btnSumClearAll_Click);
            // 
            // btnSumSelAll
            // 
            this.btnSumSelAll.Location = new System.Drawing.Point(44, 152);
            this.btnSumSelAll.Name = "btnSumSelAll";
            this.btnSumSelAll.Size = new System.Drawing.Size(64, 24);
            this.btnSumSelAll.TabIndex = 8;
            this.btnSumSelAll.Text = "Select All";
            this.btnSumSelAll.Click += new System.EventHandler(this.btnSumSelAll_Click);
            // 
            // gbStructure
            // 
            this.gbStructure.Controls.Add(this.btnStrClearAll);
            this.gbStructure.Controls.Add(this.btnStrSelAll);
            this.gbStructure.Controls.Add(this.cbCanStr);
            this.gbStructure.Controls.Add(this.cbStandDens);
            this.gbStructure.Controls.Add(this.cbDomSpp);
            this.gbStructure.Location = new System.Drawing.Point(16, 384);
            this.gbStructure.Name = "gbStructure";
            this.gbStructure.Size = new System.Drawing.Size(248, 104);
            this.gbStructure.TabIndex = 39;
            this.gbStructure.TabStop = false;
            this.gbStructure.Text = "Stand Structure";
            // 
            // btnStrClearAll
            // 
            this.btnStrClearAll.Location = new System.Drawing.Point(128, 72);
            this.btnStrClearAll.Name = "btnStrClearAll";
            this.btnStrClearAll.Size = new System.Drawing.Size(64, 24);
            this.btnStrClearAll.TabIndex = 40;
            this.btnStrClearAll.Text = "Clear All";
            this.btnStrClearAll.Click += new System.EventHandler(this.btnStrClearAll_Click);
            // 
            // btnStrSelAll
            // 
            this.btnStrSelAll.Location = new System.Drawing.Point(56, 72);
            this.btnStrSelAll.Name = "btnStrSelAll";
            this.btnStrSelAll.Size = new System.Drawing.Size(64, 24);
            this.btnStrSelAll.TabIndex = 39;
            this.btnStrSelAll.Text = "Select All";
            this.btnStrSelAll.Click += new System.EventHandler(this.btnStrSelAll_Click);
            // 
            // cbCanStr
            // 
            this.cbCanStr.Location = new System.Drawing.Point(8, 48);
            this.cbCanStr.Name = "cbCanStr";
            this.cbCanStr.Size = new System.Drawing.Size(112, 24);
            this.cbCanStr.TabIndex = 38;
            this.cbCanStr.Text = "Canopy Structure";
            // 
            // cbStandDens
            // 
            this.cbStandDens.Location = new System.Drawing.Point(8, 32);
            this.cbStandDens.Name = "cbStandDens";
            this.cbStandDens.TabIndex = 37;
            this.cbStandDens.Text = "Stand Density";
            // 
            // cbDomSpp
            // 
            this.cbDomSpp.Location = new System.Drawing.Point(8, 16);
            this.cbDomSpp.Name = "cbDomSpp";
            this.cbDomSpp.Size = new System.Drawing.Size(120, 24);
            this.cbDomSpp.TabIndex = 36;
            this.cbDomSpp.Text = "Dominant Species";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(304, 424);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 40;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(392, 424);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 41;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ExtraMapData
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(512, 502);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbStructure);
            this.Controls.Add(this.gbSummary);
            this.Controls.Add(this.gbFFE);
            this.Controls.Add(this.gbAttributes);
            this.Name = "ExtraMapData";
            this.Text = "Add Other Data";
            this.gbAttributes.ResumeLayout(false);
            this.gbFFE.ResumeLayout(false);
            this.gbSummary.ResumeLayout(false);
            this.gbStructure.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The dialog closes with DialogResult.OK because btnOK.DialogResult is set in
		/// InitializeComponent. Checkbox state is read through the properties afterwards, not
		/// gathered here.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// DialogResult.Cancel on the button, and its role as the form's CancelButton, close the
		/// dialog. Pressing Escape gives the same result, and nothing here undoes the checkbox
		/// changes.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Every property below follows this pattern. The getter returns the checkbox's Checked
		/// value, and the setter writes it straight to the control, which updates the visible tick
		/// at once.
		/// </summary>
		public bool SiteIndex
		{
			get 
			{
				return cbSiteIndex.Checked;
			}
			set
			{
				cbSiteIndex.Checked = value;
			}
		}

		public bool HabCode
		{
			get 
			{
				return cbHabCode.Checked;
			}
			set
			{
				cbHabCode.Checked = value;
			}
		}

		public bool Age
		{
			get 
			{
				return cbAge.Checked;
			}
			set
			{
				cbAge.Checked = value;
			}
		}

		public bool Slope
		{
			get 
			{
				return cbSlope.Checked;
			}
			set
			{
				cbSlope.Checked = value;
			}
		}

		public bool Aspect
		{
			get 
			{
				return cbAspect.Checked;
			}
			set
			{
				cbAspect.Checked = value;
			}
		}

		public bool Elevation
		{
			get 
			{
				return cbElevation.Checked;
			}
			set
			{
				cbElevation.Checked = value;
			}
		}

		/// <summary>
		/// The properties from here through SurFLSev map to the checkboxes in the "FFE Outputs"
		/// group.
		/// </summary>
		public bool FuelModel
		{
			get 
			{
				return cbFuelModel.Checked;
			}
			set
			{
				cbFuelModel.Checked = value;
			}
		}

		public bool SmokeMod
		{
			get 
			{
				return cbSmokeMod.Checked;
			}
			set
			{
				cbSmokeMod.Checked = value;
			}
		}

		public bool SmokeSev
		{
			get 
			{
				return cbSmokeSev.Checked;
			}
			set
			{
				cbSmokeSev.Checked = value;
			}
		}

		public bool CFtMortMod
		{
			get 
			{
				return cbCFtMortMod.Checked;
			}
			set
			{
				cbCFtMortMod.Checked = value;
			}
		}

		public bool CFtMortSev
		{
			get 
			{
				return cbCFtMortSev.Checked;
			}
			set
			{
				cbCFtMortSev.Checked = value;
			}
		}

		public bool BAMortMod
		{
			get 
			{
				return cbBAMortMod.Checked;
			}
			set
			{
				cbBAMortMod.Checked = value;
			}
		}

		public bool BAMortSev
		{
			get 
			{
				return cbBAMortSev.Checked;
			}
			set
			{
				cbBAMortSev.Checked = value;
			}
		}

		public bool CBD
		{
			get 
			{
				return cbCBD.Checked;
			}
			set
			{
				cbCBD.Checked = value;
			}
		}

		public bool CBH
		{
			get 
			{
				return cbCBH.Checked;
			}
			set
			{
				cbCBH.Checked = value;
			}
		}

		public bool CI
		{
			get 
			{
				return cbCI.Checked;
			}
			set
			{
				cbCI.Checked = value;
			}
		}

		public bool TI
		{
			get 
			{
				return cbTI.Checked;
			}
			set
			{
				cbTI.Checked = value;
			}
		}

		public bool PTorchMod
		{
			get 
			{
				return cbPTorchMod.Checked;
			}
			set
			{
				cbPTorchMod.Checked = value;
			}
		}

		public bool PTorchSev
		{
			get 
			{
				return cbPTorchSev.Checked;
			}
			set
			{
				cbPTorchSev.Checked = value;
			}
		}

		public bool FTMod
		{
			get 
			{
				return cbFTMod.Checked;
			}
			set
			{
				cbFTMod.Checked = value;
			}
		}

		public bool FTSev
		{
			get 
			{
				return cbFTSev.Checked;
			}
			set
			{
				cbFTSev.Checked = value;
			}
		}

		public bool FLMod
		{
			get 
			{
				return cbFLMod.Checked;
			}
			set
			{
				cbFLMod.Checked = value;
			}
		}

		public bool FLSev
		{
			get 
			{
				return cbFLSev.Checked;
			}
			set
			{
				cbFLSev.Checked = value;
			}
		}

		public bool SurFLMod
		{
			get 
			{
				return cbSurFLMod.Checked;
			}
			set
			{
				cbSurFLMod.Checked = value;
			}
		}

		public bool SurFLSev
		{
			get 
			{
				return cbSurFLSev.Checked;
			}
			set
			{
				cbSurFLSev.Checked = value;
			}
		}

		/// <summary>
		/// Vol, RD, SDI, TPA, AvgDia and QMD, together with BA and AvgHt further down, map to the
		/// "Stand Summaries" checkboxes.
		/// </summary>
		public bool Vol
		{
			get 
			{
				return cbVol.Checked;
			}
			set
			{
				cbVol.Checked = value;
			}
		}

		public bool RD
		{
			get 
			{
				return cbRD.Checked;
			}
			set
			{
				cbRD.Checked = value;
			}
		}

		public bool SDI
		{
			get 
			{
				return cbSDI.Checked;
			}
			set
			{
				cbSDI.Checked = value;
			}
		}

		public bool TPA
		{
			get 
			{
				return cbTPA.Checked;
			}
			set
			{
				cbTPA.Checked = value;
			}
		}

		public bool AvgDia
		{
			get 
			{
				return cbAvgDia.Checked;
			}
			set
			{
				cbAvgDia.Checked = value;
			}
		}

		public bool QMD
		{
			get 
			{
				return cbQMD.Checked;
			}
			set
			{
				cbQMD.Checked = value;
			}
		}

		/// <summary>
		/// CanStr, StandDens and DomSpp are the three "Stand Structure" checkboxes.
		/// </summary>
		public bool CanStr
		{
			get 
			{
				return cbCanStr.Checked;
			}
			set
			{
				cbCanStr.Checked = value;
			}
		}

		public bool StandDens
		{
			get 
			{
				return cbStandDens.Checked;
			}
			set
			{
				cbStandDens.Checked = value;
			}
		}

		public bool DomSpp
		{
			get 
			{
				return cbDomSpp.Checked;
			}
			set
			{
				cbDomSpp.Checked = value;
			}
		}

		/// <summary>
		/// BA and AvgHt sit in the "Stand Summaries" group even though they are declared last.
		/// </summary>
		public bool BA
		{
			get 
			{
				return cbBA.Checked;
			}
			set
			{
				cbBA.Checked = value;
			}
		}

		public bool AvgHt
		{
			get 
			{
				return cbAvgHt.Checked;
			}
			set
			{
				cbAvgHt.Checked = value;
			}
		}

		/// <summary>
		/// Sets all 19 checkboxes that InitializeComponent adds to the FFE group. A new FFE
		/// checkbox needs a line here and in FFEClearAll, or the group buttons will miss it.
		/// </summary>
		public void FFESelectAll()
		{
			this.FLMod = true;
			this.FLSev = true;
			this.FTMod = true;
			this.FTSev = true;
			this.PTorchMod = true;
			this.PTorchSev = true;
			this.TI = true;
			this.CI = true;
			this.CFtMortMod = true;
			this.CFtMortSev = true;
			this.BAMortMod = true;
			this.BAMortSev = true;
			this.CBD = true;
			this.CBH = true;
			this.SmokeMod = true;
			this.SmokeSev = true;
			this.FuelModel = true;
			this.SurFLMod = true;
			this.SurFLSev = true;
		}

		/// <summary>
		/// Mirrors FFESelectAll with the same 19 properties. The two lists must stay in step so
		/// that Select All and Clear All act on the same set.
		/// </summary>
		public void FFEClearAll()
		{
			this.FLMod = false;
			this.FLSev = false;
			this.FTMod = false;
			this.FTSev = false;
			this.PTorchMod = false;
			this.PTorchSev = false;
			this.TI = false;
			this.CI = false;
			this.CFtMortMod = false;
			this.CFtMortSev = false;
			this.BAMortMod = false;
			this.BAMortSev = false;
			this.CBD = false;
			this.CBH = false;
			this.SmokeMod = false;
			this.SmokeSev = false;
			this.FuelModel = false;
			this.SurFLMod = false;
			this.SurFLSev = false;
		}

		/// <summary>
		/// Checks all eight summary boxes, including BA and AvgHt, which are declared apart from
		/// the rest.
		/// </summary>
		public void SumSelectAll()
		{
			this.AvgDia = true;
			this.AvgHt = true;
			this.BA = true;
			this.QMD = true;
			this.TPA = true;
			this.SDI = true;
			this.RD = true;
			this.Vol = true;
		}

		public void SumClearAll()
		{
			this.AvgDia = false;
			this.AvgHt = false;
			this.BA = false;
			this.QMD = false;
			this.TPA = false;
			this.SDI = false;
			this.RD = false;
			this.Vol = false;
		}

		/// <summary>
		/// Covers the three structure checkboxes. Assignment order does not matter, because each
		/// property is independent of the others.
		/// </summary>
		public void StrSelectAll()
		{
			this.StandDens = true;
			this.CanStr = true;
			this.DomSpp = true;
		}

		public void StrClearAll()
		{
			this.StandDens = false;
			this.CanStr = false;
			this.DomSpp = false;
		}

		/// <summary>
		/// Checks all six stand-attribute boxes through their properties, which is the same path an
		/// outside caller would use.
		/// </summary>
		public void AttSelectAll()
		{
			this.SiteIndex = true;
			this.HabCode = true;
			this.Age = true;
			this.Slope = true;
			this.Aspect = true;
			this.Elevation = true;
		}
		
		/// <summary>
		/// Clears the same six attribute boxes that AttSelectAll checks.
		/// </summary>
		public void AttClearAll()
		{
			this.SiteIndex = false;
			this.HabCode = false;
			this.Age = false;
			this.Slope = false;
			this.Aspect = false;
			this.Elevation = false;
		}

		/// <summary>
		/// Each button handler only delegates to the matching public method, so code outside the
		/// form can perform the same select or clear without clicking.
		/// </summary>
		private void btnFFESelAll_Click(object sender, System.EventArgs e)
		{
			this.FFESelectAll();
		}

		private void btnFFEClearAll_Click(object sender, System.EventArgs e)
		{
			this.FFEClearAll();
		}

		private void btnAttributesSelAll_Click(object sender, System.EventArgs e)
		{
			this.AttSelectAll();
		}

		private void btnAttributesClearAll_Click(object sender, System.EventArgs e)
		{
			this.AttClearAll();
		}

		private void btnSumSelAll_Click(object sender, System.EventArgs e)
		{
			this.SumSelectAll();
		}

		private void btnSumClearAll_Click(object sender, System.EventArgs e)
		{
			this.SumClearAll();
		}

		private void btnStrSelAll_Click(object sender, System.EventArgs e)
		{
			this.StrSelectAll();
		}

		/// <summary>
		/// Wired in InitializeComponent to btnStrClearAll.Click. It unchecks the three structure
		/// boxes and leaves the other groups untouched.
		/// </summary>
		private void btnStrClearAll_Click(object sender, System.EventArgs e)
		{
			this.StrClearAll();
		}

	}
}
