using console.lib;
using I2.Loc;
using com.gp.slots.constants;
using com.gp.slots.data;
using com.gp.slots.events;
using com.gp.slots.serialization;
using com.gp.slots.view.game.machines;
using com.selmeren.config;
using com.selmeren.slots.client.content.game.core.format;
using com.selmeren.slots.client.content.game.machines;
using Sirenix.Utilities;
using UnityEngine;
using UnityEngine.UI;
using P31.ObjectPoolKit;
using Sirenix.OdinInspector;
using DG.Tweening;
using TMPro;

namespace com.selmeren.slots.client.content {
	namespace game {
		namespace features {
			/// <summary>
			/// Free-spin round for this machine; all behaviour comes from AbstractSlotsFreeSpin, so
			/// changes to the round belong there or in an override added here.
			/// </summary>
			public class DiceOfFortuneFreeSpin : AbstractSlotsFreeSpin {

				/// <summary>
				/// Every argument goes straight to the base; path, presenter and parent must match
				/// what AbstractSlotsFreeSpin expects for this machine's layout.
				/// </summary>
				public DiceOfFortuneFreeSpin( string path, AbstractSlotMachine presenter, RectTransform parent ) : base( path, presenter, parent ) {

				}
			}
		}
	}
}
