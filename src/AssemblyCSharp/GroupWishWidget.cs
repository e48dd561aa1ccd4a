/*
 * Declares an empty class that holds no state and has only a parameterless constructor.
 */
using IxbeLix;
using UnityEngine;

namespace AssemblyCSharp
{
    public class GroupWishWidget
    {
        public GroupWishWidget()
        {
        }
    }
}
