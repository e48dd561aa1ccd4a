// Replacement for the MirrorReflection script (a planar mirror that renders the scene's reflection into its
// material), written from the callers in src: they only switch it off and on around a cube map capture. The
// engine stand-in renders nothing, so the mirror has no reflection to draw.
using UnityEngine;

public class MirrorReflection : MonoBehaviour
{
}
