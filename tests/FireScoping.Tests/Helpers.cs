using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace FireScoping.Tests
{
	/// <summary>
	/// Makes a small portfolio for LMS's stand-in, builds Form1 the way Main does, and answers the
	/// modal dialogs that Form1 opens.
	/// </summary>
	static class Helpers
	{
		public static readonly string LMSFolder = FindLMSFolder();

		// Three stands over two years. In 2000 A (10 acres) and B (20 acres) share the severe
		// flame length bin 5 (4 to 6 ft), C (30 acres) is in bin 1; B's 2100 TPA passes TPAMax.
		public const string Attributes = ";Stand,Variant,Location,SiteIndex,HabitatCode,Age,Slope,Aspect,Elevation,Latitude,Acres\n"
			+ "A,NI,L1,60,260,40,10,90,3100,46.5,10\n"
			+ "B,NI,L1,70,520,80,20,180,4400,46.6,20\n"
			+ "C,NI,L2,55,130,120,30,270,5200,46.7,30\n";

		public const string Summary = ";Year,Stand,Species,QMD,AvgDBH,TPA,AvgHt,BA,SDI,RD,Volume\n"
			+ "2000,A,PP,5,5,100,30,50,100,20,1000\n"
			+ "2000,A,TOTAL,8.5,8,300,40,110,210,30,3000\n"
			+ "2000,B,TOTAL,4.2,4,2100,25,70,260,35,800\n"
			+ "2000,C,TOTAL,15,14,150,80,150,230,40,20000\n"
			+ "2010,A,TOTAL,9.5,9,280,44,120,220,32,3600\n"
			+ "2010,B,TOTAL,5.1,5,1900,30,80,270,36,1200\n"
			+ "2010,C,TOTAL,16,15,140,84,160,240,41,22000\n";

		public const string Structure = ";Year,Stand,DominantSpecies,Density,Structure\n"
			+ "2000,A,PP,DENSE,SEIS\n2000,B,LP,DENSE,SI\n2000,C,DF,OPEN,OFMS\n"
			+ "2010,A,PP,DENSE,SEIS\n2010,B,LP,MODERATE,SI\n2010,C,DF,OPEN,OFMS\n";

		public const string Weather = ";MODERATE 6 70 12 12 14 25 125 150\n;SEVERE 20 90 4 5 7 10 50 90\n";

		public const string FFE = Weather
			+ "2000,A,3,1,4.5,1.5,PASSIVE,SURFACE,0.5,0.1,20,30,5,0.10,60,10,50,8,0.3,0.2,\"8  60  10  40\"\n"
			+ "2000,B,3,1,5.0,2.5,ACTIVE,SURFACE,0.9,0.2,8,18,3,0.20,95,30,90,25,0.4,0.3,\"10 100\"\n"
			+ "2000,C,2,1,1.2,0.8,SURFACE,PASSIVE,0.1,0.0,150,55,20,0.05,5,2,3,1,0.2,0.1,\"9 100\"\n"
			+ "2010,A,3,1,7.5,3.5,PASSIVE,SURFACE,0.6,0.1,18,28,5,0.12,70,12,60,9,0.3,0.2,\"8  60  10  40\"\n"
			+ "2010,B,3,1,9.0,4.0,ACTIVE,PASSIVE,0.9,0.3,7,16,2,0.22,97,40,92,30,0.4,0.3,\"10 100\"\n"
			+ "2010,C,2,1,1.6,0.9,SURFACE,SURFACE,0.1,0.0,140,52,20,0.06,6,2,4,1,0.2,0.1,\"9 100\"\n";

		static string FindLMSFolder() 
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while ( !File.Exists(Path.Combine(dir, "stubs/lms/runlmstable.py")) ) 
			{
				dir = Path.GetDirectoryName(dir);
			}
			return Path.Combine(dir, "stubs/lms");
		}

		/// <summary>
		/// A portfolio in a new temporary folder, with its four report tables and a cache folder.
		/// </summary>
		public static string MakePortfolio(string ffe = FFE, string lms = "Cache=cache\n") 
		{
			string dir = Path.Combine(Path.GetTempPath(), "firescoping-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(dir, "reports"));
			File.WriteAllText(Path.Combine(dir, "reports/Attributes.csv"), Attributes);
			File.WriteAllText(Path.Combine(dir, "reports/Summary.csv"), Summary);
			File.WriteAllText(Path.Combine(dir, "reports/Structure.csv"), Structure);
			File.WriteAllText(Path.Combine(dir, "reports/FVS-FFE Potential Fire Report.csv"), ffe);
			File.WriteAllText(Path.Combine(dir, "Test.lms"), lms);
			return Path.Combine(dir, "Test.lms");
		}

		/// <summary>
		/// Form1 as Main sets it up before a portfolio is loaded, shown.
		/// </summary>
		public static Form1 NewForm() 
		{
			Form1 form = new Form1();
			form.m_LMSFileData = new Form1.LMSFileData();
			form.InitializeStructs();
			form.m_CallDir = AppDomain.CurrentDomain.BaseDirectory;
			form.m_LMSPath = LMSFolder;
			form.m_LMSFolioPath = Directory.GetCurrentDirectory();
			form.Show();
			return form;
		}

		public static unsafe Form1 Load(string folio, Form1 form = null) 
		{
			form = form ?? NewForm();
			form.LoadLMSPortfolio((sbyte*)Marshal.StringToHGlobalAnsi(folio).ToPointer());
			return form;
		}

		public static T Field<T>(object owner, string name) 
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
		}

		public static void Call(object owner, string name) 
		{
			owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
				.Invoke(owner, new object[] {owner, EventArgs.Empty});
		}

		/// <summary>
		/// Picks a weather and a classification variable in the main window's combos, which lists
		/// the default bins.
		/// </summary>
		public static void Pick(Form1 form, string weather, string classVar) 
		{
			Field<ComboBox>(form, "weatherCombo").SelectedItem = weather;
			Field<ComboBox>(form, "classCombo").SelectedItem = classVar;
		}

		public static List<string> Rows(Form1 form) 
		{
			List<string> rows = new List<string>();
			foreach ( ListViewItem item in Field<ListView>(form, "listBins").Items ) 
			{
				List<string> cells = new List<string>();
				foreach ( ListViewItem.ListViewSubItem cell in item.SubItems ) 
				{
					cells.Add(cell.Text);
				}
				rows.Add(string.Join("|", cells));
			}
			return rows;
		}

		static Timer answering;

		/// <summary>
		/// Answers the modal dialogs that the next call opens, one answer each, in order. Each
		/// answer gets the dialog's form and closes it. The list that comes back names the dialogs
		/// answered; one past the answers, or one whose answer fails, is cancelled and listed.
		/// </summary>
		public static List<string> Answer(params Action<Form>[] answers) 
		{
			List<string> seen = new List<string>();
			List<Form> answered = new List<Form>();
			Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
			if ( answering != null ) 
			{
				answering.Stop();
			}
			answering = new Timer();
			answering.Interval = 100;
			answering.Tick += delegate 
			{
				foreach ( Form dialog in Application.OpenForms ) 
				{
					if ( dialog.Modal && dialog.Visible && !answered.Contains(dialog) ) 
					{
						answered.Add(dialog);
						if ( queue.Count == 0 ) 
						{
							seen.Add("unexpected " + dialog.GetType().Name);
							dialog.DialogResult = DialogResult.Cancel;
						}
						else 
						{
							seen.Add(dialog.GetType().Name);
							try 
							{
								queue.Dequeue()(dialog);
							}
							catch ( Exception e ) 
							{
								seen.Add("failed " + e.Message);
								dialog.DialogResult = DialogResult.Cancel;
							}
						}
						return;
					}
				}
			};
			answering.Start();
			return seen;
		}

		public static void Accept(Form dialog) 
		{
			if ( dialog.AcceptButton == null ) 
			{
				dialog.DialogResult = DialogResult.OK;
				return;
			}
			dialog.AcceptButton.PerformClick();
		}

		public static void Cancel(Form dialog) 
		{
			dialog.CancelButton.PerformClick();
		}

		/// <summary>
		/// Types a file name into a file dialog and presses its Save or Open button.
		/// </summary>
		public static Action<Form> FileName(string path) 
		{
			return delegate(Form dialog) 
			{
				foreach ( Control control in dialog.Controls ) 
				{
					ComboBox box = control as ComboBox;
					if ( box != null && box.DropDownStyle == ComboBoxStyle.DropDown ) 
					{
						box.Text = path;
					}
				}
				dialog.AcceptButton.PerformClick();
			};
		}
	}
}
