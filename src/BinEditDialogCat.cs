using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FireScoping
{
	/// <summary>
	/// Edits one categorical classification bin: its name and the class value it matches. Each
	/// property passes straight through to its text box.
	/// </summary>
	public class BinEditDialogCat : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblValue;
		private System.Windows.Forms.TextBox tbName;
		private System.Windows.Forms.TextBox tbValue;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public BinEditDialogCat()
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
			this.lblValue = new System.Windows.Forms.Label();
			this.tbName = new System.Windows.Forms.TextBox();
			this.tbValue = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(8, 8);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(120, 16);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "Name";
			// 
			// lblValue
			// 
			this.lblValue.Location = new System.Drawing.Point(136, 8);
			this.lblValue.Name = "lblValue";
			this.lblValue.Size = new System.Drawing.Size(120, 16);
			this.lblValue.TabIndex = 1;
			this.lblValue.Text = "Class";
			// 
			// tbName
			// 
			this.tbName.Location = new System.Drawing.Point(8, 24);
			this.tbName.Name = "tbName";
			this.tbName.Size = new System.Drawing.Size(120, 20);
			this.tbName.TabIndex = 2;
			this.tbName.Text = "";
			// 
			// tbValue
			// 
			this.tbValue.Location = new System.Drawing.Point(136, 24);
			this.tbValue.Name = "tbValue";
			this.tbValue.Size = new System.Drawing.Size(120, 20);
			this.tbValue.TabIndex = 3;
			this.tbValue.Text = "";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(48, 56);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(136, 56);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			// 
			// BinEditDialogCat
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(264, 92);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.tbValue);
			this.Controls.Add(this.tbName);
			this.Controls.Add(this.lblValue);
			this.Controls.Add(this.lblName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			// Name is hidden below by the bin's name, so the form's own name goes through base.
			base.Name = "BinEditDialogCat";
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

		/// <summary>
		/// The class value that ClassNameCategorical matches exactly.
		/// </summary>
		public string Value
		{
			get 
			{
				return tbValue.Text;
			}
			set
			{
				tbValue.Text = value;
			}
		}
	}
}
