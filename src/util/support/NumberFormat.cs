using System;
using System.Globalization;

namespace com.selmeren.util.support {

	/**
	 * The android version of NumberFormat based on an ICU wrapper that does not exist outside of
	 * android, this library does not attempt to reproduce all of the functionality of the android
	 * library, only the set of functions currently used.
	 *
	 * http://developer.android.com/reference/java/text/NumberFormat.html
	 */
	public abstract class NumberFormat {

		protected NumberFormatInfo formatInfo;

		protected NumberFormat ()
		{
			formatInfo = new NumberFormatInfo ();
			formatInfo.NumberDecimalDigits = 0; // default to never printing decimals.
			formatInfo.CurrencyDecimalDigits = 0;
			formatInfo.PercentDecimalDigits = 0;
		}

		public static NumberFormat getIntegerInstance ()
		{
			return new IntegerNumberFormat ();
		}

		public abstract void setGroupingUsed (bool value);
		public abstract void setMaximumFractionDigits (int value);
		public abstract void setMinimumIntegerDigits (int value);

		public abstract string format (int value);
		public abstract string format (long value);
	}

	class IntegerNumberFormat : NumberFormat {
		private int minimumIntegerDigits;

		public IntegerNumberFormat ()
		{
		}

		public override void setGroupingUsed (bool value)
		{
			// An array containing a single integer. This integer specifies the size of the grouping integer digits;
			// if there are more integer digits than this number, then each preceding group of integer digits after the
			// first group uses this number until there are not enough digits left. If the array is empty, it specifies
			// that integers should not be broken into groups. If the array contains two or more integers, then each
			// the first group is of the size and each group of integer digits after the first uses the size of the
			// preceding group.
			// Examples:
			// If the array contains a single integer 2, and the integer is 123456, it will be formatted as 1234,56.
			// If the array contains a 1 followed by a 2, the number 123456 will be formatted as 12,34,56.
			// If the array contains a 2 followed by a 1, the number 123456 will be formatted as 1,23,456.
			formatInfo.NumberGroupSizes = new int[] { value ? 3 : 0 };
		}

		public override void setMaximumFractionDigits (int value)
		{
			formatInfo.NumberDecimalDigits = value;
		}

		public override void setMinimumIntegerDigits(int value)
		{
			minimumIntegerDigits = value;
		}

		/// <summary>
		/// The "n" format adds group separators by default, and zero decimal digits come from the
		/// base constructor.
		/// </summary>
		public override string format (int value)
		{
			return applyMinimumIntegers (value.ToString ("n", formatInfo));
		}

		public override string format (long value)
		{
			return applyMinimumIntegers (value.ToString ("n", formatInfo));
		}

		private string applyMinimumIntegers(string input)
		{
			if(minimumIntegerDigits > 0) {
				// Only digits before the decimal separator count toward the minimum; separators
				// still count as characters, and a minus sign stays in front of the zeros.
				bool negative = input.StartsWith(formatInfo.NegativeSign);
				if(negative) input = input.Substring(formatInfo.NegativeSign.Length);
				int decimalIndex = input.LastIndexOf(this.formatInfo.NumberDecimalSeparator);
				int skip = 0;
				if(decimalIndex != -1) {
					skip = input.Length - decimalIndex;
				}
				// With a minimum of 3 and no decimals, 7 becomes 007 and -7 becomes -007.
				while(input.Length - skip < minimumIntegerDigits) {
					input = "0" + input;
				}
				if(negative) input = formatInfo.NegativeSign + input;
			}
			return input;
		}
	}

	public class StringTokenizer {
		private string str;
		private string delim;
		private bool retDelims;
		private int pos;
		private readonly int len;

		public StringTokenizer (string str) : this (str, " \t\n\r\f", false)
		{
		}

		public StringTokenizer (string str, string delim) : this (str, delim, false)
		{
		}

		public StringTokenizer (string str, string delim, bool retDelims)
		{
			this.len = str.Length;
			this.str = str;
			this.delim = delim;
			this.retDelims = retDelims;
			this.pos = 0;
		}

		/// <summary>
		/// When delimiters are not returned, this advances past leading delimiters, so it changes
		/// pos as a side effect.
		/// </summary>
		public bool hasMoreTokens ()
		{
			if (!retDelims) {
				while (pos < len && delim.IndexOf(str[pos]) >= 0) {
					pos++;
				}
			}
			return pos < len;
		}

		/// <summary>
		/// The new delimiter set stays in effect for all later calls.
		/// </summary>
		public string nextToken (string delim)
		{
			this.delim = delim;
			return nextToken ();
		}


		public string nextToken ()
		{
			// With retDelims each delimiter character is returned as its own one-character token.
			if (pos < len && delim.IndexOf(str[pos]) >= 0) {
				if (retDelims) {
					return str.Substring (pos++, 1);
				} else {
					do {
						pos++;
					} while (pos < len && delim.IndexOf(str[pos]) >= 0);
				}
			}
			if (pos < len) {
				int start = pos;
				do {
					pos++;
				} while (pos < len && delim.IndexOf(str[pos]) < 0);
				return str.Substring (start, pos - start);
			}
			// Thrown when no token remains, including on an empty string.
			throw new IndexOutOfRangeException ();
		}

		/// <summary>
		/// Counts from the current position without moving it; with retDelims every delimiter
		/// character adds one to the count.
		/// </summary>
		public int countTokens ()
		{
			int count = 0;
			int delimiterCount = 0;
			bool tokenFound = false;
			int scan = this.pos;
			while (scan < len) {
				if (delim.IndexOf(str[scan++]) >= 0) {
					if (tokenFound) {
						count++;
						tokenFound = false;
					}
					delimiterCount++;
				} else {
					tokenFound = true;
					while (scan < len && delim.IndexOf(str[scan]) < 0) {
						scan++;
					}
				}
			}
			if (tokenFound) {
				count++;
			}
			return retDelims ? (count + delimiterCount) : count;
		}
	}
}
