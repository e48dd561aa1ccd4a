// Part of the stand-in for the Unity engine: the engine namespaces that game files name in a using line
// while taking nothing from them. A namespace exists for the compiler only when it holds a type, so each
// holds one internal marker.
namespace UnityEngine.Assertions { internal static class NamespaceMarker { } }
namespace UnityEngine.Events { internal static class NamespaceMarker { } }
namespace UnityEngine.Internal { internal static class NamespaceMarker { } }
namespace UnityEngine.SceneManagement { internal static class NamespaceMarker { } }
namespace UnityEngine.SocialPlatforms { internal static class NamespaceMarker { } }
namespace UnityEngine.UI { internal static class NamespaceMarker { } }
