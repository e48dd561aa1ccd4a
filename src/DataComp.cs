using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Treats a pair as equal in either order, so (A,B) and (B,A) match the same effect.
/// </summary>
public class DataComp : IEqualityComparer<LoverEffectData>
{
	#region IEqualityComparer[LoverEffectData] implementation

	public bool Equals (LoverEffectData x, LoverEffectData y)
	{
		if (x == null && y == null)
		{
			return true;
		}
		if (x == null || y == null)
		{
			return false;
		}
		if (x.leftCharID == y.leftCharID && x.rightCharID == y.rightCharID)
		{
			return true;
		}
		else if (x.leftCharID == y.rightCharID)
		{
			return x.rightCharID == y.leftCharID;
		}
		else
		{
			return false;
		}
	}

	/// <summary>
	/// Hashes only leftCharID, so a swapped pair may hash differently despite comparing equal.
	/// </summary>
	public int GetHashCode (LoverEffectData obj)
	{
		return (int)(obj.leftCharID & 0xFFFFFFFF);
	}

	#endregion
}
