// Stands in for Microsoft Small Basic's library: a replacement written for Pons asinorum,
// holding only what the program calls. The text window is the console.
using System;

namespace Microsoft.SmallBasic.Library
{
	public static class TextWindow
	{
		private static bool _visible;

		public static Primitive ForegroundColor
		{
			set
			{
				Console.ForegroundColor = (ConsoleColor)Enum.Parse(typeof(ConsoleColor), value.ToString(), true);
			}
		}

		public static void WriteLine(Primitive text)
		{
			_visible = true;
			Console.WriteLine(text.ToString());
		}

		public static Primitive Read()
		{
			return Console.ReadLine();
		}

		public static void PauseIfVisible()
		{
			if (_visible)
			{
				Console.ReadKey(true);
			}
		}
	}
}
