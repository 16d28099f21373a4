/*
 * Shows one waiting-for-players slot. Init stores the slot presenter and sets a yellow background.
 * Unity then calls Update each frame while the object is active, recolouring the background from
 * the presenter's team, so Init must run first. Show and Hide toggle the whole GameObject.
 */
using com.selmeren.client.gui.ugui;
using UnityEngine;

namespace com.selmeren.client.content.screens.main.game.wfp.view
{
    // Display WfpScreenSlot in view
    public class WFPScreenSlotView : MonoBehaviour
    {
        public const int WIDTH = 238;
        public const int HEIGHT = 88;
        [SerializeField]
        MultiImage bgNormal;

        protected WFPScreenSlot presenter;

        // Init slot view of given slot presenter
        public void Init(WFPScreenSlot presenter)
        {
            this.presenter = presenter;
            bgNormal.SetSpriteIndex((int)WFPScreenSlot.Backgrounds.Yellow);
        }

        public void Show()
        {
            gameObject.SetActive(true);
        }

        public void Hide()
        {
            gameObject.SetActive(false);
        }

        // Update slot background according to the presenter's team
        public virtual void Update()
        {
            // Any team other than 1, including 0, gets purple.
            if (presenter.GetTeam() == 1)
            {
                bgNormal.SetSpriteIndex((int)WFPScreenSlot.Backgrounds.Yellow);
            }
            else
            {
                bgNormal.SetSpriteIndex((int)WFPScreenSlot.Backgrounds.Purple);
            }

        }
    }

}
