using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace com.selmeren.client.nio
{
	using Msg = com.selmeren.nio.Msg;
	using NetBinaryReader = com.selmeren.nio.NetBinaryReader;
	using NetBinaryWriter = com.selmeren.nio.NetBinaryWriter;

	/// <summary>
	/// The frames of the game protocol and the classes that decode each message id. A frame is an
	/// int32 length of what follows, the int16 id, the version byte, then the message's body.
	/// </summary>
	public static class Protocol
	{
		/// <summary>The client's own: practice ends.</summary>
		public static readonly Msg MC_STOP_PRACTISING = new Msg(350);

		private static readonly Dictionary<short, Func<Msg>> decoders = new Dictionary<short, Func<Msg>>();

		static Protocol()
		{
			// Every message class with a fixed id: the id its constructor gives when called with no
			// arguments or with the defaults of its optional parameters.
			foreach (Type t in typeof(Protocol).Assembly.GetTypes())
			{
				ConstructorInfo c = t.GetConstructors().FirstOrDefault(k => k.GetParameters().All(p => p.IsOptional));
				if (typeof(Msg).IsAssignableFrom(t) && !t.IsAbstract && c != null)
				{
					object[] args = c.GetParameters().Select(p => p.DefaultValue).ToArray();
					decoders[((Msg)c.Invoke(args)).getId()] = () => (Msg)c.Invoke(args);
				}
			}
			decoders[100] = () => new Msg.Str(100);
			decoders[158] = () => new Msg.Str(158);
			// The client's commands that the screens send as Msg.Int: switch player, kick, switch place.
			foreach (short id in new short[] { 309, 328, 365 })
			{
				decoders[id] = () => new Msg.Int(id);
			}
		}

		/// <summary>
		/// A message that no class decodes keeps its id; its body is skipped.
		/// </summary>
		public static Msg decode(byte[] frame)
		{
			var @in = new NetBinaryReader(new MemoryStream(frame));
			short id = @in.ReadInt16();
			byte version = @in.ReadByte();
			Func<Msg> create;
			Msg m = decoders.TryGetValue(id, out create) ? create() : new Msg(id);
			m.version = version;
			m.readImpl(@in);
			return m;
		}

		public static byte[] encode(Msg m)
		{
			var body = new MemoryStream();
			var @out = new NetBinaryWriter(body);
			@out.Write(m.getId());
			@out.Write(m.version);
			m.writeImpl(@out);
			@out.Flush();
			var frame = new MemoryStream();
			new NetBinaryWriter(frame).Write((int)body.Length);
			body.WriteTo(frame);
			return frame.ToArray();
		}

		/// <summary>
		/// Reads one frame; null when the stream ends.
		/// </summary>
		public static Msg read(Stream s)
		{
			byte[] head = readFully(s, 4);
			if (head == null)
			{
				return null;
			}
			int length = head[0] << 24 | head[1] << 16 | head[2] << 8 | head[3];
			byte[] frame = readFully(s, length);
			return frame == null ? null : decode(frame);
		}

		public static void write(Stream s, Msg m)
		{
			byte[] frame = encode(m);
			s.Write(frame, 0, frame.Length);
			s.Flush();
		}

		private static byte[] readFully(Stream s, int n)
		{
			byte[] b = new byte[n];
			for (int got = 0; got < n; )
			{
				int r = s.Read(b, got, n - got);
				if (r <= 0)
				{
					return null;
				}
				got += r;
			}
			return b;
		}
	}
}
