using com.selmeren.client.gui.ugui;
using com.selmeren.util;
using UnityEngine.UI;

namespace com.selmeren.client.content.screens.main.lobby.room
{
    /// <summary>
    /// A lobby room's screen, made from its prefab and set up by init.
    /// </summary>
    public class RoomScreen : RectTransformPanel
    {
        protected Button play;

        public static T Create<T>() where T : RoomScreen
        {
            T screen = Env.GetPrefab2<T>(typeof(T).Name);
            screen.init();
            return screen;
        }

        /// <summary>
        /// Makes the play button.
        /// </summary>
        protected virtual void init()
        {
            play = GameObjectUtils.CreateWithComponent<Button>("play");
            RectTransform.AddChildAndReset((UnityEngine.RectTransform)play.transform);
        }
    }
}
