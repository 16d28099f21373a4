namespace com.selmeren.util.support
{
	/// <summary>
	/// A colour given as 0xRRGGBB.
	/// </summary>
	public class Color
	{
		public readonly int rgb;

		public Color(int rgb)
		{
			this.rgb = rgb;
		}
	}
}
