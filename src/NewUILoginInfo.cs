/*
 * Drives the login screen's server list. Each server block wraps a prefab, and every child under
 * its "Panel/Grid" becomes a line row that shows a game line's name, status sprite, new and hot
 * tags, and selected or disabled look. SrvInfoBaseUI builds the rows once, when it is constructed,
 * so the prefab fixes how many rows there are. AddLine then fills rows by index, and Clear hides
 * or destroys them. Each row attaches a LoginEvent that holds its server name, line name and id;
 * the row's name properties read these back, and selection is forwarded to it. Status colours are
 * copied from template sprites that the parent GUILogin supplies.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UIName = UIModeManager.UIName;
using GUIDefines;

//登录UI内表单管理类
public class LineInfoBaseUI
{
    //private
    private GUILogin _ParentUI;//父UI

    //field
    private GameObject _MainObj;		//ctrl object
    private UILabel _labLineName;		//line name label
    private UISprite _sprLineState;		//line state sprite
    private UIGrid _TagGrid;			//grid with tag object
    private GameObject _objNew;			//new tag
    private GameObject _objHot;			//hot tag
    /// <summary>
    /// Added at runtime to the "SliceBack" object. It stays null when that child is missing, and
    /// then the name properties return String.Empty and OnSelect does nothing.
    /// </summary>
    private LoginEvent _Event;			//server info
    private UIStateContents _LabelState;//lablel state
    private UIStateContents _BackState;	//back texture state.
    private UIStateContents _SelectedState;	//selected back texture state.
    /// <summary>
    /// Kept so that SetSelBack(false) can choose the disabled look for MAINT lines. It holds the
    /// enum's default value until SetLineData runs.
    /// </summary>
    private IxbeLix.GameLineStatusType _iState;	//line state.

    public LineInfoBaseUI(GameObject MainObj, Transform tranRoot, GUILogin ParentUI)
    {
        _MainObj = MainObj;
        _ParentUI = ParentUI;

        // When tranRoot is null, as SrvInfoBaseUI passes it, the object keeps its place in the
        // hierarchy. Reparenting resets local position and scale so the row sits at the root's
        // origin at unit scale.
        if (null != _MainObj && null != tranRoot)
        {
            _MainObj.transform.parent = tranRoot;
            _MainObj.transform.localPosition = Vector3.zero;
            _MainObj.transform.localScale = Vector3.one;
        }

        FindMemberObject();
    }

    void FindMemberObject()
    {
        if (null == _MainObj) return;

        _labLineName  = NGUITools.FindChildComponent<UILabel>(_MainObj, "Label");
        _sprLineState = NGUITools.FindChildComponent<UISprite>(_MainObj, "ServerState");

        _TagGrid    = NGUITools.FindChildComponent<UIGrid>(_MainObj, "Grid");
        _objNew     = NGUITools.FindChild(_MainObj, "Grid/New");
        _objHot     = NGUITools.FindChild(_MainObj, "Grid/Hot");
        // The same "Label" child gives both the text component and the state switcher: one holds
        // the text, the other changes its look.
        _LabelState = NGUITools.FindChildComponent<UIStateContents>(_MainObj, "Label");

        //back state
        _BackState = NGUITools.FindChildComponent<UIStateContents>(_MainObj, "SliceBack");
        //selected state
        _SelectedState = NGUITools.FindChildComponent<UIStateContents>(_MainObj, "SelectedBack");

        if (null != _BackState)
        {
            _Event = _BackState.gameObject.AddComponent<LoginEvent>();
            _Event.BaseUI = this;
        }
    }
    public void SetLineData(string szSrvName, string szLineName, string szGsId, IxbeLix.GameLineStatusType iState, bool bNew, bool bRecommend)
    {
        UISprite spr;

        // The row is shown before it is filled, so a row hidden by Clear(false) becomes visible
        // again when it is reused.
        Visble(true);

        if (null != _Event)
        {
            _Event.SrvName = szSrvName;
            _Event.LineName = szLineName;
            _Event.LineGsId = szGsId;
        }
        if (null != _labLineName)
        {
            // The label shows the server name, while szLineName is stored only on the LoginEvent.
            _labLineName.text = szSrvName;
        }
        if (null != _sprLineState)
        {
            // Green is the fallback, so any status not listed below is drawn like NORMAL.
            spr = _ParentUI.GetServerGreenState();

            switch (iState)
            {
                case IxbeLix.GameLineStatusType.FULL:
                    spr = _ParentUI.GetServerRedState();
                    break;
                case IxbeLix.GameLineStatusType.BUSY:
                    spr = _ParentUI.GetServerYellowState();
                    break;
                case IxbeLix.GameLineStatusType.MAINT:
                    spr = _ParentUI.GetServerGrayState();
                    break;
                case IxbeLix.GameLineStatusType.NORMAL:
                    spr = _ParentUI.GetServerGreenState();
                    break;
                default:
                    break;
            }

            if (null != spr)
            {
                // Only the sprite name and tint are copied from the parent's template, so the row
                // keeps its own sprite component.
                _sprLineState.spriteName = spr.spriteName;
                _sprLineState.color = spr.color;
            }
        }

        if (null != _objNew) 
        {
            _objNew.SetActive(bNew);
        }
        if (null != _objHot) 
        {
            _objHot.SetActive(bRecommend);
        }
        if (null != _TagGrid)
        {
            // Re-lays out the tag grid after New and Hot have been switched on or off.
            _TagGrid.Reposition();
        }
        // The state must be stored before SetSelBack(false), because the unselected look depends
        // on it. In the other order, a reused row would take its look from the previous line's
        // status.
        _iState = iState;
        SetSelBack(false);
    }
    public void OnSelect()
    {
        // This is a Unity object test, so a destroyed LoginEvent also counts as absent.
        if (_Event)
        {
            _Event.OnSelectServer();
        }
    }
    public void Visble(bool bVis)
    {
        if (null != _MainObj)
        {
            _MainObj.SetActive(bVis);
        }
    }

    //property
    public GameObject MainObj
    {
        get { return _MainObj; }
    }
    public LoginEvent EventScript
    {
        get { return _Event; }
    }
    public IxbeLix.GameLineStatusType ServerState
    {
        get { return _iState; }
    }
    public string ServerName
    {
        get 
        {
            if (null != EventScript)
            {
                return EventScript.SrvName;
            }
            return String.Empty;
        }
    }
    public string LineName
    {
        get
        {
            if (null != EventScript)
            {
                return EventScript.LineName;
            }
            return String.Empty;
        }
    }
    public string GsId
    {
        get
        {
            if (null != EventScript)
            {
                return EventScript.LineGsId;
            }
            return String.Empty;
        }
    }

    /// <summary>
    /// All three state components switch together. Selecting a row gives it the selected look even
    /// for a MAINT line; unselecting gives a MAINT line the disabled look and every other line the
    /// normal look.
    /// </summary>
    public void SetSelBack(bool bSel)
    {
        //selected.
        if (bSel)
        {
            if (null != _BackState)
            {
                _BackState.OnSelectedState();
            }
            if (null != _LabelState)
            {
                _LabelState.OnSelectedState();
            }
            if (null != _SelectedState)
            {
                _SelectedState.OnSelectedState();
            }
        }
        else
        {
            if (_iState == IxbeLix.GameLineStatusType.MAINT)
            {
                if (null != _BackState)
                {
                    _BackState.OnDisableState(true);
                }
                if (null != _LabelState)
                {
                    _LabelState.OnDisableState(true);
                }
                if (null != _SelectedState)
                {
                    _SelectedState.OnDisableState(true);
                }
            }
            else 
            {
                //normal state.
                if (null != _BackState)
                {
                    _BackState.OnNormalState();
                }
                if (null != _LabelState)
                {
                    _LabelState.OnNormalState();
                }
                if (null != _SelectedState)
                {
                    _SelectedState.OnNormalState();
                }
            }
        }
    }
}

public class SrvInfoBaseUI
{
    //field
    private GameObject _MainObj;				//ctrl object
    private UILabel _labSrvName;				//sever name label
    private GameObject _objClosed;				//sever closed 
    private List<LineInfoBaseUI> _LineLst;		//line lst

    public SrvInfoBaseUI(GameObject MainObj, GUILogin ParentUI)
    {
        _MainObj = MainObj;
        // The list is created before the null check, so LineLst is never null even when MainObj is
        // missing.
        _LineLst = new List<LineInfoBaseUI>();
        if (null == _MainObj) return;

        _labSrvName = NGUITools.FindChildComponent<UILabel>(_MainObj, "SrvName");
        _objClosed = NGUITools.FindChild(_MainObj, "Closed");

        // Every row under the line grid is one line slot; AddLine fills them in order.
        GameObject objLineGrid = NGUITools.FindChild(_MainObj, "Panel/Grid");
        if (null != objLineGrid)
        {
            for (int i = 0; i < objLineGrid.transform.childCount; ++i)
            {
                // A null root leaves each row under the grid, where the prefab placed it.
                _LineLst.Add(new LineInfoBaseUI(objLineGrid.transform.GetChild(i).gameObject, null, ParentUI));
            }
        }
    }

    //method
    public void SetRoot(Transform tranRoot)
    {
        if (null == _MainObj) return;

        _MainObj.transform.parent = tranRoot;
        _MainObj.transform.localPosition = Vector3.zero;
        _MainObj.transform.localScale = Vector3.one;
    }
    public void SetSrvName(string szSrvName)
    {
        if (null != _labSrvName)
        {
            _labSrvName.text = szSrvName;
        }
    }
    /// <summary>
    /// One flag drives both the "Closed" marker and the whole block. Passing true shows the block
    /// with its marker; passing false hides the block, and the marker with it.
    /// </summary>
    public void SetClosed(bool bShow)
    {
        if (null != _objClosed)
        {
            _objClosed.SetActive(bShow);
        }

        if (null != _MainObj)
        {
            _MainObj.SetActive(bShow);
        }
    }

    //property
    public List<LineInfoBaseUI> LineLst
    {
        get { return _LineLst; }
    }
    public LineInfoBaseUI FirstLine
    {
        get 
        {
            // Returns null when the line grid had no children.
            if (null != _LineLst && 0 < _LineLst.Count)
            {
                return _LineLst[0];
            }
            return null;
        }
    }

    //method
    public void AddLine(int iIndex, string szSrvName, string szLineName, string szLineGsId, IxbeLix.GameLineStatusType iState, bool bNew, bool bRecommend)
    {
        if (null == _LineLst) return;

        // Indices outside 0 to Count minus 1 are ignored. For example, with four grid children,
        // index 4 is dropped and no row is added.
        if (iIndex < 0) return;

        if (iIndex < _LineLst.Count)
        {
            _LineLst[iIndex].SetLineData(szSrvName, szLineName, szLineGsId, iState, bNew, bRecommend);
        }
    }

    public void Clear(bool bDestroy)
    {
        if (null != _LineLst)
        {
            for (int i = 0; i < _LineLst.Count; ++i)
            {
                // With bDestroy the row objects are destroyed at once, but the list keeps its
                // wrappers, whose MainObj then tests as null. Without it, rows are only hidden and
                // can be filled again with AddLine.
                if (bDestroy)
                {
                    if (null != _LineLst[i].MainObj)
                    {
                        GameObject.DestroyImmediate(_LineLst[i].MainObj);
                    }
                }
                else 
                {
                    _LineLst[i].Visble(false);
                }
            }
        }

        // The block itself is destroyed only when bDestroy is true. Clear(false) leaves it visible
        // with all of its rows hidden.
        if (bDestroy && null != _MainObj)
        {
            GameObject.DestroyImmediate(_MainObj);
        }
    }
}
