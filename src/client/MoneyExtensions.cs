using System.Globalization;

namespace com.selmeren.client
{
	/// <summary>
	/// Money amounts, held in cents, as the UI shows them.
	/// </summary>
	public static class MoneyExtensions
	{
		/// <summary>
		/// 123456 gives "1,234.56"; the cents are left out when there are none or when forced.
		/// </summary>
		public static string moneyToString(this long cents, bool forceRemoveCents)
		{
			string s = (cents / 100).ToString("#,0", CultureInfo.InvariantCulture);
			long rest = System.Math.Abs(cents % 100);
			return forceRemoveCents || rest == 0 ? s : s + "." + rest.ToString("00");
		}

		/// <summary>
		/// The amount followed by the currency sign.
		/// </summary>
		public static string moneyToStringC(this long cents, bool forceRemoveCents)
		{
			return cents.moneyToString(forceRemoveCents) + Env.GetString("CURRENCY_SIGN");
		}
	}
}
