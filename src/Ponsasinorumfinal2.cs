/*
 * Runs a Small Basic console-and-graphics program that asks for the three terms of a syllogism and
 * four yes/no answers about how the middle term relates to the subject and the predicate. It turns
 * those answers into a result code from 0 to 5 and draws the valid moods for that code. The seven
 * static fields carry the typed terms and answers from the input loop to the drawing switch that
 * follows it. The loop repeats until the answers form a combination the classifier accepts. Each
 * rejected pass prints a red message and asks every question again, overwriting the fields. The
 * chosen code picks one switch branch. Each branch draws the same eight-circle diagram with one
 * thick green line, pauses, then clears the window and lists the user's terms and the mood forms
 * before calling Program.End.
 */
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;

internal sealed class _SmallBasicProgram
{
	/// <summary>
	/// Raw text typed for the conclusion's predicate. It is never tested; it is only drawn beside
	/// the "P:" label on the second screen.
	/// </summary>
	private static Primitive predicadoconclusión;

	/// <summary>
	/// Raw text typed for the conclusion's subject, drawn beside the "S:" label on the second
	/// screen.
	/// </summary>
	private static Primitive sujetoconclusión;

	/// <summary>
	/// Raw text typed for the middle term, drawn beside the "M:" label on the second screen.
	/// </summary>
	private static Primitive términomedio;

	/// <summary>
	/// Answer to whether the middle term is foreign to the subject. After normalisation it holds
	/// the typed "1" or the number 2, and every later test compares it only against 1 and 2.
	/// </summary>
	private static Primitive extranosujeto;

	/// <summary>
	/// Answer to whether the middle term is foreign to the predicate, normalised the same way to 1
	/// or 2.
	/// </summary>
	private static Primitive extranopredicado;

	/// <summary>
	/// Answer to whether the middle term is wholly included in the subject. It is asked only when
	/// the two foreign answers are not both 1, and is then normalised to 1 or 2.
	/// </summary>
	private static Primitive incluidosujeto;

	/// <summary>
	/// Answer to whether the middle term is wholly included in the predicate. It is asked only on
	/// some paths, so on other paths it keeps whatever it held before the current pass.
	/// </summary>
	private static Primitive incluidopredicado;

	/// <summary>
	/// Does all the work in one straight pass: a heading, a validation loop, then a single switch
	/// that draws and ends the program. There are no helper methods; every step reads and writes
	/// the static fields directly.
	/// </summary>
	internal static void _Main()
	{
		// Paired with EndProgram at the bottom of this method, bracketing all TextWindow and
		// GraphicsWindow use.
		SmallBasicApplication.BeginProgram();
		TextWindow.ForegroundColor = "Yellow";
		TextWindow.WriteLine("Pons asinorum");
		TextWindow.WriteLine("Instrucciones:");
		TextWindow.ForegroundColor = "Green";
		TextWindow.WriteLine("Por favor siga las instrucciones. Al final obtendrá la gráfica respectiva");
		// A 3-second pause before the first question so the instructions can be read.
		Program.Delay(3000.0);
		// Declared outside the loop so that the code set on the accepted pass survives the break
		// and drives the switch below.
		int silogismo;
		// The only exit is the break taken when posible is still true after classification. Every
		// other pass shows the rejection message and starts again from the three term prompts.
		while (true)
		{
			// Reset to white on every pass, because a rejected pass leaves the colour red.
			TextWindow.ForegroundColor = "white";
			TextWindow.WriteLine("Predicado de la conclusión: ");
			predicadoconclusión = TextWindow.Read();
			TextWindow.WriteLine("Sujeto de la conclusión: ");
			sujetoconclusión = TextWindow.Read();
			TextWindow.WriteLine("Término medio que una o separe el sujeto con el predicado: ");
			términomedio = TextWindow.Read();
			Program.Delay(2000.0);
			TextWindow.WriteLine("¿El término medio le es extraño al sujeto?");
			TextWindow.ForegroundColor = "Green";
			TextWindow.WriteLine("Escriba 1 para sí. Cualquier otro caracter se interpretará como no");
			extranosujeto = TextWindow.Read();
			// Any answer other than "1" is replaced by 2, so the later logic only has to
			// distinguish the two values 1 and 2.
			if (!Primitive.ConvertToBoolean(extranosujeto == "1"))
			{
				extranosujeto = 2.0;
			}
			Program.Delay(2000.0);
			TextWindow.ForegroundColor = "White";
			TextWindow.WriteLine("¿El término medio le es extraño al predicado?");
			TextWindow.ForegroundColor = "Green";
			TextWindow.WriteLine("Escriba 1 para sí. Cualquier otro caracter se interpretará como no");
			extranopredicado = TextWindow.Read();
			// Same normalisation as the subject answer: a typed 1 is kept and anything else
			// becomes 2.
			if (!Primitive.ConvertToBoolean(extranopredicado == 1.0))
			{
				extranopredicado = 2.0;
			}
			// A middle term foreign to both extremes cannot link them. With answers 1 and 1,
			// posible is false, the inclusion questions and classification are skipped, and the
			// loop shows the rejection message.
			bool posible = !(Primitive.ConvertToBoolean(extranopredicado == 1.0) && Primitive.ConvertToBoolean(extranosujeto == 1.0));
			if (posible)
			{
				TextWindow.ForegroundColor = "White";
				TextWindow.WriteLine("El término medio, ¿está incluido en el sujeto, es decir se agota todo en él? 1 para sí.");
				// Normalised below like the earlier answers; 1 means yes and anything else becomes
				// 2.
				incluidosujeto = TextWindow.Read();
				if (!Primitive.ConvertToBoolean(incluidosujeto == "1"))
				{
					incluidosujeto = 2.0;
				}
				// Skips the predicate-inclusion question when the middle term is foreign to the
				// predicate but not to the subject. That combination can only end in code 4 or 5,
				// and neither branch reads incluidopredicado.
				if (!(Primitive.ConvertToBoolean(extranopredicado == 1.0) && Primitive.ConvertToBoolean(extranosujeto == 2.0)))
				{
					Program.Delay(2000.0);
					TextWindow.WriteLine("El término medio, ¿está incluido en el predicado, es decir, se agota todo en él? 1 para sí. Cualquier otro carácter se interpretará como no");
					incluidopredicado = TextWindow.Read();
					if (!Primitive.ConvertToBoolean(incluidopredicado == "1"))
					{
						incluidopredicado = 2.0;
					}
				}
				// Recomputed rather than combined with the earlier value, which is already true
				// here. It rejects a middle term that is included in the predicate while foreign
				// to the subject; for example, answers of 2, 1 and then 1 for predicate inclusion
				// give false. When the subject answer is 2 this expression is always true.
				posible = !(Primitive.ConvertToBoolean(incluidopredicado == 1.0) && Primitive.ConvertToBoolean(extranosujeto == 1.0));
			}
			// Reset on every pass. 0 is also the result when the middle term is included in both
			// terms and foreign to neither, the one combination the outer test below leaves
			// unclassified.
			silogismo = 0;
			if (posible)
			{
				Program.Delay(1000.0);
				// Excludes the all-inclusive, none-foreign case, so that case falls through with
				// code 0. For answers normalised to 1 or 2, every accepted combination lands in
				// exactly one branch. Foreign to the subject gives 3. Foreign to the predicate
				// gives 4 or 5, depending on subject inclusion. Foreign to neither gives 0, 1 or
				// 2, or a rejection.
				if (!(Primitive.ConvertToBoolean(incluidopredicado == 1.0) && Primitive.ConvertToBoolean(incluidosujeto == 1.0) && Primitive.ConvertToBoolean(extranosujeto == 2.0) && Primitive.ConvertToBoolean(extranopredicado == 2.0)))
				{
					if (Primitive.ConvertToBoolean(incluidopredicado == 2.0) && Primitive.ConvertToBoolean(incluidosujeto == 1.0) && Primitive.ConvertToBoolean(extranosujeto == 2.0) && Primitive.ConvertToBoolean(extranopredicado == 2.0))
					{
						// Included in the subject but not the predicate, foreign to neither.
						// Example: answers 2, 2, 1, 2 in question order give code 1, which draws
						// Baralipton.
						silogismo = 1;
					}
					else if (Primitive.ConvertToBoolean(incluidopredicado == 1.0) && Primitive.ConvertToBoolean(incluidosujeto == 2.0) && Primitive.ConvertToBoolean(extranosujeto == 2.0) && Primitive.ConvertToBoolean(extranopredicado == 2.0))
					{
						// Included in the predicate but not the subject, foreign to neither. This
						// gives code 2, which draws Barbara and Darii.
						silogismo = 2;
					}
					else if (Primitive.ConvertToBoolean(incluidopredicado == 2.0) && Primitive.ConvertToBoolean(extranosujeto == 1.0) && Primitive.ConvertToBoolean(extranopredicado == 2.0))
					{
						// Foreign to the subject and not included in the predicate. Subject
						// inclusion is not tested, so both of its answers give code 3.
						silogismo = 3;
					}
					else if (Primitive.ConvertToBoolean(incluidosujeto == 1.0) && Primitive.ConvertToBoolean(extranosujeto == 2.0) && Primitive.ConvertToBoolean(extranopredicado == 1.0))
					{
						// Foreign to the predicate only and included in the subject, giving code
						// 4. Predicate inclusion is not tested, which is why the question could be
						// skipped on this path.
						silogismo = 4;
					}
					else if (Primitive.ConvertToBoolean(extranopredicado == 1.0) && Primitive.ConvertToBoolean(incluidosujeto == 2.0) && Primitive.ConvertToBoolean(extranosujeto == 2.0))
					{
						// Foreign to the predicate only and not included in the subject. This
						// gives code 5, which the switch handles in its default branch.
						silogismo = 5;
					}
					else if (Primitive.ConvertToBoolean(extranosujeto == 2.0) && Primitive.ConvertToBoolean(incluidosujeto == 2.0) && Primitive.ConvertToBoolean(incluidopredicado == 2.0))
					{
						// Foreign to neither and included in neither. The middle term links
						// nothing, so this pass is rejected and the loop asks again.
						posible = false;
					}
				}
			}
			// Leaves the loop with silogismo holding the code set on this pass.
			if (posible)
			{
				break;
			}
			// Red stays the text colour only until the white reset at the top of the next pass.
			TextWindow.ForegroundColor = "red";
			TextWindow.WriteLine("No hay silogismo posible, intente de nuevo.");
			Program.Delay(2000.0);
		}
		// Codes 0 to 4 have their own cases, and code 5, the only other value set above, falls to
		// default. Each branch repeats the same diagram and differs only in the names listed, the
		// highlighted line and the forms shown.
		switch (silogismo)
		{
		// Reached when the middle term is included in both terms and foreign to neither.
		case 0:
			TextWindow.WriteLine("Darapti, Disamis y Datisi");
			TextWindow.WriteLine("La gráfica es:");
			Program.Delay(1500.0);
			// The graphics window is shown only after the console result has been printed and the
			// 1.5-second pause has passed.
			GraphicsWindow.Show();
			GraphicsWindow.BrushColor = "green";
			// The brush colour is set before the first text is drawn, so the heading appears in
			// green.
			GraphicsWindow.DrawText(90.0, 10.0, "Los silogismos permitidos son:");
			GraphicsWindow.BackgroundColor = "white";
			GraphicsWindow.Title = "Pons asinorum:resultado";
			// A 700 by 500 window holds every shape below, whose coordinates reach at most x 649
			// and y 450.
			GraphicsWindow.Width = 700.0;
			GraphicsWindow.Height = 500.0;
			GraphicsWindow.DrawText(300.0, 40.0, "Darapti o Disamis o Datisi");
			// Bound-text labels 125 pixels wide mark the row of four circles: P on the left, E
			// over the two middle circles and S on the right.
			GraphicsWindow.DrawBoundText(70.0, 250.0, 125.0, "P");
			GraphicsWindow.DrawBoundText(240.0, 250.0, 125.0, "E");
			GraphicsWindow.DrawBoundText(450.0, 250.0, 125.0, "E");
			GraphicsWindow.DrawBoundText(620.0, 250.0, 125.0, "S");
			GraphicsWindow.PenWidth = 5.0;
			// Eight circles, each 50 pixels across. Four sit in a row centred at y 255 (x 74, 244,
			// 454 and 624). Two more pairs sit at x 244 and 454, centred at y 125 above the row
			// and y 425 below it.
			GraphicsWindow.DrawEllipse(49.0, 230.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(219.0, 230.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(429.0, 230.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(599.0, 230.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(219.0, 400.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(219.0, 100.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(429.0, 100.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(429.0, 400.0, 50.0, 50.0);
			// The connecting lines run from circle edge to circle edge. For example, the first red
			// line starts at x 98, near the P circle's right edge at 99, and ends at x 220, near
			// the E circle's left edge at 219.
			GraphicsWindow.PenWidth = 7.0;
			GraphicsWindow.PenColor = "red";
			GraphicsWindow.DrawLine(98.0, 255.0, 220.0, 255.0);
			GraphicsWindow.PenColor = "red";
			GraphicsWindow.DrawLine(600.0, 255.0, 478.0, 255.0);
			GraphicsWindow.PenColor = "skyblue";
			// Sky-blue lines join the outer circles to the upper pair, and the gray lines below
			// join them to the lower pair.
			GraphicsWindow.DrawLine(98.0, 255.0, 224.0, 134.0);
			GraphicsWindow.DrawLine(600.0, 255.0, 480.0, 134.0);
			GraphicsWindow.PenColor = "gray";
			GraphicsWindow.DrawLine(98.0, 255.0, 220.0, 420.0);
			GraphicsWindow.DrawLine(600.0, 255.0, 480.0, 428.0);
			// The black lines join the middle circles to one another: the bottom pair, plus
			// crossing diagonals between the left and right middle columns.
			GraphicsWindow.PenColor = "black";
			GraphicsWindow.DrawLine(270.0, 425.0, 430.0, 425.0);
			GraphicsWindow.DrawLine(270.0, 255.0, 433.0, 134.0);
			GraphicsWindow.DrawLine(270.0, 425.0, 433.0, 134.0);
			GraphicsWindow.DrawLine(268.0, 134.0, 430.0, 428.0);
			GraphicsWindow.DrawLine(268.0, 134.0, 429.0, 255.0);
			GraphicsWindow.DrawLine(270.0, 255.0, 430.0, 427.0);
			GraphicsWindow.PenColor = "gray";
			GraphicsWindow.DrawLine(600.0, 255.0, 480.0, 428.0);
			// The 17-pixel green stroke is drawn last so it covers one black line and marks it as
			// the highlighted link. In this case it is the horizontal line across the bottom pair
			// at y 425.
			GraphicsWindow.PenWidth = 17.0;
			GraphicsWindow.PenColor = "green";
			GraphicsWindow.DrawLine(270.0, 425.0, 430.0, 425.0);
			// The diagram stays on screen for 20 seconds before it is cleared.
			Program.Delay(20000.0);
			// Clear removes the diagram so the same window can show the term list and the mood
			// forms.
			GraphicsWindow.Clear();
			GraphicsWindow.Title = "Formas silogisticas a usar:";
			GraphicsWindow.DrawText(100.0, 10.0, "Recuerde los términos usados:");
			// Each label is followed 20 pixels to its right by the matching term the user typed,
			// drawn on the same row at y 40.
			GraphicsWindow.DrawText(200.0, 40.0, "S:");
			GraphicsWindow.DrawText(300.0, 40.0, "P:");
			GraphicsWindow.DrawText(400.0, 40.0, "M:");
			GraphicsWindow.DrawText(220.0, 40.0, sujetoconclusión);
			GraphicsWindow.DrawText(320.0, 40.0, predicadoconclusión);
			GraphicsWindow.DrawText(420.0, 40.0, términomedio);
			// The mood names are drawn in green and their three lines in black, in premise,
			// premise, conclusion order. Lines are spaced 20 pixels apart, and each mood block
			// starts 90 pixels below the previous one.
			GraphicsWindow.BrushColor = "green";
			GraphicsWindow.DrawText(200.0, 90.0, "Darapti:");
			GraphicsWindow.BrushColor = "black";
			GraphicsWindow.DrawText(200.0, 110.0, "Todo es P");
			GraphicsWindow.DrawText(200.0, 130.0, "Todo M es S");
			GraphicsWindow.DrawText(200.0, 150.0, "Algún S es P");
			GraphicsWindow.BrushColor = "green";
			GraphicsWindow.DrawText(200.0, 180.0, "Disamis:");
			GraphicsWindow.BrushColor = "black";
			GraphicsWindow.DrawText(200.0, 200.0, "Algún M es P");
			GraphicsWindow.DrawText(200.0, 220.0, "Todo  M es S");
			GraphicsWindow.DrawText(200.0, 240.0, "Algún S es P");
			GraphicsWindow.BrushColor = "green";
			GraphicsWindow.DrawText(200.0, 270.0, "Datisi");
			GraphicsWindow.BrushColor = "black";
			GraphicsWindow.DrawText(200.0, 290.0, "Todo  M es P");
			GraphicsWindow.DrawText(200.0, 310.0, "Algún M es S");
			GraphicsWindow.DrawText(200.0, 330.0, "Algún S es P");
			// A 40-second pause for reading, then the program ends.
			Program.Delay(40000.0);
			Program.End();
			break;
		// Reached when the middle term is included in the subject only and foreign to neither. A
		// single mood, Baralipton, is listed.
		case 1:
			TextWindow.WriteLine("Baralipton");
			TextWindow.WriteLine("La gráfica es:");
			Program.Delay(1500.0);
			GraphicsWindow.Show();
			GraphicsWindow.BrushColor = "green";
			GraphicsWindow.DrawText(90.0, 10.0, "Los silogismos permitidos son:");
			GraphicsWindow.BackgroundColor = "white";
			GraphicsWindow.Title = "Pons asinorum:resultado";
			GraphicsWindow.Width = 700.0;
			GraphicsWindow.Height = 500.0;
			GraphicsWindow.DrawText(300.0, 40.0, "Baralipton");
			GraphicsWindow.DrawBoundText(70.0, 250.0, 125.0, "P");
			GraphicsWindow.DrawBoundText(240.0, 250.0, 125.0, "E");
			GraphicsWindow.DrawBoundText(450.0, 250.0, 125.0, "E");
			GraphicsWindow.DrawBoundText(620.0, 250.0, 125.0, "S");
			GraphicsWindow.PenWidth = 5.0;
			GraphicsWindow.DrawEllipse(49.0, 230.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(219.0, 230.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(429.0, 230.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(599.0, 230.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(219.0, 400.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(219.0, 100.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(429.0, 100.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(429.0, 400.0, 50.0, 50.0);
			GraphicsWindow.PenWidth = 7.0;
			GraphicsWindow.PenColor = "red";
			GraphicsWindow.DrawLine(98.0, 255.0, 220.0, 255.0);
			GraphicsWindow.PenColor = "red";
			GraphicsWindow.DrawLine(600.0, 255.0, 478.0, 255.0);
			GraphicsWindow.PenColor = "skyblue";
			GraphicsWindow.DrawLine(98.0, 255.0, 224.0, 134.0);
			GraphicsWindow.DrawLine(600.0, 255.0, 480.0, 134.0);
			GraphicsWindow.PenColor = "gray";
			GraphicsWindow.DrawLine(98.0, 255.0, 220.0, 420.0);
			GraphicsWindow.DrawLine(600.0, 255.0, 480.0, 428.0);
			GraphicsWindow.PenColor = "black";
			GraphicsWindow.DrawLine(270.0, 425.0, 430.0, 425.0);
			GraphicsWindow.DrawLine(270.0, 255.0, 433.0, 134.0);
			GraphicsWindow.DrawLine(270.0, 425.0, 433.0, 134.0);
			GraphicsWindow.DrawLine(268.0, 134.0, 430.0, 428.0);
			GraphicsWindow.DrawLine(268.0, 134.0, 429.0, 255.0);
			GraphicsWindow.DrawLine(270.0, 255.0, 430.0, 427.0);
			GraphicsWindow.PenColor = "gray";
			GraphicsWindow.DrawLine(600.0, 255.0, 480.0, 428.0);
			GraphicsWindow.PenWidth = 17.0;
			GraphicsWindow.PenColor = "green";
			// The highlight here is the diagonal from the upper-left circle at (270, 134) down to
			// the lower-right circle at (430, 425).
			GraphicsWindow.DrawLine(270.0, 134.0, 430.0, 425.0);
			Program.Delay(20000.0);
			GraphicsWindow.Clear();
			GraphicsWindow.Title = "Formas silogisticas a usar:";
			GraphicsWindow.DrawText(100.0, 10.0, "Recuerde los términos usados:");
			GraphicsWindow.DrawText(200.0, 40.0, "S:");
			GraphicsWindow.DrawText(300.0, 40.0, "P:");
			GraphicsWindow.DrawText(400.0, 40.0, "M:");
			GraphicsWindow.DrawText(220.0, 40.0, sujetoconclusión);
			GraphicsWindow.DrawText(320.0, 40.0, predicadoconclusión);
			GraphicsWindow.DrawText(420.0, 40.0, términomedio);
			GraphicsWindow.BrushColor = "green";
			GraphicsWindow.DrawText(200.0, 90.0, "Baralipton:");
			GraphicsWindow.BrushColor = "black";
			GraphicsWindow.DrawText(200.0, 110.0, "Todo P es M");
			GraphicsWindow.DrawText(200.0, 130.0, "Todo M es S");
			GraphicsWindow.DrawText(200.0, 150.0, "Algún S es P");
			GraphicsWindow.BrushColor = "green";
			// Same 40-second reading pause and end as the other branches.
			Program.Delay(40000.0);
			Program.End();
			break;
		// Reached when the middle term is included in the predicate only and foreign to neither.
		case 2:
			TextWindow.WriteLine("Barbara, Darii");
			TextWindow.WriteLine("La gráfica es:");
			Program.Delay(1500.0);
			GraphicsWindow.Show();
			GraphicsWindow.BrushColor = "green";
			GraphicsWindow.DrawText(90.0, 10.0, "Los silogismos permitidos son:");
			GraphicsWindow.BackgroundColor = "white";
			GraphicsWindow.Title = "Pons asinorum:resultado";
			GraphicsWindow.Width = 700.0;
			GraphicsWindow.Height = 500.0;
			GraphicsWindow.DrawText(300.0, 40.0, "Barbara o Darii");
			GraphicsWindow.DrawBoundText(70.0, 250.0, 125.0, "P");
			GraphicsWindow.DrawBoundText(240.0, 250.0, 125.0, "E");
			GraphicsWindow.DrawBoundText(450.0, 250.0, 125.0, "E");
			GraphicsWindow.DrawBoundText(620.0, 250.0, 125.0, "S");
			GraphicsWindow.PenWidth = 5.0;
			GraphicsWindow.DrawEllipse(49.0, 230.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(219.0, 230.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(429.0, 230.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(599.0, 230.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(219.0, 400.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(219.0, 100.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(429.0, 100.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(429.0, 400.0, 50.0, 50.0);
			GraphicsWindow.PenWidth = 7.0;
			GraphicsWindow.PenColor = "red";
			GraphicsWindow.DrawLine(98.0, 255.0, 220.0, 255.0);
			GraphicsWindow.PenColor = "red";
			GraphicsWindow.DrawLine(600.0, 255.0, 478.0, 255.0);
			GraphicsWindow.PenColor = "skyblue";
			GraphicsWindow.DrawLine(98.0, 255.0, 224.0, 134.0);
			GraphicsWindow.DrawLine(600.0, 255.0, 480.0, 134.0);
			GraphicsWindow.PenColor = "gray";
			GraphicsWindow.DrawLine(98.0, 255.0, 220.0, 420.0);
			GraphicsWindow.DrawLine(600.0, 255.0, 480.0, 428.0);
			GraphicsWindow.PenColor = "black";
			GraphicsWindow.DrawLine(270.0, 425.0, 430.0, 425.0);
			GraphicsWindow.DrawLine(270.0, 255.0, 433.0, 134.0);
			GraphicsWindow.DrawLine(270.0, 425.0, 433.0, 134.0);
			GraphicsWindow.DrawLine(268.0, 134.0, 430.0, 428.0);
			GraphicsWindow.DrawLine(268.0, 134.0, 429.0, 255.0);
			GraphicsWindow.DrawLine(270.0, 255.0, 430.0, 427.0);
			GraphicsWindow.PenColor = "gray";
			GraphicsWindow.DrawLine(600.0, 255.0, 480.0, 428.0);
			GraphicsWindow.PenWidth = 17.0;
			GraphicsWindow.PenColor = "green";
			// The highlight runs the opposite diagonal, from the lower-left circle at (270, 425)
			// up to the upper-right circle at (430, 134).
			GraphicsWindow.DrawLine(270.0, 425.0, 430.0, 134.0);
			Program.Delay(20000.0);
			GraphicsWindow.Clear();
			GraphicsWindow.Title = "Formas silogisticas a usar:";
			GraphicsWindow.DrawText(100.0, 10.0, "Recuerde los términos usados:");
			GraphicsWindow.DrawText(200.0, 40.0, "S:");
			GraphicsWindow.DrawText(300.0, 40.0, "P:");
			GraphicsWindow.DrawText(400.0, 40.0, "M:");
			GraphicsWindow.DrawText(220.0, 40.0, sujetoconclusión);
			GraphicsWindow.DrawText(320.0, 40.0, predicadoconclusión);
			GraphicsWindow.DrawText(420.0, 40.0, términomedio);
			GraphicsWindow.BrushColor = "green";
			GraphicsWindow.DrawText(200.0, 90.0, "Barbara:");
			GraphicsWindow.BrushColor = "black";
			GraphicsWindow.DrawText(200.0, 110.0, "Todo M es P");
			GraphicsWindow.DrawText(200.0, 130.0, "Todo S es M");
			GraphicsWindow.DrawText(200.0, 150.0, "Todo S es P");
			GraphicsWindow.BrushColor = "green";
			GraphicsWindow.DrawText(200.0, 180.0, "Darii:");
			GraphicsWindow.BrushColor = "black";
			GraphicsWindow.DrawText(200.0, 200.0, "Todo  M es P");
			GraphicsWindow.DrawText(200.0, 220.0, "Algún S es M");
			GraphicsWindow.DrawText(200.0, 240.0, "Algún S es P");
			Program.Delay(40000.0);
			Program.End();
			break;
		// Reached when the middle term is foreign to the subject and not included in the
		// predicate.
		case 3:
			TextWindow.WriteLine("Camestres, Baroco y Cesare");
			TextWindow.WriteLine("La gráfica es:");
			Program.Delay(1500.0);
			GraphicsWindow.Show();
			GraphicsWindow.BrushColor = "green";
			GraphicsWindow.DrawText(90.0, 10.0, "Los silogismos permitidos son:");
			GraphicsWindow.BackgroundColor = "white";
			GraphicsWindow.Title = "Pons asinorum:resultado";
			GraphicsWindow.Width = 700.0;
			GraphicsWindow.Height = 500.0;
			GraphicsWindow.DrawText(300.0, 40.0, "Camestres o Baroco, o Cesare");
			GraphicsWindow.DrawBoundText(70.0, 250.0, 125.0, "P");
			GraphicsWindow.DrawBoundText(240.0, 250.0, 125.0, "E");
			GraphicsWindow.DrawBoundText(450.0, 250.0, 125.0, "E");
			GraphicsWindow.DrawBoundText(620.0, 250.0, 125.0, "S");
			GraphicsWindow.PenWidth = 5.0;
			GraphicsWindow.DrawEllipse(49.0, 230.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(219.0, 230.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(429.0, 230.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(599.0, 230.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(219.0, 400.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(219.0, 100.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(429.0, 100.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(429.0, 400.0, 50.0, 50.0);
			GraphicsWindow.PenWidth = 7.0;
			GraphicsWindow.PenColor = "red";
			GraphicsWindow.DrawLine(98.0, 255.0, 220.0, 255.0);
			GraphicsWindow.PenColor = "red";
			GraphicsWindow.DrawLine(600.0, 255.0, 478.0, 255.0);
			GraphicsWindow.PenColor = "skyblue";
			GraphicsWindow.DrawLine(98.0, 255.0, 224.0, 134.0);
			GraphicsWindow.DrawLine(600.0, 255.0, 480.0, 134.0);
			GraphicsWindow.PenColor = "gray";
			GraphicsWindow.DrawLine(98.0, 255.0, 220.0, 420.0);
			GraphicsWindow.DrawLine(600.0, 255.0, 480.0, 428.0);
			GraphicsWindow.PenColor = "black";
			GraphicsWindow.DrawLine(270.0, 425.0, 430.0, 425.0);
			GraphicsWindow.DrawLine(270.0, 255.0, 433.0, 134.0);
			GraphicsWindow.DrawLine(270.0, 425.0, 433.0, 134.0);
			GraphicsWindow.DrawLine(268.0, 134.0, 430.0, 428.0);
			GraphicsWindow.DrawLine(268.0, 134.0, 429.0, 255.0);
			GraphicsWindow.DrawLine(270.0, 255.0, 430.0, 427.0);
			GraphicsWindow.PenColor = "gray";
			GraphicsWindow.DrawLine(600.0, 255.0, 480.0, 428.0);
			GraphicsWindow.PenWidth = 17.0;
			GraphicsWindow.PenColor = "green";
			// The highlight runs from the upper-left circle at (270, 134) to the right middle
			// circle at (430, 255).
			GraphicsWindow.DrawLine(270.0, 134.0, 430.0, 255.0);
			Program.Delay(20000.0);
			GraphicsWindow.Clear();
			GraphicsWindow.Title = "Formas silogisticas a usar:";
			GraphicsWindow.DrawText(100.0, 10.0, "Recuerde los términos usados:");
			GraphicsWindow.DrawText(200.0, 40.0, "S:");
			GraphicsWindow.DrawText(300.0, 40.0, "P:");
			GraphicsWindow.DrawText(400.0, 40.0, "M:");
			GraphicsWindow.DrawText(220.0, 40.0, sujetoconclusión);
			GraphicsWindow.DrawText(320.0, 40.0, predicadoconclusión);
			GraphicsWindow.DrawText(420.0, 40.0, términomedio);
			GraphicsWindow.BrushColor = "green";
			GraphicsWindow.DrawText(200.0, 90.0, "Camestres:");
			GraphicsWindow.BrushColor = "black";
			GraphicsWindow.DrawText(200.0, 110.0, "Todo   P es M");
			GraphicsWindow.DrawText(200.0, 130.0, "Ningún S es M");
			GraphicsWindow.DrawText(200.0, 150.0, "Ningún S es P");
			GraphicsWindow.BrushColor = "green";
			GraphicsWindow.DrawText(200.0, 180.0, "Baroco");
			GraphicsWindow.BrushColor = "black";
			GraphicsWindow.DrawText(200.0, 200.0, "Todo  P es    M");
			GraphicsWindow.DrawText(200.0, 220.0, "Algún S no es M");
			GraphicsWindow.DrawText(200.0, 240.0, "Algún S no es P");
			GraphicsWindow.BrushColor = "green";
			GraphicsWindow.DrawText(200.0, 270.0, "Cesare");
			GraphicsWindow.BrushColor = "black";
			GraphicsWindow.DrawText(200.0, 290.0, "Ningún P es M");
			GraphicsWindow.DrawText(200.0, 310.0, "Todo   S es M");
			GraphicsWindow.DrawText(200.0, 330.0, "Ningún S es P");
			Program.Delay(40000.0);
			Program.End();
			break;
		// Reached when the middle term is foreign to the predicate only and included in the
		// subject.
		case 4:
			TextWindow.WriteLine("Felapton, Bocardo y Feriso");
			TextWindow.WriteLine("La gráfica es:");
			Program.Delay(1500.0);
			GraphicsWindow.Show();
			GraphicsWindow.BrushColor = "green";
			GraphicsWindow.DrawText(90.0, 10.0, "Los silogismos permitidos son:");
			GraphicsWindow.BackgroundColor = "white";
			GraphicsWindow.Title = "Pons asinorum:resultado";
			GraphicsWindow.Width = 700.0;
			GraphicsWindow.Height = 500.0;
			GraphicsWindow.DrawText(300.0, 40.0, "Felapton o Bocardo o Feriso");
			GraphicsWindow.DrawBoundText(70.0, 250.0, 125.0, "P");
			GraphicsWindow.DrawBoundText(240.0, 250.0, 125.0, "E");
			GraphicsWindow.DrawBoundText(450.0, 250.0, 125.0, "E");
			GraphicsWindow.DrawBoundText(620.0, 250.0, 125.0, "S");
			GraphicsWindow.PenWidth = 5.0;
			GraphicsWindow.DrawEllipse(49.0, 230.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(219.0, 230.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(429.0, 230.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(599.0, 230.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(219.0, 400.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(219.0, 100.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(429.0, 100.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(429.0, 400.0, 50.0, 50.0);
			GraphicsWindow.PenWidth = 7.0;
			GraphicsWindow.PenColor = "red";
			GraphicsWindow.DrawLine(98.0, 255.0, 220.0, 255.0);
			GraphicsWindow.PenColor = "red";
			GraphicsWindow.DrawLine(600.0, 255.0, 478.0, 255.0);
			GraphicsWindow.PenColor = "skyblue";
			GraphicsWindow.DrawLine(98.0, 255.0, 224.0, 134.0);
			GraphicsWindow.DrawLine(600.0, 255.0, 480.0, 134.0);
			GraphicsWindow.PenColor = "gray";
			GraphicsWindow.DrawLine(98.0, 255.0, 220.0, 420.0);
			GraphicsWindow.DrawLine(600.0, 255.0, 480.0, 428.0);
			GraphicsWindow.PenColor = "black";
			GraphicsWindow.DrawLine(270.0, 425.0, 430.0, 425.0);
			GraphicsWindow.DrawLine(270.0, 255.0, 433.0, 134.0);
			GraphicsWindow.DrawLine(270.0, 425.0, 433.0, 134.0);
			GraphicsWindow.DrawLine(268.0, 134.0, 430.0, 428.0);
			GraphicsWindow.DrawLine(268.0, 134.0, 429.0, 255.0);
			GraphicsWindow.DrawLine(270.0, 255.0, 430.0, 427.0);
			GraphicsWindow.PenColor = "gray";
			GraphicsWindow.DrawLine(600.0, 255.0, 480.0, 428.0);
			GraphicsWindow.PenWidth = 17.0;
			GraphicsWindow.PenColor = "green";
			// The same bottom horizontal highlight as code 0. This branch differs from it only in
			// the names and forms it lists.
			GraphicsWindow.DrawLine(270.0, 425.0, 430.0, 425.0);
			Program.Delay(20000.0);
			GraphicsWindow.Clear();
			GraphicsWindow.Title = "Formas silogisticas a usar:";
			GraphicsWindow.DrawText(100.0, 10.0, "Recuerde los términos usados:");
			GraphicsWindow.DrawText(200.0, 40.0, "S:");
			GraphicsWindow.DrawText(300.0, 40.0, "P:");
			GraphicsWindow.DrawText(400.0, 40.0, "M:");
			GraphicsWindow.DrawText(220.0, 40.0, sujetoconclusión);
			GraphicsWindow.DrawText(320.0, 40.0, predicadoconclusión);
			GraphicsWindow.DrawText(420.0, 40.0, términomedio);
			GraphicsWindow.BrushColor = "green";
			GraphicsWindow.DrawText(200.0, 90.0, "Felapton:");
			GraphicsWindow.BrushColor = "black";
			GraphicsWindow.DrawText(200.0, 110.0, "Ningún M es P");
			GraphicsWindow.DrawText(200.0, 130.0, "Todo   M es S");
			GraphicsWindow.DrawText(200.0, 150.0, "Algún S no es P");
			GraphicsWindow.BrushColor = "green";
			GraphicsWindow.DrawText(200.0, 180.0, "Bocardo:");
			GraphicsWindow.BrushColor = "black";
			GraphicsWindow.DrawText(200.0, 200.0, "Algún M no es P");
			GraphicsWindow.DrawText(200.0, 220.0, "Todo  M es    S");
			GraphicsWindow.DrawText(200.0, 240.0, "Algún S no es P");
			GraphicsWindow.BrushColor = "green";
			GraphicsWindow.DrawText(200.0, 270.0, "Ferison");
			GraphicsWindow.BrushColor = "black";
			GraphicsWindow.DrawText(200.0, 290.0, "Ningún M es    P");
			GraphicsWindow.DrawText(200.0, 310.0, "Algún  M es    S");
			GraphicsWindow.DrawText(200.0, 330.0, "Algún  S no es P");
			Program.Delay(40000.0);
			Program.End();
			break;
		// Reached only by code 5: foreign to the predicate only and not included in the subject.
		// The bottom horizontal line is again the highlight.
		default:
			TextWindow.WriteLine("Celarent, Ferio, Festino y Cesare");
			TextWindow.WriteLine("La gráfica es:");
			Program.Delay(1500.0);
			GraphicsWindow.Show();
			GraphicsWindow.BrushColor = "green";
			GraphicsWindow.DrawText(90.0, 10.0, "Los silogismos permitidos son:");
			GraphicsWindow.BackgroundColor = "white";
			GraphicsWindow.Title = "Pons asinorum:resultado";
			GraphicsWindow.Width = 700.0;
			GraphicsWindow.Height = 500.0;
			GraphicsWindow.DrawText(300.0, 40.0, "Celarent o Ferio o Festino o Cesare");
			GraphicsWindow.DrawBoundText(70.0, 250.0, 125.0, "P");
			GraphicsWindow.DrawBoundText(240.0, 250.0, 125.0, "E");
			GraphicsWindow.DrawBoundText(450.0, 250.0, 125.0, "E");
			GraphicsWindow.DrawBoundText(620.0, 250.0, 125.0, "S");
			GraphicsWindow.PenWidth = 5.0;
			GraphicsWindow.DrawEllipse(49.0, 230.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(219.0, 230.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(429.0, 230.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(599.0, 230.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(219.0, 400.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(219.0, 100.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(429.0, 100.0, 50.0, 50.0);
			GraphicsWindow.DrawEllipse(429.0, 400.0, 50.0, 50.0);
			GraphicsWindow.PenWidth = 7.0;
			GraphicsWindow.PenColor = "red";
			GraphicsWindow.DrawLine(98.0, 255.0, 220.0, 255.0);
			GraphicsWindow.PenColor = "red";
			GraphicsWindow.DrawLine(600.0, 255.0, 478.0, 255.0);
			GraphicsWindow.PenColor = "skyblue";
			GraphicsWindow.DrawLine(98.0, 255.0, 224.0, 134.0);
			GraphicsWindow.DrawLine(600.0, 255.0, 480.0, 134.0);
			GraphicsWindow.PenColor = "gray";
			GraphicsWindow.DrawLine(98.0, 255.0, 220.0, 420.0);
			GraphicsWindow.DrawLine(600.0, 255.0, 480.0, 428.0);
			GraphicsWindow.PenColor = "black";
			GraphicsWindow.DrawLine(270.0, 425.0, 430.0, 425.0);
			GraphicsWindow.DrawLine(270.0, 255.0, 433.0, 134.0);
			GraphicsWindow.DrawLine(270.0, 425.0, 433.0, 134.0);
			GraphicsWindow.DrawLine(268.0, 134.0, 430.0, 428.0);
			GraphicsWindow.DrawLine(268.0, 134.0, 429.0, 255.0);
			GraphicsWindow.DrawLine(270.0, 255.0, 430.0, 427.0);
			GraphicsWindow.PenColor = "gray";
			GraphicsWindow.DrawLine(600.0, 255.0, 480.0, 428.0);
			GraphicsWindow.PenWidth = 17.0;
			GraphicsWindow.PenColor = "green";
			// The highlight stroke is identical to those of codes 0 and 4.
			GraphicsWindow.DrawLine(270.0, 425.0, 430.0, 425.0);
			Program.Delay(20000.0);
			GraphicsWindow.Clear();
			GraphicsWindow.Title = "Formas silogisticas a usar:";
			GraphicsWindow.DrawText(100.0, 10.0, "Recuerde los términos usados:");
			GraphicsWindow.DrawText(200.0, 40.0, "S:");
			GraphicsWindow.DrawText(300.0, 40.0, "P:");
			GraphicsWindow.DrawText(400.0, 40.0, "M:");
			GraphicsWindow.DrawText(220.0, 40.0, sujetoconclusión);
			GraphicsWindow.DrawText(320.0, 40.0, predicadoconclusión);
			GraphicsWindow.DrawText(420.0, 40.0, términomedio);
			GraphicsWindow.BrushColor = "green";
			GraphicsWindow.DrawText(200.0, 90.0, "Celarent:");
			GraphicsWindow.BrushColor = "black";
			GraphicsWindow.DrawText(200.0, 110.0, "Ningún M es P");
			GraphicsWindow.DrawText(200.0, 130.0, "Todo   S es M");
			GraphicsWindow.DrawText(200.0, 150.0, "Ningún S es P");
			GraphicsWindow.BrushColor = "green";
			GraphicsWindow.DrawText(200.0, 180.0, "Ferio");
			GraphicsWindow.BrushColor = "black";
			GraphicsWindow.DrawText(200.0, 200.0, "Ningún M es P");
			GraphicsWindow.DrawText(200.0, 220.0, "Algún  S es M");
			GraphicsWindow.DrawText(200.0, 240.0, "Algún  S no es P");
			GraphicsWindow.BrushColor = "green";
			GraphicsWindow.DrawText(200.0, 270.0, "Festino");
			GraphicsWindow.BrushColor = "black";
			GraphicsWindow.DrawText(200.0, 290.0, "Ningún  P es M");
			GraphicsWindow.DrawText(200.0, 310.0, "Algún   S es M");
			GraphicsWindow.DrawText(200.0, 330.0, "Algún   S no es P");
			// The fourth block needs more room: its heading sits at y 360 and its lines start at y
			// 400, a 40-pixel gap instead of the 20 used above, so the last line ends at y 440
			// inside the 500-pixel window.
			GraphicsWindow.BrushColor = "green";
			GraphicsWindow.DrawText(200.0, 360.0, "Cesare");
			GraphicsWindow.BrushColor = "black";
			GraphicsWindow.DrawText(200.0, 400.0, "Ningún  P es M");
			GraphicsWindow.DrawText(200.0, 420.0, "Todo    S es M");
			GraphicsWindow.DrawText(200.0, 440.0, "Ningún  S es P");
			// Same 40-second reading pause and end as the other branches.
			Program.Delay(40000.0);
			Program.End();
			break;
		}
		// Every switch branch above calls Program.End before its break, so these two lines run
		// only if that call returns control here.
		TextWindow.PauseIfVisible();
		SmallBasicApplication.EndProgram();
	}
}
