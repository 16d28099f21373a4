/*
 * Free-spin feature that passes its path, presenter and parent to the shared free-spin base and
 * changes nothing else.
 */
using com.selmeren.slots.client.content.game.machines;
using UnityEngine;

namespace com.selmeren.slots.client.content.game.features {
	public class TempleOfWordsFreeSpin : AbstractSlotsFreeSpin {

		public TempleOfWordsFreeSpin( string path, AbstractSlotMachine presenter, RectTransform parent )
			: base( path, presenter, parent ) {
		}
		
	}
}
