/*
 * Builds a publish notification's phone view through the inherited CreateView factory, then fills
 * in its title and message text.
 */
using UnityEngine;
using UnityEngine.UI;

namespace com.selmeren.client.content.notify.view
{
	public class PublishNotifyViewPhone : NotifyInfoViewPhone
	{
		public static INotifyView Create(PublishNotify presenter, string titleText, string messageText, string network)
		{
			var view = (NotifyInfoViewPhone)CreateView(presenter);
			view.Title.text = titleText;
			view.Message.text = messageText;
		    return view;
		}
	}
}
