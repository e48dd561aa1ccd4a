/*
 * Base class for one selectable entry in a grid. It owns a game object (either a clone or one
 * passed in), an optional SelectedBack child whose active state follows Selected, and an index.
 * There are two setup paths. InitItemUI clones with Instantiate and builds a default icon display
 * through InitItemOtherUI. InitUI clones with NGUITools.AddCloneChild and calls the empty
 * InitOtherUI hook for subclasses. Destroy releases the icon and destroys the object immediately.
 */
using System;
using UnityEngine;

public class UIGridItem
{
    protected GameObject m_itemGO;
    /// <summary>
    /// Found by name under the item object during setup; when no such child exists, Selected only
    /// stores the flag.
    /// </summary>
    protected GameObject m_SelectedBack;
    protected BaseIconDisplayOld m_icon;
    protected bool m_isSelected;
    protected int m_index;

    #region property

    public GameObject itemGO
    {
        get
        {
            return m_itemGO;
        }
    }

    public int itemIndex
    {
        get
        {
            return m_index;
        }
    }

    public bool Selected
    {
        get
        {
            return m_isSelected;
        }
        set
        {
            if(null != m_SelectedBack)
            {
                m_SelectedBack.SetActive(value);
            }
            m_isSelected = value;
        }
    }

    #endregion

    #region public function

    public virtual void SetItemIndex(int index)
    {
        m_index = index;
    }

    public void SetVisible(bool value)
    {
        if(m_itemGO != null)
        {
            m_itemGO.SetActive(value);
        }
    }

    public void SetItemObjName(string value)
    {
        if(m_itemGO != null)
        {
            m_itemGO.name = value;
        }
    }

    /// <summary>
    /// When createNew is false the given object is used as it is and parent is ignored; when true
    /// the clone copies the template's local rotation and scale and is placed at the parent's
    /// origin.
    /// </summary>
    public virtual void InitItemUI(GameObject go, Transform parent, bool createNew)
    {
        if(createNew)
        {
            m_itemGO = GameObject.Instantiate(go) as GameObject;
            m_itemGO.SetActive(true);
            m_itemGO.transform.parent = parent;
            m_itemGO.transform.localRotation = go.transform.localRotation;
            m_itemGO.transform.localScale = go.transform.localScale;
            m_itemGO.transform.localPosition = Vector3.zero;
        }
        else
        {
            m_itemGO = go;
        }

        m_SelectedBack = NGUITools.FindChild(m_itemGO,"SelectedBack");
            
        if(m_itemGO != null)
        {
            //初始化其它UI框架
            InitItemOtherUI();
        }
    }

    protected virtual void InitItemOtherUI()
    {
        // Binds the Icon child together with its Name and Count labels, then clears them so the
        // item starts out empty.
        m_icon = new BaseIconDisplayOld();
        m_icon.InitCtrl(m_itemGO,"Icon",new string[]{"Name","Count"});

        ClearIcon();
    }

    #endregion

    // With a parent the item is a clone under it; without one the given object is taken over.
    public void InitUI(GameObject go, GameObject parent = null)
    {
        InitUI(go, parent, null != parent);
    }

    /// <summary>
    /// 初始化UI
    /// </summary>
    /// <param name="go">need clone item</param>
    /// <param name="parent">parent gameobject</param>
    /// <param name="createNew">是否需要重新创建一个节点</param>
    public void InitUI(GameObject go,GameObject parent,bool createNew)
    {
        // A null template, or createNew with no parent, returns early and leaves the item unset.
        if(go == null)
        {
            return;
        }

        if(createNew == false)
        {
            m_itemGO = go;
        }
        else
        {
            if(parent == null)
            {
                return;
            }
            m_itemGO = NGUITools.AddCloneChild(parent,go,true);

            if(m_itemGO != null)
            {
                m_itemGO.SetActive(true);
                m_itemGO.transform.localScale = go.transform.localScale;//UI可能会进行放大处理的
            }
        }

        m_SelectedBack = NGUITools.FindChild(m_itemGO,"SelectedBack");

        // InitOtherUI runs only when an item object was actually obtained.
        if(m_itemGO != null)
        {
            //初始化其它UI框架
            InitOtherUI();
        }
    }

    /// <summary>
    /// The base version creates no icon, so on this path ClearIcon and the icon part of Destroy do
    /// nothing unless a subclass sets m_icon.
    /// </summary>
    virtual protected void InitOtherUI(){}

    public void ClearIcon()
    {
        if(m_icon != null)
        {
            // Resets the icon image and both labels that InitItemOtherUI set up; does nothing when
            // no icon exists.
            m_icon.SetIcon(null,null);
            m_icon.SetLabelText("Name",string.Empty);
            m_icon.SetLabelText("Count",string.Empty);
        }
    }

    virtual public void Destroy()
    {
        if(m_icon != null)
        {
            m_icon.Delete();
            m_icon = null;
        }

        if(m_itemGO != null)
        {
            m_itemGO.transform.parent = null;
            // DestroyImmediate removes the object at once, unlike the deferred GameObject.Destroy
            // used for group panels.
            UnityEngine.Object.DestroyImmediate(m_itemGO);
            m_itemGO = null;
        }
    }
}
