#region imports
using System;
using System.Drawing;
using System.Windows.Forms;

using Velnolio.Includes.GUI;
#endregion
#pragma warning disable 1591

namespace Velnolio.Forms
 {
	/// <summary>
	/// The dialog that Interface opens: a message with an OK button when value is null.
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

			this.AddButton("OK");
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
