using com.selmeren.client;
using com.selmeren.client.gui.ugui;
using com.selmeren.slots.client.content.game.machines;
using com.selmeren.util;
using UnityEngine;

namespace com.selmeren.slots.client.content.game.features {
	/// <summary>
	/// A feature of a machine: its view, made from the prefab at path, under the parent given.
	/// </summary>
	public abstract class AbstractSlotsFeature {
		protected readonly AbstractSlotMachine presenter;
		protected readonly RectTransformPanel view;

		protected AbstractSlotsFeature( string path, AbstractSlotMachine presenter, RectTransform parent ) {
			this.presenter = presenter;
			view = Env.GetPrefab2<RectTransformPanel>( path );
			parent.AddChildAndReset( view.RectTransform );
		}
	}

	/// <summary>
	/// A machine's free-spin round.
	/// </summary>
	public abstract class AbstractSlotsFreeSpin : AbstractSlotsFeature {
		protected AbstractSlotsFreeSpin( string path, AbstractSlotMachine presenter, RectTransform parent ) : base( path, presenter, parent ) {
		}
	}

	/// <summary>
	/// A machine's bonus game, with its bonus picker.
	/// </summary>
	public abstract class AbstractSlotsBonusGame : AbstractSlotsFeature {
		protected readonly RectTransformPanel bonusPicker;

		protected AbstractSlotsBonusGame( string path, AbstractSlotMachine presenter, RectTransform parent ) : base( path, presenter, parent ) {
			bonusPicker = GameObjectUtils.CreateWithComponent<RectTransformPanel>( "bonusPicker" );
			view.RectTransform.AddChildAndReset( bonusPicker.RectTransform );
			bonusPicker.SetVisible( false );
		}

		public virtual void ModeBonuspickerEnter() {
			bonusPicker.SetVisible( true );
		}

		public virtual void ModeBonuspickerExit() {
			bonusPicker.SetVisible( false );
		}
	}
}
