using UnityEngine;

public class FirstRecharge_UIData
{
    public GameObject ObjectRoot;
    public GameObject awardBtn
    {
        get
        {
            if (null == _awardBtn)
                _awardBtn = DefaultUIData.GetDefaultObject();
            return _awardBtn;
        }
    }
    public UIGrid awardGrid
    {
        get
        {
            if (null == _awardGrid)
                _awardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            return _awardGrid;
        }
    }
    public GameObject awardItemCtrl
    {
        get
        {
            if (null == _awardItemCtrl)
                _awardItemCtrl = DefaultUIData.GetDefaultObject();
            return _awardItemCtrl;
        }
    }
    public MonoToScriptNoParamEvent awardItemMono
    {
        get
        {
            if (null == _awardItemMono)
                _awardItemMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            return _awardItemMono;
        }
    }
    public UILabel explainLabel
    {
        get
        {
            if (null == _explainLabel)
                _explainLabel = DefaultUIData.GetDefaultObject<UILabel>();
            return _explainLabel;
        }
    }
    public UIItemContent firstItemContent
    {
        get
        {
            if (null == _firstItemContent)
                _firstItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            return _firstItemContent;
        }
    }
    public GameObject mItemCopy
    {
        get
        {
            if (null == _mItemCopy)
                _mItemCopy = DefaultUIData.GetDefaultObject();
            return _mItemCopy;
        }
    }
    public GameObject rechargeBtn
    {
        get
        {
            if (null == _rechargeBtn)
                _rechargeBtn = DefaultUIData.GetDefaultObject();
            return _rechargeBtn;
        }
    }
    public PlayerAvatarBodyCtrl wingCtrl
    {
        get
        {
            if (null == _wingCtrl)
                _wingCtrl = DefaultUIData.GetDefaultObject<PlayerAvatarBodyCtrl>();
            return _wingCtrl;
        }
    }
    public void Init(GameObject InRoot)
    {
        ObjectRoot = InRoot;
        if (null == InRoot) return;
        InRoot.SetActive(true);
        UIProgramData[] objs = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (null == objs) return;
        if (objs.Length < 1) return;
        for (int i = 0; i < objs.Length; i++)
        {
            UIProgramData obj = objs[i];
            if (null == obj.ExportData || obj.ExportData.Length <= 0) continue;
            for (int j = 0; j < obj.ExportData.Length; j++)
            {
                UIExportData Temp = obj.ExportData[j];
                if (null == Temp) continue;
                if (awardBtn_Name == Temp.VariableName)
                {
                    _awardBtn = obj.gameObject;
                }
                else if (awardGrid_Name == Temp.VariableName)
                {
                    _awardGrid = Temp.UIComponent as UIGrid;
                }
                else if (awardItemCtrl_Name == Temp.VariableName)
                {
                    _awardItemCtrl = obj.gameObject;
                }
                else if (awardItemMono_Name == Temp.VariableName)
                {
                    _awardItemMono = Temp.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (explainLabel_Name == Temp.VariableName)
                {
                    _explainLabel = Temp.UIComponent as UILabel;
                }
                else if (firstItemContent_Name == Temp.VariableName)
                {
                    _firstItemContent = Temp.UIComponent as UIItemContent;
                }
                else if (mItemCopy_Name == Temp.VariableName)
                {
                    _mItemCopy = obj.gameObject;
                }
                else if (rechargeBtn_Name == Temp.VariableName)
                {
                    _rechargeBtn = obj.gameObject;
                }
                else if (wingCtrl_Name == Temp.VariableName)
                {
                    _wingCtrl = Temp.UIComponent as PlayerAvatarBodyCtrl;
                }
            }
        }
    }

    private string awardBtn_Name = "btn_award";
    private GameObject _awardBtn = null;
    private string awardGrid_Name = "AwardGrid_up";
    private UIGrid _awardGrid = null;
    private string awardItemCtrl_Name = "AwardItemCtrl";
    private GameObject _awardItemCtrl = null;
    private string awardItemMono_Name = "AwardItemMono";
    private MonoToScriptNoParamEvent _awardItemMono = null;
    private string explainLabel_Name = "ExplainLabel";
    private UILabel _explainLabel = null;
    private string firstItemContent_Name = "FirstItemContent";
    private UIItemContent _firstItemContent = null;
    private string mItemCopy_Name = "mItemCopy";
    private GameObject _mItemCopy = null;
    private string rechargeBtn_Name = "btn_recharge";
    private GameObject _rechargeBtn = null;
    private string wingCtrl_Name = "WingCtrl";
    private PlayerAvatarBodyCtrl _wingCtrl = null;

    public bool awardBtn_Active { get { return null != awardBtn && awardBtn.activeSelf; } set { if (null != awardBtn) awardBtn.SetActive(value); } }
    public bool awardGrid_Active { get { return null != awardGrid && awardGrid.gameObject.activeSelf; } set { if (null != awardGrid) awardGrid.gameObject.SetActive(value); } }
    public bool awardGrid_enabled { get { return null != awardGrid && awardGrid.enabled; } set { if (null != awardGrid) awardGrid.enabled = value; } }
    public void awardGrid_Reposition() { if (null != awardGrid) awardGrid.Reposition(); }
    public bool awardItemCtrl_Active { get { return null != awardItemCtrl && awardItemCtrl.activeSelf; } set { if (null != awardItemCtrl) awardItemCtrl.SetActive(value); } }
    public bool awardItemMono_Active { get { return null != awardItemMono && awardItemMono.gameObject.activeSelf; } set { if (null != awardItemMono) awardItemMono.gameObject.SetActive(value); } }
    public bool awardItemMono_enabled { get { return null != awardItemMono && awardItemMono.enabled; } set { if (null != awardItemMono) awardItemMono.enabled = value; } }
    public bool explainLabel_Active { get { return null != explainLabel && explainLabel.gameObject.activeSelf; } set { if (null != explainLabel) explainLabel.gameObject.SetActive(value); } }
    public bool explainLabel_enabled { get { return null != explainLabel && explainLabel.enabled; } set { if (null != explainLabel) explainLabel.enabled = value; } }
    public string explainLabel_Text { get { return null != explainLabel ? explainLabel.text : string.Empty; } set { if (null != explainLabel) explainLabel.text = value; } }
    public int explainLabel_MsgId { get { return null != explainLabel ? explainLabel.MsgId : 0; } set { if (null != explainLabel) explainLabel.MsgId = value; } }
    public bool firstItemContent_Active { get { return null != firstItemContent && firstItemContent.gameObject.activeSelf; } set { if (null != firstItemContent) firstItemContent.gameObject.SetActive(value); } }
    public bool firstItemContent_enabled { get { return null != firstItemContent && firstItemContent.enabled; } set { if (null != firstItemContent) firstItemContent.enabled = value; } }
    public bool mItemCopy_Active { get { return null != mItemCopy && mItemCopy.activeSelf; } set { if (null != mItemCopy) mItemCopy.SetActive(value); } }
    public bool rechargeBtn_Active { get { return null != rechargeBtn && rechargeBtn.activeSelf; } set { if (null != rechargeBtn) rechargeBtn.SetActive(value); } }
    public bool wingCtrl_Active { get { return null != wingCtrl && wingCtrl.gameObject.activeSelf; } set { if (null != wingCtrl) wingCtrl.gameObject.SetActive(value); } }
    public bool wingCtrl_enabled { get { return null != wingCtrl && wingCtrl.enabled; } set { if (null != wingCtrl) wingCtrl.enabled = value; } }
}
