/*
 * Forwards Animator bool and trigger changes only while the animator's GameObject is active in the
 * hierarchy.
 */
using UnityEngine;

namespace com.selmeren.util
{
    public static class AnimatorExtentions
    {
        public static void SetBoolSafe(this Animator animator, string name, bool value)
        {
            // An inactive object drops the value rather than queueing it.
            if (animator.gameObject.activeInHierarchy)
            {
                animator.SetBool(name, value);
            }
        }

        public static void SetTriggerSafe(this Animator animator, string name) 
        {
            if (animator.gameObject.activeInHierarchy)
            {
                animator.SetTrigger(name);
            }
        }
    }
}
