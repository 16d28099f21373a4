namespace com.selmeren.client.data
{
	/// <summary>
	/// The sizes avatars are shown in.
	/// </summary>
	public class AvatarSize
	{
		public static readonly AvatarSize SQUARE_SMALL_SIZE = new AvatarSize(64);

		private readonly int width;

		public AvatarSize(int width)
		{
			this.width = width;
		}

		public int getWidth()
		{
			return width;
		}
	}
}
