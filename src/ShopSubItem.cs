/*
 * Caches the name label, icon, price label and add-button event of one cloned shop item, each
 * found by child path.
 */
using UnityEngine;

public class ShopSubItem
{
	public UILabel mItemNameLabel;
	public BaseIconDisplayOld mBaseIconDisplay;
	public UILabel mPriceLabel;
    public UILabel mCountNameLabel;
    public GameObject mPanel;
    public MonoToScriptNoParamEvent mEvent;
	public void init(GameObject _panel)
    {
		mPanel = _panel;
        mItemNameLabel = NGUITools.FindChildComponent<UILabel>(_panel, "Name");
		mBaseIconDisplay = new BaseIconDisplayOld();
		// Each item gets its own icon control, bound to its Icon child.
		mBaseIconDisplay.InitCtrl(mPanel, "Icon");

		mPriceLabel = NGUITools.FindChildComponent<UILabel>(_panel, "MoneyArea/Label");
        mEvent = NGUITools.FindChildComponent<MonoToScriptNoParamEvent>(_panel, "AddButton");
	}
}
