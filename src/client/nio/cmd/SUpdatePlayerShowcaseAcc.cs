/*
 * Decodes a list of uid and showcase-string pairs from a binary stream and renders a short text
 * summary of it. readImpl builds one SUpdatePlayerShowcaseAccEntry per pair and collects them in
 * entries.
 */
using com.selmeren.nio;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace com.selmeren.client.nio.cmd
{

	public class SUpdatePlayerShowcaseAcc : Msg
	{

		public List<SUpdatePlayerShowcaseAccEntry> entries;

		public SUpdatePlayerShowcaseAcc() : base(276)
		{
		}

		protected internal override void toStringImpl(StringBuilder @out)
		{
			@out.Append(",entries=");
			if (entries == null)
			{
				@out.Append("null");
			}
			else
			{
				// Only the entry count is printed, not the entries themselves.
				@out.Append('{');
				@out.Append("size:");
				@out.Append(entries.Count);
				@out.Append('}');
			}
		}

		protected internal override void readImpl(BinaryReader @in)
		{
			int size = @in.ReadInt32();
			// A negative count gives a null list, while zero gives an empty list; for example, -1
			// yields null and 0 yields an empty list.
			if (size < 0)
			{
				this.entries = null;
			}
			else
			{
				this.entries = new List<SUpdatePlayerShowcaseAccEntry>();
				for (int i = 0; i < size; i++)
				{
					SUpdatePlayerShowcaseAccEntry e = new SUpdatePlayerShowcaseAccEntry();
					// Each entry is read as the uid and then the ASCII showcase string, in that
					// order.
					e.uid = @in.ReadInt32();
					e.showcase = readStringASCII(@in);
					this.entries.Add(e);
				}
			}
		}

	}

	public sealed class SUpdatePlayerShowcaseAccEntry
	{
		public int uid;
		public string showcase;
		public SUpdatePlayerShowcaseAccEntry()
		{
		}
		public SUpdatePlayerShowcaseAccEntry(int uid, string showcase)
		{
			this.uid = uid;
			this.showcase = showcase;
		}
	}

}
