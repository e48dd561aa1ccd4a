// Plain stand-in for the Prime31 Etcetera plug-in's manager: only the callback types the game's photo code uses.
using UnityEngine;

public class EtceteraManager
{
	public delegate void EceteraTextureDelegate(Texture2D texture);
	public delegate void EceteraTextureFailedDelegate(string error);
}
