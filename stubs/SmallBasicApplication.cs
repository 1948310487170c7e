// Stands in for Microsoft Small Basic's library: a replacement written for Pons asinorum,
// holding only what the program calls.
using System;
using System.Text;

namespace Microsoft.SmallBasic.Library.Internal
{
	public static class SmallBasicApplication
	{
		// The program writes and reads accented Spanish text.
		public static void BeginProgram()
		{
			Console.InputEncoding = new UTF8Encoding(false);
			Console.OutputEncoding = new UTF8Encoding(false);
		}

		public static void EndProgram()
		{
			Program.End();
		}
	}
}
