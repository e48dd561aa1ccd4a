/*
 * Keeps shared state for a card-picking flow in one lazily created object: a click flag, the
 * current flow state, a remaining drop count and a list of prizes. Callers reach it through
 * Instance, which builds and initialises it on first use.
 */
using IxbeLix;
using System.Collections.Generic;
using UnityEngine;

public class CrossCardLogic
{
    private static CrossCardLogic s_Instance;
    private bool m_bClick;
    public CrossCardState m_CrossCardState;
    /// <summary>
    /// Changed only through SetCardItemRestDropTimes and read through GetCardItemRestDropTimes.
    /// </summary>
    private int m_CardItemRestDropTimes;
    public List<PrizeInfo> m_CardPrizeLst = new List<PrizeInfo>();

    public bool bClick
    {
        get
        {
            return this.m_bClick;
        }
        set
        {
            this.m_bClick = value;
        }
    }

    public int GetCardItemRestDropTimes()
    {
        return this.m_CardItemRestDropTimes;
    }

    public void SetCardItemRestDropTimes(int value)
    {
        this.m_CardItemRestDropTimes = value;
    }

    public static CrossCardLogic Instance
    {
        get
        {
            // The first access creates the object and runs Init; every later access returns that
            // same object.
            if (s_Instance == null)
            {
                s_Instance = new CrossCardLogic();
                s_Instance.Init();
            }
            return s_Instance;
        }
    }

    private void Init()
    {
        DataLoader instance = DataLoader.GetInstance();
        // STATE_NONE is the first enum member, value 0, and is the starting state.
        this.m_CrossCardState = CrossCardState.STATE_NONE;
    }

    public enum CrossCardState
    {
        STATE_NONE,
        STATE_START,
        STATE_PLAYEFFECT,
        STATE_FINISHEFFECT,
        STATE_SHOWOTHERCARD,
        STATE_WAITEND
    }
}
