// Stands in for Microsoft Small Basic's library: a replacement written for Pons asinorum,
// holding only what the program calls. A value is kept as text and compared as a number
// when both sides read as numbers.
using System;
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
	public struct Primitive
	{
		private readonly string _text;

		private Primitive(string text)
		{
			_text = text;
		}

		public static implicit operator Primitive(string text)
		{
			return new Primitive(text);
		}

		public static implicit operator Primitive(double number)
		{
			return new Primitive(number.ToString(CultureInfo.InvariantCulture));
		}

		public static Primitive operator ==(Primitive left, Primitive right)
		{
			double leftNumber;
			double rightNumber;
			bool equal = left.TryGetNumber(out leftNumber) && right.TryGetNumber(out rightNumber) ? leftNumber == rightNumber : left.ToString() == right.ToString();
			return equal ? "True" : "False";
		}

		public static Primitive operator !=(Primitive left, Primitive right)
		{
			return ConvertToBoolean(left == right) ? "False" : "True";
		}

		public static bool ConvertToBoolean(Primitive primitive)
		{
			return string.Equals(primitive.ToString(), "True", StringComparison.OrdinalIgnoreCase);
		}

		public override bool Equals(object obj)
		{
			return obj is Primitive && ConvertToBoolean(this == (Primitive)obj);
		}

		public override int GetHashCode()
		{
			double number;
			return TryGetNumber(out number) ? number.GetHashCode() : ToString().GetHashCode();
		}

		public override string ToString()
		{
			return _text ?? string.Empty;
		}

		private bool TryGetNumber(out double number)
		{
			return double.TryParse(ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out number);
		}
	}
}
