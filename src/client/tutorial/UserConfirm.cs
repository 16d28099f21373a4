/*
 * A message built with code 915 whose tutorial matcher accepts any UserConfirm; TUTORIAL_OK is one
 * shared instance.
 */
using com.selmeren.client.nio;
using com.selmeren.nio;

namespace com.selmeren.client.tutorial
{


    public sealed class UserConfirm : Msg, TutorialMsgMatcher
    {
        public static readonly UserConfirm TUTORIAL_OK = new UserConfirm();

        public UserConfirm() : base(915)
        {
        }

        public bool match(Msg m)
        {
            return m is UserConfirm;
        }
    }
}
