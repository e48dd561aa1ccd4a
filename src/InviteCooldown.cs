/*
 * Keeps a per-character invite cooldown. AddPlayerCooldown stores an expiry time, and isCooldown
 * only checks whether an entry exists. The entry is removed only when Update runs after its
 * expiry, so isCooldown stays true until then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.Runtime.CompilerServices;

public class InviteCooldown : Sington<InviteCooldown>
{
    /// <summary>
    /// Cooldown length in minutes.
    /// </summary>
    private float coolDownTime = 1;

    private Dictionary<long, float> dic_InviteCooldown = new Dictionary<long,float>();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool isCooldown(long charId)
    {
        return dic_InviteCooldown.ContainsKey(charId);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddPlayerCooldown(long charId)
    {
        // With coolDownTime 1 the expiry is Time.time + 60 seconds; adding the same id again
        // restarts its timer.
        dic_InviteCooldown[charId] = coolDownTime * 60 + Time.time;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ClearData()
    {
        dic_InviteCooldown.Clear();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update()
    {
        if (0 == dic_InviteCooldown.Count) return;
        // The keys are copied first so entries can be removed during the loop.
        foreach (long key in new List<long>(dic_InviteCooldown.Keys))
        {
            if (dic_InviteCooldown[key] > Time.time) continue;

            dic_InviteCooldown.Remove(key);
        }
    }

}
