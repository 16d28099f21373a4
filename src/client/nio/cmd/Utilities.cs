namespace com.selmeren.client.nio.cmd
{
	using Achievement = com.selmeren.client.data.achiev.Achievement;

	/// <summary>
	/// Packs an achievement's games into the one 64-bit value that travels: bit n is game n.
	/// </summary>
	public static class Utilities
	{
		public static long pack(Achievement.Games games)
		{
			long bits = 0;
			foreach (int g in games)
			{
				bits |= 1L << g;
			}
			return bits;
		}

		public static void unpack(Achievement.Games games, long bits)
		{
			games.Clear();
			for (int g = 0; g < 64; g++)
			{
				if ((bits & (1L << g)) != 0)
				{
					games.Add(g);
				}
			}
		}
	}
}
