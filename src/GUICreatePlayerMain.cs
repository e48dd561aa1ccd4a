/*
 * Runs the character-creation screen. On init it loads player data, binds the UI widgets, gives
 * CreatePlayerLogic three boy and three girl model parent objects, and registers itself as that
 * logic's panel. Choosing a sex clicks the matching sex tab, shows that sex's model buttons and
 * clicks the first one. A model choice is passed to CreatePlayerLogic with the current sex.
 * ChangeAvtModel here hides the model shown before, shows the chosen one and plays its intro text.
 * The back key resets the connection and returns to login.
 */
using System.Collections.Generic;
using DataTable;
using UnityEngine;

public class GUICreatePlayerMain : GUIBase
{
	private CreatePlayerUIData m_UIData = new CreatePlayerUIData();

	private CreatePlayerVO m_curCreateVO = null;

	/// <summary>
	/// 0 means boy and any other value means girl, as SelectedPlayerSex reads it; it starts at 0.
	/// </summary>
	private byte m_selectedSex;

	public string InputName
	{
		get
		{
			return m_UIData.inputNameLabel_Text;
		}
		set
		{
			m_UIData.inputNameLabel_Text = value;
		}
	}

	public override void OnInitMainUI()
	{
		CreatePlayerLogic.Instance.InitPlayerVOListData();
		ZenvalorLog.instance.Send_Load();
		m_UIData.Init(m_UIObject);
		if (m_UIData.boyModelBtnsTabCtrl != null)
		{
			m_UIData.boyModelBtnsTabCtrl.RefreshChild();
		}
		if (m_UIData.girlModelBtnsTabCtrl != null)
		{
			m_UIData.girlModelBtnsTabCtrl.RefreshChild();
		}
		CreatePlayerLogic.Instance.panel = this;
		List<GameObject> boyParents = new List<GameObject>();
		List<GameObject> girlParents = new List<GameObject>();
		boyParents.Add(m_UIData.BoyParent01);
		boyParents.Add(m_UIData.BoyParent02);
		boyParents.Add(m_UIData.BoyParent03);
		girlParents.Add(m_UIData.GirlParent01);
		girlParents.Add(m_UIData.GirlParent02);
		girlParents.Add(m_UIData.GirlParent03);
		CreatePlayerLogic.Instance.InitData(boyParents, girlParents);
		// On VN builds only, the name length comes from an ini value that defaults to 14, and a
		// server switch shows or hides the random-name button.
		if (CommonDefines.IsVNVersion())
		{
			m_UIData.inputName.maxChars = DataLoader.GetInstance().GetDefaultIniInt("NameCharLimit", "CreatePlayerNameCharLimit", 14);
			m_UIData.nameRandom_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.RandomName, false);
		}
	}

	/// <summary>
	/// Loads the male and female effects from two effect-list entries and stores their ids on
	/// CreatePlayerLogic. An entry that is missing leaves that id unset.
	/// </summary>
	public override int OnPreLoadUI(string strAsset)
	{
		EffectList effectList = DataLoader.GetInstance().GetEffectList(810);
		if (effectList != null)
		{
			CreatePlayerLogic.Instance.MaleEffUid = EffectTools.Instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId, effectList.M_szName, true, strAsset);
		}
		effectList = DataLoader.GetInstance().GetEffectList(811);
		if (effectList != null)
		{
			CreatePlayerLogic.Instance.FemaleEffUid = EffectTools.Instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId, effectList.M_szName, true, strAsset);
		}
		return 0;
	}

	public override void OnFocus(object obj)
	{
	}

	public override bool OnSystemKeyReturn()
	{
		GlobalScriptInstanceMgr.Instance._ClientLogin.ResetClientConnect();
		DynamicUI.GetInstance().ReturnToLoginUI();
		return true;
	}

	public override void OnDestroyUI()
	{
		// Clearing the shared panel reference stops CreatePlayerLogic from reaching a destroyed
		// screen.
		m_curCreateVO = null;
		CreatePlayerLogic.Instance.panel = null;
	}

	[MonoToScriptFunAttribute("GUICreatePlayerMain.OnSelectSex")]
	private void OnSelectSex(MonoToScriptBase MonoParam)
	{
		byte uIParam1Int = (byte)MonoParam.GetUIParam1Int(0);
		// Clicking the sex that is already selected does nothing, so the model choice is not reset
		// to the first one. Because the field starts at 0, sex 0 is ignored until another sex has
		// been chosen.
		if (m_selectedSex != uIParam1Int)
		{
			SelectedPlayerSex(uIParam1Int);
		}
	}

	[MonoToScriptFunAttribute("GUICreatePlayerMain.OnSelectModel")]
	private void OnSelectModel(MonoToScriptBase MonoParam)
	{
		string uIParam1String = MonoParam.GetUIParam1String();
		if (string.IsNullOrEmpty(uIParam1String))
		{
			return;
		}
		// The model index is the text after the first underscore. For example, "btn_2" gives 2,
		// and any further parts are ignored.
		string[] array = uIParam1String.Split('_');
		if (array != null && array.Length > 1)
		{
			int result = 1;
			int.TryParse(array[1], out result);
			CreatePlayerLogic.Instance.ChangeAvtModel(m_selectedSex, result);
		}
	}

	public void SelectedPlayerSex(byte sex)
	{
		m_selectedSex = sex;
		bool isBoy = sex == 0;
		if (m_UIData.SelectSexTabCtrl != null)
		{
			if (isBoy)
			{
				if (m_UIData.boySexGO != null)
				{
					m_UIData.SelectSexTabCtrl.PerformClickByObject(m_UIData.boySexGO, false, false);
				}
			}
			else if (m_UIData.girlSexGO != null)
			{
				m_UIData.SelectSexTabCtrl.PerformClickByObject(m_UIData.girlSexGO, false, false);
			}
		}
		// Shows only this sex's model buttons and clicks its first one.
		SetBtnAndTabState(isBoy);
	}

	private void SetBtnAndTabState(bool isBoy)
	{
		m_UIData.boyModelBtnsGO_Active = isBoy;
		m_UIData.girlModelBtnsGO_Active = !isBoy;
		if (isBoy)
		{
			if (m_UIData.boyModelBtnsTabCtrl != null && m_UIData.boyBtn1 != null)
			{
				m_UIData.boyModelBtnsTabCtrl.PerformClickByObject(m_UIData.boyBtn1, true, false);
			}
		}
		else if (m_UIData.girlModelBtnsTabCtrl != null && m_UIData.girlBtn1 != null)
		{
			m_UIData.girlModelBtnsTabCtrl.PerformClickByObject(m_UIData.girlBtn1, true, false);
		}
	}

	public void ChangeAvtModel(byte sex, int modelIndex)
	{
		// When IsCreate returns false, nothing changes.
		if (IsCreate())
		{
			List<CreatePlayerVO> createListBySex = CreatePlayerLogic.Instance.GetCreateListBySex(sex);
			if (createListBySex == null)
			{
				return;
			}
			// The old model is hidden first so that only one stays visible.
			if (m_curCreateVO != null)
			{
				m_curCreateVO.ShowPlayer(false);
			}
			// modelIndex counts from 1, so 1 selects list[0]. An index of 0 or one past the count
			// shows no model, and m_curCreateVO keeps its old value.
			int num = modelIndex - 1;
			if (num >= 0 && num < createListBySex.Count)
			{
				CreatePlayerVO createPlayerVO = createListBySex[num];
				if (createPlayerVO != null)
				{
					createPlayerVO.ShowPlayer(true);
					m_curCreateVO = createPlayerVO;
					m_UIData.playerDescAnim_Play(GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(createPlayerVO.avtConf.IntroMessageID));
				}
			}
		}
	}
}
