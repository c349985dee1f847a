using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FireScoping
{
	/// <summary>
	/// Edits one numeric classification bin: its name, minimum and maximum. Each property passes
	/// straight through to its text box.
	/// </summary>
	public class BinEditDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblMin;
		private System.Windows.Forms.Label lblMax;
		private System.Windows.Forms.TextBox tbName;
		private System.Windows.Forms.TextBox tbMin;
		private System.Windows.Forms.TextBox tbMax;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public BinEditDialog()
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
			this.lblName = new System.Windows.Forms.Label();
			this.lblMin = new System.Windows.Forms.Label();
			this.lblMax = new System.Windows.Forms.Label();
			this.tbName = new System.Windows.Forms.TextBox();
			this.tbMin = new System.Windows.Forms.TextBox();
			this.tbMax = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(8, 8);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(100, 16);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "Name";
			// 
			// lblMin
			// 
			this.lblMin.Location = new System.Drawing.Point(112, 8);
			this.lblMin.Name = "lblMin";
			this.lblMin.Size = new System.Drawing.Size(100, 16);
			this.lblMin.TabIndex = 1;
			this.lblMin.Text = "Minimum";
			// 
			// lblMax
			// 
			this.lblMax.Location = new System.Drawing.Point(216, 8);
			this.lblMax.Name = "lblMax";
			this.lblMax.Size = new System.Drawing.Size(100, 16);
			this.lblMax.TabIndex = 2;
			this.lblMax.Text = "Maximum";
			// 
			// tbName
			// 
			this.tbName.Location = new System.Drawing.Point(8, 24);
			this.tbName.Name = "tbName";
			this.tbName.TabIndex = 3;
			this.tbName.Text = "";
			// 
			// tbMin
			// 
			this.tbMin.Location = new System.Drawing.Point(112, 24);
			this.tbMin.Name = "tbMin";
			this.tbMin.TabIndex = 4;
			this.tbMin.Text = "";
			// 
			// tbMax
			// 
			this.tbMax.Location = new System.Drawing.Point(216, 24);
			this.tbMax.Name = "tbMax";
			this.tbMax.TabIndex = 5;
			this.tbMax.Text = "";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(80, 56);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(168, 56);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Cancel";
			// 
			// BinEditDialog
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(328, 92);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.tbMax);
			this.Controls.Add(this.tbMin);
			this.Controls.Add(this.tbName);
			this.Controls.Add(this.lblMax);
			this.Controls.Add(this.lblMin);
			this.Controls.Add(this.lblName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			// Name is hidden below by the bin's name, so the form's own name goes through base.
			base.Name = "BinEditDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Edit Bin";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The bin's name. It hides Form.Name, which is the form's own name.
		/// </summary>
		public new string Name
		{
			get 
			{
				return tbName.Text;
			}
			set
			{
				tbName.Text = value;
			}
		}

		public string Min
		{
			get 
			{
				return tbMin.Text;
			}
			set
			{
				tbMin.Text = value;
			}
		}

		public string Max
		{
			get 
			{
				return tbMax.Text;
			}
			set
			{
				tbMax.Text = value;
			}
		}
	}
}
