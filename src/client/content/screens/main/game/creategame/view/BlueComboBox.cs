using com.selmeren.client.gui.ugui;

namespace com.selmeren.client.content.screens.main.game.creategame.view
{
    /// <summary>
    /// A combo box of the create-game screen.
    /// </summary>
    public class BlueComboBox : RectTransformPanel
    {
    }
}
