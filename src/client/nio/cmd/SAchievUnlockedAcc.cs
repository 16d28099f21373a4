/*
 * Incoming message decoding a list of entries, each a uid with two int lists, aid and index.
 * readImpl reads a signed count before the outer list and before each inner list, and a negative
 * count yields null instead of an empty list, so users must check entries, aid and index for null.
 * toStringImpl reports only the entry count.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace com.selmeren.client.nio.cmd {
	using Msg = com.selmeren.nio.Msg;

	public class SAchievUnlockedAcc : Msg {

		public List<SAchievUnlockedAccEntry> entries;

		public SAchievUnlockedAcc() : base(275) {
			entries = new List<SAchievUnlockedAccEntry>();
		}

		protected internal override void toStringImpl(StringBuilder @out) {
			@out.Append(",unlocks=");
			if (entries == null) {
				@out.Append("null");
			} else {
				@out.Append('{');
				@out.Append("size:");
				@out.Append(entries.Count);
				@out.Append('}');
			}
		}

		protected internal override void readImpl(BinaryReader @in) {
			int entryCount = @in.ReadInt32();
			if (entryCount < 0) {
				entries = null;
			} else {
				entries = new List<SAchievUnlockedAccEntry>();
				for (int i = 0; i < entryCount; i++) {
					SAchievUnlockedAccEntry entry = new SAchievUnlockedAccEntry();
					entry.uid = @in.ReadInt32();

					// Example: inner counts 2 then -1 give aid with two values and index null,
					// while a count of 0 gives an empty list.
					int achievCount = @in.ReadInt32();
					if (achievCount < 0) {
						entry.aid = null;
					} else {
						entry.aid = new List<int>();
						for (int j = 0; j < achievCount; j++) {
							entry.aid.Add(@in.ReadInt32());
						}
					}

					int indexCount = @in.ReadInt32();
					if (indexCount < 0) {
                        entry.index = null;
					} else {
						entry.index = new List<int>();
						for (int j = 0; j < indexCount; j++) {
							entry.index.Add(@in.ReadInt32());
						}
					}

					entries.Add(entry);
				}
			}
		}
	}

	public sealed class SAchievUnlockedAccEntry {
		public int uid;
		public List<int> aid, index;

		public SAchievUnlockedAccEntry() {
			aid = new List<int>();
			index = new List<int>();
		}
	}
}
