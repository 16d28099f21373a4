/*
 * An achievement record with its optional market fields, plus the value types its fields use.
 * Event, Status and MarketContentType each keep one instance per signed-byte id, created the first
 * time valueOf is asked for it, so equal ids give the same object. The games set is kept sorted
 * and prints as a list in braces.
 */
using System;
using System.Collections.Generic;

namespace com.selmeren.client.data.achiev
{
	/// <summary>
	/// One achievement as the server describes it, with its optional market fields.
	/// </summary>
	public class Achievement
	{
		public int id;
		public Event @event;
		public int name;
		public int description;
		public int objective;
		public int visibleFrom;
		public int visibleUntil;
		public int secret;
		public long utime;
		public Status status;
		public int imageSmall;
		public int imageMedium;
		public int imageLarge;
		public int category;
		public int subcategory;
		/// <summary>The games (0 to 63) the achievement belongs to.</summary>
		public readonly Games games = new Games();
		/// <summary>
		/// Starts as none, the shared instance for id 0; the market fields below keep their zero
		/// defaults unless set after construction.
		/// </summary>
		public MarketContentType marketContentTyp = MarketContentType.none;
		public int stock, sold, startTime, endTime, marketCategory, marketSubcategory, saleStart, saleEnd, sortField;
		public long price, salePrice;

		/// <summary>
		/// Sets only the base fields: games stays empty and the market fields keep their initial
		/// values.
		/// </summary>
		public Achievement(int id, Event @event, int name, int description, int objective, int visibleFrom, int visibleUntil, int secret, long utime, Status status, int imageSmall, int imageMedium, int imageLarge, int category, int subcategory)
		{
			this.id = id;
			this.@event = @event;
			this.name = name;
			this.description = description;
			this.objective = objective;
			this.visibleFrom = visibleFrom;
			this.visibleUntil = visibleUntil;
			this.secret = secret;
			this.utime = utime;
			this.status = status;
			this.imageSmall = imageSmall;
			this.imageMedium = imageMedium;
			this.imageLarge = imageLarge;
			this.category = category;
			this.subcategory = subcategory;
		}

		public sealed class Games : SortedSet<int>
		{
			public override string ToString()
			{
				// A set holding 5, 1 and 3 prints as {1,3,5}, because SortedSet enumerates in
				// ascending order; an empty set prints as {}.
				return "{" + string.Join(",", this) + "}";
			}
		}

		/// <summary>
		/// A value identified by the signed byte that travels; one instance per id, so values
		/// compare by reference.
		/// </summary>
		public abstract class ByteEnum<T> where T : ByteEnum<T>
		{
			/// <summary>
			/// There is one table per concrete T, because each closed generic type has its own
			/// statics, so an Event and a Status with the same id are different objects.
			/// </summary>
			private static readonly Dictionary<sbyte, T> values = new Dictionary<sbyte, T>();
			private readonly sbyte id;

			protected ByteEnum(sbyte id)
			{
				this.id = id;
			}

			protected static T valueOf(sbyte id, Func<sbyte, T> create)
			{
				// The lock stops two threads that ask for the same new id at once from creating
				// two instances; create runs inside the lock.
				lock (values)
				{
					T v;
					if (!values.TryGetValue(id, out v))
					{
						values[id] = v = create(id);
					}
					return v;
				}
			}

			public sbyte getID()
			{
				return id;
			}

			public override string ToString()
			{
				return GetType().Name + "(" + id + ")";
			}
		}

		public sealed class Event : ByteEnum<Event>
		{
			private Event(sbyte id) : base(id) { }

			public static Event valueOf(sbyte id) { return valueOf(id, i => new Event(i)); }
		}

		public sealed class Status : ByteEnum<Status>
		{
			private Status(sbyte id) : base(id) { }

			public static Status valueOf(sbyte id) { return valueOf(id, i => new Status(i)); }
		}

		public sealed class MarketContentType : ByteEnum<MarketContentType>
		{
			/// <summary>No market content: the market fields do not travel.</summary>
			public static readonly MarketContentType none = valueOf(0);

			private MarketContentType(sbyte id) : base(id) { }

			public static MarketContentType valueOf(sbyte id) { return valueOf(id, i => new MarketContentType(i)); }
		}
	}
}
