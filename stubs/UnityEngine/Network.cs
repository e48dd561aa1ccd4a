// Part of the stand-in for the Unity engine: the old networking class, of which the game asks only this
// machine's address.
namespace UnityEngine
{
	public sealed class Network
	{
		public static NetworkPlayer player
		{
			get { return new NetworkPlayer("127.0.0.1"); }
		}
	}

	public struct NetworkPlayer
	{
		internal NetworkPlayer(string ip)
		{
			ipAddress = ip;
		}

		public string ipAddress { get; private set; }
	}
}
