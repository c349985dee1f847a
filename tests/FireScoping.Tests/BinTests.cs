/*
 * Drives Form1's bin list through its private click handlers, called by reflection, and checks the
 * rows of listBins as "name|min|max" strings, or "name|class" for a categorical variable. Each
 * test loads a new temporary portfolio and picks a weather and a classification variable, which
 * fills the list with the default bins. Answer has to be set up before the Call that opens a modal
 * dialog, because the handler blocks until the answering timer closes that dialog.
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
	/// Editing the bins, saving and loading a classification, Configure > Excel Output,
	/// Help > About and the User's Guide.
	/// </summary>
	public class BinTests
	{
		/// <summary>
		/// Clears the old selection first so that exactly one row is selected when the next handler
		/// runs.
		/// </summary>
		static void Select(Form1 form, int row) 
		{
			ListView bins = Field<ListView>(form, "listBins");
			bins.SelectedItems.Clear();
			bins.Items[row].Selected = true;
		}

		[Fact]
		public void EditAddRemoveAndMoveBins() 
		{
			Form1 form = Load(MakePortfolio());
			Pick(form, "Severe", "Flame Length");

			Select(form, 0);
			List<string> seen = Answer(delegate(Form dialog) 
			{
				BinEditDialog edit = (BinEditDialog)dialog;
				// The first default severe flame length bin spans 0 to 2 and is named by its
				// midpoint, so the defaults read 1, 3, 5, 7 and 9.
				Assert.Equal(new[] {"1", "0", "2"}, new[] {edit.Name, edit.Min, edit.Max});
				edit.Name = "low";
				edit.Max = "2.5";
				Accept(dialog);
			});
			Call(form, "editBinButton_Click");
			Assert.Equal(new[] {"BinEditDialog"}, seen);
			Assert.Equal("low|0|2.5", Rows(form)[0]);

			// A cancelled add must leave the five default bins unchanged.
			Answer(Cancel);
			Call(form, "addBinButton_Click");
			Assert.Equal(5, form.BinCount);
			Answer(delegate(Form dialog) 
			{
				BinEditDialog add = (BinEditDialog)dialog;
				add.Name = "high";
				add.Min = "10";
				add.Max = "99";
				Accept(dialog);
			});
			Call(form, "addBinButton_Click");
			Assert.Equal("high|10|99", Rows(form)[5]);

			// Moving the appended sixth row up swaps it with "9|8|10".
			Select(form, 5);
			Call(form, "MoveUpButton_Click");
			Assert.Equal("high|10|99", Rows(form)[4]);
			Select(form, 0);
			Call(form, "MoveDownButton_Click");
			Assert.Equal(new[] {"3|2|4", "low|0|2.5"}, Rows(form).GetRange(0, 2));

			// After the move down, row 1 is the edited "low" bin, so it is the one removed.
			Select(form, 1);
			Call(form, "removeBinButton_Click");
			Assert.Equal(new[] {"3|2|4", "5|4|6", "7|6|8", "high|10|99", "9|8|10"}, Rows(form));

			// A single row can move neither way.
			while ( form.BinCount > 1 ) 
			{
				Select(form, 0);
				Call(form, "removeBinButton_Click");
			}
			// With only one row left, the move down button is checked after selecting it.
			Select(form, 0);
			Assert.False(Field<Button>(form, "MoveDownButton").Enabled);
		}

		/// <summary>
		/// Fire Type defaults name each bin after its class value, and row 1 holds ACTIVE.
		/// ClassName then maps a class value to the bin name now shown in the list.
		/// </summary>
		[Fact]
		public void CategoricalBinsEditNameAndClass() 
		{
			Form1 form = Load(MakePortfolio());
			Pick(form, "Severe", "Fire Type");
			Select(form, 1);
			Answer(delegate(Form dialog) 
			{
				BinEditDialogCat edit = (BinEditDialogCat)dialog;
				Assert.Equal("ACTIVE", edit.Value);
				edit.Name = "Crown fire";
				Accept(dialog);
			});
			Call(form, "editBinButton_Click");
			Answer(delegate(Form dialog) 
			{
				((BinEditDialogCat)dialog).Name = "Other";
				((BinEditDialogCat)dialog).Value = "COND_CROWN";
				Accept(dialog);
			});
			Call(form, "addBinButton_Click");

			Assert.Equal(new[] {"PASSIVE|PASSIVE", "Crown fire|ACTIVE", "SURFACE|SURFACE", "Other|COND_CROWN"}, Rows(form));
			Assert.Equal("Crown fire", form.ClassName("ACTIVE", Field<ListView>(form, "listBins")));
		}

		/// <summary>
		/// The saved file holds the weather, the variable, then one "name,min,max" line per bin.
		/// Here the width is 10 and each bin is named by its midpoint, so 0 to 10 is "5". A file
		/// with "name,class" lines loaded into a new form restores both combos and the categorical
		/// "Class" header.
		/// </summary>
		[Fact]
		public void SaveAndLoadAClassification() 
		{
			Form1 form = Load(MakePortfolio());
			Pick(form, "Moderate", "% Basal Area Mortality");
			string cls = Path.Combine(form.m_LMSFileData.Directory, "Test-FireScoping.cls");
			List<string> seen = Answer(FileName(cls));
			form.btn_SaveClass_Click(form, EventArgs.Empty);
			Assert.Equal(new[] {"DialogForm"}, seen);
			Assert.Equal(new[] {"Moderate", "% Basal Area Mortality", "5,0,10", "15,10,20", "25,20,30", "35,30,40"},
				File.ReadAllLines(cls));

			File.WriteAllText(cls, "Severe\nFire Type\nCrown,ACTIVE\nSurface,SURFACE\n");
			Form1 fresh = NewForm();
			Answer(FileName(cls));
			Call(fresh, "btn_LoadClass_Click");
			Assert.Equal("Severe", fresh.Weather);
			Assert.Equal("Fire Type", fresh.ClassVar);
			Assert.Equal(new[] {"Crown|ACTIVE", "Surface|SURFACE"}, Rows(fresh));
			Assert.Equal("Class", Field<ListView>(fresh, "listBins").Columns[1].Text);
		}

		/// <summary>
		/// The dialog's result is set directly rather than through Accept. Widening the flame
		/// length class from 2 to 5 leaves the two bins 0 to 5 and 5 to 10, named 2.5 and 7.5.
		/// </summary>
		[Fact]
		public void ExcelOutputConfigurationChangesTheBins() 
		{
			Form1 form = Load(MakePortfolio());
			List<string> seen = Answer(delegate(Form dialog) 
			{
				ExcelOutputConfig config = (ExcelOutputConfig)dialog;
				Assert.Equal("2", config.FLClassWidth);
				config.FLClassWidth = "5";
				config.TPAMax = "1000";
				dialog.DialogResult = DialogResult.OK;
			});
			Call(form, "menuItem9_Click");

			Assert.Equal(new[] {"ExcelOutputConfig"}, seen);
			Assert.Equal(1000f, form.m_OutBinData.TPAMax);
			Pick(form, "Severe", "Flame Length");
			Assert.Equal(new[] {"2.5|0|5", "7.5|5|10"}, Rows(form));
		}

		[Fact]
		public void AboutShowsTheVersion() 
		{
			Form1 form = NewForm();
			string text = null;
			List<string> seen = Answer(delegate(Form dialog) 
			{
				text = Field<Label>(dialog, "lblVersion").Text;
				Accept(dialog);
			});
			Call(form, "menuItem2_Click");

			Assert.Equal(new[] {"AboutDialog"}, seen);
			Assert.Equal(form.Text, text);
		}

		[Fact]
		public void TheUsersGuideLiesBesideTheProgram() 
		{
			string guide = Path.Combine(NewForm().m_CallDir, "LMS_Fire_Scoping_Users_Guide.pdf");
			Assert.StartsWith("%PDF-", File.ReadAllText(guide));
		}
	}
}
