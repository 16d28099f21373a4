/*
 * Holds references to the join-option controls of a create-game tab and exposes them to other
 * code. The references are Unity serialized fields, so they are assigned in the Inspector rather
 * than in code. Each is returned through a getter-only property, and this class has no logic of
 * its own.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using com.selmeren.client.gui.ugui;

namespace com.selmeren.client.content.screens.main.game.creategame.view
{
    public sealed class CreateGameScreenTabJoinOptionsView : RectTransformPanel
    {

        /// <summary>
        /// The group and the three ToggleObject fields below are separate references, and nothing
        /// here links them, so any grouping of the three buttons happens outside this class.
        /// </summary>
        [SerializeField] private ToggleButtonGroup toggleGroup;

        [SerializeField] private ToggleObject toggleButtonEveryBody;

        [SerializeField] private ToggleObject toggleButtonInvite;

        [SerializeField] private ToggleObject toggleButtonApproval;

        [SerializeField] private TextMeshProUGUI toggleButtonEveryBodyText;

        [SerializeField] private TextMeshProUGUI toggleButtonInviteText;

        [SerializeField] private TextMeshProUGUI toggleButtonApprovalText;

        /// <summary>
        /// These are standard Unity Toggles, unlike the ToggleObject buttons above. Each has its
        /// own text field below.
        /// </summary>
        [SerializeField] private Toggle toggleObserversAllowed;

        [SerializeField] private Toggle toggleVipsOnly;

        [SerializeField] private TextMeshProUGUI toggleObserversAllowedText;

        [SerializeField] private TextMeshProUGUI toggleVipsOnlyText;

        [SerializeField] private TextMeshProUGUI title;

        /// <summary>
        /// The VIP background and label are kept apart from toggleVipsOnly, so changing one does
        /// not change the others.
        /// </summary>
        [SerializeField] private Image vipBackground;

        [SerializeField] private TextMeshProUGUI vipLabel;

        /// <summary>
        /// The properties have no setters, so callers can change the components' state but cannot
        /// replace the references.
        /// </summary>
        public Image VipBackground
        {
            get { return this.vipBackground; }
        }

        public TextMeshProUGUI VipLabel
        {
            get { return this.vipLabel; }
        }

        public ToggleButtonGroup ToggleGroup
        {
            get { return this.toggleGroup; }
        }

        public ToggleObject ToggleButtonEveryBody
        {
            get { return this.toggleButtonEveryBody; }
        }

        public ToggleObject ToggleButtonInvite
        {
            get { return this.toggleButtonInvite; }
        }

        public ToggleObject ToggleButtonApproval
        {
            get { return this.toggleButtonApproval; }
        }

        public TextMeshProUGUI ToggleButtonEveryBodyText
        {
            get { return this.toggleButtonEveryBodyText; }
        }

        public TextMeshProUGUI ToggleButtonInviteText
        {
            get { return this.toggleButtonInviteText; }
        }

        public TextMeshProUGUI ToggleButtonApprovalText
        {
            get { return this.toggleButtonApprovalText; }
        }

        public Toggle ToggleObserversAllowed
        {
            get { return this.toggleObserversAllowed; }
        }

        public Toggle ToggleVipsOnly
        {
            get { return this.toggleVipsOnly; }
        }

        public TextMeshProUGUI ToggleObserversAllowedText
        {
            get { return this.toggleObserversAllowedText; }
        }

        public TextMeshProUGUI ToggleVipsOnlyText
        {
            get { return this.toggleVipsOnlyText; }
        }

        public TextMeshProUGUI Title
        {
            get { return this.title; }
        }

	}
}
