/*
 * Keeps Inspector-assigned references to a screen's content panel, container, tabs header, options
 * area, create and close buttons, two tab toggles with their labels, and a title, and returns each
 * through a getter. There are no setters, so the references come only from the serialized scene or
 * prefab data. Callers change the state of these widgets rather than replace them.
 */
using com.selmeren.client.gui.ugui;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace com.selmeren.client.content.screens.main.game.creategame.view
{
    public sealed class CreateGameScreenView : RectTransformPanel
    {
        [SerializeField] RectTransform contentPanel;
        [SerializeField] RectTransform container;
        [SerializeField] RectTransform tabsHeader;
        [SerializeField] RectTransform options;
        [SerializeField] TextMeshProUGUI createButtonText;
        /// <summary>
        /// Callers subscribe to each Button's onClick event. This class attaches no listeners to
        /// either button.
        /// </summary>
        [SerializeField] Button createButton;
        [SerializeField] Button closeButton;

        /// <summary>
        /// Nothing here links these two toggles to a ToggleGroup, so any exclusivity between them
        /// depends on setup outside this class.
        /// </summary>
        [SerializeField] Toggle toggleGameSettings;
        [SerializeField] Toggle togglePrivacyOptions;

        /// <summary>
        /// The label texts are referenced directly rather than found under each toggle, so callers
        /// set tab captions through these getters.
        /// </summary>
        [SerializeField] TextMeshProUGUI toggleGameSettingsText;
        [SerializeField] TextMeshProUGUI togglePrivacyOptionsText;
        [SerializeField] TextMeshProUGUI titleText;

        public RectTransform ContentPanel
        {
            get { return contentPanel; }
        }

        public RectTransform Container
        {
            get { return container; }
        }

        public RectTransform TabsHeader
        {
            get { return tabsHeader; }
        }

        public RectTransform Options
        {
            get { return options; }
        }

        public TextMeshProUGUI CreateButtonText
        {
            get { return createButtonText; }
        }

        public Button CreateButton
        {
            get { return createButton; }
        }

        public Button CloseButton
        {
            get { return closeButton; }
        }

        public Toggle ToggleGameSettings
        {
            get { return toggleGameSettings; }
        }

        public Toggle TogglePrivacyOptions
        {
            get { return togglePrivacyOptions; }
        }

        public TextMeshProUGUI ToggleGameSettingsText
        {
            get { return toggleGameSettingsText; }
        }

        public TextMeshProUGUI TogglePrivacyOptionsText
        {
            get { return togglePrivacyOptionsText; }
        }

        public TextMeshProUGUI TitleText
        {
            get { return titleText; }
        }
    }
}
