using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FireScoping
{
	/// <summary>
	/// Run: picks the outputs to write. ArcView and Mapper switch their box on or off, the way
	/// OpenOutputSelector offers those outputs only in the right launch context; ExcelCheck,
	/// ArcViewCheck and Mapper read whether a box is ticked.
	/// </summary>
	public class OutputSelectorDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox gbOutputs;
		private System.Windows.Forms.CheckBox cbExcel;
		private System.Windows.Forms.CheckBox cbArcView;
		private System.Windows.Forms.CheckBox cbMapper;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public OutputSelectorDialog()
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
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.gbOutputs = new System.Windows.Forms.GroupBox();
			this.cbExcel = new System.Windows.Forms.CheckBox();
			this.cbArcView = new System.Windows.Forms.CheckBox();
			this.cbMapper = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.gbOutputs.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbOutputs
			// 
			this.gbOutputs.Controls.Add(this.cbMapper);
			this.gbOutputs.Controls.Add(this.cbArcView);
			this.gbOutputs.Controls.Add(this.cbExcel);
			this.gbOutputs.Location = new System.Drawing.Point(8, 8);
			this.gbOutputs.Name = "gbOutputs";
			this.gbOutputs.Size = new System.Drawing.Size(208, 96);
			this.gbOutputs.TabIndex = 0;
			this.gbOutputs.TabStop = false;
			this.gbOutputs.Text = "Outputs";
			// 
			// cbExcel
			// 
			this.cbExcel.Checked = true;
			this.cbExcel.Location = new System.Drawing.Point(8, 16);
			this.cbExcel.Name = "cbExcel";
			this.cbExcel.Size = new System.Drawing.Size(192, 24);
			this.cbExcel.TabIndex = 0;
			this.cbExcel.Text = "Excel Output";
			// 
			// cbArcView
			// 
			this.cbArcView.Location = new System.Drawing.Point(8, 40);
			this.cbArcView.Name = "cbArcView";
			this.cbArcView.Size = new System.Drawing.Size(192, 24);
			this.cbArcView.TabIndex = 1;
			this.cbArcView.Text = "ArcView Output";
			// 
			// cbMapper
			// 
			this.cbMapper.Location = new System.Drawing.Point(8, 64);
			this.cbMapper.Name = "cbMapper";
			this.cbMapper.Size = new System.Drawing.Size(192, 24);
			this.cbMapper.TabIndex = 2;
			this.cbMapper.Text = "Mapper Output";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(32, 112);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(120, 112);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			// 
			// OutputSelectorDialog
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(224, 148);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.gbOutputs);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OutputSelectorDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select Outputs";
			this.gbOutputs.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// False disables and unticks the ArcView box.
		/// </summary>
		public bool ArcView
		{
			set
			{
				cbArcView.Enabled = value;
				if ( value == false ) 
				{
					cbArcView.Checked = false;
				}
			}
		}

		/// <summary>
		/// Set: false disables and unticks the Mapper box. Get: whether the box is ticked.
		/// </summary>
		public bool Mapper
		{
			get 
			{
				return cbMapper.Checked;
			}
			set
			{
				cbMapper.Enabled = value;
				if ( value == false ) 
				{
					cbMapper.Checked = false;
				}
			}
		}

		public bool ExcelCheck
		{
			get 
			{
				return cbExcel.Checked;
			}
		}

		public bool ArcViewCheck
		{
			get 
			{
				return cbArcView.Checked;
			}
		}
	}
}
