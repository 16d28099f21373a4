namespace com.selmeren.nio {
    using System.IO;
    using System.Net;

    /// <summary>
    /// The reading twin of NetBinaryWriter: integers come in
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
    }
}
