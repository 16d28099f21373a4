/*
 * Lists three horizontally centred screen positions: bottom, centre and top.
 */
using com.selmeren.client.gui.ugui;
using UnityEngine;

namespace com.selmeren.client.gui.ugui
{
    public enum PopupLocatiopn
    {
        SCREEN_BOTTOM_CENTER,
        SCREEN_CENTER_CENTER,
        SCREEN_TOP_CENTER
    }
}
