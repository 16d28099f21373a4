/*
 * Bonus-game feature type with no members of its own, so AbstractSlotsBonusGame supplies all its
 * behaviour.
 */
using UnityEngine;
using com.selmeren.slots.client.content.game.machines;

namespace com.selmeren.slots.client.content {
	namespace game {
		namespace features {
			public class JungleBingoBonusGame : AbstractSlotsBonusGame {

				/// <summary>
				/// Passes all three arguments straight to the base constructor.
				/// </summary>
				public JungleBingoBonusGame( string path, AbstractSlotMachine presenter, RectTransform parent ) : base( path, presenter, parent ) {

				}
			}
		}
	}
}
