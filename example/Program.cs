#region imports
using System;

using Velnolio.Forms;
#endregion

namespace Velnolio.Example
 {
	/// <summary>
	/// Tells the user the text and header given on the command line, then asks about them and
	/// prints the answer.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			Interface.TellUser(args[0], args[1]);
			Console.WriteLine(Interface.AskUser("Did you read \"" + args[0] + "\"?", args[1]));
		}
	}
}
