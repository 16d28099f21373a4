/*
 * Holds one bet amount paired with the level that unlocks it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;


namespace com.selmeren.slots.client.data
{
	public sealed class SlotsBet
	{
		public long value;
		public short unlockLevel;

		/// <summary>
		/// Called with no arguments, value is -1 and unlockLevel is 0.
		/// </summary>
		public SlotsBet(long value = -1, short unlockLevel = 0)
		{
			this.value = value;
			this.unlockLevel = unlockLevel;
		}
    }
}
