/*
 * Drives the detail panel that shows what a colour-dyeing step costs: red, green and blue ball
 * counts, a pattern item count, a target item and a money amount. initView must run first; it
 * binds the widgets from the panel object, builds icon wrappers for the balls and pattern, zeroes
 * the labels and hides the panel. Show fills the labels for a given cost and avatar, and
 * SetColorBallCostLabel records which cost animations apply. SetDyeingCostAnimation then plays
 * those animations and hides the button. Destroy releases the widget data and icon wrappers.
 */
using UnityEngine;
using System.Collections.Generic;

public class ColorDIYDetailPanel {

	/// <summary>
	/// Parent panel data; its sprite name parameters supply the ball icons.
	/// </summary>
	private ColorDIY_UIData m_ParentUIData;
    private ColorDIYDetailPanel_UIDta m_uiData;
    //ball + detail
    private BaseIconDisplay m_patternIcon;
    private BaseIconDisplay m_redBallIcon;
    private BaseIconDisplay m_greenBallIcon;
    private BaseIconDisplay m_blueBallIcon;
    /// <summary>
    /// Animations of the cost entries whose count is above zero, in red, green, blue, pattern
    /// order; rebuilt on each SetColorBallCostLabel call and read by the reset and play methods.
    /// </summary>
    private List<UIAnimation> m_AnimationList;

    /// <summary>
    /// Either null argument returns before anything is bound, so m_uiData stays null and the
    /// methods that check it do nothing.
    /// </summary>
    public void initView(GameObject panelGO,ColorDIY_UIData ParentUIData)
    {
        if (panelGO == null)
        {
            return;
        }

        if (ParentUIData == null) 
        {
            return;
        }
        m_ParentUIData = ParentUIData;

        m_uiData = new ColorDIYDetailPanel_UIDta();
        m_uiData.Init(panelGO);
        m_uiData.moneyCost_Label_Text = string.Empty;

        if (m_uiData.targetItemContent != null)
        {
            //目标像素颜色道具图标
            m_uiData.targetItemContent.SetItemIcon(null);
        }

        //ball icon
        if (null != m_ParentUIData.CostPatternSpriteNameParams)
        {
            m_redBallIcon = new BaseIconDisplay();
            m_redBallIcon.Init(m_uiData.redBallIcon_detail);
            // Sprite name parameters 3, 4 and 5 feed the red, green and blue icons respectively.
            m_redBallIcon.SetIcon(m_ParentUIData.CostPatternSpriteNameParams.GetStringParams(3));

            m_greenBallIcon = new BaseIconDisplay();
            m_greenBallIcon.Init(m_uiData.greenBallIcon_detail);
            m_greenBallIcon.SetIcon(m_ParentUIData.CostPatternSpriteNameParams.GetStringParams(4));

            m_blueBallIcon = new BaseIconDisplay();
            m_blueBallIcon.Init(m_uiData.blueBallIcon_detail);
            m_blueBallIcon.SetIcon(m_ParentUIData.CostPatternSpriteNameParams.GetStringParams(5));

            m_patternIcon = new BaseIconDisplay();
            m_patternIcon.Init(m_uiData.patternIcon_detail);
            m_patternIcon.SetIcon(null);
        }

        // Zero costs leave the animation list empty, so the first Show has nothing to reset.
        SetColorBallCostLabel(0, 0, 0, 0);
        SetVisible(false);
    }
	public void Show(ColorBallCost colorCost,BaseAvatar baseAvt) 
    {
        if (baseAvt == null)
        {
            return;
        }

        if (colorCost == null)
        {
            return;
        }

        // This resets positions from the previous call's list, before SetColorBallCostLabel
        // replaces it, so balls moved by a past animation return to their start.
        RestColorBallPos();
        SetVisible(true);
        SetBtnVisible(true);

        if(m_patternIcon!= null)
        {
            m_patternIcon.SetIcon(Item.GetItemIcon(baseAvt.DIYItem));
        }

        //四个小球数量label
        SetColorBallCostLabel(colorCost.GetRedBallCost(), colorCost.GetGreenBallCost(), colorCost.GetBlueBallCost(), baseAvt.DIYItemCount);
 
        // The target item shows the avatar id with a count label; for example, DIYItemCount 3
        // gives "x3".
        if (m_uiData.targetItemContent != null)
        {
            //目标像素颜色道具图标
            m_uiData.targetItemContent.Init(baseAvt.nId, ("x" + baseAvt.DIYItemCount), IxbeLix.PrizeTypeBase.ITEMPRIZE);
        }

        //money
        m_uiData.moneyCost_Label_Text = colorCost.moneyCost.ToString();
    }
    /// <summary>
    /// Writes the four count labels and builds a new animation list; for example, costs (2, 0, 1,
    /// 0) add only the red and blue animations.
    /// </summary>
    private void SetColorBallCostLabel(int redCost,int greenCost,int blueCost,int patternCost)
    {
        m_uiData.redBallCost_Label_Text = redCost.ToString();
        m_uiData.greenBallCost_Label_Text = greenCost.ToString();
        m_uiData.blueBallCost_Label_Text = blueCost.ToString();
        m_uiData.patternCost_Label_Text = patternCost.ToString();

        m_AnimationList = new List<UIAnimation>();

        if (redCost > 0)
        {
            m_AnimationList.Add(m_uiData.detailCostRedBallUIAnim);
        }
        if (greenCost > 0)
        {
            m_AnimationList.Add(m_uiData.detailCostGreenBallUIAnim);
        }
        if (blueCost > 0)
        {
            m_AnimationList.Add(m_uiData.detailCostBlueBallUIAnim);
        }

        if (patternCost > 0)
        {
            m_AnimationList.Add(m_uiData.detailCostPatternUIAnim);
        }
    }
    /// <summary>
    /// Moves each listed cost widget back to its animation's start value, fromParam.
    /// </summary>
    private void RestColorBallPos()
    {
        if (m_AnimationList.Count > 0)
        {
            UIAnimation uiAni;
            for (int i = 0; i < m_AnimationList.Count; i++)
            {
                uiAni = m_AnimationList[i];

                if (uiAni != null)
                {
                    uiAni.transform.localPosition = uiAni.fromParam;
                }
            }
        }

    }
    /// <summary>
    /// The callback is set only on the last list entry, which is the last positive-cost entry in
    /// red, green, blue, pattern order; with red and blue costs it fires on blue. With an empty
    /// list nothing plays and no callback is set, but the button is still hidden.
    /// </summary>
    public void SetDyeingCostAnimation(bool forward,UIAnimation.OnTweenerFinished callback)
    {
        if (m_AnimationList.Count > 0)
        {
            UIAnimation uiAni;

            uiAni = m_AnimationList[m_AnimationList.Count - 1];
            uiAni.SetTweenerFinishFunc(callback);

            for (int i = 0, length = m_AnimationList.Count; i < length; i++)
            {
                uiAni = m_AnimationList[i];

                if (uiAni != null)
                {
                    uiAni.Play(forward);
                }
            }
        }
        SetBtnVisible(false);
    }
	/// <summary>
	/// Does nothing if the panel is already hidden or was never bound.
	/// </summary>
	public void Close()
    {
        if (!GetVisible()) {
            return;
        }
        SetVisible(false);
    }
    /// <summary>
    /// Each released field is set to null, so a second call finds nothing to release.
    /// </summary>
    public void Destroy()
    {
        if (m_uiData != null)
        {
            m_uiData.Delete();
            m_uiData = null;
        }
        if (m_patternIcon != null)
        {
            m_patternIcon.Delete();
            m_patternIcon = null;
        }
        if (m_redBallIcon != null)
        {
            m_redBallIcon.Delete();
            m_redBallIcon = null;
        }
        if (m_greenBallIcon != null)
        {
            m_greenBallIcon.Delete();
            m_greenBallIcon = null;
        }
        if (m_blueBallIcon != null)
        {
            m_blueBallIcon.Delete();
            m_blueBallIcon = null;
        }
    }
    public void SetBtnVisible(bool isVisible)
    {
        if(m_uiData != null)
        {
            m_uiData.DIYBtn_GO_Active = isVisible;
        }

    }
    public void SetVisible(bool isVisible)
    {
        if (m_uiData != null)
        {
            m_uiData.colorDiyDetailPanel_GO_Active = isVisible;
        }
    }
    public bool GetVisible()
    {
        // Reports hidden when the panel was never bound or has been destroyed.
        return m_uiData != null ? m_uiData.colorDiyDetailPanel_GO_Active : false;
    }
}
