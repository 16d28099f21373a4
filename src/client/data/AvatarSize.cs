namespace com.selmeren.client.data
{
	/// <summary>
	/// The sizes avatars are shown in.
	/// </summary>
	public class AvatarSize
	{
		public static readonly AvatarSize SQUARE_SMALL_SIZE = new AvatarSize(64, 64);

		private readonly int width;
		private readonly int height;

		public AvatarSize(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		public int getWidth()
		{
			return width;
		}
	}
}
