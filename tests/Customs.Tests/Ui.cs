using System;
using System.Linq;
using System.Windows.Forms;

namespace Customs.Tests
{
	/// <summary>Answers the modal dialog or message box that the code under test opens.</summary>
	public static class Ui
	{
		/// <summary>When a modal form opens, hands it to answer (once, or each time with all); returns what the forms showed.</summary>
		public static Func<string> Answer(Action<Form> answer, bool all = false)
		{
			string seen = null;
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += delegate
			{
				Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
				if (modal == null)
					return;
				if (!all)
					timer.Stop();
				seen += modal.Text + "|" + string.Join("|", Texts(modal));
				answer(modal);
			};
			timer.Start();
			return () => { timer.Stop(); return seen; };
		}

		/// <summary>Closes a message box (every one, with all) with its first button (OK / Yes).</summary>
		public static Func<string> Ok(bool all = false)
		{
			return Answer(f => { Button b = Controls(f).OfType<Button>().FirstOrDefault(); if (b != null) b.PerformClick(); else f.Close(); }, all);
		}

		public static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				yield return c;
				foreach (Control d in Controls(c))
					yield return d;
			}
		}

		private static System.Collections.Generic.IEnumerable<string> Texts(Form f)
		{
			// Mono's message box draws its text instead of showing it in a control.
			System.Reflection.FieldInfo message = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			return Controls(f).Select(c => c.Text).Concat(new[] { message == null ? null : (string)message.GetValue(f) }).Where(t => !string.IsNullOrEmpty(t));
		}
	}
}
