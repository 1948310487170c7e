// Stands in for Microsoft Small Basic's library: a replacement written for Pons asinorum,
// holding only what the program calls.
using System;
using System.Threading;

namespace Microsoft.SmallBasic.Library
{
	/// <summary>
	/// Delay and End match Small Basic.
	/// </summary>
	public static class Program
	{
		public static void Delay(double milliseconds)
		{
			Thread.Sleep((int)milliseconds);
		}

		// Ending the process takes the graphics window with it.
		public static void End()
		{
			Environment.Exit(0);
		}
	}
}
