using System;
using System.IO;
using System.Text;

namespace com.selmeren.nio {
	/// <summary>
	/// A message of the game protocol: an id, a version and the body that readImpl reads and
	/// writeImpl writes. A message that overrides neither has an empty body.
	/// </summary>
	public class Msg {
		/// <summary>The answer to the server's ping.</summary>
		public static readonly Msg PONG = new Msg(103);

		protected internal short id;
		protected internal byte version;

		public Msg(short id) {
			this.id = id;
		}

		public short getId() {
			return id;
		}

		protected internal virtual void readImpl(BinaryReader @in) {
		}

		protected internal virtual void writeImpl(BinaryWriter @out) {
		}

		protected internal virtual void toStringImpl(StringBuilder @out) {
		}

		/// <summary>
		/// Appends the debug text, e.g. "[AckBan id=168,adminId=1,...]", and returns the whole text.
		/// </summary>
		public string toString(StringBuilder @out) {
			@out.Append('[').Append(GetType().Name).Append(" id=").Append(id);
			toStringImpl(@out);
			@out.Append(']');
			return @out.ToString();
		}

		public override string ToString() {
			return toString(new StringBuilder());
		}

		public static bool readBoolean(BinaryReader @in) {
			return @in.ReadByte() != 0;
		}

		public static void writeBoolean(BinaryWriter @out, bool b) {
			@out.Write((byte)(b ? 1 : 0));
		}

		public static string readString(BinaryReader @in) {
			return readString(@in, Encoding.UTF8);
		}

		public static void writeString(BinaryWriter @out, string s) {
			writeString(@out, s, Encoding.UTF8);
		}

		public static string readStringASCII(BinaryReader @in) {
			return readString(@in, Encoding.ASCII);
		}

		public static void writeStringASCII(BinaryWriter @out, string s) {
			writeString(@out, s, Encoding.ASCII);
		}

		/// <summary>A 16-bit byte count, then the bytes; -1 stands for null.</summary>
		private static string readString(BinaryReader @in, Encoding e) {
			short n = @in.ReadInt16();
			return n < 0 ? null : e.GetString(@in.ReadBytes(n));
		}

		private static void writeString(BinaryWriter @out, string s, Encoding e) {
			if (s == null) {
				@out.Write((short)-1);
				return;
			}
			byte[] b = e.GetBytes(s);
			@out.Write((short)b.Length);
			@out.Write(b);
		}

		/// <summary>Arrays: a 32-bit count, then the elements; -1 stands for null.</summary>
		private static T[] readArray<T>(BinaryReader @in, Func<BinaryReader, T> read) {
			int n = @in.ReadInt32();
			if (n < 0) {
				return null;
			}
			T[] a = new T[n];
			for (int i = 0; i < n; i++) {
				a[i] = read(@in);
			}
			return a;
		}

		private static void writeArray<T>(BinaryWriter @out, T[] a, Action<T> write) {
			@out.Write(a == null ? -1 : a.Length);
			if (a != null) {
				foreach (T e in a) {
					write(e);
				}
			}
		}

		public static string[] readStringArray(BinaryReader @in) {
			return readArray(@in, readString);
		}

		public static string[] readStringArrayASCII(BinaryReader @in) {
			return readArray(@in, readStringASCII);
		}

		public static byte[] readByteArray(BinaryReader @in) {
			int n = @in.ReadInt32();
			return n < 0 ? null : @in.ReadBytes(n);
		}

		public static short[] readShortArray(BinaryReader @in) {
			return readArray(@in, r => r.ReadInt16());
		}

		public static int[] readIntArray(BinaryReader @in) {
			return readArray(@in, r => r.ReadInt32());
		}

		public static void writeArray(BinaryWriter @out, string[] a) {
			writeArray(@out, a, s => writeString(@out, s));
		}

		public static void writeArray(BinaryWriter @out, byte[] a) {
			writeArray(@out, a, @out.Write);
		}

		public static void writeArray(BinaryWriter @out, short[] a) {
			writeArray(@out, a, @out.Write);
		}

		public static void writeArray(BinaryWriter @out, int[] a) {
			writeArray(@out, a, @out.Write);
		}

		/// <summary>A message whose body is one string, such as the disconnect reason.</summary>
		public class Str : Msg {
			public string Value;

			public Str(short id, string value = null) : base(id) {
				Value = value;
			}

			protected internal override void readImpl(BinaryReader @in) {
				Value = readString(@in);
			}

			protected internal override void writeImpl(BinaryWriter @out) {
				writeString(@out, Value);
			}

			protected internal override void toStringImpl(StringBuilder @out) {
				@out.Append(",value=").Append(Value);
			}
		}

		/// <summary>A message whose body is one 32-bit value.</summary>
		public class Int : Msg {
			public int Value;

			public Int(short id, int value = 0) : base(id) {
				Value = value;
			}

			protected internal override void readImpl(BinaryReader @in) {
				Value = @in.ReadInt32();
			}

			protected internal override void writeImpl(BinaryWriter @out) {
				@out.Write(Value);
			}

			protected internal override void toStringImpl(StringBuilder @out) {
				@out.Append(",value=").Append(Value);
			}
		}
	}
}
