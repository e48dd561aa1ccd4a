using System;
using System.Xml.Serialization;
using UnityEngine;
using Object = UnityEngine.Object;

/* ================================================================================= *
 * SynthSystem_UI.Designer
 * SynthSystem_UI的UI绑定信息。根据ExportOpenOnLuaXml工具,自动生成。添加绑定请不要修改
 * ================================================================================= */
public partial class SynthSystem_UIData //界面相关
{
//颜色元件界面容器
public bool colorBox_Grid_Active
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != colorBox_Grid && colorBox_Grid.gameObject.activeSelf;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != colorBox_Grid) 
        {
            colorBox_Grid.gameObject.SetActive(value);
        }
    }
}

public bool colorBox_Grid_enabled
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != colorBox_Grid && colorBox_Grid.enabled;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != colorBox_Grid) 
        {
            colorBox_Grid.enabled = value;
        }
    }
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void colorBox_Grid_Reposition()
{
	if (null != colorBox_Grid)
	{
		colorBox_Grid.Reposition();
	}
}

//颜色元件界面页签
public bool colorBox_UITabCtrl_Active
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != colorBox_UITabCtrl && colorBox_UITabCtrl.gameObject.activeSelf;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != colorBox_UITabCtrl) 
        {
            colorBox_UITabCtrl.gameObject.SetActive(value);
        }
    }
}

public bool colorBox_UITabCtrl_enabled
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != colorBox_UITabCtrl && colorBox_UITabCtrl.enabled;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != colorBox_UITabCtrl) 
        {
            colorBox_UITabCtrl.enabled = value;
        }
    }
}

//颜色元件
public bool colorBoxItem_GO_Active
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != colorBoxItem_GO && colorBoxItem_GO.activeSelf;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != colorBoxItem_GO) 
        {
            colorBoxItem_GO.SetActive(value);
        }
    }
}

//新
public bool colorboxitem_newtag_Active
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != colorboxitem_newtag && colorboxitem_newtag.activeSelf;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != colorboxitem_newtag) 
        {
            colorboxitem_newtag.SetActive(value);
        }
    }
}

public bool colorBoxItem_paramEvt_Active
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != colorBoxItem_paramEvt && colorBoxItem_paramEvt.gameObject.activeSelf;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != colorBoxItem_paramEvt) 
        {
            colorBoxItem_paramEvt.gameObject.SetActive(value);
        }
    }
}

public bool colorBoxItem_paramEvt_enabled
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != colorBoxItem_paramEvt && colorBoxItem_paramEvt.enabled;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != colorBoxItem_paramEvt) 
        {
            colorBoxItem_paramEvt.enabled = value;
        }
    }
}

//颜色元件属性界面页签
public bool colorBoxItem_UITabCtrlContent_Active
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != colorBoxItem_UITabCtrlContent && colorBoxItem_UITabCtrlContent.gameObject.activeSelf;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != colorBoxItem_UITabCtrlContent) 
        {
            colorBoxItem_UITabCtrlContent.gameObject.SetActive(value);
        }
    }
}

public bool colorBoxItem_UITabCtrlContent_enabled
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != colorBoxItem_UITabCtrlContent && colorBoxItem_UITabCtrlContent.enabled;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != colorBoxItem_UITabCtrlContent) 
        {
            colorBoxItem_UITabCtrlContent.enabled = value;
        }
    }
}

//合成_详情面板
public bool colorDiyDetailPanel_GO_Active
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != colorDiyDetailPanel_GO && colorDiyDetailPanel_GO.activeSelf;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != colorDiyDetailPanel_GO) 
        {
            colorDiyDetailPanel_GO.SetActive(value);
        }
    }
}

//现有颜色界面根容器
public bool colorDiyMainGO_Active
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != colorDiyMainGO && colorDiyMainGO.activeSelf;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != colorDiyMainGO) 
        {
            colorDiyMainGO.SetActive(value);
        }
    }
}

//合成_新颜色按钮
public bool colorDIYNewBtn_Active
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != colorDIYNewBtn && colorDIYNewBtn.activeSelf;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != colorDIYNewBtn) 
        {
            colorDIYNewBtn.SetActive(value);
        }
    }
}

//合成_现有颜色界面
public bool colorDiyPanel_GO_Active
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != colorDiyPanel_GO && colorDiyPanel_GO.activeSelf;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != colorDiyPanel_GO) 
        {
            colorDiyPanel_GO.SetActive(value);
        }
    }
}

//颜色
public bool colorItem_Sprite_Active
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != colorItem_Sprite && colorItem_Sprite.gameObject.activeSelf;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != colorItem_Sprite) 
        {
            colorItem_Sprite.gameObject.SetActive(value);
        }
    }
}

public bool colorItem_Sprite_enabled
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != colorItem_Sprite && colorItem_Sprite.enabled;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != colorItem_Sprite) 
        {
            colorItem_Sprite.enabled = value;
        }
    }
}

public string colorItem_Sprite_spriteName
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        if (null != colorItem_Sprite)
        {
            return colorItem_Sprite.spriteName;
        }
        return string.Empty;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != colorItem_Sprite)
        {
            colorItem_Sprite.spriteName = value;
        }
    }
}



//合成_新按钮
public bool composeNewBtn_Active
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != composeNewBtn && composeNewBtn.activeSelf;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != composeNewBtn) 
        {
            composeNewBtn.SetActive(value);
        }
    }
}

//合成_提示按钮
public bool composeTipsBtn_Active
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != composeTipsBtn && composeTipsBtn.activeSelf;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != composeTipsBtn) 
        {
            composeTipsBtn.SetActive(value);
        }
    }
}

//合成_花费花样数量
public bool costPatternNum_Label_Active
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != costPatternNum_Label && costPatternNum_Label.gameObject.activeSelf;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != costPatternNum_Label) 
        {
            costPatternNum_Label.gameObject.SetActive(value);
        }
    }
}

public bool costPatternNum_Label_enabled
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != costPatternNum_Label && costPatternNum_Label.enabled;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != costPatternNum_Label) 
        {
            costPatternNum_Label.enabled = value;
        }
    }
}

public string costPatternNum_Label_Text
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        if (null != costPatternNum_Label)
        {
            return costPatternNum_Label.text;
        }
        return string.Empty;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != costPatternNum_Label)
        {
            costPatternNum_Label.text = value;
        }
    }
}

public int costPatternNum_Label_MsgId
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        if (null != costPatternNum_Label)
        {
            return costPatternNum_Label.MsgId;
        }
        return 0;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != costPatternNum_Label)
        {
            costPatternNum_Label.MsgId = value;
        }
    }
}

//合成_花费花样图片
public bool CostPatternSpriteNameParams_Active
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != CostPatternSpriteNameParams && CostPatternSpriteNameParams.gameObject.activeSelf;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != CostPatternSpriteNameParams) 
        {
            CostPatternSpriteNameParams.gameObject.SetActive(value);
        }
    }
}

public bool CostPatternSpriteNameParams_enabled
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != CostPatternSpriteNameParams && CostPatternSpriteNameParams.enabled;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != CostPatternSpriteNameParams) 
        {
            CostPatternSpriteNameParams.enabled = value;
        }
    }
}

//合成_每日必玩红点
public bool dailyTopRedGo_Active
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != dailyTopRedGo && dailyTopRedGo.activeSelf;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != dailyTopRedGo) 
        {
            dailyTopRedGo.SetActive(value);
        }
    }
}

//花费蓝球动画
public bool detailCostBlueBallUIAnim_Active
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != detailCostBlueBallUIAnim && detailCostBlueBallUIAnim.gameObject.activeSelf;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != detailCostBlueBallUIAnim) 
        {
            detailCostBlueBallUIAnim.gameObject.SetActive(value);
        }
    }
}

public bool detailCostBlueBallUIAnim_enabled
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != detailCostBlueBallUIAnim && detailCostBlueBallUIAnim.enabled;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != detailCostBlueBallUIAnim) 
        {
            detailCostBlueBallUIAnim.enabled = value;
        }
    }
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void detailCostBlueBallUIAnim_Play(bool bForward)
{
	if (null != detailCostBlueBallUIAnim)
	{
		detailCostBlueBallUIAnim.Play(bForward);
	}
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void detailCostBlueBallUIAnim_PlaySprite(bool bForward)
{
	if (null != detailCostBlueBallUIAnim)
	{
		detailCostBlueBallUIAnim.PlaySprite(bForward);
	}
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void detailCostBlueBallUIAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
{
	if (null != detailCostBlueBallUIAnim)
	{
		detailCostBlueBallUIAnim.Play(bForward, bFinishNotActive, fTempDelay);
	}
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void detailCostBlueBallUIAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
{
	if (null != detailCostBlueBallUIAnim)
	{
		detailCostBlueBallUIAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
	}
}

//花费绿球动画
public bool detailCostGreenBallUIAnim_Active
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != detailCostGreenBallUIAnim && detailCostGreenBallUIAnim.gameObject.activeSelf;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != detailCostGreenBallUIAnim) 
        {
            detailCostGreenBallUIAnim.gameObject.SetActive(value);
        }
    }
}

public bool detailCostGreenBallUIAnim_enabled
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != detailCostGreenBallUIAnim && detailCostGreenBallUIAnim.enabled;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != detailCostGreenBallUIAnim) 
        {
            detailCostGreenBallUIAnim.enabled = value;
        }
    }
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void detailCostGreenBallUIAnim_Play(bool bForward)
{
	if (null != detailCostGreenBallUIAnim)
	{
		detailCostGreenBallUIAnim.Play(bForward);
	}
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void detailCostGreenBallUIAnim_PlaySprite(bool bForward)
{
	if (null != detailCostGreenBallUIAnim)
	{
		detailCostGreenBallUIAnim.PlaySprite(bForward);
	}
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void detailCostGreenBallUIAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
{
	if (null != detailCostGreenBallUIAnim)
	{
		detailCostGreenBallUIAnim.Play(bForward, bFinishNotActive, fTempDelay);
	}
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void detailCostGreenBallUIAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
{
	if (null != detailCostGreenBallUIAnim)
	{
		detailCostGreenBallUIAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
	}
}

//花费花样动画
public bool detailCostPatternUIAnim_Active
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != detailCostPatternUIAnim && detailCostPatternUIAnim.gameObject.activeSelf;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != detailCostPatternUIAnim) 
        {
            detailCostPatternUIAnim.gameObject.SetActive(value);
        }
    }
}

public bool detailCostPatternUIAnim_enabled
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != detailCostPatternUIAnim && detailCostPatternUIAnim.enabled;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != detailCostPatternUIAnim) 
        {
            detailCostPatternUIAnim.enabled = value;
        }
    }
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void detailCostPatternUIAnim_Play(bool bForward)
{
	if (null != detailCostPatternUIAnim)
	{
		detailCostPatternUIAnim.Play(bForward);
	}
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void detailCostPatternUIAnim_PlaySprite(bool bForward)
{
	if (null != detailCostPatternUIAnim)
	{
		detailCostPatternUIAnim.PlaySprite(bForward);
	}
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void detailCostPatternUIAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
{
	if (null != detailCostPatternUIAnim)
	{
		detailCostPatternUIAnim.Play(bForward, bFinishNotActive, fTempDelay);
	}
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void detailCostPatternUIAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
{
	if (null != detailCostPatternUIAnim)
	{
		detailCostPatternUIAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
	}
}

//花费红球动画
public bool detailCostRedBallUIAnim_Active
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != detailCostRedBallUIAnim && detailCostRedBallUIAnim.gameObject.activeSelf;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != detailCostRedBallUIAnim) 
        {
            detailCostRedBallUIAnim.gameObject.SetActive(value);
        }
    }
}

public bool detailCostRedBallUIAnim_enabled
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != detailCostRedBallUIAnim && detailCostRedBallUIAnim.enabled;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != detailCostRedBallUIAnim) 
        {
            detailCostRedBallUIAnim.enabled = value;
        }
    }
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void detailCostRedBallUIAnim_Play(bool bForward)
{
	if (null != detailCostRedBallUIAnim)
	{
		detailCostRedBallUIAnim.Play(bForward);
	}
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void detailCostRedBallUIAnim_PlaySprite(bool bForward)
{
	if (null != detailCostRedBallUIAnim)
	{
		detailCostRedBallUIAnim.PlaySprite(bForward);
	}
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void detailCostRedBallUIAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
{
	if (null != detailCostRedBallUIAnim)
	{
		detailCostRedBallUIAnim.Play(bForward, bFinishNotActive, fTempDelay);
	}
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void detailCostRedBallUIAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
{
	if (null != detailCostRedBallUIAnim)
	{
		detailCostRedBallUIAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
	}
}

//合成_DIY按钮(开启,关闭)
public bool DIYBtn_GO_Active
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get
    {
        return null != DIYBtn_GO && DIYBtn_GO.activeSelf;
    }
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set
    {
        if (null != DIYBtn_GO) 
        {
            DIYBtn_GO.SetActive(value);
        }
    }
}

} //class SynthSystem_UIData
