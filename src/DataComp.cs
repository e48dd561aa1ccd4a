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
	/// Hashes both IDs order-independently, so a swapped pair hashes the same as it compares.
	/// </summary>
	public int GetHashCode (LoverEffectData obj)
	{
		return (int)((obj.leftCharID ^ obj.rightCharID) & 0xFFFFFFFF);
	}

	#endregion
}
