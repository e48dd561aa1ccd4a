/*
 * Binds three UI pieces, a tip object, a version label and a start button, to exported entries
 * found under a root object, and wraps them in null-guarded properties for visibility, enabled
 * state, text and MsgId. Init fills the backing fields by matching each UIExportData.VariableName
 * against the stored name strings. Until Init binds a member, its getter caches whatever
 * DefaultUIData supplies instead. Init can still replace that cached value later.
 */
using UnityEngine;
using System;

public class LoginPhoneUIData
{

  #region UI字段设置
 public GameObject ObjectRoot;

    #region 成员信息
/*memberName:mUserManagerTip,compentName:null*/
private String mUserManagerTip_Name = "UserManagerTip";
/// <summary>
/// Backing field set by Init; it stays null until Init binds it or the getter runs.
/// </summary>
private GameObject _mUserManagerTip;
public GameObject mUserManagerTip
{
  get
  {
    // When nothing is bound, the getter caches the DefaultUIData result, so later calls return
    // that same object until Init overwrites it.
    if(null == _mUserManagerTip)
    {
      _mUserManagerTip = DefaultUIData.GetDefaultObject();
    }
    return _mUserManagerTip;
  }
}
#endregion
#region 成员信息
/*memberName:mVersionLabel,compentName:UILabel*/
private String mVersionLabel_Name = "VersionLabel";
private UILabel _mVersionLabel;
public UILabel mVersionLabel
{
  get
  {
    if(null == _mVersionLabel)
    {
      _mVersionLabel = DefaultUIData.GetDefaultObject<UILabel>();
    }
    return _mVersionLabel;
  }
}
#endregion
#region 成员信息
/*memberName:StartButton,compentName:null*/
private String StartButton_Name = "StartButton";
private GameObject _StartButton;
public GameObject StartButton
{
  get
  {
    if(null == _StartButton)
    {
      _StartButton = DefaultUIData.GetDefaultObject();
    }
    return _StartButton;
  }
}
#endregion
  #endregion

#region UI组件初始化
  /// <summary>
  /// 当需要创建一个新的UI的时候,调用这个函数进行初始化,指定对象基础信息.
  /// InRoot:新的UI的根结点
  /// </summary>
  public void Init(GameObject InRoot)
  {
    if(null == InRoot)
    {
      return;
    }
    // The root is activated before the scan; GetComponentsInChildren is passed true, so inactive
    // children are found as well.
    InRoot.SetActive(true);
    UIProgramData[] program_datas = InRoot.GetComponentsInChildren<UIProgramData>(true);
    if(null == program_datas || program_datas.Length < 1)
    {
      // Returning here skips the ObjectRoot assignment at the end, so ObjectRoot is assigned only
      // when at least one UIProgramData is found.
      return;
    }
    for(int index = 0; index < program_datas.Length; index++)
    {
      UIProgramData program_data = program_datas[index];
      if(null == program_data.ExportData || program_data.ExportData.Length <= 0)
      {
        continue;
      }
      for(int i = 0; i < program_data.ExportData.Length; i++)
      {
        UIExportData export_info = program_data.ExportData[i];
        if(null == export_info)
        {
          continue;
        }
        // Name matches use string equality. When several entries share a name, the last one
        // scanned wins.
        if(mUserManagerTip_Name == export_info.VariableName)
        {
          // The GameObject that carries the UIProgramData is stored, not the entry's UIComponent.
          _mUserManagerTip = program_data.gameObject;
          continue;
        }
        if(mVersionLabel_Name == export_info.VariableName)
        {
          // If the exported component is not a UILabel, the cast yields null, and the getter then
          // falls back to the default.
          _mVersionLabel = export_info.UIComponent as UILabel;
          continue;
        }
        if(StartButton_Name == export_info.VariableName)
        {
          _StartButton = program_data.gameObject;
          continue;
        }
      }
    }

  ObjectRoot = InRoot;
  }
#endregion


  #region 成员属性

    #region 成员信息
/*memberName:mUserManagerTip,compentName:null*/
public bool mUserManagerTip_Active
{
  get
  {
    // This reads activeSelf, so it can be true while an inactive parent hides the object.
    return (null != mUserManagerTip && mUserManagerTip.activeSelf);
  }
  set
  {
    if(null != mUserManagerTip)
    {
      mUserManagerTip.SetActive(value);
    }
  }
}
#endregion
#region 成员信息
/*memberName:mVersionLabel,compentName:UILabel*/
public bool mVersionLabel_Active
{
  get
  {
    return (null != mVersionLabel && mVersionLabel.gameObject.activeSelf);
  }
  set
  {
    if(null != mVersionLabel)
    {
      mVersionLabel.gameObject.SetActive(value);
    }
  }
}
public bool mVersionLabel_enabled
{
  get
  {
    // This is the component's enabled flag, separate from the GameObject's active state in
    // mVersionLabel_Active.
    return (null != mVersionLabel && mVersionLabel.enabled);
  }
  set
  {
    if(null != mVersionLabel)
    {
      mVersionLabel.enabled = value;
    }
  }
}
public string mVersionLabel_Text
{
  get
  {
    if(null != mVersionLabel)
    {
      return mVersionLabel.text;
    }
    // With no label, reads give an empty string and writes are ignored.
    return string.Empty;
  }
  set
  {
    if(null != mVersionLabel)
    {
      mVersionLabel.text = value;
    }
  }
}
public int mVersionLabel_MsgId
{
  get
  {
    if(null != mVersionLabel)
    {
      return mVersionLabel.MsgId;
    }
    // With no label, the getter returns 0 and the setter is a no-op.
    return 0;
  }
  set
  {
    if(null != mVersionLabel)
    {
      mVersionLabel.MsgId = value;
    }
  }
}
#endregion
#region 成员信息
/*memberName:StartButton,compentName:null*/
public bool StartButton_Active
{
  get
  {
    return (null != StartButton && StartButton.activeSelf);
  }
  set
  {
    if(null != StartButton)
    {
      StartButton.SetActive(value);
    }
  }
}
#endregion
  #endregion
}
