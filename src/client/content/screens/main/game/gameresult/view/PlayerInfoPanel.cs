using System.Collections;
using com.selmeren.client.gui.ugui;
using com.selmeren.util;
using UnityEngine;
using UnityEngine.UI;

namespace com.selmeren.client.content.screens.main.game.gameresult.view {
    /// <summary>
    /// A player's part of a result row: the info for the result type, the animations and the vote
    /// for the next round.
    /// </summary>
    public class PlayerInfoPanel : RectTransformPanel {
        [SerializeField]
        DynamicState info;
        [SerializeField]
        Animator animator;
        [SerializeField]
        Text vote;
        [SerializeField]
        MultiImage voteIcon;

        /// <summary>
        /// Starts the animations after the delay, in milliseconds.
        /// </summary>
        public void startAnimations(int delay) {
            StartCoroutine(Animate(Time.time + delay / 1000f));
        }

        private IEnumerator Animate(float at) {
            while (Time.time < at) {
                yield return null;
            }
            animator.SetTriggerSafe("start");
        }

        public void switchPlayerInfo(GameResultScreen.ResultType type) {
            info.SetState(type.ToString());
        }

        /// <summary>
        /// Shows who voted, and whether for the next round (sprite 0) or against (sprite 1).
        /// </summary>
        public void setVote(string name, bool nextRound) {
            vote.text = name;
            voteIcon.SetSpriteIndex(nextRound ? 0 : 1);
        }
    }
}
