namespace com.selmeren.nio {
    using System;
    using System.IO;
    using System.Net;

    /// <summary>
    /// The reading twin of NetBinaryWriter: integers, chars and floating-point values come in
    /// big-endian (network byte order) whatever the host order.
    /// </summary>
    public class NetBinaryReader : BinaryReader {
        public NetBinaryReader(Stream stream) : base(stream) {
        }

        public override short ReadInt16() {
            return IPAddress.NetworkToHostOrder(base.ReadInt16());
        }

        public override int ReadInt32() {
            return IPAddress.NetworkToHostOrder(base.ReadInt32());
        }

        public override long ReadInt64() {
            return IPAddress.NetworkToHostOrder(base.ReadInt64());
        }

        public override char ReadChar() {
            return (char)ReadInt16();
        }

        public override float ReadSingle() {
            byte[] a = ReadBytes(4);
            if (BitConverter.IsLittleEndian) {
                Array.Reverse(a);
            }
            return BitConverter.ToSingle(a, 0);
        }

        public override double ReadDouble() {
            byte[] a = ReadBytes(8);
            if (BitConverter.IsLittleEndian) {
                Array.Reverse(a);
            }
            return BitConverter.ToDouble(a, 0);
        }
    }
}
