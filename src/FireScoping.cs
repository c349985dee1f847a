namespace FireScoping
{
	using System;
	using System.Windows.Forms;
	using System.IO;
	using System.Runtime.InteropServices;
	using System.Text;
	using NPOI.HSSF.UserModel;
	using ISheet = NPOI.SS.UserModel.ISheet;
	using IRow = NPOI.SS.UserModel.IRow;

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

		/// <summary>
		/// Loads the portfolio file: fresh figures, the portfolio's names and folders, then LMS
		/// writes the four reports and the readers fill the figures and categories from them. A
		/// Cancel at the duplicate prompt leaves at once.
		/// </summary>
		public unsafe void LoadLMSPortfolio(sbyte* FolioFile) 
		{
			FFEYear FFEDict;
			SumYear SumDict;
			MTStrYear StrDict;
			AttStand AttDict;
			char[] delim = "=".ToCharArray();

			InitializeStructs();
			string folio = Path.GetFullPath(new string(FolioFile));
			this.FolioPath = folio;
			this.FolioFile = Path.GetFileName(folio);
			m_LMSFileData.Directory = Path.GetDirectoryName(folio);
			m_LMSFileData.Name = Path.GetFileNameWithoutExtension(folio);
			m_LMSFileData.Cache = m_LMSFileData.Directory;
			m_LMSFileData.InitYear = null;

			// The portfolio holds Key=Value lines. Cache is relative to the portfolio's folder
			// unless absolute; InitYear, when given, is the one year RunFFEDists keeps.
			foreach (string line in File.ReadAllLines(folio)) 
			{
				string[] fields = line.Split(delim, 2);
				if ( fields.Length == 2 && string.Compare(fields[0].Trim(), "Cache") == 0 ) 
				{
					m_LMSFileData.Cache = Path.Combine(m_LMSFileData.Directory, fields[1].Trim());
				}
				else if ( fields.Length == 2 && string.Compare(fields[0].Trim(), "InitYear") == 0 ) 
				{
					m_LMSFileData.InitYear = fields[1].Trim();
				}
			}
			this.FolioName = m_LMSFileData.Name;

			ReadLMSReports(debugCheck.Checked, out FFEDict, out SumDict, out StrDict, out AttDict);
			if ( m_int_StartupBail == 1 ) 
			{
				return;
			}

			weatherCombo.Enabled = true;
			classCombo.Enabled = true;
			menuItem7.Enabled = true;
			menuWeather.Enabled = true;
			menuItem9.Enabled = true;
			statusBar.Text = NumStands + " stands, " + TotalAcres + " acres";
		}

		/// <summary>
		/// Has LMS write the attributes, summary, structure and FFE reports, and reads them for
		/// every year. The readers fill m_FFEStats, m_SumStats, m_AttStats, the categories,
		/// TotalAcres and NumStands. A Cancel at the duplicate prompt stops the reading.
		/// </summary>
		public void ReadLMSReports(bool debug, out FFEYear FFEDict, out SumYear SumDict, out MTStrYear StrDict, out AttStand AttDict) 
		{
			string outdir = RunLMSTables(new string[] {"Attributes", "Summary", "Structure", "FVS-FFE: Potential Fire Report"}, debug);
			SumDict = null;
			StrDict = null;
			AttDict = null;

			FFEDict = ProcessFFE(Directory.GetFiles(outdir, "*FVS-FFE*")[0], null);
			if ( m_int_StartupBail == 1 ) 
			{
				return;
			}
			SumDict = ProcessSummary(Directory.GetFiles(outdir, "*Summary*")[0]);
			StrDict = ProcessStructure(Directory.GetFiles(outdir, "*Structure*")[0]);
			AttDict = ProcessAttributes(Directory.GetFiles(outdir, "*Attributes*")[0]);
		}

		/// <summary>
		/// Lists the default bins of the chosen weather and classification variable. Numeric bins
		/// span the loaded range with the class width of m_OutBinData, from midpoint - width/2 to
		/// midpoint + width/2, so ClassNameNumeric gives each value the bin ClassifyValue gives it.
		/// </summary>
		public void LoadListBins() 
		{
			ColumnHeader column;
			string weatherstr = weatherCombo.Text;
			string categoryVar = classCombo.Text;
			bool severe = string.Compare(weatherstr, "Severe") == 0;
			OutBinsNum numBins = null;
			float width = 0;

			listBins.Clear();
			if ( string.Compare(categoryVar, "Crowning Index") == 0 ) 
			{
				width = m_OutBinData.CIClassWidth;
				numBins = MakeNumBins(m_FFEStats.MinCI, m_FFEStats.MaxCI, width, m_OutBinData.CIMax, m_OutBinData.CIBins);
			}
			else if ( string.Compare(categoryVar, "Torching Index") == 0 ) 
			{
				width = m_OutBinData.TIClassWidth;
				numBins = MakeNumBins(m_FFEStats.MinTI, m_FFEStats.MaxTI, width, m_OutBinData.TIMax, m_OutBinData.TIBins);
			}
			else if ( string.Compare(categoryVar, "Flame Length") == 0 ) 
			{
				width = m_OutBinData.FLClassWidth;
				if ( severe ) 
				{
					numBins = MakeNumBins(m_FFEStats.MinSevFL, m_FFEStats.MaxSevFL, width, m_OutBinData.FLMax, m_OutBinData.FLBins);
				}
				else 
				{
					numBins = MakeNumBins(m_FFEStats.MinModFL, m_FFEStats.MaxModFL, width, m_OutBinData.FLMax, m_OutBinData.FLBins);
				}
			}
			else if ( string.Compare(categoryVar, "% Basal Area Mortality") == 0 ) 
			{
				width = m_OutBinData.BAMortClassWidth;
				if ( severe ) 
				{
					numBins = MakeNumBins(m_FFEStats.MinSevBAMort, m_FFEStats.MaxSevBAMort, width, m_OutBinData.BAMortMax, m_OutBinData.BAMortBins);
				}
				else 
				{
					numBins = MakeNumBins(m_FFEStats.MinModBAMort, m_FFEStats.MaxModBAMort, width, m_OutBinData.BAMortMax, m_OutBinData.BAMortBins);
				}
			}
			else if ( string.Compare(categoryVar, "Fire Type") != 0 ) 
			{
				return;
			}

			int numCol = 3;
			if ( numBins == null ) 
			{
				numCol = 2;
			}
			int avgwidth = this.listBinsWidth/numCol;

			column = new ColumnHeader();
			column.Text = "Name";
			column.Width = avgwidth;
			this.InsertListBinsColumn(0, column);

			if ( numBins == null ) 
			{
				column = new ColumnHeader();
				column.Text = "Class";
				column.Width = avgwidth;
				column.TextAlign = HorizontalAlignment.Right;
				this.InsertListBinsColumn(1, column);

				OutBinsCat catBins = m_OutModFTBins;
				if ( severe ) 
				{
					catBins = m_OutSevFTBins;
				}
				for ( ; catBins != null; catBins = catBins.link ) 
				{
					listBins.Items.Add(new ListViewItem(new string[] {catBins.Name, catBins.Name}));
				}
			}
			else 
			{
				column = new ColumnHeader();
				column.Text = "Minimum";
				column.Width = avgwidth;
				column.TextAlign = HorizontalAlignment.Right;
				this.InsertListBinsColumn(1, column);

				column = new ColumnHeader();
				column.Text = "Maximum";
				column.Width = avgwidth;
				column.TextAlign = HorizontalAlignment.Right;
				this.InsertListBinsColumn(2, column);

				// With nothing loaded MakeNumBins gives a single node with no name: no rows.
				for ( ; numBins != null && numBins.Name != null; numBins = numBins.link ) 
				{
					listBins.Items.Add(new ListViewItem(new string[] {numBins.Name,
						Convert.ToString(numBins.MidPoint - width/2), Convert.ToString(numBins.MidPoint + width/2)}));
				}
			}

			listBins.Enabled = true;
			addBinButton.Enabled = true;
		}

		/// <summary>
		/// Shows the moderate and severe fire weather read from the FFE report.
		/// </summary>
		public void OpenWeather() 
		{
			FFEStats w = m_FFEStats;
			string text = "Moderate\n" + WeatherText(w.modWind, w.modTemp, w.mod1hour, w.mod10hour, w.mod100hour, w.mod3plus, w.modDuff, w.modLive)
				+ "\nSevere\n" + WeatherText(w.sevWind, w.sevTemp, w.sev1hour, w.sev10hour, w.sev100hour, w.sev3plus, w.sevDuff, w.sevLive);
			MessageBox.Show(text, "Fire Weather Conditions");
		}

		private string WeatherText(float Wind, float Temp, float Hour1, float Hour10, float Hour100, float Plus3, float Duff, float Live) 
		{
			return "   Wind: " + Wind + "\n   Temperature: " + Temp
				+ "\n   1-hr fuel moisture: " + Hour1 + "\n   10-hr fuel moisture: " + Hour10
				+ "\n   100-hr fuel moisture: " + Hour100 + "\n   3+ in. fuel moisture: " + Plus3
				+ "\n   Duff moisture: " + Duff + "\n   Live fuel moisture: " + Live + "\n";
		}

		/// <summary>
		/// Run > Excel output: has LMS write the reports, reads them for every year and writes the
		/// acres of each distribution per year, bin and classification bin (listBins' names, in
		/// list order). Nothing happens when the save dialog is cancelled.
		/// </summary>
		public void RunExcel(bool debug) 
		{
			FFEYear FFEDict;
			SumYear SumDict;
			MTStrYear StrDict;
			AttStand AttDict;

			string workbook = Path.Combine(m_LMSFileData.Cache, m_LMSFileData.Name + "-FireScoping.xls");
			workbook = SaveFileName("Excel", workbook);
			if ( workbook == null ) 
			{
				return;
			}

			statusBar.Text = "Creating Excel output.  Please wait.";
			ReadLMSReports(debug, out FFEDict, out SumDict, out StrDict, out AttDict);
			if ( m_int_StartupBail == 1 ) 
			{
				return;
			}
			OutDist OutDists = CreateOutputDistributions(FFEDict, SumDict, StrDict, AttDict, listBins);

			m_OutElevBins = MakeNumBins(m_AttStats.MinElevation, m_AttStats.MaxElevation, m_OutBinData.ElevClassWidth, m_OutBinData.ElevMax, m_OutBinData.ElevBins);
			m_OutBABins = MakeNumBins(m_SumStats.MinTBA, m_SumStats.MaxTBA, m_OutBinData.BAClassWidth, m_OutBinData.BAMax, m_OutBinData.BABins);
			m_OutQMDBins = MakeNumBins(m_SumStats.MinQMD, m_SumStats.MaxQMD, m_OutBinData.QMDClassWidth, m_OutBinData.QMDMax, m_OutBinData.QMDBins);
			m_OutTPABins = MakeNumBins(m_SumStats.MinTPA, m_SumStats.MaxTPA, m_OutBinData.TPAClassWidth, m_OutBinData.TPAMax, m_OutBinData.TPABins);
			m_OutSDIBins = MakeNumBins(m_SumStats.MinSDI, m_SumStats.MaxSDI, m_OutBinData.SDIClassWidth, m_OutBinData.SDIMax, m_OutBinData.SDIBins);
			// Stands past TPAMax are counted in the overflow bin that CreateOutputDistributions names.
			if ( m_SumStats.MaxTPA > m_OutBinData.TPAMax ) 
			{
				double lastbin = ClassifyValue(m_OutBinData.TPAMax, m_OutBinData.TPAClassWidth);
				m_OutTPABins = AddNumBin(m_OutTPABins, (float)(lastbin + m_OutBinData.TPAClassWidth),
					">" + Convert.ToString(lastbin + (m_OutBinData.TPAClassWidth/2)));
			}

			string[] classes = new string[listBins.Items.Count];
			for ( int i = 0; i < classes.Length; i++ ) 
			{
				classes[i] = listBins.Items[i].SubItems[0].Text;
			}

			string[] sheets = {"ClassVar", "Elevation", "BA", "QMD", "TPA", "SDI", "Species", "Structure",
				"CanopyBaseHeight", "CanopyBulkDensity"};
			string[][] bins = {new string[] {"The"}, BinNames(m_OutElevBins), BinNames(m_OutBABins),
				BinNames(m_OutQMDBins), BinNames(m_OutTPABins), BinNames(m_OutSDIBins),
				BinNames(m_OutSppBins), BinNames(m_OutStrBins),
				BinNames(MakeNumBins(m_FFEStats.MinCanBase, m_FFEStats.MaxCanBase, m_OutBinData.CBClassWidth, m_OutBinData.CBMax, m_OutBinData.CBBins)),
				BinNames(MakeNumBins(m_FFEStats.MinCanBlkDens, m_FFEStats.MaxCanBlkDens, m_OutBinData.CBDClassWidth, m_OutBinData.CBDMax, m_OutBinData.CBDBins))};

			WriteWorkbook(OutDists, Concat(sheets, FireSheets), Concat(bins, FireSheetBins()), classes, workbook);
			statusBar.Text = "";
		}

		/// <summary>
		/// The classification variable distributions: the acres of every stand per year and bin of
		/// each fire measure.
		/// </summary>
		public void WriteToClassVarDistTemplate(OutDist ClassDists, string workbook) 
		{
			WriteWorkbook(ClassDists, FireSheets, FireSheetBins(), new string[] {"The"}, workbook);
		}

		/// <summary>
		/// The distributions of the fire measures that both workbooks hold.
		/// </summary>
		static string[] FireSheets = {"SevereFlameLength", "ModerateFlameLength", "SevereBAMortality",
			"ModerateBAMortality", "CrowningIndex", "TorchingIndex", "SevereFireType", "ModerateFireType"};

		/// <summary>
		/// The bins of FireSheets, in the same order: numeric bins over the loaded ranges with the
		/// class widths of m_OutBinData, and the fire types read.
		/// </summary>
		public string[][] FireSheetBins() 
		{
			return new string[][] {
				BinNames(MakeNumBins(m_FFEStats.MinSevFL, m_FFEStats.MaxSevFL, m_OutBinData.FLClassWidth, m_OutBinData.FLMax, m_OutBinData.FLBins)),
				BinNames(MakeNumBins(m_FFEStats.MinModFL, m_FFEStats.MaxModFL, m_OutBinData.FLClassWidth, m_OutBinData.FLMax, m_OutBinData.FLBins)),
				BinNames(MakeNumBins(m_FFEStats.MinSevBAMort, m_FFEStats.MaxSevBAMort, m_OutBinData.BAMortClassWidth, m_OutBinData.BAMortMax, m_OutBinData.BAMortBins)),
				BinNames(MakeNumBins(m_FFEStats.MinModBAMort, m_FFEStats.MaxModBAMort, m_OutBinData.BAMortClassWidth, m_OutBinData.BAMortMax, m_OutBinData.BAMortBins)),
				BinNames(MakeNumBins(m_FFEStats.MinCI, m_FFEStats.MaxCI, m_OutBinData.CIClassWidth, m_OutBinData.CIMax, m_OutBinData.CIBins)),
				BinNames(MakeNumBins(m_FFEStats.MinTI, m_FFEStats.MaxTI, m_OutBinData.TIClassWidth, m_OutBinData.TIMax, m_OutBinData.TIBins)),
				BinNames(m_OutSevFTBins),
				BinNames(m_OutModFTBins)};
		}

		private static T[] Concat<T>(T[] First, T[] Second) 
		{
			T[] both = new T[First.Length + Second.Length];
			First.CopyTo(both, 0);
			Second.CopyTo(both, First.Length);
			return both;
		}

		/// <summary>
		/// The bins' names in list order. MakeNumBins gives a single unnamed node when nothing was
		/// loaded, which has no name to list.
		/// </summary>
		public string[] BinNames(OutBinsNum Bins) 
		{
			if ( Bins.Name == null ) 
			{
				return new string[0];
			}
			string[] names = new string[CountNumBins(Bins)];
			for ( int i = 0; i < names.Length; i++, Bins = Bins.link ) 
			{
				names[i] = Bins.Name;
			}
			return names;
		}

		public string[] BinNames(OutBinsCat Bins) 
		{
			if ( Bins == null ) 
			{
				return new string[0];
			}
			string[] names = new string[CountCatBins(Bins)];
			for ( int i = 0; i < names.Length; i++, Bins = Bins.link ) 
			{
				names[i] = Bins.Name;
			}
			return names;
		}

		/// <summary>
		/// Writes an .xls workbook with one sheet per distribution in Sheets, whose bins are the
		/// names at the same index in Bins. Each year of the distribution gets a block: the year
		/// and the classes, then a row per bin with its name and the acres that GetOutputData
		/// gives for each class, then an empty row. The constant bin or class "The" of the totals
		/// shows as "Acres".
		/// </summary>
		public void WriteWorkbook(OutDist Dists, string[] Sheets, string[][] Bins, string[] Classes, string workbook) 
		{
			HSSFWorkbook book = new HSSFWorkbook();
			object[] cells = new object[Classes.Length + 1];

			for ( int i = 0; i < Sheets.Length; i++ ) 
			{
				ISheet sheet = book.CreateSheet(Sheets[i]);
				int rownum = 0;
				OutDist dist = Dists;
				while ( dist != null && string.Compare(dist.Distribution, Sheets[i]) != 0 ) 
				{
					dist = dist.link;
				}

				for ( OutYear year = (dist == null ? null : dist.Years); year != null; year = year.link ) 
				{
					cells = ClearOutArray(cells);
					cells[0] = year.Year;
					for ( int j = 0; j < Classes.Length; j++ ) 
					{
						cells[j + 1] = TotalsLabel(Classes[j]);
					}
					WriteRow(sheet.CreateRow(rownum++), cells);

					foreach ( string bin in Bins[i] ) 
					{
						cells = ClearOutArray(cells);
						cells[0] = TotalsLabel(bin);
						for ( int j = 0; j < Classes.Length; j++ ) 
						{
							cells[j + 1] = (double)GetOutputData(Dists, Sheets[i], year.Year, bin, Classes[j]);
						}
						WriteRow(sheet.CreateRow(rownum++), cells);
					}
					rownum++;
				}
			}

			FileStream file = new FileStream(workbook, FileMode.Create, FileAccess.Write);
			book.Write(file);
			file.Close();
		}

		private static string TotalsLabel(string Key) 
		{
			if ( string.Compare(Key, "The") == 0 ) 
			{
				return "Acres";
			}
			return Key;
		}

		private static void WriteRow(IRow Row, object[] Cells) 
		{
			for ( int i = 0; i < Cells.Length; i++ ) 
			{
				if ( Cells[i] is double ) 
				{
					Row.CreateCell(i).SetCellValue((double)Cells[i]);
				}
				else 
				{
					Row.CreateCell(i).SetCellValue(Convert.ToString(Cells[i]));
				}
			}
		}

		/// <summary>
		/// Run > ArcView output: the stand table of the chosen classification.
		/// </summary>
		public void RunArcView(bool debug) 
		{
			string table = Path.Combine(m_LMSFileData.Cache, m_LMSFileData.Name + "-FireScoping-ArcView.txt");
			table = SaveFileName("Text", table);
			if ( table != null ) 
			{
				WriteStandTable(table, null, debug);
			}
		}

		/// <summary>
		/// Run > Mapper output: the stand table of the chosen classification with the extra stand
		/// data ticked in ExtraMapData. Cancel in either dialog writes nothing.
		/// </summary>
		public void RunMapper(bool debug) 
		{
			ExtraMapData extra = new ExtraMapData();
			if ( extra.ShowDialog() != DialogResult.OK ) 
			{
				return;
			}
			string table = Path.Combine(m_LMSFileData.Cache, m_LMSFileData.Name + "-FireScoping-Mapper.txt");
			table = SaveFileName("Text", table);
			if ( table != null ) 
			{
				WriteStandTable(table, extra, debug);
			}
		}

		/// <summary>
		/// Has LMS write the reports, reads them for every year and writes a comma-separated table
		/// that a map joins on the stand id: Stand, Year and Class, the classification bin of the
		/// stand's value for the chosen weather and variable (empty when no bin fits), then one
		/// column for each box ticked in Extra (none when Extra is null).
		/// </summary>
		public void WriteStandTable(string table, ExtraMapData Extra, bool debug) 
		{
			FFEYear FFEDict;
			SumYear SumDict;
			MTStrYear StrDict;
			AttStand AttDict;
			StringBuilder header = new StringBuilder("Stand,Year,Class");
			StringBuilder rows = new StringBuilder();

			ReadLMSReports(debug, out FFEDict, out SumDict, out StrDict, out AttDict);
			if ( m_int_StartupBail == 1 ) 
			{
				return;
			}

			for ( FFEYear year = FFEDict; year != null; year = year.link ) 
			{
				for ( FFEStand stand = year.Stands; stand != null; stand = stand.link ) 
				{
					StringBuilder row = new StringBuilder(stand.Stand + "," + year.Year + ",");
					row.Append(ClassName(ClassVarValue(stand.StandData, weatherCombo.Text, classCombo.Text), listBins));
					if ( Extra != null ) 
					{
						header = new StringBuilder("Stand,Year,Class");
						ExtraColumns(Extra, header, row, GetAttData(AttDict, stand.Stand), stand.StandData,
							GetSumData(SumDict, year.Year, stand.Stand), GetMTStrData(StrDict, year.Year, stand.Stand));
					}
					rows.Append(row.ToString() + Environment.NewLine);
				}
			}

			StreamWriter output = new StreamWriter(table, false);
			output.WriteLine(header.ToString());
			output.Write(rows.ToString());
			output.Close();
		}

		/// <summary>
		/// Adds a column to the header and the row for each ticked box, in the dialog's order:
		/// attributes, FFE (the fuel model as three models and percents), summary, structure.
		/// </summary>
		private void ExtraColumns(ExtraMapData Extra, StringBuilder Header, StringBuilder Row, AttData att, FFEData ffe, SumData sum, MTStrData str) 
		{
			AddColumn(Header, Row, Extra.SiteIndex, "SiteIndex", att.SiteIndex);
			AddColumn(Header, Row, Extra.HabCode, "HabCode", att.HabCode);
			AddColumn(Header, Row, Extra.Age, "Age", att.Age);
			AddColumn(Header, Row, Extra.Slope, "Slope", att.Slope);
			AddColumn(Header, Row, Extra.Aspect, "Aspect", att.Aspect);
			AddColumn(Header, Row, Extra.Elevation, "Elevation", att.Elevation);

			AddColumn(Header, Row, Extra.SurFLSev, "SevSurFL", ffe.SevSurFL);
			AddColumn(Header, Row, Extra.SurFLMod, "ModSurFL", ffe.ModSurFL);
			AddColumn(Header, Row, Extra.FLSev, "SevFL", ffe.SevFL);
			AddColumn(Header, Row, Extra.FLMod, "ModFL", ffe.ModFL);
			AddColumn(Header, Row, Extra.FTSev, "SevFT", ffe.SevFT);
			AddColumn(Header, Row, Extra.FTMod, "ModFT", ffe.ModFT);
			AddColumn(Header, Row, Extra.PTorchSev, "SevPT", ffe.SevPT);
			AddColumn(Header, Row, Extra.PTorchMod, "ModPT", ffe.ModPT);
			AddColumn(Header, Row, Extra.TI, "TI", ffe.TI);
			AddColumn(Header, Row, Extra.CI, "CI", ffe.CI);
			AddColumn(Header, Row, Extra.CBH, "CanBase", ffe.CanBase);
			AddColumn(Header, Row, Extra.CBD, "CanBlkDens", ffe.CanBlkDens);
			AddColumn(Header, Row, Extra.BAMortSev, "SevBAMort", ffe.SevBAMort);
			AddColumn(Header, Row, Extra.BAMortMod, "ModBAMort", ffe.ModBAMort);
			AddColumn(Header, Row, Extra.CFtMortSev, "SevCUMort", ffe.SevCUMort);
			AddColumn(Header, Row, Extra.CFtMortMod, "ModCUMort", ffe.ModCUMort);
			AddColumn(Header, Row, Extra.SmokeSev, "SevSmoke", ffe.SevSmoke);
			AddColumn(Header, Row, Extra.SmokeMod, "ModSmoke", ffe.ModSmoke);
			AddColumn(Header, Row, Extra.FuelModel, "FuelModel1", ffe.FuelModel1.model);
			AddColumn(Header, Row, Extra.FuelModel, "FuelPercent1", ffe.FuelModel1.percent);
			AddColumn(Header, Row, Extra.FuelModel, "FuelModel2", ffe.FuelModel2.model);
			AddColumn(Header, Row, Extra.FuelModel, "FuelPercent2", ffe.FuelModel2.percent);
			AddColumn(Header, Row, Extra.FuelModel, "FuelModel3", ffe.FuelModel3.model);
			AddColumn(Header, Row, Extra.FuelModel, "FuelPercent3", ffe.FuelModel3.percent);

			AddColumn(Header, Row, Extra.QMD, "QMD", sum.QMD);
			AddColumn(Header, Row, Extra.AvgDia, "AvgDBH", sum.AvgDBH);
			AddColumn(Header, Row, Extra.TPA, "TPA", sum.TPA);
			AddColumn(Header, Row, Extra.AvgHt, "AvgHt", sum.AvgHt);
			AddColumn(Header, Row, Extra.BA, "BA", sum.TBA);
			AddColumn(Header, Row, Extra.SDI, "SDI", sum.SDI);
			AddColumn(Header, Row, Extra.RD, "RD", sum.RD);
			AddColumn(Header, Row, Extra.Vol, "Volume", sum.Volume);

			AddColumn(Header, Row, Extra.DomSpp, "DomSpp", str.DomSpp);
			AddColumn(Header, Row, Extra.StandDens, "Density", str.Density);
			AddColumn(Header, Row, Extra.CanStr, "Structure", str.Structure);
		}

		private static void AddColumn(StringBuilder Header, StringBuilder Row, bool Ticked, string Name, object Value) 
		{
			if ( Ticked ) 
			{
				Header.Append("," + Name);
				Row.Append("," + Convert.ToString(Value));
			}
		}
	}
}
