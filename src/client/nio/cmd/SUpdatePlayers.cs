/*
 * Holds a list of player records that is written to and read from a stream as a 16-bit count
 * followed by fixed-size entries. Both add and readImpl append to the same list. The inherited
 * version field decides whether experience travels as 4 or 8 bytes, the same way in both
 * directions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using com.selmeren.nio;
using UnityEngine;

namespace com.selmeren.client.nio.cmd
{
    public class SUpdatePlayers : com.selmeren.nio.Msg
    {
        public readonly List<User> users;

        public SUpdatePlayers() : base(234)
        {
            // readImpl appends without clearing, so reading into a list that already has entries
            // keeps the old ones.
            users = new List<User>(100);
        }

        public virtual void add(int uid, int status, long rating, long balance, int experience)
        {
            users.Add(new User(uid, status, rating, balance, experience));
        }

        protected internal override void readImpl(BinaryReader @in)
        {
            // ReadInt16 is signed, and a negative count makes the loop run zero times.
            int size = @in.ReadInt16();
            for (int i = 0; i < size; ++i)
            {
                // C# evaluates arguments left to right, so the reads happen in the order uid,
                // status, rating, balance, experience that writeImpl uses.
                users.Add(new User(@in.ReadInt32(), @in.ReadInt32(), @in.ReadInt64(), @in.ReadInt64(), version > 0 ? @in.ReadInt64() : @in.ReadInt32()));
            }
        }

        /// <summary>
        /// Experience is written as a long from version 1 and as an int before, as the reader takes it.
        /// </summary>
        protected internal override void writeImpl(BinaryWriter @out)
        {
            int size = users.Count;
            // The count must fit in a short, since 40000 users would be written as -25536 and read
            // back as no entries.
            @out.Write((short) size);
            for (int i = 0; i < size; ++i)
            {
                User u = users[i];
                @out.Write(u.uid);
                @out.Write(u.status);
                @out.Write(u.rating);
                @out.Write(u.balance);
                if (version > 0)
                {
                    @out.Write(u.experience);
                }
                else
                {
                    @out.Write((int) u.experience);
                }
            }
        }

        protected internal override void toStringImpl(StringBuilder @out)
        {
            @out.Append(",users=");
            @out.Append(users.Count);
        }

        public class User
        {
            public int uid;
            public int status;
            public long rating;
            public long balance;
            public long experience;

            public User(int uid, int status, long rating, long balance, long experience)
            {
                this.uid = uid;
                this.status = status;
                this.rating = rating;
                this.balance = balance;
                this.experience = experience;
            }
        }
    }
}
