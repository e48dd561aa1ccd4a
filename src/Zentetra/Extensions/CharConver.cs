/*
 * Adds a char extension, GetSimp, returning the character unchanged.
 */
using UnityEngine;


namespace Zentetra.Extensions
{
    public static class CharConver
    {
        public static char GetSimp(this char c)
        {
            return c;
        }
    }
}
