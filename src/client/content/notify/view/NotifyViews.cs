/*
 * Views of notifications. INotifyView holds the calls a notification uses to place, fade and
 * dispose its view. The phone views are built from prefabs by static factories that give each view
 * its presenter and fill in its texts.
 */
using com.selmeren.client.data.player;
using UnityEngine;
using UnityEngine.UI;

namespace com.selmeren.client.content.notify.view
{
	public interface INotifyView
	{
		void Dispose();
		int getHeight();
		int getWidth();
		void StartFadeInEffect();
		/// <summary>
		/// Notify's timer calls this when its delay runs out, for example 3000 ms after a publish
		/// notification is started.
		/// </summary>
		void StartFadeOutEffect();
		void StopFadeOutEffect();
		void Interrupt();
		void SetAlphaStatic(float value);
		void StopAnimateAlpha();
		bool hasParent();
		void setLocation(int x, int y);
	}

	/// <summary>
	/// Congratulates a player.
	/// </summary>
	public class GratsNotifyViewPhone : NotifyViewPhone
	{
		[SerializeField]
		Text playerName;

		public static INotifyView Create(GratsNotify presenter, BasicPlayer player)
		{
			var view = Env.GetPrefab2<GratsNotifyViewPhone>("GratsNotifyViewPhone");
			view.viewPresenter = presenter;
			// The player must not be null, and its name is copied into the label once, at
			// creation.
			view.playerName.text = player.getName();
			return view;
		}
	}

	/// <summary>
	/// A notification with a title and a message.
	/// </summary>
	public class NotifyInfoViewPhone : NotifyViewPhone
	{
		[SerializeField]
		Text title;
		[SerializeField]
		Text message;

		public Text Title { get { return title; } }

		public Text Message { get { return message; } }

		protected static INotifyView CreateView(PublishNotify presenter)
		{
			// Builds the view from the publish notification's prefab and links it to the
			// presenter; the title and message are not filled in here.
			var view = Env.GetPrefab2<PublishNotifyViewPhone>("PublishNotifyViewPhone");
			view.viewPresenter = presenter;
			return view;
		}
	}
}
