/*
 * Shows one of several child panels at a time, each keyed by a type string. AddPanel parents each
 * RectTransform, keeps the first one added visible and hides the later ones; ShowPanel makes the
 * card of a given type visible and hides the rest.
 */
using System.Collections.Generic;
using UnityEngine;
using com.selmeren.util;
using System;

namespace com.selmeren.client.gui.ugui {
	public class CardLayoutPanel : RectTransformPanel {
		private readonly List<Card> cards = new List<Card>();
		private Card selected;

		public static CardLayoutPanel Create() {
			return GameObjectUtils.CreateWithComponent<CardLayoutPanel>();
		}

		public void AddPanel(RectTransformPanel p, String type) {
			AddPanel(p.RectTransform, type);
		}
		
		public void AddPanel(RectTransform p, String type) {
			// A transform that was already added is ignored, but a type may repeat.
			for(int i = 0; i < cards.Count; i++) {
				Card c = cards[i];
				if(c.comp == p) {
					return;
				}
			}
			var card = new Card(type, p);
			cards.Add(card);
			RectTransform.AddChildAndReset(p);
			if(selected == null) {
				selected = card;
			} else {
				p.SetVisible(false);
			}
		}

		public bool ShowPanel(String type) {
			com.selmeren.util.Logger.debug("showScreen: " + type);
			// Asking for the current type returns true without touching visibility. If several
			// cards share the type, the last one in add order ends up selected. If none matches,
			// false is returned and the selected card stays visible.
			if(selected == null || selected.type != type) {
				bool has = false;
				for(int i = 0; i < cards.Count; i++) {
					Card c = cards[i];
					if(c.type == type) {
						if(selected != null) {
							selected.comp.SetVisible(false);
						}
						selected = c;
						selected.comp.SetVisible(true);
						has = true;
					} else if(c != selected) {
						c.comp.SetVisible(false);
					}
				}
				return has;
			}
			return true;
		}
		
		public bool HasScreenType(String type) {
			for(int i = 0; i < cards.Count; i++) {
				Card c = cards[i];
				if(c.type == type) {
					return true;
				}
			}
			return false;
		}
		
		public String GetVisibleScreenType() {
			if(selected == null) {
				return null;
			}
			return selected.type;
		}
		
		class Card {
			public readonly String type;
			public readonly RectTransform comp;

			public Card(String type, RectTransform cardComponent) {
				this.type = type;
				this.comp = cardComponent;
			}
		}
	}
}
