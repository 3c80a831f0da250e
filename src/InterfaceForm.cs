#region imports
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using Velnolio.Includes.GUI;
#endregion
#pragma warning disable 1591

namespace Velnolio.Forms
 {
	/// <summary>
	/// The dialog that Interface opens: a message with an OK button when value is null, else a
	/// question with Yes and No buttons whose answer is written into value.
	/// </summary>
	public class InterfaceForm : Form
	{
		#region Constructors / Destructors
		public InterfaceForm(string text, string header, ValueType value
			, InterfaceConst.Focus focus
			, ValueType bColor, ValueType BbColor, ValueType BfColor
			, ValueType[] colors)
		{
			this.Text = header;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.AutoSize = true;
			this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.Padding = new Padding(12);

			Label label = new Label();
			label.Text = text;
			label.AutoSize = true;
			label.Location = new Point(12, 12);
			this.Controls.Add(label);

			Button[] buttons;
			if (value == null)
				buttons = new Button[] { this.AddButton("OK") };
			else
			{
				buttons = new Button[] { this.AddButton("Yes"), this.AddButton("No") };
				// Yes writes true into the boxed bool that the caller handed in and reads back
				// after the form closes; the box itself is changed, not this reference.
				buttons[0].Click += delegate
				{
					value.GetType().GetField("m_value", BindingFlags.NonPublic | BindingFlags.Instance)
						.SetValue(value, true);
				};
			}
			if (focus != InterfaceConst.Focus.NoFocus)
				this.ActiveControl = buttons[focus == InterfaceConst.Focus.Yes ? 0 : 1];

			// The colours come in order: the form's back colour, the buttons' back colour, the
			// buttons' fore colour; a null one stays as Windows Forms sets it.
			ValueType[] given = colors ?? new ValueType[] { bColor, BbColor, BfColor };
			if (given[0] != null)
				this.BackColor = (Color)given[0];
			foreach (Button button in buttons)
			{
				// Windows Forms focuses the first button it can tab to, so with NoFocus it can tab to none.
				button.TabStop = focus != InterfaceConst.Focus.NoFocus;
				if (given[1] != null)
					button.BackColor = (Color)given[1];
				if (given[2] != null)
					button.ForeColor = (Color)given[2];
			}
		}
		#endregion

		#region Methods:Private
		/// <summary>
		/// Adds a button below the text, right of the ones before it, that closes the form.
		/// </summary>
		private Button AddButton(string text)
		{
			Button button = new Button();
			button.Text = text;
			button.Location = new Point(12 + (this.Controls.Count - 1) * 81, this.Controls[0].Bottom + 12);
			button.Click += delegate { this.Close(); };
			this.Controls.Add(button);
			return button;
		}
		#endregion
	}
}
