/*
 * Defines a fixed set of named achievement tiers on the JavaEnum base.
 */
using com.selmeren.util.support;

namespace com.selmeren.slots.client.data
{
	public sealed class SlotsAchievType : JavaEnum
	{
		public SlotsAchievType(string name, int ordinal = 0) : base(name,ordinal)
		{
		}

		/// <summary>
		/// Each constant passes only its name, so its ordinal takes the default of 0.
		/// </summary>
		public static readonly SlotsAchievType BRONZE = new SlotsAchievType("BRONZE");

		public static readonly SlotsAchievType SILVER = new SlotsAchievType("SILVER");

		public static readonly SlotsAchievType GOLD = new SlotsAchievType("GOLD");
	}
}
