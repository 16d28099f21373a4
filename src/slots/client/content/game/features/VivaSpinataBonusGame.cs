/*
 * Bonus game that passes its path, presenter and parent to the shared bonus base and keeps all of
 * the base's picker behavior.
 */
using com.selmeren.slots.client.content.game.machines;
using UnityEngine;

namespace com.selmeren.slots.client.content.game.features {
	public class VivaSpinataBonusGame : AbstractSlotsBonusGame {
		
		public VivaSpinataBonusGame( string path, AbstractSlotMachine presenter, RectTransform parent )
			: base( path, presenter, parent ) {
		}
		
	}
}
