/*
 * Phone views of the slots of the WFP screen. An empty slot offers a button to move to it, and a
 * taken slot shows its player and avatar along with the kick and switch buttons. Each Create
 * instantiates its prefab, passes the presenter to Init, and wires the buttons to the presenter's
 * methods.
 */
using com.selmeren.client.data.player;
using com.selmeren.client.gui.ugui;
using com.selmeren.util;
using UnityEngine;
using UnityEngine.UI;

namespace com.selmeren.client.content.screens.main.game.wfp.view
{
    // A free slot: the button to move to it
    public class WFPScreenEmptySlotView : WFPScreenSlotView
    {
        [SerializeField]
        Button switchPlace;

        public static WFPScreenEmptySlotView Create(WFPScreenSlot presenter)
        {
            var view = Env.GetPrefab2<WFPScreenEmptySlotView>("WFPScreenEmptySlotView");
            view.Init(presenter);
            // The click is wired only once, at creation, while the button's visibility is checked
            // again on every frame by Update.
            view.switchPlace.onClick.AddListener(presenter.SwitchPlace);
            return view;
        }

        public override void Update()
        {
            // The base view's update runs first, and only then does this view ask the presenter
            // whether the button may show.
            base.Update();
            // The presenter is asked on every frame, so the button follows changes without needing
            // an event.
            switchPlace.SetVisible(presenter.ShowSwitchPlaceButton());
        }
    }

    // A taken slot: the player, the avatar, and the kick and switch buttons
    public class WFPScreenFullSlotView : WFPScreenSlotView
    {
        [SerializeField]
        AvatarImageManaged avatar;
        [SerializeField]
        Text playerName;
        [SerializeField]
        Button kick;
        [SerializeField]
        Button switchPlayer;

        public static WFPScreenFullSlotView Create(WFPScreenSlot presenter)
        {
            var view = Env.GetPrefab2<WFPScreenFullSlotView>("WFPScreenFullSlotView");
            view.Init(presenter);
            view.kick.onClick.AddListener(presenter.Kick);
            view.switchPlayer.onClick.AddListener(presenter.SwitchPlayer);
            return view;
        }

        public AvatarImageManaged GetAvatar()
        {
            return avatar;
        }

        /// <summary>
        /// Only the name is set here; the avatar is reached through GetAvatar, for example by
        /// BasicPlayer.ApplyAvatar.
        /// </summary>
        public void SetPlayer(BasicPlayer player)
        {
            playerName.text = player.getName();
        }

        public void SetKickEnabled(bool enabled)
        {
            // Here enabled means shown: passing false hides the kick button.
            kick.SetVisible(enabled);
        }

        public void SetSwitchEnabled(bool enabled)
        {
            switchPlayer.SetVisible(enabled);
        }
    }
}
