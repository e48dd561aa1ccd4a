/*
 * Fills a business-card panel with challenge statistics for two chart groups plus a cup count.
 * Awake looks up the child labels once by path. SetCompetion later writes play counts, win rates
 * as percentages and the cup total into whichever labels were found, and picks the header sprite
 * by whether the card is the viewer's own. Each label is null-checked, so a missing child leaves
 * only that field unset.
 */
using UnityEngine;

[AddComponentMenu("welroro/BusinessCard/GroupCompetionWidget")]
public class GroupCompetionWidget : MonoBehaviour
{
    private UILabel txtDynTotalCount;
    private UILabel txtDynWinRate;
    private UILabel txtTrdTotalCount;
    private UILabel txtTrdWinRate;
    private UILabel m_cupCountLabel;        //谱面挑战赛杯子数

    void Awake()
    {
        txtDynTotalCount = NGUITools.FindChildComponent<UILabel>(gameObject, "Grid/Dyn/Times");
        txtDynWinRate = NGUITools.FindChildComponent<UILabel>(gameObject, "Grid/Dyn/WinRate");

        txtTrdTotalCount = NGUITools.FindChildComponent<UILabel>(gameObject, "Grid/Trd/Times");
        txtTrdWinRate = NGUITools.FindChildComponent<UILabel>(gameObject, "Grid/Trd/WinRate");

        m_cupCountLabel = NGUITools.FindChildComponent<UILabel>(gameObject, "Cup/Point");
        // Blanked so that no placeholder cup count shows before SetCompetion runs.
        if (null != m_cupCountLabel)
            m_cupCountLabel.text = string.Empty;
    }

    public void SetCompetion(int dynTotal, int dynWin, int trdTotal, int trdWin, int cupTotal)
    {
        // 挑战次数
        // 动态谱可能没有挑战记录
        float dynRate = 0.0f;
        // Guards the division: with zero attempts the rate stays 0 and is shown as 0.00%. For
        // example, 3 wins out of 4 gives 0.75, which is scaled to 75.00%.
        if (dynTotal != 0)
            dynRate = dynWin / (float)dynTotal;

        if (null != txtDynTotalCount)
            txtDynTotalCount.text = dynTotal.ToString();

        if (null != txtDynWinRate)
        {
            dynRate = dynRate * 100.0f;
            txtDynWinRate.text = dynRate.ToString("F2") + "%";
        }

        // 所有自定义谱总和的挑战次数
        float trdRate = 0.0f;
        if (trdTotal != 0)
            trdRate = trdWin / (float)trdTotal;

        if (null != txtTrdTotalCount)
            txtTrdTotalCount.text = trdTotal.ToString();

        if (null != txtTrdWinRate)
        {
            trdRate = trdRate * 100.0f;
            txtTrdWinRate.text = trdRate.ToString("F2") + "%";
        }
        //顶部名字 区别自己和他人
        UISprite sp = NGUITools.FindChildComponent<UISprite>(gameObject, "TopLabel/MyPresent");
        if (null != sp)
        {
            // The same panel serves both the viewer's own card and other players' cards, so the
            // header art is chosen on each call.
            sp.spriteName = BusinessCardMgr.Instance.isSelf ? "MyCompetition" : "OtherCompetition";
        }

        if (null != m_cupCountLabel)
            m_cupCountLabel.text = cupTotal.ToString();
    }
}
