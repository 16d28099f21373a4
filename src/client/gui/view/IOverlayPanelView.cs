/*
 * Extends IView with SetData for panel content, plus Show and Hide.
 */
namespace com.selmeren.client.gui.view
{
	public interface IOverlayPanelView : com.selmeren.util.IView
	{
		void SetData(string title, string content, string[] buttons, int width, int[] buttonsColors);
		void Show(bool onTop = false);
		void Hide();
	}
}
