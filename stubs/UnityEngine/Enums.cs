// Part of the stand-in for the Unity engine: the engine's enums that the game names.
namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

	public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }

	public enum UserAuthorization { WebCam = 1, Microphone = 2 }

	public enum HideFlags { None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSave = 4, NotEditable = 8, HideAndDontSave = 13 }

	public enum Space { World = 0, Self = 1 }

	public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8, Clamp = 1 }

	public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5 }

	public enum TextureWrapMode { Repeat = 0, Clamp = 1 }

	public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, Default = 7 }

	public enum SkinQuality { Auto = 0, Bone1 = 1, Bone2 = 2, Bone4 = 4 }

	public enum AnimationBlendMode { Blend = 0, Additive = 1 }

	public enum AnimationCullingType { AlwaysAnimate = 0, BasedOnRenderers = 1 }

	public enum AudioType { UNKNOWN = 0, ACC = 1, AIFF = 2, MOD = 12, MPEG = 13, OGGVORBIS = 14, WAV = 20 }

	public enum FontStyle { Normal = 0, Bold = 1, Italic = 2, BoldAndItalic = 3 }

	public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }

	/// <summary>
	/// Unity's ScrollWheel (6) and the event types after Repaint are not declared in this stub.
	/// </summary>
	public enum EventType { MouseDown = 0, MouseUp = 1, MouseMove = 2, MouseDrag = 3, KeyDown = 4, KeyUp = 5, Repaint = 7 }

	/// <summary>
	/// Only a few of Unity's key codes are declared, with the same numbers Unity gives them.
	/// </summary>
	public enum KeyCode { None = 0, Escape = 27, Space = 32, C = 99, P = 112, S = 115, UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276 }
}
