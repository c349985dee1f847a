/*
 * Runs Form1's output paths on the MakePortfolio data and reads the results back: .xls workbooks
 * through NPOI's HSSF reader, and the ArcView and Mapper text tables from the portfolio's cache
 * folder. A run opens OutputSelectorDialog, then ExtraMapData when Mapper output is ticked, then a
 * file dialog, and Answer handles them in that order. The last two tests call InsertOutputData,
 * GetOutputData and MakeNumBins directly on a form with no portfolio loaded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using static FireScoping.Tests.Helpers;

namespace FireScoping.Tests
{
	/// <summary>
	/// The workbooks and stand tables, and the output rules they rest on.
	/// </summary>
	public class OutputTests
	{
		static ISheet Sheet(string workbook, string name) 
		{
			using ( FileStream file = File.OpenRead(workbook) ) 
			{
				return new HSSFWorkbook(file).GetSheet(name);
			}
		}

		/// <summary>
		/// Numeric cells go through Convert.ToString, so 30 reads "30" and 19.5 reads "19.5".
		/// </summary>
		static List<string> Cells(ISheet sheet, int row) 
		{
			List<string> cells = new List<string>();
			foreach ( ICell cell in sheet.GetRow(row).Cells ) 
			{
				cells.Add(cell.CellType == CellType.Numeric ? Convert.ToString(cell.NumericCellValue) : cell.StringCellValue);
			}
			return cells;
		}

		/// <summary>
		/// Sets Checked on the fields directly, whatever Enabled state the ArcView and Mapper
		/// setters left.
		/// </summary>
		static Action<Form> Outputs(bool excel, bool arcView, bool mapper) 
		{
			return delegate(Form dialog) 
			{
				Field<CheckBox>(dialog, "cbExcel").Checked = excel;
				Field<CheckBox>(dialog, "cbArcView").Checked = arcView;
				Field<CheckBox>(dialog, "cbMapper").Checked = mapper;
				Accept(dialog);
			};
		}

		[Fact]
		public void ClassificationVariableDistributionsWorkbook() 
		{
			Form1 form = Load(MakePortfolio());
			string workbook = Path.Combine(form.m_LMSFileData.Cache, "dists.xls");
			List<string> seen = Answer(FileName(workbook));
			Call(form, "menuItem7_Click");

			Assert.Equal(new[] {"DialogForm"}, seen);
			// Each year block is a year and Acres header, then one row per bin. In 2000 bin 1
			// holds C's 30 acres and bin 5 holds A and B, 10 + 20 = 30, since their flame lengths
			// of 4.5 and 5.0 fall between 4 and 6. The 2010 block starts at row 7, and B's 9.0
			// puts its 20 acres in bin 9.
			ISheet sheet = Sheet(workbook, "SevereFlameLength");
			Assert.Equal(new[] {"2000", "Acres"}, Cells(sheet, 0));
			Assert.Equal(new[] {"1", "30"}, Cells(sheet, 1));
			Assert.Equal(new[] {"5", "30"}, Cells(sheet, 3));
			Assert.Equal(new[] {"2010", "Acres"}, Cells(sheet, 7));
			Assert.Equal(new[] {"9", "20"}, Cells(sheet, 12));
			Assert.Equal(new[] {"PASSIVE", "10"}, Cells(Sheet(workbook, "SevereFireType"), 1));
			Assert.Equal(new[] {"SURFACE", "30"}, Cells(Sheet(workbook, "ModerateFireType"), 1));
		}

		[Fact]
		public void InitYearKeepsOneYearInTheDistributions() 
		{
			// InitYear=2010 leaves only the 2010 block, so no second block starts at row 7.
			// RunFFEDists returns 0 when the file dialog is accepted and -1 when it is cancelled.
			Form1 form = Load(MakePortfolio(FFE, "Cache=cache\nInitYear=2010\n"));
			string workbook = Path.Combine(form.m_LMSFileData.Cache, "dists.xls");
			Answer(FileName(workbook));
			Assert.Equal(0, form.RunFFEDists(false));

			ISheet sheet = Sheet(workbook, "SevereFlameLength");
			Assert.Equal(new[] {"2010", "Acres"}, Cells(sheet, 0));
			Assert.Null(sheet.GetRow(7));

			Answer(Cancel);
			Assert.Equal(-1, form.RunFFEDists(false));
		}

		[Fact]
		public void RunWritesTheExcelOutput() 
		{
			Form1 form = Load(MakePortfolio());
			Pick(form, "Severe", "Flame Length");
			string workbook = Path.Combine(form.m_LMSFileData.Cache, "Test-FireScoping.xls");
			// The second answer presses the file dialog's accept button with the name it already
			// shows.
			List<string> seen = Answer(Outputs(true, false, false), Accept);
			Call(form, "runButton_Click");

			Assert.Equal(new[] {"OutputSelectorDialog", "DialogForm"}, seen);
			ISheet classVar = Sheet(workbook, "ClassVar");
			// Row 0 holds the year and the bin names. In 2010 (row 4) A's 7.5 goes to bin 7 and
			// B's 9.0 to bin 9, while C stays in bin 1.
			Assert.Equal(new[] {"2000", "1", "3", "5", "7", "9"}, Cells(classVar, 0));
			Assert.Equal(new[] {"Acres", "30", "0", "30", "0", "0"}, Cells(classVar, 1));
			Assert.Equal(new[] {"Acres", "30", "0", "0", "10", "20"}, Cells(classVar, 4));

			ISheet tpa = Sheet(workbook, "TPA");
			Assert.Equal(new[] {"300", "0", "0", "10", "0", "0"}, Cells(tpa, 2));
			// B's 2100 TPA is above TPAMax, so its 20 acres are counted in the ">2000" row under
			// bin 5.
			Assert.Equal(new[] {">2000", "0", "0", "20", "0", "0"}, Cells(tpa, 11));
			Assert.Equal(new[] {"LP", "0", "0", "20", "0", "0"}, Cells(Sheet(workbook, "Species"), 2));
			Assert.Equal(new[] {"19.5", "0", "0", "20", "0", "0"}, Cells(Sheet(workbook, "CanopyBulkDensity"), 16));
		}

		[Fact]
		public void ConfiguredWidthsChangeTheExcelBins() 
		{
			Form1 form = Load(MakePortfolio());
			Pick(form, "Moderate", "Fire Type");
			// With a width of 1000, A at 3100, B at 4400 and C at 5200 fall into bins named 3500,
			// 4500 and 5500. The columns are the Moderate Fire Type classes: SURFACE for A and B,
			// PASSIVE for C.
			form.m_OutBinData.ElevClassWidth = 1000;
			Answer(Accept);
			form.RunExcel(false);

			ISheet elevation = Sheet(Path.Combine(form.m_LMSFileData.Cache, "Test-FireScoping.xls"), "Elevation");
			Assert.Equal(new[] {"2000", "SURFACE", "PASSIVE"}, Cells(elevation, 0));
			Assert.Equal(new[] {"3500", "10", "0"}, Cells(elevation, 1));
			Assert.Equal(new[] {"4500", "20", "0"}, Cells(elevation, 2));
			Assert.Equal(new[] {"5500", "0", "30"}, Cells(elevation, 3));
		}

		[Fact]
		public void RunWritesTheArcViewTableAndAValueOutsideEveryBinHasNoClass() 
		{
			Form1 form = Load(MakePortfolio());
			form.flagLandViz = 1;
			form.flagArcView = 1;
			Pick(form, "Severe", "Flame Length");
			// Removing the 0 to 2 bin leaves C's flame lengths of 1.2 and 1.6 outside every bin,
			// so its Class field is empty.
			Field<ListView>(form, "listBins").Items.RemoveAt(0);
			List<string> seen = Answer(Outputs(false, true, false), Accept);
			Call(form, "runButton_Click");

			Assert.Equal(new[] {"OutputSelectorDialog", "DialogForm"}, seen);
			Assert.Equal(new[] {"Stand,Year,Class", "A,2000,5", "B,2000,5", "C,2000,", "A,2010,7", "B,2010,9", "C,2010,"},
				File.ReadAllLines(Path.Combine(form.m_LMSFileData.Cache, "Test-FireScoping-ArcView.txt")));
		}

		[Fact]
		public void RunWritesTheMapperTableWithTheTickedStandData() 
		{
			// A stand repeated for a year, as after repeated simulations, keeps its first row.
			string folio = MakePortfolio();
			// The repeated rows carry TPA 999 and LP, so the expected 300 and PP show that the
			// first row was kept.
			File.AppendAllText(Path.Combine(Path.GetDirectoryName(folio), "reports/Summary.csv"), "2000,A,TOTAL,8.5,8,999,40,110,210,30,3000\n");
			File.AppendAllText(Path.Combine(Path.GetDirectoryName(folio), "reports/Structure.csv"), "2000,A,LP,DENSE,SEIS\n");
			Form1 form = Load(folio);
			form.flagLandViz = 1;
			form.m_ArcFlag = 1;
			Pick(form, "Moderate", "Fire Type");
			List<string> seen = Answer(Outputs(false, false, true), delegate(Form dialog) 
			{
				ExtraMapData extra = (ExtraMapData)dialog;
				extra.SiteIndex = true;
				extra.FuelModel = true;
				extra.CI = true;
				extra.TPA = true;
				extra.DomSpp = true;
				Accept(dialog);
			}, Accept);
			Call(form, "runButton_Click");

			Assert.Equal(new[] {"OutputSelectorDialog", "ExtraMapData", "DialogForm"}, seen);
			string[] lines = File.ReadAllLines(Path.Combine(form.m_LMSFileData.Cache, "Test-FireScoping-Mapper.txt"));
			Assert.Equal("Stand,Year,Class,SiteIndex,CI,FuelModel1,FuelPercent1,FuelModel2,FuelPercent2,FuelModel3,FuelPercent3,TPA,DomSpp", lines[0]);
			// The fuel model field "8  60  10  40" becomes the pairs 8/60 and 10/40, and the third
			// pair is filled with zeros.
			Assert.Equal("A,2000,SURFACE,60,30,8,60,10,40,0,0,300,PP", lines[1]);
			Assert.Equal("C,2010,SURFACE,55,52,9,100,0,0,0,0,140,DF", lines[6]);
		}

		[Fact]
		public void MapperAndArcViewAreOfferedOnlyInTheirLaunchContext() 
		{
			// Without the LandViz and ArcView flags, both boxes are disabled. With the flags set,
			// cancelling ExtraMapData ends the run before any file dialog, so no Mapper table is
			// written.
			Form1 form = Load(MakePortfolio());
			Pick(form, "Severe", "Fire Type");
			bool[] enabled = null;
			Answer(delegate(Form dialog) 
			{
				enabled = new[] {Field<CheckBox>(dialog, "cbArcView").Enabled, Field<CheckBox>(dialog, "cbMapper").Enabled};
				Cancel(dialog);
			});
			Call(form, "runButton_Click");
			Assert.Equal(new[] {false, false}, enabled);

			form.flagLandViz = 1;
			form.flagArcView = 1;
			List<string> seen = Answer(Outputs(false, false, true), Cancel);
			Call(form, "runButton_Click");
			Assert.Equal(new[] {"OutputSelectorDialog", "ExtraMapData"}, seen);
			Assert.False(File.Exists(Path.Combine(form.m_LMSFileData.Cache, "Test-FireScoping-Mapper.txt")));
		}

		[Fact]
		public void OutputDataAddsRepeatedKeysAndReadsMissingOnesAsZero() 
		{
			Form1 form = NewForm();
			// The chain starts from null. A repeated key adds its value to the stored one, 40 + 25
			// = 65, and a key that differs in any part reads back as 0.
			Form1.OutDist dists = form.InsertOutputData(null, "TPA", "2000", "300", "5", 40);
			dists = form.InsertOutputData(dists, "TPA", "2000", "300", "5", 25);
			dists = form.InsertOutputData(dists, "TPA", "2000", "500", "5", 7);
			Assert.Equal(65f, form.GetOutputData(dists, "TPA", "2000", "300", "5"));
			Assert.Equal(7f, form.GetOutputData(dists, "TPA", "2000", "500", "5"));
			Assert.Equal(0f, form.GetOutputData(dists, "TPA", "2000", "300", "7"));
			Assert.Equal(0f, form.GetOutputData(dists, "TPA", "2010", "300", "5"));
			Assert.Equal(0f, form.GetOutputData(dists, "BA", "2000", "300", "5"));
		}

		[Fact]
		public void MakeNumBinsSpansTheRangeUpToTheMaximumBin() 
		{
			Form1 form = NewForm();
			// Bins of width 20 are named by midpoint, so 35 falls in 20 to 40, named 30. In the
			// second call the top is capped at 2000, so the bins run from 100 (0 to 200) to 1900
			// (1800 to 2000). A minimum above the maximum gives no bins.
			Assert.Equal(new[] {"30", "50", "70", "90", "110", "130"}, form.BinNames(form.MakeNumBins(35, 130, 20, 99999, 999)));
			string[] capped = form.BinNames(form.MakeNumBins(150, 2100, 200, 2000, 999));
			Assert.Equal("100", capped[0]);
			Assert.Equal("1900", capped[capped.Length - 1]);
			Assert.Empty(form.BinNames(form.MakeNumBins(9999.9f, 0, 2, 99999, 999)));
		}
	}
}
