using System;

/// <summary>
/// Edge insets used for the position and size of a web view.
/// </summary>
[Serializable]
public class UniWebViewEdgeInsets
{
    /// <summary>
    /// Insets from the top.
    /// </summary>
    public int top;

    /// <summary>
    /// Insets from the left.
    /// </summary>
    public int left;

    /// <summary>
    /// Insets from the bottom.
    /// </summary>
    public int bottom;

    /// <summary>
    /// Insets from the right.
    /// </summary>
    public int right;

    /// <summary>
    /// Hashcode for the inset. Simple implementation based on four insets.
    /// </summary>
    /// <returns></returns>
    public override int GetHashCode()
    {
        // Equal insets always give equal sums, so this agrees with Equals. Insets holding the same
        // numbers on different sides share a hash.
        return (this.top + this.left + this.bottom + this.right).GetHashCode();
    }

    /// <summary>
    /// Equality test for this inset.
    /// </summary>
    /// <param name="obj"></param>
    /// <returns></returns>
    public override bool Equals(object obj)
    {
        // Check for null values and compare run-time types.
        if (obj == null || GetType() != obj.GetType())
            return false;

        // The type check above makes this cast succeed; an object of a derived type never equals a
        // base instance.
        UniWebViewEdgeInsets p = (UniWebViewEdgeInsets)obj;
        return (top == p.top) && (left == p.left) && (bottom == p.bottom) && (right == p.right);
    }

    /// <summary>
    /// Equal operator for testing two inset's equality.
    /// </summary>
    /// <param name="inset1"></param>
    /// <param name="inset2"></param>
    /// <returns></returns>
    public static bool operator ==(UniWebViewEdgeInsets inset1, UniWebViewEdgeInsets inset2)
    {
        return object.Equals(inset1, inset2);
    }

    /// <summary>
    /// Inequal operator for testing two inset's inequality.
    /// </summary>
    /// <param name="inset1"></param>
    /// <param name="inset2"></param>
    /// <returns></returns>
    public static bool operator !=(UniWebViewEdgeInsets inset1, UniWebViewEdgeInsets inset2)
    {
        return !object.Equals(inset1, inset2);
    }
}
