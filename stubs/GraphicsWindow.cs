// Stands in for Microsoft Small Basic's library: a replacement written for Pons asinorum,
// holding only what the program calls. The graphics window is a Windows Forms window with
// a message loop of its own, so it stays painted while the program waits in Program.Delay;
// it keeps what was drawn and paints it again whenever it is needed.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
	public static class GraphicsWindow
	{
		private static readonly List<Action<Graphics>> _drawings = new List<Action<Graphics>>();

		private static readonly Font _font = new Font(FontFamily.GenericSansSerif, 12f);

		private static Form _window;

		private static Color _brushColor = Color.Black;

		private static Color _penColor = Color.Black;

		private static float _penWidth = 2f;

		public static Primitive Title
		{
			set
			{
				OnWindow(() => _window.Text = value.ToString());
			}
		}

		public static double Width
		{
			set
			{
				OnWindow(() => _window.ClientSize = new Size((int)value, _window.ClientSize.Height));
			}
		}

		public static double Height
		{
			set
			{
				OnWindow(() => _window.ClientSize = new Size(_window.ClientSize.Width, (int)value));
			}
		}

		public static Primitive BackgroundColor
		{
			set
			{
				OnWindow(() => _window.BackColor = Color.FromName(value.ToString()));
			}
		}

		public static Primitive BrushColor
		{
			set
			{
				// Color.FromName reads only color names. Small Basic's own GraphicsWindow also
				// takes hex values such as #FF0000, which this stub does not read as that color.
				_brushColor = Color.FromName(value.ToString());
			}
		}

		public static Primitive PenColor
		{
			set
			{
				_penColor = Color.FromName(value.ToString());
			}
		}

		public static double PenWidth
		{
			set
			{
				_penWidth = (float)value;
			}
		}

		public static void Show()
		{
			if (_window != null)
			{
				return;
			}
			ManualResetEvent shown = new ManualResetEvent(false);
			Thread thread = new Thread(() =>
			{
				_window = new Form();
				_window.Paint += Paint;
				_window.Shown += (sender, e) => shown.Set();
				Application.Run(_window);
				// Closing the graphics window ends the program.
				Environment.Exit(0);
			});
			thread.IsBackground = true;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			shown.WaitOne();
		}

		public static void DrawText(double x, double y, Primitive text)
		{
			Brush brush = new SolidBrush(_brushColor);
			Draw(graphics => graphics.DrawString(text.ToString(), _font, brush, (float)x, (float)y));
		}

		public static void DrawBoundText(double x, double y, double width, Primitive text)
		{
			Brush brush = new SolidBrush(_brushColor);
			Draw(graphics => graphics.DrawString(text.ToString(), _font, brush, new RectangleF((float)x, (float)y, (float)width, _window.ClientSize.Height)));
		}

		public static void DrawEllipse(double x, double y, double width, double height)
		{
			Pen pen = new Pen(_penColor, _penWidth);
			Draw(graphics => graphics.DrawEllipse(pen, (float)x, (float)y, (float)width, (float)height));
		}

		public static void DrawLine(double x1, double y1, double x2, double y2)
		{
			Pen pen = new Pen(_penColor, _penWidth);
			Draw(graphics => graphics.DrawLine(pen, (float)x1, (float)y1, (float)x2, (float)y2));
		}

		public static void Clear()
		{
			OnWindow(() =>
			{
				_drawings.Clear();
				_window.Invalidate();
			});
		}

		private static void Draw(Action<Graphics> drawing)
		{
			OnWindow(() =>
			{
				_drawings.Add(drawing);
				_window.Invalidate();
			});
		}

		private static void OnWindow(Action action)
		{
			// _window stays null until Show runs, so each call that reaches here fails before
			// Show. Small Basic's own GraphicsWindow instead shows its window on such a call.
			_window.Invoke(action);
		}

		private static void Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			foreach (Action<Graphics> drawing in _drawings)
			{
				drawing(e.Graphics);
			}
		}
	}
}
