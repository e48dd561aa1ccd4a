/*
 * Pairs a character id with an integer value, both set by the constructor.
 */
using UnityEngine;

public class PlayerIntimacy
{
    public long charId = 0;

    public int val = 0;

    public PlayerIntimacy(long charId, int val)
    {
        this.charId = charId;
        this.val = val;
    }
}
