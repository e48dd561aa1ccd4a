/*
 * Holds the DancePlayer objects of a room in the role fields women, man and emcee, plus one list
 * for others and one for all players. ResetData nulls the role fields and empties both lists.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public class WeddingAllPlayerInfo
{
	public List<DancePlayer> allPlayerList = new List<DancePlayer>();

	public DancePlayer women;

	public DancePlayer man;

	public DancePlayer emcee;

	public List<DancePlayer> otherPlayerList = new List<DancePlayer>();

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ResetData()
	{
		this.women = null;
		this.man = null;
		this.emcee = null;
		this.otherPlayerList.Clear();
		this.allPlayerList.Clear();
	}
}
