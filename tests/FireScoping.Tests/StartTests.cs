/*
 * Runs the program's real Main with command-line arguments on its own STA thread. A WinForms timer
 * on that thread finds the window Main shows and hands it to the test. The test thread joins and
 * then rethrows any failure as an assertion. Parallel tests are off because Application.OpenForms
 * is static and a window opened by one test would be seen by another.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Xunit;
using static FireScoping.Tests.Helpers;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FireScoping.Tests
{
	/// <summary>
	/// The start: Main with the command line, the main window, Cancel.
	/// </summary>
	public class StartTests
	{
		/// <summary>
		/// Runs Main on a thread of its own, since Application.Exit ends every later message loop
		/// of the thread that calls it. InWindow gets Main's window once it shows.
		/// </summary>
		static void RunMain(Action<Form1> inWindow, params string[] args) 
		{
			Exception failure = null;
			Thread thread = new Thread(delegate() 
			{
				try 
				{
					// Forms already open are recorded so the timer picks only the window Main
					// opens.
					List<Form> earlier = new List<Form>();
					foreach ( Form open in Application.OpenForms ) 
					{
						earlier.Add(open);
					}
					Timer timer = new Timer();
					timer.Interval = 100;
					// The timer ticks every 100 ms once Main's message loop runs, and it stops
					// after handing over the first new visible Form1.
					timer.Tick += delegate 
					{
						foreach ( Form open in Application.OpenForms ) 
						{
							if ( open is Form1 && open.Visible && !earlier.Contains(open) ) 
							{
								timer.Stop();
								inWindow((Form1)open);
								return;
							}
						}
					};
					timer.Start();
					// Main is private and static, so it is found by reflection; Invoke returns
					// when its message loop ends.
					typeof(Form1).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] {args});
					timer.Stop();
				}
				catch ( Exception e ) 
				{
					// An exception on this thread would not fail the test, so it is kept and
					// asserted after Join.
					failure = e;
				}
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
			Assert.Null(failure);
		}

		[Fact]
		public void MainLoadsThePortfolioOnTheCommandLineAndCancelCloses() 
		{
			string folio = MakePortfolio();
			Form1 shown = null;
			string name = null;
			// The arguments are the LMS folder, the portfolio, then three flags that land in
			// flagLandViz, flagArcView and m_ArcFlag.
			RunMain(delegate(Form1 form) 
			{
				shown = form;
				name = form.PortfolioName;
				Call(form, "cancelButton_Click");
			}, LMSFolder, folio, "1", "0", "1");

			Assert.NotNull(shown);
			Assert.Equal("Test", name);
			Assert.Equal(3, shown.NumStands);
			Assert.Equal(LMSFolder, shown.m_LMSPath);
			Assert.Equal(new int[] {1, 0, 1}, new int[] {shown.flagLandViz, shown.flagArcView, shown.m_ArcFlag});
			Assert.False(shown.Visible);
		}

		[Fact]
		public void MainWithoutArgumentsOpensAnEmptyWindow() 
		{
			Form1 shown = null;
			RunMain(delegate(Form1 form) { shown = form; form.Close(); });

			// Without arguments, no portfolio loads and the LMS path falls back to the startup
			// folder.
			Assert.Equal("", shown.PortfolioName);
			Assert.Equal(Application.StartupPath, shown.m_LMSPath);
			Assert.Equal(0, shown.flagLandViz);
		}
	}
}
