using UnityEngine;
using com.selmeren.client.content.screens.main.game.wfp.view;
using com.selmeren.client.data.player;
using com.selmeren.client.data.game;
using com.selmeren.client.data.list;
using com.selmeren.nio;

namespace com.selmeren.client.content.screens.main.game.wfp
{
    /// <summary>
    /// Controls a single slot of the WFP screen.
    /// </summary>
    public class WFPScreenSlot : ItemListener
    {
        /// <summary>The slot view's backgrounds, by sprite index.</summary>
        public enum Backgrounds { Yellow, Purple }

        // Slot pieces
        private WFPScreenEmptySlotView viewEmpty;
        /// <summary>
        /// Both views are created lazily and kept once made, so at most one of each ever hangs
        /// under the slot container.
        /// </summary>
        private WFPScreenFullSlotView viewFull;

        // Data
        private BasicPlayer current;

        /// <summary>
        /// Team game and position are refreshed on every Init, even when the player is unchanged.
        /// </summary>
        private bool teamGame;
        private int position;
        private bool editable;
        private bool locked;

        public GameObject view;

        public WFPScreenSlot()
        {
            view = new GameObject("slotContainer");
            view.AddComponent<RectTransform>();
        }

        public GameObject GetView()
        {
            return view;
        }

        /// <summary>
        /// Initializes this slot with player.
        /// </summary>
        public void Init(BasicPlayer player, bool teamGame, int position)
        {
            this.teamGame = teamGame;
            this.position = position;

            // Listener registration follows the player, so a slot never stays subscribed to a
            // player it no longer shows.
            if (current != player)
            {
                if (current != null)
                {
                    current.removeListener(this);
                }

                current = player;
                
                if (current != null)
                {
                    current.addListener(this);
                }
            }

            // If the slot is free.
            if (player == null)
            {
                // The empty view is created on first use only and then reused.
                if (viewEmpty == null)
                {
                    viewEmpty = WFPScreenEmptySlotView.Create(this);
                    viewEmpty.transform.SetParent(view.transform, false);
                }

                viewEmpty.Update();
                viewEmpty.Show();

                // Is viewFull added to view as a child?
                if (view.GetComponentInChildren<WFPScreenFullSlotView>())
                {
                    viewFull.Hide();
                }

                // Both views sit at the container's position, so switching between them does not
                // shift the slot.
                viewEmpty.transform.position = view.transform.position;
            }
            // If the slot is taken: display the player.
            else
            {
                if (viewFull == null)
                {
                    viewFull = WFPScreenFullSlotView.Create(this);
                    viewFull.transform.SetParent(view.transform, false);
                }

                // Apply avatar.
                current.ApplyAvatar(viewFull.GetAvatar());

                // The avatar is applied before the view refresh, on every Init, not only when the
                // player changes.
                viewFull.Update();
                viewFull.Show();

                // Is viewEmpty added to view as a child?
                if (view.GetComponentInChildren<WFPScreenEmptySlotView>())
                {
                    viewEmpty.Hide();
                }

                viewFull.transform.position = view.transform.position;
            }

            // Kick and switch buttons are reevaluated after every Init, including a switch to an
            // empty slot.
            Update();
        }

        /// <summary>
        /// Updates internal state of the slot view.
        /// </summary>
        private void Update()
        {
            // Nothing happens for an empty slot or before the full view exists.
            if (current != null && viewFull != null)
            {
                viewFull.SetPlayer(current);

                BasicGame game = Env.GetGame(current.getGameId());
                // Kicking is offered only to the game's creator, matched by name ignoring case,
                // and never against themselves.
                viewFull.SetKickEnabled(
                        // Is current player not me?
                        current != Env.GetMe() &&
                        // Am I in the joined game.
                        Env.GetMyGame() == game &&
                        // Am I game leader.
                        game != null && game.getCreator() != null && game.getCreator().ToLower().Equals(Env.GetMe().getName().ToLower())
                    );

                // Switching needs the same rights as kicking, plus a team game and any position
                // but 2.
                viewFull.SetSwitchEnabled(
                        // Is it team game?
                        teamGame &&
                        // Is this not a private slot?
                        position != 2 &&
                        // Is current player not me?
                        current != Env.GetMe() &&
                        // Am I in the joined game.
                        Env.GetMyGame() == game &&
                        // Am I game leader.
                        game != null && game.getCreator() != null && game.getCreator().ToLower().Equals(Env.GetMe().getName().ToLower())
                    );
            }
        }

        // Listener //

        /// <summary>
        /// Reacts to item change.
        /// </summary>
        public void itemChanged(Item item)
        {
            // Any change in the watched player re-runs the button checks.
            Update();
        }

        /// <summary>
        /// Kick the current player out of the game.
        /// </summary>
        public void Kick()
        {
            // The same rights are checked again here, so a stale enabled button cannot send a
            // kick.
            BasicGame game = Env.GetGame(current.getGameId());

            if (
                // Is current player not me?
                current != Env.GetMe() &&
                // Am I in the joined game.
                Env.GetMyGame() == game &&
                // Am I game leader.
                game != null && game.getCreator() != null && game.getCreator().ToLower().Equals(Env.GetMe().getName().ToLower())
            )
            {
                // The kick message carries the player's position in my game, not this slot's
                // stored position.
                Env.GetClient().addMsg(new Msg.Int(328, Env.GetMyGame().getPlayerPos(current.getId())));
            }
        }

        /// <summary>
        /// Requests moving to the place of this slot.
        /// </summary>
        public void SwitchPlace()
        {
            Env.GetClient().addMsg(new Msg.Int(365, position));
        }
 

        /// <summary>
        /// Requests switching the player of this slot.
        /// </summary>
        public void SwitchPlayer()
        {
            Env.GetClient().addMsg(new Msg.Int(309, position));
        }

        /// <summary>
        /// Returns the team number for this slot..
        /// </summary>
        /// <returns>New team number.</returns>
        public int GetTeam()
        {
            // In team games positions 1 and 3 form team 2, and 0 and 2 form team 1; outside team
            // games every slot is team 1.
            return teamGame && (position == 1 || position == 3) 
                ? 2 : 1;
        }


        /// <summary>
        /// The switch-place button shows only to non-creators in a team game.
        /// </summary>
        public bool ShowSwitchPlaceButton()
        {
            return teamGame && Env.GetMyGame() != null && Env.GetMyGame().getCreator() != null && Env.GetMyGame().getCreator().ToLower() != Env.GetMe().getName().ToLower();
        }
    }
}
