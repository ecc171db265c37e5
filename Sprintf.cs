/*
 * Sprintf.s walks the format from left to right, copying plain characters and reading each % spec
 * as an optional position, flags, width, precision and a conversion letter. convert turns the
 * chosen argument into text, and s then pads it to the width. Specs without a position take
 * arguments in order through the nextArg counter; positional specs leave that counter alone.
 */
using System;
using System.Globalization;
using System.Text;

/// <summary>
/// printf-style formatting: %s, %d (and %i), %f, %x, %c and %% with the flags - + 0 space, a width
/// and a precision, and positional arguments as in %2$s. A conversion without a matching argument,
/// or one not listed here, is copied unchanged.
/// </summary>
public class Sprintf
{
	public static string s(string format, params object[] args) {
		if(format == null) {
			return string.Empty;
		}
		if(args == null) {
			// With params, a lone null argument arrives as a null array, so it becomes one null
			// argument and "%s" prints "null" instead of being copied unchanged.
			args = new object[] { null };
		}
		StringBuilder result = new StringBuilder();
		int nextArg = 0;
		int i = 0;
		while(i < format.Length) {
			char c = format[i];
			if(c != '%') {
				result.Append(c);
				i++;
				continue;
			}
			int start = i;
			i++;
			// position: digits followed by $
			int argIndex = -1;
			int j = i;
			while(j < format.Length && char.IsDigit(format[j])) {
				j++;
			}
			// Digits not followed by $ are left to be read as flags and width: in "%05d" the scan
			// stops at 'd', so 0 becomes the zero flag and 5 the width.
			if(j > i && j < format.Length && format[j] == '$') {
				argIndex = int.Parse(format.Substring(i, j - i), CultureInfo.InvariantCulture) - 1;
				i = j + 1;
			}
			// flags
			bool left = false, plus = false, zero = false, space = false;
			while(i < format.Length && "-+0 ".IndexOf(format[i]) >= 0) {
				if(format[i] == '-') left = true;
				else if(format[i] == '+') plus = true;
				else if(format[i] == '0') zero = true;
				else space = true;
				i++;
			}
			// width and precision
			int width = 0;
			while(i < format.Length && char.IsDigit(format[i])) {
				width = width * 10 + (format[i] - '0');
				i++;
			}
			int precision = -1;
			if(i < format.Length && format[i] == '.') {
				i++;
				precision = 0;
				while(i < format.Length && char.IsDigit(format[i])) {
					precision = precision * 10 + (format[i] - '0');
					i++;
				}
			}
			// A spec cut off by the end of the format, such as a trailing "%5", is copied as it
			// stands.
			if(i >= format.Length) {
				result.Append(format, start, i - start);
				break;
			}
			char conv = format[i];
			i++;
			// Only a bare "%%" gives a percent sign; "%5%" falls through and is copied unchanged.
			if(conv == '%' && i - start == 2) {
				result.Append('%');
				continue;
			}
			if("sdifFxXc".IndexOf(conv) < 0) {
				result.Append(format, start, i - start);
				continue;
			}
			// "%2$s %s" uses the second argument and then the first, because a positional spec
			// does not advance nextArg.
			int index = argIndex >= 0 ? argIndex : nextArg++;
			if(index >= args.Length) {
				result.Append(format, start, i - start);
				continue;
			}
			string text = convert(args[index], conv, precision, plus, space);
			bool numeric = conv != 's' && conv != 'c';
			if(text.Length < width) {
				if(left) {
					text = text.PadRight(width);
				} else if(zero && numeric) {
					// Zeros go after the sign: -42 with "%06d" gives "-00042".
					int signLength = (text.StartsWith("-") || text.StartsWith("+") || text.StartsWith(" ")) ? 1 : 0;
					text = text.Substring(0, signLength) + new string('0', width - text.Length) + text.Substring(signLength);
				} else {
					text = text.PadLeft(width);
				}
			}
			result.Append(text);
		}
		return result.ToString();
	}

	private static string convert(object arg, char conv, int precision, bool plus, bool space) {
		CultureInfo inv = CultureInfo.InvariantCulture;
		if(conv == 's') {
			string text = arg == null ? "null" : Convert.ToString(arg, inv);
			return (precision >= 0 && precision < text.Length) ? text.Substring(0, precision) : text;
		}
		if(conv == 'c') {
			return arg is char ? arg.ToString() : ((char)Convert.ToInt32(arg, inv)).ToString();
		}
		// A numeric conversion of a value that is not a number prints it as plain text.
		if(!isNumber(arg)) {
			return arg == null ? "null" : Convert.ToString(arg, inv);
		}
		string number;
		bool negative;
		if(conv == 'f' || conv == 'F') {
			double d = Convert.ToDouble(arg, inv);
			negative = d < 0;
			number = Math.Abs(d).ToString("F" + (precision >= 0 ? precision : 6), inv);
		} else {
			// Fractional values are cut toward zero for %d, so 2.9 prints 2.
			long l = (arg is float || arg is double || arg is decimal) ? (long)Convert.ToDouble(arg, inv) : Convert.ToInt64(arg, inv);
			if(conv == 'x' || conv == 'X') {
				// Hex returns before the sign and flag handling, so -1 prints as
				// "ffffffffffffffff".
				number = l.ToString(conv == 'x' ? "x" : "X", inv);
				return number;
			}
			negative = l < 0;
			// long.MinValue cannot be negated, so its digits are written out directly.
			number = negative ? (l == long.MinValue ? "9223372036854775808" : (-l).ToString(inv)) : l.ToString(inv);
		}
		if(negative) {
			return "-" + number;
		}
		return (plus ? "+" : (space ? " " : string.Empty)) + number;
	}

	private static bool isNumber(object arg) {
		return arg is int || arg is long || arg is short || arg is byte || arg is uint || arg is ulong
			|| arg is ushort || arg is sbyte || arg is float || arg is double || arg is decimal;
	}
}
