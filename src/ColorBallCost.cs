/*
 * Tracks the red, green and blue ball cost of recoloring two areas. SetArea1Color and
 * SetArea2Color look up a color's per-ball amounts through DataLoader and multiply them by times.
 * The three getters then combine both areas into one total. Picking an area's source color resets
 * that area to id 0 and zero cost. Set times before picking colors, because a cost is only
 * recomputed when the color id changes.
 */
using UnityEngine;

public class ColorBallCost
{
    public int times;
    public int moneyCost;
    public int sourceColor1;
    public int sourceColor2;

    private int m_area1ColorId;
    private int m_area2ColorId;

    private int m_redBallCost1;
    private int m_greenBallCost1;
    private int m_blueBallCost1;

    private int m_redBallCost2;
    private int m_greenBallCost2;
    private int m_blueBallCost2;

    public void SetArea1Color(int colorId)
    {
        // Passing the current id again does nothing, so costs computed with an older times value
        // stay until a different color is picked.
        if (m_area1ColorId == colorId)
            return;

        m_area1ColorId = colorId;
        if(m_area1ColorId == sourceColor1)
        {
            ResetArea1ColorBall();
            return;
        }

        var avatarDiy = DataLoader.GetInstance().GetAvatarDIY(m_area1ColorId);
        if (avatarDiy == null) return;

        m_redBallCost1 = avatarDiy.RedBall * times;
        m_greenBallCost1 = avatarDiy.GreenBall * times;
        m_blueBallCost1 = avatarDiy.BlueBall * times;
    }

    public void SetArea2Color(int colorId)
    {
        if (m_area2ColorId == colorId)
            return;

        m_area2ColorId = colorId;
        if (m_area2ColorId == sourceColor2)
        {
            m_area2ColorId = 0;
            ResetArea2ColorBall();
            return;
        }

        var avatarDiy = DataLoader.GetInstance().GetAvatarDIY(m_area2ColorId);
        if (avatarDiy == null) return;

        m_redBallCost2 = avatarDiy.RedBall * times;
        m_greenBallCost2 = avatarDiy.GreenBall * times;
        m_blueBallCost2 = avatarDiy.BlueBall * times;
    }

    public void ResetArea1ColorBall()
    {
        m_area1ColorId = 0;
        m_redBallCost1 = 0;
        m_greenBallCost1 = 0;
        m_blueBallCost1 = 0;
    }

    public void ResetArea2ColorBall()
    {
        m_area2ColorId = 0;
        m_redBallCost2 = 0;
        m_greenBallCost2 = 0;
        m_blueBallCost2 = 0;
    }

    public void ResetAllAreaData()
    {
        ResetArea1ColorBall();
        ResetArea2ColorBall();
    }

    public bool NoSelectColor()
    {
        // True when all three totals sum to zero, for example when both areas are reset or set
        // back to their source colors.
        int total = GetRedBallCost() + GetGreenBallCost() + GetBlueBallCost();
        return total == 0;
    }

    public int GetRedBallCost()
    {
        // When both areas hold the same id, only area 1 counts: with RedBall 2 and times 3 on both
        // areas, the result is 6, not 12.
        return m_area2ColorId == m_area1ColorId ? m_redBallCost1 : (m_redBallCost1 + m_redBallCost2);
    }

    public int GetGreenBallCost()
    {
        return m_area2ColorId == m_area1ColorId ? m_greenBallCost1 : (m_greenBallCost1 + m_greenBallCost2);

    }

    public int GetBlueBallCost()
    {
        return m_area2ColorId == m_area1ColorId ? m_blueBallCost1 : (m_blueBallCost1 + m_blueBallCost2);
    }
}
