/*
 * Holds the Inspector-assigned title text, icon, toggle group, button panel and option panel for
 * one options tab, and returns each through a read-only property. It has no logic of its own.
 */
using com.selmeren.client.gui.ugui;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace com.selmeren.client.content.screens.main.game.creategame.view
{
    public sealed class CreateGameScreenTabOptionsView : RectTransformPanel
    {
        [SerializeField] TextMeshProUGUI title;
        [SerializeField] Image icon;
        /// <summary>
        /// Unity can keep toggles registered to this ToggleGroup mutually exclusive. This class
        /// registers none itself.
        /// </summary>
        [SerializeField] ToggleGroup buttonGroup;
        [SerializeField] RectTransform buttonPanel;
        [SerializeField] RectTransform optionPanel;

        public TextMeshProUGUI Title { get { return title; } }

        public Image Icon { get { return icon; } }

        public RectTransform ButtonPanel { get { return buttonPanel; } }

        public ToggleGroup ButtonGroup { get { return buttonGroup; } }

        public RectTransform OptionPanel { get { return optionPanel; } }
    }
}
