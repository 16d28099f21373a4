/*
 * Reads a sprite's pixel rect size as whole integers, truncating any fractional part toward zero.
 */
using UnityEngine;

namespace com.selmeren.util
{
    public static class SpriteExtentions
    {
        public static int GetHeight(this Sprite s)
        {
            return (int)s.rect.size.y;
        }

        public static int GetWidth(this Sprite s)
        {
            return (int)s.rect.size.x;
        }
    }
}
