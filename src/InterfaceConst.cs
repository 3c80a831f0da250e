#pragma warning disable 1591

namespace Velnolio.Includes.GUI
 {
	/// <summary>
	/// Constants that the Interface dialogs take.
	/// </summary>
	public class InterfaceConst
	{
		#region Focus
		/// <summary>
		/// The button that has the focus when a question opens; a message has none.
		/// </summary>
		public enum Focus
		{
			NoFocus,
			Yes,
			No
		}
		#endregion
	}
}
