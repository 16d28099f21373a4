namespace com.selmeren.client.content.chat
{
	/// <summary>
	/// The chat: its room connection and that room's input.
	/// </summary>
	public class Chat
	{
		public readonly ChatRoom irc = new ChatRoom();
	}

	public class ChatRoom
	{
		public readonly ChatInput chat = new ChatInput();
	}

	public class ChatInput
	{
		public bool InputDone { get; private set; }

		/// <summary>The player has finished typing.</summary>
		public void Done()
		{
			InputDone = true;
		}
	}
}
