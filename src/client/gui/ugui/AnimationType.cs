/*
 * Lists two animation kinds, each moving in from one screen edge.
 */
using UnityEngine;

namespace com.selmeren.client.gui.ugui
{
    public enum AnimationType
    {
        MOVE_FROM_BOTTOM,
        MOVE_FROM_TOP
    }
}
