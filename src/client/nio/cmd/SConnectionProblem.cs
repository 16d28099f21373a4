/*
 * Serializes a message with code 120, made of four arrays and one signed byte, through the Msg
 * read and write helpers. readImpl and writeImpl handle the fields in the same order, so a change
 * to one must be mirrored in the other or the stream will misalign.
 */
using System;
using System.IO;
using System.Text;
using com.selmeren.nio;

/// <summary>
/// This file is generated. Do not modify.
/// </summary>
namespace com.selmeren.client.nio.cmd
{
	public class SConnectionProblem : Msg
	{
		/// <summary>
		/// nullable
		/// </summary>

		public string[] name;
		/// <summary>
		/// nullable
		/// </summary>

		public byte[] status;
		/// <summary>
		/// nullable
		/// </summary>

		public short[] reservedTime;
		/// <summary>
		/// nullable
		/// </summary>

		public byte[] votes;
		public sbyte maxVotes;

        public SConnectionProblem() : base(120)
		{
		}

		protected internal override void readImpl(BinaryReader @in)
		{
			name = Msg.readStringArray(@in);
			status = Msg.readByteArray(@in);
			reservedTime = Msg.readShortArray(@in);
			votes = Msg.readByteArray(@in);
			// The single byte is read after all four arrays, matching the position writeImpl gives
			// it.
			maxVotes = @in.ReadSByte();
		}

		protected internal override void writeImpl(BinaryWriter @out)
		{
			Msg.writeArray(@out, name);
			Msg.writeArray(@out, status);
			Msg.writeArray(@out, reservedTime);
			Msg.writeArray(@out, votes);
			@out.Write(maxVotes);
		}

		protected internal override void toStringImpl(StringBuilder @out)
		{
			@out.Append(",name=");
			// Logs only each array's length, or "null", not its elements, so a three-name array
			// shows as ",name=3".
			@out.Append(name == null ? "null" : Convert.ToString(name.Length));
			@out.Append(",status=");
			@out.Append(status == null ? "null" : Convert.ToString(status.Length));
			@out.Append(",reservedTime=");
			@out.Append(reservedTime == null ? "null" : Convert.ToString(reservedTime.Length));
			@out.Append(",votes=");
			@out.Append(votes == null ? "null" : Convert.ToString(votes.Length));
			@out.Append(",maxVotes=");
			@out.Append(maxVotes);
		}
	}
}
