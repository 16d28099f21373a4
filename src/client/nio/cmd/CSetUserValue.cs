/*
 * Outgoing message holding a key, a value and a common flag; writeImpl sends them in that order
 * through the base writeString and writeBoolean helpers, and toStringImpl logs the same three
 * fields.
 */
using com.selmeren.nio;
using System.IO;
using System.Text;

namespace com.selmeren.client.nio.cmd {

	using Msg = com.selmeren.nio.Msg;

	public class CSetUserValue : Msg {

		public string key, value;
		public bool common;

		public CSetUserValue() : this(null, null, false) {
		}

		public CSetUserValue(string key, string value, bool common) : base(381) {
			this.key = key;
			this.value = value;
			this.common = common;
		}

		protected internal override void toStringImpl(StringBuilder @out) {
			@out.Append(",key=");
			@out.Append(key);
			@out.Append(",value=");
			@out.Append(value);
			@out.Append(",common=");
			@out.Append(common);
		}

		/// <summary>
		/// Any reader must take key, value, then common in this order.
		/// </summary>
		protected internal override void writeImpl(BinaryWriter @out) {
			writeString(@out, key);
			writeString(@out, value);
			writeBoolean(@out, common);
		}
	}
}
