#region imports
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Velnolio.Forms;
using Velnolio.Includes.GUI;
using Xunit;
#endregion

namespace Velnolio.Tests
 {
	/// <summary>
	/// Opens real dialogs through Interface and answers them from a timer. All of them stand in
	/// this one class, so that xunit never opens two at once.
	/// </summary>
	public class InterfaceTests
	{
		#region Helpers
		/// <summary>
		/// Starts a timer that, once the dialog is open, hands it to answer and then closes it.
		/// Assertions follow the call, outside the dialog's message loop.
		/// </summary>
		private static void WhenOpen(Action<Form> answer)
		{
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				if (Application.OpenForms.Count == 0)
					return;
				timer.Stop();
				Form form = Application.OpenForms[0];
				answer(form);
				form.Close();
			};
			timer.Start();
		}

		private static Control Named(Form form, string text)
		{
			return form.Controls.Cast<Control>().FirstOrDefault(control => control.Text == text);
		}

		/// <summary>
		/// Clicks the button with that text, and tells whether the click began to close the form.
		/// </summary>
		private static bool Click(Form form, string text)
		{
			bool closing = false;
			form.FormClosing += delegate { closing = true; };
			(Named(form, text) as Button)?.PerformClick();
			return closing;
		}
		#endregion

		#region TellUser
		[Fact]
		public void TellUserShowsTextAndHeaderAndReturnsOnOk()
		{
			Control label = null;
			string title = null;
			bool closedByOk = false;
			WhenOpen(form =>
			{
				label = Named(form, "Saved.");
				title = form.Text;
				closedByOk = Click(form, "OK");
			});
			Interface.TellUser("Saved.", "Editor");
			Assert.IsType<Label>(label);
			Assert.Equal("Editor", title);
			Assert.True(closedByOk);
		}

		[Fact]
		public void TellUserWithoutHeaderHasEmptyTitle()
		{
			string title = null;
			WhenOpen(form => title = form.Text);
			Interface.TellUser("");
			Assert.Equal("", title);
		}
		#endregion

		#region AskUser
		[Theory]
		[InlineData("Yes", true)]
		[InlineData("No", false)]
		[InlineData(null, false)]
		public void AskUserReturnsTheAnswerOrFalseWhenClosed(string button, bool expected)
		{
			bool closedByButton = false;
			WhenOpen(form => closedByButton = button == null || Click(form, button));
			Assert.Equal(expected, Interface.AskUser("Save?", "Editor"));
			Assert.True(closedByButton);
		}

		[Theory]
		[InlineData(InterfaceConst.Focus.Yes, new[] { "Yes" })]
		[InlineData(InterfaceConst.Focus.No, new[] { "No" })]
		[InlineData(InterfaceConst.Focus.NoFocus, new string[0])]
		public void AskUserStartsWithTheFocusOnTheChosenButton(InterfaceConst.Focus focus, string[] expected)
		{
			string[] focused = null;
			WhenOpen(form => focused = form.Controls.Cast<Control>()
				.Where(control => control.Focused).Select(control => control.Text).ToArray());
			Interface.AskUser("Save?", focus);
			Assert.Equal(expected, focused);
		}
		#endregion

		#region Colours
		[Fact]
		public void ColoursGivenAsThreeOrAsAnArrayColourTheFormAndItsButtons()
		{
			Color[] seen = null;
			Action<Form> read = form => seen = new[] { form.BackColor }.Concat(form.Controls.OfType<Button>()
				.SelectMany(button => new[] { button.BackColor, button.ForeColor })).ToArray();

			WhenOpen(read);
			Interface.AskUser("Save?", Color.Navy, Color.Gold, Color.White);
			Assert.Equal(new[] { Color.Navy, Color.Gold, Color.White, Color.Gold, Color.White }, seen);

			WhenOpen(read);
			Interface.TellUser("Saved.", new ValueType[] { null, Color.Gold, Color.White });
			Assert.Equal(new[] { Control.DefaultBackColor, Color.Gold, Color.White }, seen);
		}
		#endregion
	}
}
