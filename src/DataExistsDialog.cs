using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FireScoping
{
	/// <summary>
	/// Asked by ProcessFFE when the FFE report holds a stand twice for one year. Replace returns
	/// Yes, Skip returns No and Cancel returns Cancel. Checked tells whether the same answer is
	/// meant for every later duplicate.
	/// </summary>
	public class DataExistsDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.CheckBox cbRemember;
		private System.Windows.Forms.Button btnReplace;
		private System.Windows.Forms.Button btnSkip;
		private System.Windows.Forms.Button btnCancel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DataExistsDialog()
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
			this.lblMessage = new System.Windows.Forms.Label();
			this.cbRemember = new System.Windows.Forms.CheckBox();
			this.btnReplace = new System.Windows.Forms.Button();
			this.btnSkip = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(8, 8);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(336, 80);
			this.lblMessage.TabIndex = 0;
			// 
			// cbRemember
			// 
			this.cbRemember.Location = new System.Drawing.Point(8, 96);
			this.cbRemember.Name = "cbRemember";
			this.cbRemember.Size = new System.Drawing.Size(336, 24);
			this.cbRemember.TabIndex = 1;
			this.cbRemember.Text = "Do the same for every duplicate";
			// 
			// btnReplace
			// 
			this.btnReplace.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.btnReplace.Location = new System.Drawing.Point(8, 128);
			this.btnReplace.Name = "btnReplace";
			this.btnReplace.Size = new System.Drawing.Size(128, 24);
			this.btnReplace.TabIndex = 2;
			this.btnReplace.Text = "Replace (Overwrite)";
			// 
			// btnSkip
			// 
			this.btnSkip.DialogResult = System.Windows.Forms.DialogResult.No;
			this.btnSkip.Location = new System.Drawing.Point(144, 128);
			this.btnSkip.Name = "btnSkip";
			this.btnSkip.Size = new System.Drawing.Size(104, 24);
			this.btnSkip.TabIndex = 3;
			this.btnSkip.Text = "Skip (Keep)";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(256, 128);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 24);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			// 
			// DataExistsDialog
			// 
			this.AcceptButton = this.btnReplace;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(352, 164);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSkip);
			this.Controls.Add(this.btnReplace);
			this.Controls.Add(this.cbRemember);
			this.Controls.Add(this.lblMessage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DataExistsDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Data Exists";
			this.ResumeLayout(false);

		}
		#endregion

		public string Message
		{
			set
			{
				lblMessage.Text = value;
			}
		}

		public bool Checked
		{
			get 
			{
				return cbRemember.Checked;
			}
		}
	}
}
