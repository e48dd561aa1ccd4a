using System.Runtime.CompilerServices;

namespace IxbeLix
{
    /// <summary>
    /// MethodImplOptions values the generated message classes name; AggressiveInlining is 256.
    /// </summary>
    public static class MethodImplOptionsEx
    {
        public const MethodImplOptions AggressiveInlining = (MethodImplOptions)256;
    }
}
