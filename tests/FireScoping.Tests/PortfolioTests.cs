/*
 * Tests Form1's portfolio loading, its fire report parsing and the binning that classifies values.
 * Each test builds a form from Helpers and a portfolio from MakePortfolio. It loads the portfolio
 * either through the menu handler, with the file dialog answered by Answer, or through Load, then
 * reads the results off Form1's fields and stats structures. Private handlers and controls are
 * reached with Call and Field, and several tests also call ProcessFFE, ClassifyValue and
 * ClassNameNumeric directly on small files or lists they build themselves.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static FireScoping.Tests.Helpers;

namespace FireScoping.Tests
{
	/// <summary>
	/// Loading a portfolio through LMS's stand-in, the default bins, the fire weather, Debug, and
	/// the reading and binning rules these rest on.
	/// </summary>
	public class PortfolioTests
	{
		/// <summary>
		/// Walks the bins' linked list through link until null, so the names come back in list
		/// order and a null list gives an empty one.
		/// </summary>
		static List<string> Names(Form1.OutBinsCat bins) 
		{
			List<string> names = new List<string>();
			for ( ; bins != null; bins = bins.link ) 
			{
				names.Add(bins.Name);
			}
			return names;
		}

		[Fact]
		public void FileLoadReadsTheReportsThatLMSWrites() 
		{
			string folio = MakePortfolio();
			Form1 form = NewForm();
			// seen collects the type name of each form shown while the menu handler runs; it must
			// be one DialogForm, answered with the portfolio's file name.
			List<string> seen = Answer(FileName(folio));
			Call(form, "menuItem5_Click");

			Assert.Equal(new[] {"DialogForm"}, seen);
			Assert.Equal("Test", form.PortfolioName);
			// With no Cache key in the portfolio, the cache is a "cache" folder beside the
			// portfolio file.
			Assert.Equal(Path.Combine(Path.GetDirectoryName(folio), "cache"), form.m_LMSFileData.Cache);
			Assert.True(File.Exists(Path.Combine(form.m_LMSFileData.Cache, "FireDataTemp/Test-Summary.csv")));
			Assert.Equal(9.0f, form.m_FFEStats.MaxSevFL);
			Assert.Equal(2100f, form.m_SumStats.MaxTPA);
			Assert.Equal(3100, form.m_AttStats.MinElevation);
			Assert.Equal(60f, form.TotalAcres);
			Assert.Equal(3, form.NumStands);
			Assert.Equal(new[] {"PASSIVE", "ACTIVE", "SURFACE"}, Names(form.m_OutSevFTBins));
			// GetRange(1, 2) skips the first species bin and checks only the next two.
			Assert.Equal(new[] {"LP", "DF"}, Names(form.m_OutSppBins).GetRange(1, 2));
			Assert.True(Field<ComboBox>(form, "weatherCombo").Enabled);
		}

		[Fact]
		public void PortfolioKeysSetCacheAndInitYear() 
		{
			string cache = Path.Combine(Path.GetTempPath(), "firescoping-cache-" + Guid.NewGuid().ToString("N"));
			// Only Cache and InitYear are asserted; the stand count shows the load still completed
			// with these keys present.
			Form1 form = Load(MakePortfolio(FFE, "Name=ignored\nCache=" + cache + "\nInitYear=2010\n"));
			Assert.Equal(cache, form.m_LMSFileData.Cache);
			Assert.Equal("2010", form.m_LMSFileData.InitYear);
			Assert.Equal(3, form.NumStands);
		}

		[Fact]
		public void PickingWeatherAndVariableListsTheDefaultBins() 
		{
			Form1 form = Load(MakePortfolio());
			Pick(form, "Severe", "Flame Length");
			// Rows read name|low|high; the Severe flame length bins are 2 wide and named by their
			// midpoint, so "3" spans 2 to 4.
			Assert.Equal(new[] {"1|0|2", "3|2|4", "5|4|6", "7|6|8", "9|8|10"}, Rows(form));

			Pick(form, "Moderate", "Fire Type");
			// Fire Type is categorical, so each row repeats the class in both columns.
			Assert.Equal(new[] {"SURFACE|SURFACE", "PASSIVE|PASSIVE"}, Rows(form));
			Assert.Equal("Class", Field<ListView>(form, "listBins").Columns[1].Text);
		}

		[Fact]
		public void DefaultBinsGiveEachValueTheBinThatClassifyValueGives() 
		{
			Form1 form = Load(MakePortfolio());
			Pick(form, "Severe", "Crowning Index");
			ListView bins = Field<ListView>(form, "listBins");
			// Width 10 puts 20 and 30 on bin edges, so the listed bins must settle edges the same
			// way ClassifyValue does.
			foreach ( float ci in new float[] {16, 20, 30, 55} ) 
			{
				Assert.Equal(Convert.ToString(form.ClassifyValue(ci, 10)), form.ClassNameNumeric(ci, bins));
			}
		}

		[Fact]
		public void FireWeatherShowsBothWeathers() 
		{
			Form1 form = Load(MakePortfolio());
			string text = null;
			// Captures the box's title and its private msgbox_text, then sets OK so
			// menuWeather_Click can return.
			List<string> seen = Answer(delegate(Form box) 
			{
				text = box.Text + "\n" + Field<string>(box, "msgbox_text");
				box.DialogResult = DialogResult.OK;
			});
			Call(form, "menuWeather_Click");

			Assert.Equal(new[] {"MessageBoxForm"}, seen);
			Assert.StartsWith("Fire Weather Conditions\nModerate\n   Wind: 6\n   Temperature: 70\n", text);
			Assert.Contains("Severe\n   Wind: 20\n   Temperature: 90\n   1-hr fuel moisture: 4\n", text);
			Assert.EndsWith("Live fuel moisture: 90\n", text);
		}

		[Fact]
		public void DebugLeavesLMSsScriptInteractive() 
		{
			string lms = Path.Combine(Path.GetTempPath(), "firescoping-lms-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(lms);
			// The script writes its arguments to args.txt, then runs LMSFolder's Python.exe with
			// stdin from /dev/null, so the -i interactive flag cannot stall the load.
			File.WriteAllText(Path.Combine(lms, "Python.exe"), "#!/bin/sh\nprintf '%s' \"$*\" > \"$(dirname \"$0\")/args.txt\"\n"
				+ "exec \"" + LMSFolder + "/Python.exe\" \"$@\" < /dev/null\n");
			File.Copy(Path.Combine(LMSFolder, "runlmstable.py"), Path.Combine(lms, "runlmstable.py"));
			// chmod makes the script executable, so this test needs a Unix-like host with sh.
			System.Diagnostics.Process.Start("chmod", "+x " + lms + "/Python.exe").WaitForExit();
			Form1 form = NewForm();
			form.m_LMSPath = lms;
			// Debug is switched on before the load, so the script run during the load gets -i.
			Call(form, "debugCheck_Click");
			Load(MakePortfolio(), form);

			// The script path is joined with a backslash, whatever the host's separator.
			Assert.StartsWith("-i " + lms + "\\runlmstable.py ", File.ReadAllText(Path.Combine(lms, "args.txt")));
			Assert.Equal(3, form.NumStands);
		}

		[Fact]
		public void DuplicateStandRowsFollowTheRememberedAnswer() 
		{
			string file = Path.GetTempFileName();
			// Both rows are year 2000, stand A; only flame length differs, 4.5 then 6.5.
			File.WriteAllText(file, Weather
				+ "2000,A,3,1,4.5,1.5,PASSIVE,SURFACE,0.5,0.1,20,30,5,0.10,60,10,50,8,0.3,0.2,\"8 100\"\n"
				+ "2000,A,3,1,6.5,1.5,ACTIVE,SURFACE,0.5,0.1,20,30,5,0.10,60,10,50,8,0.3,0.2,\"8 100\"\n");
			Form1 form = NewForm();
			// With m_bRemember set, m_FFEDataDupes answers the duplicate: Yes keeps the later row
			// (6.5), No keeps the first (4.5).
			form.m_bRemember = true;

			form.m_FFEDataDupes = DialogResult.Yes;
			Assert.Equal(6.5f, form.GetFFEData(form.ProcessFFE(file, null), "2000", "A").SevFL);
			Assert.Equal(6.5f, form.m_FFEStats.MaxSevFL);

			// Resets the stats, so the second MaxSevFL cannot keep 6.5 from the first read.
			form.InitializeStructs();
			form.m_FFEDataDupes = DialogResult.No;
			Assert.Equal(4.5f, form.GetFFEData(form.ProcessFFE(file, null), "2000", "A").SevFL);
			Assert.Equal(4.5f, form.m_FFEStats.MaxSevFL);
		}

		[Fact]
		public void ProcessFFEReadsWeatherLinesWholeRowsOfTheYearAndFuelModelSlices() 
		{
			string file = Path.GetTempFileName();
			// Stand B's row is one field short and yields no data. The last field lists up to
			// three model and percent pairs, and missing pairs read as 0.
			File.WriteAllText(file, ";Potential Fire Report\n" + Weather + "\n"
				+ "2000,A,3,1,4.5,1.5,PASSIVE,SURFACE,0.5,0.1,20,30,5,0.10,60,10,50,8,0.3,0.2,\"10  50   2  30   8  20\"\n"
				+ "2000,B,3,1,4.5,1.5,PASSIVE,SURFACE,0.5,0.1,20,30,5,0.10,60,10,50,8,0.3,\"8 100\"\n"
				+ "2010,A,3,1,7.5,1.5,ACTIVE,SURFACE,0.5,0.1,20,30,5,0.25,60,10,50,8,0.3,0.2,\"8  60  10  40\"\n");
			Form1 form = NewForm();

			Form1.FFEYear all = form.ProcessFFE(file, null);
			Assert.Equal(new float[] {6, 70, 12, 12, 14, 25, 125, 150}, new float[] {form.m_FFEStats.modWind,
				form.m_FFEStats.modTemp, form.m_FFEStats.mod1hour, form.m_FFEStats.mod10hour, form.m_FFEStats.mod100hour,
				form.m_FFEStats.mod3plus, form.m_FFEStats.modDuff, form.m_FFEStats.modLive});
			Assert.Equal(20f, form.m_FFEStats.sevWind);
			Assert.Equal(90f, form.m_FFEStats.sevLive);
			Assert.Null(form.GetFFEData(all, "2000", "B"));

			Form1.FFEData a = form.GetFFEData(all, "2000", "A");
			Assert.Equal(new int[] {10, 50, 2, 30, 8, 20}, new int[] {a.FuelModel1.model, a.FuelModel1.percent,
				a.FuelModel2.model, a.FuelModel2.percent, a.FuelModel3.model, a.FuelModel3.percent});
			a = form.GetFFEData(all, "2010", "A");
			Assert.Equal(new int[] {8, 60, 10, 40, 0, 0}, new int[] {a.FuelModel1.model, a.FuelModel1.percent,
				a.FuelModel2.model, a.FuelModel2.percent, a.FuelModel3.model, a.FuelModel3.percent});
			// A canopy bulk density of 0.25 in the file is stored as 25.
			Assert.Equal(25f, a.CanBlkDens, 3);

			// The year filter keeps only 2010 rows, and the fire type bins are rebuilt from those
			// rows alone.
			Form1.FFEYear one = form.ProcessFFE(file, "2010");
			Assert.Null(form.GetFFEData(one, "2000", "A"));
			Assert.Equal("2010", one.Year);
			Assert.Equal(new[] {"ACTIVE"}, Names(form.m_OutSevFTBins));
		}

		[Fact]
		public void ClassifyValueLabelsTheClassByItsMidpoint() 
		{
			Form1 form = NewForm();
			// Labels are class midpoints of width 20: 130 falls in 120 to 140, giving 130. 120 is
			// a top edge and goes to 100 to 120, giving 110. 0 gives 10, and negatives give -1.
			Assert.Equal(130, form.ClassifyValue(130, 20));
			Assert.Equal(110, form.ClassifyValue(120, 20));
			Assert.Equal(10, form.ClassifyValue(0, 20));
			Assert.Equal(-1, form.ClassifyValue(-1, 20));
		}

		[Fact]
		public void AtASharedEdgeTheFirstRowWins() 
		{
			Form1 form = NewForm();
			ListView bins = new ListView();
			bins.Items.Add(new ListViewItem(new[] {"low", "0", "10"}));
			bins.Items.Add(new ListViewItem(new[] {"high", "10", "20"}));
			// 10 lies on both rows, and the first row wins. 20.5 lies beyond every row and gives
			// null.
			Assert.Equal("low", form.ClassNameNumeric(10, bins));
			Assert.Equal("high", form.ClassNameNumeric(10.5f, bins));
			Assert.Null(form.ClassNameNumeric(20.5f, bins));
			Assert.Equal("low", form.ClassName("10", bins));

			ListViewItem first = bins.Items[0];
			bins.Items.RemoveAt(0);
			bins.Items.Add(first);
			// Once "low" is moved to the end, "high" comes first and wins at 10.
			Assert.Equal("high", form.ClassNameNumeric(10, bins));
		}
	}
}
