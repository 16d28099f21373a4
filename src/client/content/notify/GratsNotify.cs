/*
 * Shows a notification for one player by building its phone view and then setting a timer of 3000.
 */
using com.selmeren.client.content.notify.view;
using com.selmeren.client.data.player;

namespace com.selmeren.client.content.notify
{
	public class GratsNotify : Notify
	{
		readonly BasicPlayer player;

		public GratsNotify(BasicPlayer player)
		{
			// The player is stored first because CreateView builds the view from it.
			this.player = player;
			view = CreateView();
			SetupTimer(3000);
		}

		protected INotifyView CreateView()
        {
			return GratsNotifyViewPhone.Create(this, player);
        }
	}
}
