// Part of the stand-in for the Unity engine: a camera picture; the stand-in has no camera device.
namespace UnityEngine
{
	public class WebCamTexture : Texture
	{
		public WebCamTexture(int requestedWidth, int requestedHeight, int requestedFPS)
		{
			m_Width = requestedWidth;
			m_Height = requestedHeight;
			this.requestedWidth = requestedWidth;
			this.requestedHeight = requestedHeight;
			this.requestedFPS = requestedFPS;
		}

		public WebCamTexture(string deviceName, int requestedWidth, int requestedHeight, int requestedFPS) : this(requestedWidth, requestedHeight, requestedFPS)
		{
		}

		public static WebCamDevice[] devices
		{
			get { return new WebCamDevice[0]; }
		}

		public int requestedWidth { get; set; }

		public int requestedHeight { get; set; }

		public float requestedFPS { get; set; }

		public bool isPlaying { get; private set; }

		public int videoRotationAngle
		{
			get { return 0; }
		}

		public bool videoVerticallyMirrored
		{
			get { return false; }
		}

		public void Play()
		{
			isPlaying = true;
		}

		public void Pause()
		{
			isPlaying = false;
		}

		public void Stop()
		{
			isPlaying = false;
		}

		/// <summary>
		/// Always black at any coordinates, since no frame is ever captured. Unity's returns the
		/// camera picture's pixel.
		/// </summary>
		public Color GetPixel(int x, int y)
		{
			return Color.black;
		}
	}

	public struct WebCamDevice
	{
		public string name { get; internal set; }
	}
}
