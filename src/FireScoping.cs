namespace FireScoping
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.IO;
	using System.Diagnostics;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The start of the program and the members of Form1 that load a portfolio and write its
	/// outputs.
	/// </summary>
	public partial class Form1
	{
		/// <summary>
		/// FireScoping.exe [LMSFolder [Portfolio.lms [LandViz ArcView Arc]]]. LMSFolder holds
		/// Python.exe and runlmstable.py; the three flags, each 0 or 1, tell the launch context
		/// that decides which outputs OpenOutputSelector offers.
		/// </summary>
		[STAThread]
		static unsafe void Main(string[] args) 
		{
			Form1 form = new Form1();
			form.m_LMSFileData = new LMSFileData();
			form.InitializeStructs();

			form.m_CallDir = Application.StartupPath;
			form.m_LMSPath = Application.StartupPath;
			if ( args.Length > 0 ) 
			{
				form.m_LMSPath = args[0];
			}
			form.m_LMSFolioPath = Directory.GetCurrentDirectory();

			if ( args.Length > 4 ) 
			{
				form.flagLandViz = Convert.ToInt32(args[2]);
				form.flagArcView = Convert.ToInt32(args[3]);
				form.m_ArcFlag = Convert.ToInt32(args[4]);
			}

			if ( args.Length > 1 ) 
			{
				form.m_CmdLine = (sbyte*)Marshal.StringToHGlobalAnsi(args[1]).ToPointer();
				form.LoadLMSPortfolio(form.m_CmdLine);
				if ( form.m_int_StartupBail == 1 ) 
				{
					return;
				}
			}

			Application.Run(form);
		}

		public unsafe void LoadLMSPortfolio(sbyte* FolioFile) 
		{
			throw new NotImplementedException();
		}

		public void LoadListBins() 
		{
			throw new NotImplementedException();
		}

		public void OpenWeather() 
		{
			throw new NotImplementedException();
		}

		public void RunExcel(bool debug) 
		{
			throw new NotImplementedException();
		}

		public void RunArcView(bool debug) 
		{
			throw new NotImplementedException();
		}

		public void RunMapper(bool debug) 
		{
			throw new NotImplementedException();
		}

		public void WriteToClassVarDistTemplate(OutDist ClassDists, string workbook) 
		{
			throw new NotImplementedException();
		}
	}
}
