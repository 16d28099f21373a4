/*
 * Decodes two parallel triples of mode, bet and players, the second set named suggested, each a
 * one-byte mode and two ints, and formats them for logs.
 */
using UnityEngine;

namespace com.selmeren.client.nio.cmd
{
	public class SUnqueue : com.selmeren.nio.Msg
	{
		public sbyte mode;
		public int bet;
		public int players;
		public sbyte suggestedMode;
		public int suggestedBet;
		public int suggestedPlayers;

		/// <summary>
		/// No fields are set here, so they stay 0 until readImpl runs.
		/// </summary>
		public SUnqueue() : base(210)
		{
		}

		protected internal override void readImpl(System.IO.BinaryReader @in)
		{
			// Each sbyte takes one byte and each int four, so the body is 18 bytes: 1+4+4+1+4+4.
			mode = @in.ReadSByte();
			bet = @in.ReadInt32();
			players = @in.ReadInt32();
			suggestedMode = @in.ReadSByte();
			suggestedBet = @in.ReadInt32();
			suggestedPlayers = @in.ReadInt32();
		}

		protected internal override void toStringImpl(System.Text.StringBuilder @out)
		{
			@out.Append(",mode=");
			@out.Append(mode);
			@out.Append(",bet=");
			@out.Append(bet);
			@out.Append(",players=");
			@out.Append(players);
			@out.Append(",suggestedMode=");
			@out.Append(suggestedMode);
			@out.Append(",suggestedBet=");
			@out.Append(suggestedBet);
			@out.Append(",suggestedPlayers=");
			@out.Append(suggestedPlayers);
		}
	}
}
