/*
 * One row of the wedding-age list. Awake caches its labels and objects by child path, and SetInfo
 * writes a stage's level, name and required value and keeps the stage for the claim button. IsTake
 * shows or hides that button.
 */
using UnityEngine;

[AddComponentMenu("welroro/Wedding/WeddingAgeItemSummary")]
public class WeddingAgeItemSummary : MonoBehaviour 
{
	#region variable

	private SpouseExp spouseExp = null;

	private UILabel txtLv = null;
	private UILabel txtAge = null;
	private UILabel txtVal = null;
	private GameObject objBack = null;
	private GameObject objTakeBtn = null;

	#endregion

	#region get/set

	public SpouseExp Exp
	{
		get
		{
			return spouseExp;
		}
	}

	public void SetInfo(SpouseExp exp)
	{
		// A null stage leaves the earlier stage and text in place.
		if(null == exp)
			return;

		spouseExp = exp;

		if(null != txtLv)
		{
			txtLv.text = "Lv " + exp.Level;
		}

		if(null != txtAge)
		{
			txtAge.text = exp.Name;
		}

		if(null != txtVal)
		{
			txtVal.text = exp.Exp.ToString();
		}

		if(null != objBack)
		{
			// The back slice shows only on odd levels: level 3 is shown and level 4 is hidden.
			objBack.SetActive(exp.Level%2 != 0);
		}
	}

	public bool IsTake
	{
		set
		{
			if(null != objTakeBtn)
			{
				objTakeBtn.SetActive(!value);
			}
		}
	}

	#endregion

	#region unity event

	void Awake()
	{
		txtLv = NGUITools.FindChildComponent<UILabel>(gameObject, "Group0/Label");
		txtAge = NGUITools.FindChildComponent<UILabel>(gameObject, "Group1");
		txtVal = NGUITools.FindChildComponent<UILabel>(gameObject, "Group2/Label");
		objBack = NGUITools.FindChild(gameObject, "SliceBack");
		objTakeBtn = NGUITools.FindChild(gameObject, "Button");
	}
	#endregion
}
