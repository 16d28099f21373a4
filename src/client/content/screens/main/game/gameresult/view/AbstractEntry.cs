/*
 * Abstract base for one row of the game result view. It holds an inspector-assigned place label
 * and content transform, declares the calls the result screen makes on each row (a delayed start
 * of nested animations, switching the player info by result type, recording a vote) and defines
 * two place label colours.
 */
using System;
using com.selmeren.client.gui.ugui;
using UnityEngine;
using Color = com.selmeren.util.support.Color;
using TMPro;

namespace com.selmeren.client.content.screens.main.game.gameresult.view {
     public abstract class AbstractEntry : RectTransformPanel {
        #region - members -

        /// <summary>
        /// Serialized, so Unity fills this from the inspector; it is protected so subclasses can
        /// use it.
        /// </summary>
        [SerializeField]
        protected TextMeshProUGUI textPlace;
        [SerializeField]
        protected RectTransform content;

        #endregion

        #region - methods -

        #region - virtual methods -

        // called after showing result to start various animations of nested components
        public abstract void startAnimations(int delay);

        public abstract void switchPlayerInfo(GameResultScreen.ResultType type);

        public abstract void setVote(string name, Boolean nextRound);

        #endregion

        #endregion

        #region - constants -

        public static readonly Color PLACE_FOREGROUND = new Color(0xA28D5E);
        public static readonly Color PLACE_FOREGROUND_MINE = new Color(0xAF0B00);

        #endregion

     }
}
