/*
 * Exposes a select panel and a rebuy panel, and can hide the rebuy section.
 */
using com.selmeren.client.gui.ugui;
using com.selmeren.util;
using UnityEngine;

namespace com.selmeren.client.content.screens.main.game.creategame.view
{
    public sealed class ModeOptionPanel : RectTransformPanel
    {
        [SerializeField] RectTransform selectPanel;
        /// <summary>
        /// strut has no getter; only HideRebuyPanel uses it.
        /// </summary>
        [SerializeField] RectTransform strut;
        [SerializeField] RectTransform rebuyPanel;

        public RectTransform SelectPanel { get { return selectPanel; } }

        public RectTransform RebuyPanel { get { return rebuyPanel; } }

        public void HideRebuyPanel()
        {
            // The strut is hidden together with the rebuy panel so the pair goes off as one unit.
            // No method here shows them again.
            strut.SetVisible(false);
            rebuyPanel.SetVisible(false);
        }
    }
}
