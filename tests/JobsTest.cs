using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// Each test's runs go side by side, and the three tests too: the program's own pauses make a run last over a minute.
[assembly: CollectionBehavior(MaxParallelThreads = -1)]

public class NamingTest
{
	[Fact]
	public void NamesThePermittedSyllogismsOfEachAnswerSet()
	{
		(string Answers, string Printed)[] sets =
		{
			("0\n0\n1\n1\n", "Darapti, Disamis y Datisi"),
			("0\n0\n1\n0\n", "Baralipton"),
			("0\n0\n0\n1\n", "Barbara, Darii"),
			("1\n0\n0\n0\n", "Camestres, Baroco y Cesare"),
			("0\n1\n1\n", "Felapton, Bocardo y Feriso"),
			("0\n1\n0\n", "Celarent, Ferio, Festino y Cesare"),
		};
		using (Display display = new Display())
		{
			// Every set starts before any is awaited, so their runs overlap on the one display.
			Process[] runs = sets.Select(set => display.Run(Display.Terms + set.Answers)).ToArray();
			for (int i = 0; i < sets.Length; i++)
			{
				// The names must come right before the heading of the figure.
				Assert.Contains(sets[i].Printed + "\nLa gráfica es:", Display.Finish(runs[i]));
			}
		}
	}
}

public class RefusalTest
{
	[Fact]
	public void RefusesCombinationsWithNoSyllogismAndAsksAgain()
	{
		using (Display display = new Display())
		{
			string output = Display.Finish(display.Run(Display.Terms + "1\n1\n" + Display.Terms + "0\n0\n0\n0\n" + Display.Terms + "0\n0\n0\n1\n"));
			// Two refusals split the output in three.
			string[] tries = output.Split("No hay silogismo posible, intente de nuevo.");
			Assert.Equal(3, tries.Length);
			Assert.DoesNotContain("La gráfica es:", tries[0] + tries[1]);
			// After each refusal the terms are asked again.
			Assert.Contains("Predicado de la conclusión", tries[1]);
			Assert.Contains("Predicado de la conclusión", tries[2]);
			Assert.Contains("Barbara, Darii\nLa gráfica es:", tries[2]);
		}
	}
}

public class GraphicsTest
{
	[Fact]
	public void ShowsTheFigureThenTheForms()
	{
		// xwininfo lists each window with its title and then its size.
		Regex[] windows = { new Regex("\"Pons asinorum:resultado\".* 700x500\\+"), new Regex("\"Formas silogisticas a usar:\".* 700x500\\+") };
		List<Regex> seen = new List<Regex>();
		using (Display display = new Display())
		{
			Process run = display.Run(Display.Terms + "0\n0\n0\n1\n");
			// At 500 ms a poll, 240 polls give the same two minutes that Finish waits.
			for (int poll = 0; poll < 240 && !run.WaitForExit(500); poll++)
			{
				string tree = display.Windows();
				// Each window is kept once, in the order it was first seen.
				seen.AddRange(windows.Where(window => window.IsMatch(tree) && !seen.Contains(window)));
			}
			Display.Finish(run);
		}
		// The figure's window must be seen before the forms' window.
		Assert.Equal(windows, seen);
	}
}

// An X display of its own, under Xvfb, for a test's runs of the program. The display must not reset
// when its last client leaves: a run that connects during a reset would find no display.
internal sealed class Display : IDisposable
{
	public const string Terms = "Hombre\nMortal\nAnimal\n";

	/// <summary>
	/// With -displayfd 1, Xvfb picks a free display and prints its number once it is ready.
	/// </summary>
	private readonly Process _xvfb = Process.Start(new ProcessStartInfo("Xvfb", "-displayfd 1 -nolisten tcp -noreset") { RedirectStandardOutput = true });

	private readonly string _name;

	public Display()
	{
		// This read blocks until Xvfb has printed the number.
		_name = ":" + _xvfb.StandardOutput.ReadLine();
	}

	// Starts the program as its user does and types the answers.
	public Process Run(string answers)
	{
		Process run = Start("mono", Path.Combine(AppContext.BaseDirectory, "Ponsasinorum.exe"));
		run.StandardInput.Write(answers);
		// Closing input lets a read past the last answer end instead of waiting.
		run.StandardInput.Close();
		return run;
	}

	// The display's windows, their titles and sizes.
	public string Windows()
	{
		Process query = Start("xwininfo", "-root -tree");
		string output = query.StandardOutput.ReadToEnd();
		query.WaitForExit();
		return output;
	}

	// Waits for the program to end by itself with exit code 0 and returns what it printed.
	public static string Finish(Process run)
	{
		bool ended = run.WaitForExit(120000);
		if (!ended)
		{
			run.Kill();
		}
		string output = run.StandardOutput.ReadToEnd();
		Assert.True(ended, output);
		Assert.Equal(0, run.ExitCode);
		return output;
	}

	public void Dispose()
	{
		_xvfb.Kill();
	}

	private Process Start(string program, string arguments)
	{
		ProcessStartInfo start = new ProcessStartInfo(program, arguments) { RedirectStandardInput = true, RedirectStandardOutput = true };
		// Each run is sent to this test's display, so parallel tests don't share one.
		start.Environment["DISPLAY"] = _name;
		return Process.Start(start);
	}
}
