/*
 * Carries a list of Achievement records under a short count, each record in the layout
 * SAchievementInfo reads and writes. readImpl appends records to achievs, writeImpl writes the
 * whole list, and split cuts the list into SubAchievementInfoPack messages of at most MAX_SIZE
 * records each, which share the list and write only their own window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace com.selmeren.client.nio.cmd {

    using Achievement = com.selmeren.client.data.achiev.Achievement;
    using MarketContentType = com.selmeren.client.data.achiev.Achievement.MarketContentType;
    using Msg = com.selmeren.nio.Msg;

    public class SAchievementInfoPack : Msg {

        public const int MAX_SIZE = 450;
        public readonly List<Achievement> achievs;

        public SAchievementInfoPack() : base(150) {
            this.achievs = new List<Achievement>();
        }

        /// <summary>
        /// achievs is not cleared first, so reading into an instance that already holds records
        /// adds to them; a negative count reads nothing.
        /// </summary>
        protected internal override void readImpl(BinaryReader @in) {
            short N = @in.ReadInt16();
            for (int i = 0; i < N; i++) {
                // Arguments are read left to right: int32, Event sbyte, six int32s, int64, Status
                // sbyte, five int32s; with the games int64, the type byte and the conditional
                // 52-byte market block, each record is 67 or 119 bytes.
                Achievement achiev = new Achievement(@in.ReadInt32(), Achievement.Event.valueOf(@in.ReadSByte()), @in.ReadInt32(), @in.ReadInt32(), @in.ReadInt32(), @in.ReadInt32(), @in.ReadInt32(), @in.ReadInt32(), @in.ReadInt64(), Achievement.Status.valueOf(@in.ReadSByte()), @in.ReadInt32(), @in.ReadInt32(), @in.ReadInt32(), @in.ReadInt32(), @in.ReadInt32());
                Utilities.unpack(achiev.games, @in.ReadInt64());
                achiev.marketContentTyp = Achievement.MarketContentType.valueOf(@in.ReadSByte());
                if (achiev.marketContentTyp != Achievement.MarketContentType.none) {
                    achiev.stock = @in.ReadInt32();
                    achiev.sold = @in.ReadInt32();
                    achiev.price = @in.ReadInt64();
                    achiev.startTime = @in.ReadInt32();
                    achiev.endTime = @in.ReadInt32();
                    achiev.marketCategory = @in.ReadInt32();
                    achiev.marketSubcategory = @in.ReadInt32();
                    achiev.salePrice = @in.ReadInt64();
                    achiev.saleStart = @in.ReadInt32();
                    achiev.saleEnd = @in.ReadInt32();
                    achiev.sortField = @in.ReadInt32();
                }
                achievs.Add(achiev);
            }
        }

        protected internal override void writeImpl(BinaryWriter @out) {
            // The count is written as 2 bytes to match ReadInt16 in readImpl, so it must stay at
            // or below 32767 for the cast to keep its value; split gives messages of at most 450.
            short N = (short)achievs.Count;
            @out.Write(N);
            for (int i = 0; i < N; i++) {
                Achievement achiev = achievs[i];
                @out.Write(achiev.id);
                @out.Write(achiev.@event.getID());
                @out.Write(achiev.name);
                @out.Write(achiev.description);
                @out.Write(achiev.objective);
                @out.Write(achiev.visibleFrom);
                @out.Write(achiev.visibleUntil);
                @out.Write(achiev.secret);
                @out.Write(achiev.utime);
                @out.Write(achiev.status.getID());
                @out.Write(achiev.imageSmall);
                @out.Write(achiev.imageMedium);
                @out.Write(achiev.imageLarge);
                @out.Write(achiev.category);
                @out.Write(achiev.subcategory);
                @out.Write(Utilities.pack(achiev.games));
                Achievement.MarketContentType contentType = achiev.marketContentTyp;
                @out.Write(contentType.getID());
                if (contentType != Achievement.MarketContentType.none) {
                    @out.Write(achiev.stock);
                    @out.Write(achiev.sold);
                    @out.Write(achiev.price);
                    @out.Write(achiev.startTime);
                    @out.Write(achiev.endTime);
                    @out.Write(achiev.marketCategory);
                    @out.Write(achiev.marketSubcategory);
                    @out.Write(achiev.salePrice);
                    @out.Write(achiev.saleStart);
                    @out.Write(achiev.saleEnd);
                    @out.Write(achiev.sortField);
                }
            }
        }


        /// <summary>
        /// One sub-message per window of MAX_SIZE starting at 0, 450, 900 and so on; 1000
        /// achievements give windows of 450, 450 and 100, and capacity 1000 / 450 + 1 = 3. An empty
        /// list yields an empty result.
        /// </summary>
        public virtual List<Msg> split() {
            List<Msg> list = new List<Msg>(achievs.Count / MAX_SIZE + 1);
            for (int from = 0; from < achievs.Count; from += MAX_SIZE) {
                list.Add(new SubAchievementInfoPack(achievs, from));
            }
            return list;
        }

        protected internal override void toStringImpl(StringBuilder @out) {
            @out.Append(",achievs=");
            @out.Append(achievs.Count);
        }

        /// <summary>
        /// Passes the same 150 to the base as the pack and writes a short count followed by
        /// records, the layout SAchievementInfoPack.readImpl consumes; it defines no readImpl of
        /// its own.
        /// </summary>
        public class SubAchievementInfoPack : Msg {

            public readonly List<Achievement> achievs;
            private readonly int from;

            public SubAchievementInfoPack(List<Achievement> achievs, int from) : base(150) {
                // The list is shared by reference, not copied, so changes to the parent's achievs
                // before writing change what this message sends.
                this.achievs = achievs;
                this.from = from;
            }


            protected internal override void writeImpl(BinaryWriter @out) {

                // The window end is worked out at write time and clipped to the list length; for
                // 1000 records and from 900, to is 1000 and the count written is 100.
                int to = Math.Min(from + MAX_SIZE, achievs.Count);
                @out.Write((short)(to - from));
                for (int i = from; i < to; i++) {
                    Achievement achiev = achievs[i];
                    @out.Write(achiev.id);
                    @out.Write(achiev.@event.getID());
                    @out.Write(achiev.name);
                    @out.Write(achiev.description);
                    @out.Write(achiev.objective);
                    @out.Write(achiev.visibleFrom);
                    @out.Write(achiev.visibleUntil);
                    @out.Write(achiev.secret);
                    @out.Write(achiev.utime);
                    @out.Write(achiev.status.getID());
                    @out.Write(achiev.imageSmall);
                    @out.Write(achiev.imageMedium);
                    @out.Write(achiev.imageLarge);
                    @out.Write(achiev.category);
                    @out.Write(achiev.subcategory);
                    @out.Write(Utilities.pack(achiev.games));
                    Achievement.MarketContentType contentType = achiev.marketContentTyp;
                    @out.Write(contentType.getID());
                    if (contentType != Achievement.MarketContentType.none) {
                        @out.Write(achiev.stock);
                        @out.Write(achiev.sold);
                        @out.Write(achiev.price);
                        @out.Write(achiev.startTime);
                        @out.Write(achiev.endTime);
                        @out.Write(achiev.marketCategory);
                        @out.Write(achiev.marketSubcategory);
                        @out.Write(achiev.salePrice);
                        @out.Write(achiev.saleStart);
                        @out.Write(achiev.saleEnd);
                        @out.Write(achiev.sortField);
                    }
                }
            }

            protected internal override void toStringImpl(StringBuilder @out) {
                @out.Append(",achievs=");
                // Same window size as writeImpl: 1000 records with from 450 logs 450.
                @out.Append(System.Math.Min(achievs.Count - from, MAX_SIZE));
            }
        }
    }
}
