/*
 * Free-spin feature type with an empty body, so it behaves exactly as AbstractSlotsFreeSpin.
 */
using UnityEngine;
using com.selmeren.slots.client.content.game.machines;

namespace com.selmeren.slots.client.content {
	namespace game {
		namespace features {
			public class JungleBingoFreeSpin : AbstractSlotsFreeSpin {

				/// <summary>
				/// The constructor only forwards its arguments to the base.
				/// </summary>
				public JungleBingoFreeSpin( string path, AbstractSlotMachine presenter, RectTransform parent ) : base( path, presenter, parent ) {

				}
			}
		}
	}
}
