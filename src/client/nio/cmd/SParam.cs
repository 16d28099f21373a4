/*
 * Key/value message with code 106 whose readImpl reads the key and then the value as strings.
 */
using com.selmeren.nio;

namespace com.selmeren.client.nio.cmd
{
	public class SParam : Msg
	{
		public string key;
		public string value;
		public SParam() : this(null, null)
		{
		}

		public SParam(string key, object value) : base(106)
		{
			this.key = key;
			// Any object is stored as its ToString text, so passing the number 5 stores "5"; a
			// null value stays null instead of throwing.
			this.value = value == null ? null : value.ToString();
		}

        protected internal override void toStringImpl(System.Text.StringBuilder @out)
		{
			@out.Append(",key=");
			@out.Append(key);
			@out.Append(",value=");
			@out.Append(value);
		}

		protected internal override void readImpl(System.IO.BinaryReader @in)
		{
			key = Msg.readString(@in);
			value = Msg.readString(@in);
		}
	}
}
