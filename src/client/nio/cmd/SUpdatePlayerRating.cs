/*
 * Decodes a player's rating, balance and experience plus four trailing ints, with the byte layout
 * chosen by the inherited version field. readImpl reads experience as a long only when version
 * exceeds 1. It reads the four trailing ints only when version exceeds 0.
 */
using UnityEngine;

namespace com.selmeren.client.nio.cmd
{
    public class SUpdatePlayerRating : com.selmeren.nio.Msg
    {
        public int uid;
        public long rating;
        public long balance;
        public long experience;
        public int energy;
        public int gems;
        public int tokens;
        public int energyBonusNum;

        public SUpdatePlayerRating() : this(-1, -1, -1, -1, -1, -1, -1, -1)
        {
        }

        public SUpdatePlayerRating(int uid, long rating, long balance, long experience, int energy = -1, int gems = -1, int tokens = -1, int energyBonusNum = -1) : base(211)
        {
            // Unless version is changed before readImpl, this gives experience as a 4-byte int
            // plus the four trailing ints.
            version = 1;
            this.uid = uid;
            this.rating = rating;
            this.balance = balance;
            this.experience = experience;
            this.energy = energy;
            this.gems = gems;
            this.tokens = tokens;
            this.energyBonusNum = energyBonusNum;
        }

        protected internal override void toStringImpl(System.Text.StringBuilder @out)
        {
            @out.Append(",uid=");
            @out.Append(uid);
            @out.Append(",rating=");
            @out.Append(rating);
            @out.Append(",balance=");
            @out.Append(balance);
            @out.Append(",experience=");
            @out.Append(experience);
            @out.Append(",energy=");
            @out.Append(energy);
            @out.Append(",gems=");
            @out.Append(gems);
            @out.Append(",tokens=");
            @out.Append(tokens);
            @out.Append(",energyBonusNum=");
            @out.Append(energyBonusNum);
        }

        protected internal override void readImpl(System.IO.BinaryReader @in)
        {
            uid = @in.ReadInt32();
            rating = @in.ReadInt64();
            balance = @in.ReadInt64();
            // At version 1 the body is 4+8+8+4+16 = 40 bytes, and version 2 reads experience as 8
            // bytes for 44.
            experience = version > 1 ? @in.ReadInt64() : @in.ReadInt32();

            // At version 0 these four fields are not read and keep their constructor values, -1
            // from the default constructor.
            if (version > 0)
            {
                energy = @in.ReadInt32();
                gems = @in.ReadInt32();
                tokens = @in.ReadInt32();
                energyBonusNum = @in.ReadInt32();
            }
        }
    }
}
