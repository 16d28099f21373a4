using System;

namespace com.selmeren.client.nio
{
	/// <summary>
	/// Thrown when no state in the parent chain takes a message.
	/// </summary>
	public class IllegalMessageException : Exception
	{
	}
}
