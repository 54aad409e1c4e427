using System;
using System.Linq;
using System.Windows.Forms;
using customs;
using Xunit;

namespace Customs.Tests
{
	public class StartTests
	{
		/// <summary>Screens whose opening reads a hidden string (README): they say so instead.</summary>
		private static readonly string[] Hidden = { "FrmChartShow", "FrmRoadDefault" };

		[Fact]
		public void EveryMenuItemOpensItsScreen()
		{
			using (FrmMain main = new FrmMain())
				foreach (ToolStripItem item in main.ScreenMenu.Items)
				{
					Func<string> seen = Ui.Ok(true);
					item.PerformClick();
					for (DateTime end = DateTime.Now.AddSeconds(10); Application.OpenForms.OfType<FrmMessage>().Any() && DateTime.Now < end; )
						Application.DoEvents();    // the screen's first loading ends before it closes
					Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => item.Name.Equals(f.Tag));
					if (form != null)
						form.Close();
					string message = seen();
					if (Hidden.Contains(item.Name))
						Assert.Contains("hidden string", message);
					else
						Assert.True(form != null, item.Name + ": " + message);
				}
		}

		[Fact]
		public void MainWindowConnectsAndWiresTheWorkPanel()
		{
			Assert.True(Math.Abs((BaseOp.GetServerDateTime() - DateTime.Now).TotalMinutes) < 5);
			using (FrmMain main = new FrmMain())
			{
				Assert.Equal(FrmMain.Screens.Count, main.ScreenMenu.Items.Count);
				Assert.NotNull(BaseOp.ButtonItem_Click);
				Control button = Ui.Controls(main.WorkPanel).First(c => "SYSTEM_TDATA".Equals(c.Tag));
				Func<string> seen = Ui.Ok();
				button.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
				Assert.Contains("SYSTEM_TDATA", seen());
			}
		}
	}
}
