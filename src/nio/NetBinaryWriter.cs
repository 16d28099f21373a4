namespace com.selmeren.nio {
    using System;
    using System.IO;
    using System.Net;

    /// <summary>
    /// Overrides the numeric writes so integers, chars and floating-point values go out big-endian
    /// (network byte order) whatever the host order; types not overridden here keep BinaryWriter's
    /// default encoding.
    /// </summary>
    public class NetBinaryWriter : BinaryWriter {
        public NetBinaryWriter(Stream stream) : base(stream) {
        }

        /// <exception cref="T:System.IO.IOException">An I/O error occurs. </exception>
        public override void Write(int value) {
            // HostToNetworkOrder swaps bytes only on little-endian hosts, so 1 is written as 00 00
            // 00 01.
            base.Write(IPAddress.HostToNetworkOrder(value));
        }
        //
        // Summary:
        //     Writes a 8-byte signed integer to the current stream and advances the stream
        //     position by eight bytes.
        //
        // Parameters:
        //   value:
        //     The 8-byte signed integer to write.
        /// <exception cref="T:System.IO.IOException">An I/O error occurs. </exception>

        public override void Write(long value) {
            base.Write(IPAddress.HostToNetworkOrder(value));
        }
        //
        // Summary:
        //     Writes a 2-byte signed integer to the current stream and advances the stream
        //     position by two bytes.
        //
        // Parameters:
        //   value:
        //     The 2-byte signed integer to write.
        /// <exception cref="T:System.IO.IOException">An I/O error occurs. </exception>
        public override void Write(short value) {
            base.Write(IPAddress.HostToNetworkOrder(value));
        }
        /// <exception cref="T:System.IO.IOException">An I/O error occurs. </exception>
        public override void Write(char value) {
            // Sent as a fixed 2-byte UTF-16 code unit, not the encoded char BinaryWriter writes by
            // default; a char above 0x7FFF wraps negative in the cast but keeps its bits.
            base.Write(IPAddress.HostToNetworkOrder((short)value));
        }

        //
        // Summary:
        //     Writes a 4-byte floating-point value to the current stream and advances the
        //     stream position by four bytes.
        //
        // Parameters:
        //   value:
        //     The 4-byte floating-point value to write.
        /// <exception cref="T:System.IO.IOException">An I/O error occurs. </exception>
        public override void Write(float value) {
            // There is no HostToNetworkOrder for floats, so the IEEE bytes are reversed by hand on
            // little-endian hosts; big-endian hosts already match network order.
            if (BitConverter.IsLittleEndian) {
                byte[] a = BitConverter.GetBytes(value);
                Array.Reverse(a);
                // Writing the byte array adds exactly four bytes with no length prefix.
                base.Write(a);
                return;
            }
            base.Write(value);
        }
        //
        // Summary:
        //     Writes an 8-byte floating-point value to the current stream and advances the
        //     stream position by eight bytes.
        //
        // Parameters:
        //   value:
        //     The 8-byte floating-point value to write.
        /// <exception cref="T:System.IO.IOException">An I/O error occurs. </exception>
        public override void Write(double value) {
            if (BitConverter.IsLittleEndian) {
                byte[] a = BitConverter.GetBytes(value);
                Array.Reverse(a);
                base.Write(a);
                return;
            }
            base.Write(value);
        }
    }

}
