/*
 * Builds label extension widgets (textures, sprites, animated ones, links, speakers and URLs) from
 * templates held by a shared widget-template UI, queuing requests until that UI is ready. Each
 * public CreateNew call first tries to create the template UI through InitWidgetTemplateGUI, then
 * passes the request to a typed WidgetList. A WidgetList with no creator bound stores the request.
 * OnWidgetTemplateUIInit binds each list to the matching MainUI method, which builds the queued
 * requests, and OnWidgetTemplateUIDestroy unbinds them so later requests queue again.
 */
using System;
using System.Collections;

public partial class WidgetTemplateMgr
{
    /// <summary>
    /// Receives each built widget's GameObject and its widget type once creation succeeds.
    /// </summary>
    public delegate void OnExtWidgetBuildCallBack(UnityEngine.GameObject objWidget, ELabelExtWidgetType eType);

    static DynamicUI mDynUI = null;
    static WidgetTemplateMgr mInstance = null;

    private partial class WidgetList<Type, Param>
        where Type : UnityEngine.Component, ILabelExtWidget
    {
        public delegate Type CreateFuncDelegate(Param param);

        /// <summary>
        /// Null while no template UI is bound; CreateNewWidget then queues the request instead of
        /// creating it.
        /// </summary>
        private CreateFuncDelegate createFunc = null;

        // Binding a creator builds the widgets that were queued while none was bound.
        public CreateFuncDelegate CreateFunc
        {
            set
            {
                createFunc = value;
                if (createFunc == null || mWidgets.Count == 0)
                    return;
                // The queue is detached and replaced before the replay, so the table being
                // enumerated is not changed during the loop and replayed requests are not held for
                // a later binding.
                Hashtable queued = mWidgets;
                mWidgets = new Hashtable();
                foreach (DictionaryEntry entry in queued)
                {
                    CreateNewWidget((Param)entry.Key, (OnExtWidgetBuildCallBack)entry.Value);
                }
            }
        }

        /// <summary>
        /// Pending requests, keyed by their parameter and each mapped to its callback.
        /// </summary>
        private Hashtable mWidgets = new Hashtable();

        public void CreateNewWidget(Param param, OnExtWidgetBuildCallBack cb)
        {
            if(createFunc != null)
            {
                Type ret = createFunc(param);
                // A creator that returns null drops the request: the callback is not called and
                // nothing is queued.
                if(null != ret)
                {
                    cb(ret.gameObject, ret.widgetType);
                }
            }
            else
            {
                AddNeedCreateWidget(param, cb);
            }
        }

        private void AddNeedCreateWidget(Param param, OnExtWidgetBuildCallBack cb)
        {
            if(param == null)
                return;

            // Only the first request for an equal parameter is kept; a later one with the same key
            // is discarded along with its callback. Null parameters are never queued.
            if(mWidgets.Contains(param))
                return;

            mWidgets.Add(param, cb);
        }
    }
    
    private WidgetList<UITextureWidget , UITextureWidget.TexParam> listTex;
    private WidgetList<UISpriteWidget, UISpriteWidget.SpriteParam> listSprite;
    private WidgetList<UIAnimTextureWidget, UIAnimTextureWidget.AnimTexParam> listAnimTex;
    private WidgetList<UIAnimSpriteWidget, UIAnimSpriteWidget.AnimSpriteParam> listAnimSprite;
    private WidgetList<UILinkWidget, UILinkWidget.LinkParam> listLink;
    private WidgetList<UISpeakerWidget, SpeakerParam> listSpeaker;
    private WidgetList<UIUrlWidget, UIUrlWidget.UrlParam> listUrl;

    /// <summary>
    /// Created lazily on first access; every caller shares this one instance.
    /// </summary>
    public static WidgetTemplateMgr Instance
    {
        get
        {
            if(mInstance == null)
            {
                mInstance = new WidgetTemplateMgr();
            }

            return mInstance;
        }
    }

    // for speaker
    public void CreateNewSpeaker(SpeakerParam param, OnExtWidgetBuildCallBack cb)
    {
        InitWidgetTemplateGUI();
        listSpeaker.CreateNewWidget(param, cb);
    }

    // for link
    public void CreateNewLink(UILinkWidget.LinkParam param, OnExtWidgetBuildCallBack cb)
    {
        InitWidgetTemplateGUI();
        listLink.CreateNewWidget(param, cb);
    }

    // for url
    public void CreateNewURL(UIUrlWidget.UrlParam param, OnExtWidgetBuildCallBack cb)
    {
        InitWidgetTemplateGUI();
        listUrl.CreateNewWidget(param, cb);
    }

    //for sprite
    public void CreateNewSprite(UISpriteWidget.SpriteParam param, OnExtWidgetBuildCallBack cb)
    {
        InitWidgetTemplateGUI();
        listSprite.CreateNewWidget(param, cb);
    }

    //for tex
    public void CreateNewTex(UITextureWidget.TexParam param, OnExtWidgetBuildCallBack cb)
    {
        InitWidgetTemplateGUI();
        listTex.CreateNewWidget(param, cb);
    }

    // for anim sprite
    public void CreateNewAnimSprite(UIAnimSpriteWidget.AnimSpriteParam param, OnExtWidgetBuildCallBack cb)
    {
        InitWidgetTemplateGUI();
        listAnimSprite.CreateNewWidget(param, cb);
    }

    // for anim tex 
    public void CreateNewAnimTex(UIAnimTextureWidget.AnimTexParam param, OnExtWidgetBuildCallBack cb)
    {
        InitWidgetTemplateGUI();
        listAnimTex.CreateNewWidget(param, cb);
    }

    public bool isUIActive
    {
        get
        {
            // Reads mDynUI, which only InitWidgetTemplateGUI assigns, so both this property and
            // MainUI rely on that method having found a DynamicUI first.
            return mDynUI.WidgetTemplateUI != null && mDynUI.WidgetTemplateUI.IsActive();
        }
    }

    public GUIWidgetTemplateMain MainUI
    {
        get
        {
            return mDynUI.WidgetTemplateUI;
        }
    }

    public void InitWidgetTemplateGUI()
    {
		ClientDataLoader data_loader;
		
		if(mDynUI == null)
			mDynUI = DynamicUI.GetInstance();
		
		if(mDynUI == null)
			return;
		
		// Returns without work once the template UI exists, so each CreateNew call can invoke this
		// method on every request.
		if(mDynUI.WidgetTemplateUI != null && mDynUI.WidgetTemplateUI.IsCreate())
			return;
			
		data_loader = GlobalScriptInstanceMgr.Instance._DataLoader;
		
		// Until the loader reports its second data load as done, no UI is created and requests
		// keep queuing; a later CreateNew call tries again.
		if(null == data_loader || !data_loader.IsSecondDataLoad())
		{
			return;
		}
		
		mDynUI.CreateUI(GUIDefines.UI_ASSET_ID.WIDGET_TEMPLATE, GUIBase.EUIShowType.Child);
    }

    public void OnWidgetTemplateUIInit()
    {
        // Uses MainUI, so this must run after the template UI exists. Each assignment also builds
        // that list's queued requests.
        listTex.CreateFunc = MainUI.CreateNewTexWidget;
        listSprite.CreateFunc = MainUI.CreateNewSpriteWidget;
        listAnimTex.CreateFunc = MainUI.CreateNewAnimTexWidget;
        listAnimSprite.CreateFunc = MainUI.CreateNewAnimSpriteWidget;
        listLink.CreateFunc = MainUI.CreateNewLinkWidget;
        listSpeaker.CreateFunc = MainUI.CreateNewSpeakerWidget;
        listUrl.CreateFunc = MainUI.CreateNewUrlWidget;
    }

    public void OnWidgetTemplateUIDestroy()
    {
        // Unbinding only clears the creators; requests made afterwards are queued until the next
        // OnWidgetTemplateUIInit.
        listTex.CreateFunc = null;
        listSprite.CreateFunc = null;
        listAnimTex.CreateFunc = null;
        listAnimSprite.CreateFunc = null;
        listLink.CreateFunc = null;
        listSpeaker.CreateFunc = null;
        listUrl.CreateFunc = null;
    }
}
