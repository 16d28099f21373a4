/*
 * Decodes a user id, a flag, a string and an int-keyed string map from a stream, and prints a
 * short summary for logs. readImpl reads the map as a signed count followed by that many key and
 * value pairs. toStringImpl shows only the map size, not its contents.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using com.selmeren.nio;
using UnityEngine;

namespace com.selmeren.client.nio.cmd
{
    public class SStatistics : com.selmeren.nio.Msg
    {
        public int uid;
        public bool newVersion;
        public string showcase;
        [MapType(KeyType = typeof(int), ValueType = typeof(string))]
        public Dictionary<int, string> stats;

        public SStatistics() : this(-1, false, null)
        {
        }

        public SStatistics(int uid, bool newVersion, string showcase) : base(109)
        {
            this.uid = uid;
            this.newVersion = newVersion;
            this.showcase = showcase;
        }

        protected internal override void toStringImpl(System.Text.StringBuilder @out)
        {
            @out.Append(",uid=");
            @out.Append(uid);
            @out.Append(",newVersion=");
            @out.Append(newVersion);
            @out.Append(",showcase=");
            @out.Append(showcase);
            @out.Append(",stats=");
            // A null map prints as null, and any other map as {size:N}, so three entries give
            // {size:3}.
            if (stats == null)
            {
                @out.Append("null");
            }
            else
            {
                @out.Append('{');
                @out.Append("size:");
                @out.Append(stats.Count);
                @out.Append('}');
            }
        }

        protected internal override void readImpl(BinaryReader @in)
        {
            uid = @in.ReadInt32();
            newVersion = readBoolean(@in);
            showcase = readString(@in);
            int statsSize = @in.ReadInt32();
            // A negative count means no map at all (null), while 0 gives an empty dictionary, so
            // the two cases stay distinct.
            if (statsSize < 0)
            {
                stats = null;
            }
            else
            {
                stats = new Dictionary<int, string>(statsSize);
                for (int i = 0; i < statsSize; ++i)
                {
                    int key = @in.ReadInt32();
                    string value = readString(@in);
                    // Dictionary.Add throws ArgumentException on a repeated key, so a duplicate
                    // key in the stream aborts the read.
                    stats.Add(key, value);
                }
            }
        }
    }
}
