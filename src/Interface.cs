/*
 * Shows modal message dialogs and bool-returning question dialogs through InterfaceForm, with
 * static overloads for several mixes of optional header, focus setting, three single colors or a
 * color array. TellUser overloads each build their own form with a null answer slot and NoFocus,
 * show it modally, then dispose it. Every public AskUser overload forwards to one private AskUser,
 * filling omitted arguments with null and omitted focus with NoFocus; that method reads the answer
 * back after the dialog closes. The class keeps no state, its constructor is private and its
 * Dispose does nothing.
 */
#region imports
using System;

using System.Windows.Forms;

using Velnolio.Includes.GUI;
#endregion
#pragma warning disable 1591

namespace Velnolio.Forms
 {
	public class Interface : IDisposable
	{
		
		#region Constructors / Destructors
		/// <summary>
		/// Private, so no code outside this class can create an instance, and callers use only the
		/// static methods.
		/// </summary>
		private Interface()
		{
		}
		
		#endregion

		#region Methods:Public

		#region TellUser
		
		/// <summary>
		/// Takes every argument TellUser supports; the public overloads below do not call it but
		/// build their own InterfaceForm with the same null answer slot and NoFocus.
		/// </summary>
		private static void TellUser(string text, string header
			,ValueType bColor, ValueType BbColor, ValueType BfColor
		    ,ValueType[] colors)
		{
			InterfaceForm form =
				new InterfaceForm(text 
				                  	, header
				                  	, null
					                , InterfaceConst.Focus.NoFocus
				                  	, bColor, BbColor, BfColor
				                  	, colors);

			// ShowDialog blocks until the user closes the form, and a form shown modally is not
			// disposed on close, so Dispose must follow to free its window resources.
			form.ShowDialog();
			form.Dispose();
		}
		
		public static void TellUser(string text, string header
			,ValueType[] colors)
		{
			// Nulls for the three single colors leave the color array as the only color input.
			InterfaceForm form =
				new InterfaceForm(text 
				                  	, header
				                  	, null
					                , InterfaceConst.Focus.NoFocus
				                  	, null, null, null
				                  	, colors);

			form.ShowDialog();
			form.Dispose();
		}

		public static void TellUser(string text, string header
			,ValueType bColor, ValueType BbColor, ValueType BfColor)
		{
			// Here the color array is null and the three single colors are passed instead.
			InterfaceForm form =
				new InterfaceForm(text 
				                  	, header
				                  	, null
					                , InterfaceConst.Focus.NoFocus
				                  	,bColor, BbColor, BfColor
				                  	, null);

			form.ShowDialog();
			form.Dispose();
		}
		
		public static void TellUser(string text
			,ValueType[] colors)
		{
			InterfaceForm form =
				new InterfaceForm(text 
				                  	, null
				                  	, null
					                , InterfaceConst.Focus.NoFocus
				                  	, null, null, null
				                  	, colors);

			form.ShowDialog();
			form.Dispose();
		}

		public static void TellUser(string text
			,ValueType bColor, ValueType BbColor, ValueType BfColor)
		{
			InterfaceForm form =
				new InterfaceForm(text 
				                  	, null
				                  	, null
					                , InterfaceConst.Focus.NoFocus
				                  	, bColor, BbColor, BfColor
				                  	, null);

			form.ShowDialog();
			form.Dispose();
		}

		public static void TellUser(string text
			,string header
			)
		{
			// With no color arguments, every color slot passed to the form is null.
			InterfaceForm form =
				new InterfaceForm(text 
				                  	, header
				                  	, null
					                , InterfaceConst.Focus.NoFocus
				                  	, null, null, null
				                  	, null);
			
			form.ShowDialog();
			form.Dispose();
		}
		
		
		public static void TellUser(string text
			)
		{
			InterfaceForm form =
				new InterfaceForm(text 
				                  	, null
				                  	, null
					                , InterfaceConst.Focus.NoFocus
				                  	, null, null, null
				                  	, null);
			
			form.ShowDialog();
			form.Dispose();
		}
		#endregion
		
		#region AskUser

        private static bool AskUser(string text, string header
            , InterfaceConst.Focus focus
            , ValueType bColor, ValueType BbColor, ValueType BfColor
            , ValueType[] colors)
		{
			//      *** Create bool value ***
			InterfaceForm form;
			// Held as a boxed ValueType so the form receives the same object that is read back
			// below; it starts as false, so false is returned unless that box holds something else
			// when the dialog returns.
			ValueType boxedAnswer = false;
			
			//      *** Show MessageBox
			form =
				new InterfaceForm(text 
				                  	, header
				                  	, boxedAnswer
					                , focus
				                  	,bColor, BbColor, BfColor
				                  	, colors);
			
			form.ShowDialog();
			// Read only after ShowDialog returns, because the dialog blocks until closed, and
			// before Dispose.
			bool answer = (bool)boxedAnswer;
			form.Dispose();
			return answer;
		}
		
		/// <summary>
		/// Each public overload forwards here with defaults; for example AskUser(text) becomes
		/// AskUser(text, null, NoFocus, null, null, null, null).
		/// </summary>
		public static bool AskUser(string text, string header
            , InterfaceConst.Focus focus
            , ValueType[] colors)
		{
			return
				AskUser(text, header,
				        focus, null, null, null, colors);
		}

        public static bool AskUser(string text, string header
            , InterfaceConst.Focus focus
            , ValueType bColor, ValueType BbColor, ValueType BfColor)
		{
			return
				AskUser(text, header, focus,
				        bColor, BbColor, BfColor, null);
		}
		
		public static bool AskUser(string text
            , InterfaceConst.Focus focus
            , ValueType[] colors)
		{
			return
				AskUser(text, null, focus
				        ,null, null, null, colors);
		}
		
		public static bool AskUser(string text
            , InterfaceConst.Focus focus
            , ValueType bColor, ValueType BbColor, ValueType BfColor)
		{
			return
				AskUser(text, null
				        , focus, bColor, BbColor, BfColor, 
				        null);
		}

		/// <summary>
		/// Without a focus argument, NoFocus is used, the same as in TellUser.
		/// </summary>
		public static bool AskUser(string text, string header
			,ValueType[] colors)
		{
			return
				AskUser(text, header,
				        InterfaceConst.Focus.NoFocus, null, null, null, colors);
		}
		
		public static bool AskUser(string text, string header
			,ValueType bColor, ValueType BbColor, ValueType BfColor)
		{
			return
				AskUser(text, header, InterfaceConst.Focus.NoFocus,
				        bColor, BbColor, BfColor, null);
		}
		
		public static bool AskUser(string text
			,ValueType[] colors)
		{
			return
				AskUser(text, null, InterfaceConst.Focus.NoFocus
				        ,null, null, null, colors);
		}
		
		public static bool AskUser(string text
			,ValueType bColor, ValueType BbColor, ValueType BfColor)
		{
			return
				AskUser(text, null
				        , InterfaceConst.Focus.NoFocus, bColor, BbColor, BfColor, 
				        null);
		}

		public static bool AskUser(string text, string header
		    , InterfaceConst.Focus focus)
		{
		   	return
				AskUser(text, header
				        , focus
				        , null, null, null, null);		     
		}
		
		public static bool AskUser(string text
            , InterfaceConst.Focus focus)
		{
		   	return
				AskUser(text, null
				        , focus
				        , null, null, null, null);
		}
		
		public static bool AskUser(string text, string header)
		{
			return
				AskUser(text, header
				        , InterfaceConst.Focus.NoFocus
				        , null, null, null, null);
		}
		
		public static bool AskUser(string text)
		{
			return
				AskUser(text, null
				        , InterfaceConst.Focus.NoFocus
				        , null, null, null, null);
		}
		#endregion
		
		#region IDisposable Members

		/// <summary>
		/// Empty, so disposing an Interface releases nothing.
		/// </summary>
		protected virtual void Dispose(bool disposeManagedResources)
		{
		}

		public void Dispose()
		{
			this.Dispose(true);
			// Follows the standard dispose pattern; the class declares no finalizer for this to
			// skip.
			GC.SuppressFinalize(this);
		}
		#endregion
		
		#endregion

	}

}
