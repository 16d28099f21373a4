/*
 * Carries one Achievement. readImpl builds it from a fixed run of fields, expands the packed games
 * value into achiev.games, reads a market content type byte and, only when that type is not none,
 * eleven market fields; writeImpl writes the same sequence, and toStringImpl logs every field,
 * including the market ones even when none was read.
 */
using com.selmeren.client.data.achiev;
using com.selmeren.nio;
using System.IO;
using System.Text;

namespace com.selmeren.client.nio.cmd {

    using Msg = com.selmeren.nio.Msg;
    public class SAchievementInfo : Msg {

        public Achievement achiev;

        /// <summary>
        /// achiev stays null here, so writeImpl and toStringImpl throw NullReferenceException until
        /// achiev is assigned or readImpl runs.
        /// </summary>
        public SAchievementInfo() : this(null) {
        }

        public SAchievementInfo(Achievement achiev) : base(235) {
            this.achiev = achiev;
        }

        protected internal override void readImpl(BinaryReader @in) {
            // C# evaluates arguments left to right, so the stream is read in argument order: an
            // int32, an sbyte for Event.valueOf, six int32s, an int64, an sbyte for
            // Status.valueOf, then five int32s, 58 bytes in all; reordering the arguments changes
            // the wire layout.
            achiev = new Achievement(@in.ReadInt32(), Achievement.Event.valueOf(@in.ReadSByte()), @in.ReadInt32(), @in.ReadInt32(), @in.ReadInt32(), @in.ReadInt32(), @in.ReadInt32(), @in.ReadInt32(), @in.ReadInt64(), Achievement.Status.valueOf(@in.ReadSByte()), @in.ReadInt32(), @in.ReadInt32(), @in.ReadInt32(), @in.ReadInt32(), @in.ReadInt32());
            // games travels as one int64 that Utilities.pack builds on the write side.
            Utilities.unpack(achiev.games, @in.ReadInt64());
            achiev.marketContentTyp = Achievement.MarketContentType.valueOf(@in.ReadSByte());
            // The market block adds 52 bytes, so a record read here is 67 bytes when the type is
            // none and 119 otherwise; with none, stock, price and the other market fields are left
            // untouched.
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
        }

        /// <summary>
        /// Event and status go out as their getID values, and the market fields only when the type
        /// is not none, matching the branch in readImpl; the write order here must track the read
        /// order exactly.
        /// </summary>
        protected internal override void writeImpl(BinaryWriter @out) {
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

        protected internal override void toStringImpl(StringBuilder @out) {
            @out.Append(",aid=");
            @out.Append(achiev.id);
            @out.Append(",event=");
            @out.Append(achiev.@event);
            @out.Append(",name=");
            @out.Append(achiev.name);
            @out.Append(",description=");
            @out.Append(achiev.description);
            @out.Append(",objective=");
            @out.Append(achiev.objective);
            // The log key for visibleFrom is legendarySince, so look for that name in logs.
            @out.Append(",legendarySince=");
            @out.Append(achiev.visibleFrom);
            @out.Append(",secret=");
            @out.Append(achiev.secret);
            @out.Append(",utime=");
            @out.Append(achiev.utime);
            @out.Append(",status=");
            @out.Append(achiev.status);
            @out.Append(",imageSmall=");
            @out.Append(achiev.imageSmall);
            @out.Append(",imageMedium=");
            @out.Append(achiev.imageMedium);
            @out.Append(",imageLarge=");
            @out.Append(achiev.imageLarge);
            @out.Append(",category=");
            @out.Append(achiev.category);
            @out.Append(",subcategory=");
            @out.Append(achiev.subcategory);
            @out.Append(",games=");
            @out.Append(achiev.games);
            @out.Append(",marketContentTyp=");
            @out.Append(achiev.marketContentTyp);
            // These market fields are appended even when marketContentTyp is none, and then show
            // whatever values the Achievement already held.
            @out.Append(",stock=");
            @out.Append(achiev.stock);
            @out.Append(",sold=");
            @out.Append(achiev.sold);
            @out.Append(",price=");
            @out.Append(achiev.price);
            @out.Append(",startTime=");
            @out.Append(achiev.startTime);
            @out.Append(",endTime=");
            @out.Append(achiev.endTime);
            @out.Append(",marketCategory=");
            @out.Append(achiev.marketCategory);
            @out.Append(",marketSubcategory=");
            @out.Append(achiev.marketSubcategory);
            @out.Append(",salePrice=");
            @out.Append(achiev.salePrice);
            @out.Append(",saleStart=");
            @out.Append(achiev.saleStart);
            @out.Append(",saleEnd=");
            @out.Append(achiev.saleEnd);
            @out.Append(",sortField=");
            @out.Append(achiev.sortField);
        }
    }
}
