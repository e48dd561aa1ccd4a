/*
 * Holds one dance step slot: a begin index, a solo count, a list of action IDs and a current index
 * that can be set from outside.
 */
using System.Collections.Generic;

public class SlotDanceStepData
{
    private int m_nBeginIndex;
    private int m_nSoloCount;
    private List<int> m_lstActionID;
    private int m_nCurrIndex;

    public int CurrIndex
    {
        get { return m_nCurrIndex; }
        set { m_nCurrIndex = value; }
    }

    public int SoloCount
    {
        get { return m_nSoloCount; }
    }

    public int BeginIndex
    {
        get { return m_nBeginIndex; }
    }

    public List<int> lisAction
    {
        get { return m_lstActionID; }
        set { m_lstActionID = value; }
    }

    public override string ToString()
    {
        // Only SoloCount and BeginIndex are printed; the action list and the current index are
        // left out.
        return StringFormat.Format("[SlotDanceStepData: SoloCount={0}, BeginIndex={1}]", new object[] { this.SoloCount, this.BeginIndex });
    }
}
