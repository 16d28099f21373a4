/*
 * Free-spin feature type that adds no members, so all its behaviour is inherited from
 * AbstractSlotsFreeSpin.
 */
using com.selmeren.slots.client.content.game.machines;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

namespace com.selmeren.slots.client.content {
	namespace game {
		namespace features {
			public class DiceOfFortuneFreeSpin : AbstractSlotsFreeSpin {

				/// <summary>
				/// Forwards path, presenter and parent unchanged to the base constructor.
				/// </summary>
				public DiceOfFortuneFreeSpin( string path, AbstractSlotMachine presenter, RectTransform parent ) : base( path, presenter, parent ) {

				}
			}
		}
	}
}
