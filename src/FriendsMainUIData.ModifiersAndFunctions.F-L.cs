public partial class FriendsMainUIData
{
    /// <summary>
    /// Reads and writes the text of FillItemCount, falling back to string.Empty when the reference
    /// is unassigned. A write with no target is dropped silently, so setting "12" and reading back
    /// gives "" rather than "12".
    /// </summary>
    public string FillItemCount_Text
	{
		get 
		{
			if(null != FillItemCount)
			{
				return FillItemCount.text;
			}
			// Returning string.Empty rather than null lets callers concatenate or compare the
			// result without their own null check.
			return string.Empty;
		}
		set 
		{
			if(null != FillItemCount)
			{
				FillItemCount.text = value;
			}
		}
	}
    
	/// <summary>
	/// Forwards MsgId to the same object that holds the text above. When FillItemCount is null,
	/// reads give 0 and writes are ignored, so a caller cannot tell a missing label from a real id
	/// of 0.
	/// </summary>
	public int FillItemCount_MsgId
	{
		get 
		{
			if(null != FillItemCount)
			{
				return FillItemCount.MsgId;
			}
			return 0;
		}
		set 
		{
			if(null != FillItemCount)
			{
				FillItemCount.MsgId = value;
			}
		}
	}
    
    /// <summary>
    /// Toggles the whole game object that holds FillItemIcon, not just the component. The getter
    /// reports activeSelf, so it can be true while a parent is inactive and nothing shows on
    /// screen.
    /// </summary>
    public bool FillItemIcon_Active
	{
		get 
		{
			// The && short-circuits, so gameObject is never read through a null reference and a
			// missing icon counts as inactive.
			return null != FillItemIcon && FillItemIcon.gameObject.activeSelf;
		}
		set 
		{
			if(null != FillItemIcon)
			{
				FillItemIcon.gameObject.SetActive(value);
			}
		}
	}
    
    /// <summary>
    /// Unlike the _Active pair, this flips only the component's enabled flag. The game object and
    /// its other components keep their state.
    /// </summary>
    public bool FillItemIcon_enabled
	{
		get 
		{
			return null != FillItemIcon && FillItemIcon.enabled;
		}
		set 
		{
			if(null != FillItemIcon)
			{
				FillItemIcon.enabled = value;
			}
		}
	}
    
    /// <summary>
    /// Passes the texture through to FillItemIcon. With no icon the getter yields null, which
    /// callers must not confuse with an icon that simply has no texture assigned.
    /// </summary>
    public UnityEngine.Texture FillItemIcon_mainTexture
	{
		get 
		{
			if(null != FillItemIcon)
			{
				return FillItemIcon.mainTexture;
			}
			return null;
		}
		set 
		{
			if(null != FillItemIcon)
			{
				FillItemIcon.mainTexture = value;
			}
		}
	}
    
    /// <summary>
    /// Same null-guarded pass-through as the main texture, but for the separate alpha texture slot;
    /// setting one does not touch the other here.
    /// </summary>
    public UnityEngine.Texture FillItemIcon_mainTextureAlpha
	{
		get 
		{
			if(null != FillItemIcon)
			{
				return FillItemIcon.mainTextureAlpha;
			}
			return null;
		}
		set 
		{
			if(null != FillItemIcon)
			{
				FillItemIcon.mainTextureAlpha = value;
			}
		}
	}
    
    /// <summary>
    /// FillLoveAwardPanel is toggled directly with SetActive and activeSelf, without the
    /// .gameObject hop used for component fields.
    /// </summary>
    public bool FillLoveAwardPanel_Active
	{
		get 
		{
			return null != FillLoveAwardPanel && FillLoveAwardPanel.activeSelf;
		}
		set 
		{
			if(null != FillLoveAwardPanel)
			{
				FillLoveAwardPanel.SetActive(value);
			}
		}
	}
    
    /// <summary>
    /// Shows or hides the FixLoveMaterialCopyGO object itself; a missing reference reads as false
    /// and a write does nothing.
    /// </summary>
    public bool FixLoveMaterialCopyGO_Active
	{
		get 
		{
			return null != FixLoveMaterialCopyGO && FixLoveMaterialCopyGO.activeSelf;
		}
		set 
		{
			if(null != FixLoveMaterialCopyGO)
			{
				FixLoveMaterialCopyGO.SetActive(value);
			}
		}
	}
    
    /// <summary>
    /// Activates the object carrying FixLoveMaterialGrid; pair with FixLoveMaterialGrid_Reposition
    /// when its contents change.
    /// </summary>
    public bool FixLoveMaterialGrid_Active
	{
		get 
		{
			return null != FixLoveMaterialGrid && FixLoveMaterialGrid.gameObject.activeSelf;
		}
		set 
		{
			if(null != FixLoveMaterialGrid)
			{
				FixLoveMaterialGrid.gameObject.SetActive(value);
			}
		}
	}
    
    /// <summary>
    /// Only the grid component's enabled flag changes here; its game object stays active or
    /// inactive as it was.
    /// </summary>
    public bool FixLoveMaterialGrid_enabled
	{
		get 
		{
			return null != FixLoveMaterialGrid && FixLoveMaterialGrid.enabled;
		}
		set 
		{
			if(null != FixLoveMaterialGrid)
			{
				FixLoveMaterialGrid.enabled = value;
			}
		}
	}
    
    /// <summary>
    /// Forwards to the grid's own Reposition and does nothing when the grid is unassigned, so
    /// callers get no signal that layout was skipped.
    /// </summary>
    public void FixLoveMaterialGrid_Reposition()
	{
		if(null != FixLoveMaterialGrid)
		{
			FixLoveMaterialGrid.Reposition();
		}
	}
    
    public bool FixLoveMaterialItemContent_Active
	{
		get 
		{
			return null != FixLoveMaterialItemContent && FixLoveMaterialItemContent.gameObject.activeSelf;
		}
		set 
		{
			if(null != FixLoveMaterialItemContent)
			{
				FixLoveMaterialItemContent.gameObject.SetActive(value);
			}
		}
	}
    
    public bool FixLoveMaterialItemContent_enabled
	{
		get 
		{
			return null != FixLoveMaterialItemContent && FixLoveMaterialItemContent.enabled;
		}
		set 
		{
			if(null != FixLoveMaterialItemContent)
			{
				FixLoveMaterialItemContent.enabled = value;
			}
		}
	}
    
    /// <summary>
    /// FixMaterialCopyGO is switched directly as an object, the same way as the love-material copy
    /// above.
    /// </summary>
    public bool FixMaterialCopyGO_Active
	{
		get 
		{
			return null != FixMaterialCopyGO && FixMaterialCopyGO.activeSelf;
		}
		set 
		{
			if(null != FixMaterialCopyGO)
			{
				FixMaterialCopyGO.SetActive(value);
			}
		}
	}
    
    /// <summary>
    /// Acts on the FixMaterialGrid's game object, so hiding it also hides every child under that
    /// object.
    /// </summary>
    public bool FixMaterialGrid_Active
	{
		get 
		{
			return null != FixMaterialGrid && FixMaterialGrid.gameObject.activeSelf;
		}
		set 
		{
			if(null != FixMaterialGrid)
			{
				FixMaterialGrid.gameObject.SetActive(value);
			}
		}
	}
    
    public bool FixMaterialGrid_enabled
	{
		get 
		{
			return null != FixMaterialGrid && FixMaterialGrid.enabled;
		}
		set 
		{
			if(null != FixMaterialGrid)
			{
				FixMaterialGrid.enabled = value;
			}
		}
	}
    
    /// <summary>
    /// Null-guarded forward to FixMaterialGrid.Reposition; a no-op when the field is unassigned.
    /// </summary>
    public void FixMaterialGrid_Reposition()
	{
		if(null != FixMaterialGrid)
		{
			FixMaterialGrid.Reposition();
		}
	}
    
    public bool FixMaterialItemContent_Active
	{
		get 
		{
			return null != FixMaterialItemContent && FixMaterialItemContent.gameObject.activeSelf;
		}
		set 
		{
			if(null != FixMaterialItemContent)
			{
				FixMaterialItemContent.gameObject.SetActive(value);
			}
		}
	}
    
    public bool FixMaterialItemContent_enabled
	{
		get 
		{
			return null != FixMaterialItemContent && FixMaterialItemContent.enabled;
		}
		set 
		{
			if(null != FixMaterialItemContent)
			{
				FixMaterialItemContent.enabled = value;
			}
		}
	}
    
    /// <summary>
    /// Hides or shows funcBtnsGO as a unit; with the field unassigned the getter reports false even
    /// though nothing was hidden.
    /// </summary>
    public bool funcBtnsGO_Active
	{
		get 
		{
			return null != funcBtnsGO && funcBtnsGO.activeSelf;
		}
		set 
		{
			if(null != funcBtnsGO)
			{
				funcBtnsGO.SetActive(value);
			}
		}
	}
    
    /// <summary>
    /// getAwardBtn and getAwardBtn_cf below are separate references with separate wrappers; setting
    /// one leaves the other unchanged.
    /// </summary>
    public bool getAwardBtn_Active
	{
		get 
		{
			return null != getAwardBtn && getAwardBtn.activeSelf;
		}
		set 
		{
			if(null != getAwardBtn)
			{
				getAwardBtn.SetActive(value);
			}
		}
	}
    
    public bool getAwardBtn_cf_Active
	{
		get 
		{
			return null != getAwardBtn_cf && getAwardBtn_cf.activeSelf;
		}
		set 
		{
			if(null != getAwardBtn_cf)
			{
				getAwardBtn_cf.SetActive(value);
			}
		}
	}
    
    /// <summary>
    /// GetAwardSprite is toggled as an object, so this only shows or hides it and does not change
    /// any sprite data.
    /// </summary>
    public bool GetAwardSprite_Active
	{
		get 
		{
			return null != GetAwardSprite && GetAwardSprite.activeSelf;
		}
		set 
		{
			if(null != GetAwardSprite)
			{
				GetAwardSprite.SetActive(value);
			}
		}
	}
    
    /// <summary>
    /// Toggles the game object under helpBookDragPanel; the _enabled property below changes only
    /// the component and leaves the object visible.
    /// </summary>
    public bool helpBookDragPanel_Active
	{
		get 
		{
			return null != helpBookDragPanel && helpBookDragPanel.gameObject.activeSelf;
		}
		set 
		{
			if(null != helpBookDragPanel)
			{
				helpBookDragPanel.gameObject.SetActive(value);
			}
		}
	}
    
    public bool helpBookDragPanel_enabled
	{
		get 
		{
			return null != helpBookDragPanel && helpBookDragPanel.enabled;
		}
		set 
		{
			if(null != helpBookDragPanel)
			{
				helpBookDragPanel.enabled = value;
			}
		}
	}
    
    /// <summary>
    /// The _cf panel has its own independent pair of wrappers; nothing here keeps it in step with
    /// helpBookDragPanel.
    /// </summary>
    public bool helpBookDragPanel_cf_Active
	{
		get 
		{
			return null != helpBookDragPanel_cf && helpBookDragPanel_cf.gameObject.activeSelf;
		}
		set 
		{
			if(null != helpBookDragPanel_cf)
			{
				helpBookDragPanel_cf.gameObject.SetActive(value);
			}
		}
	}
    
    public bool helpBookDragPanel_cf_enabled
	{
		get 
		{
			return null != helpBookDragPanel_cf && helpBookDragPanel_cf.enabled;
		}
		set 
		{
			if(null != helpBookDragPanel_cf)
			{
				helpBookDragPanel_cf.enabled = value;
			}
		}
	}
    
    /// <summary>
    /// A missing helpBookGO_cf reads as inactive and ignores writes, like every other wrapper in
    /// this class.
    /// </summary>
    public bool helpBookGO_cf_Active
	{
		get 
		{
			return null != helpBookGO_cf && helpBookGO_cf.activeSelf;
		}
		set 
		{
			if(null != helpBookGO_cf)
			{
				helpBookGO_cf.SetActive(value);
			}
		}
	}
    
    public bool houseBtn_Active
	{
		get 
		{
			return null != houseBtn && houseBtn.activeSelf;
		}
		set 
		{
			if(null != houseBtn)
			{
				houseBtn.SetActive(value);
			}
		}
	}
    
    /// <summary>
    /// Hides or shows the object that holds level_cf, which takes its text with it; writing the
    /// text does not make it visible.
    /// </summary>
    public bool level_cf_Active
	{
		get 
		{
			return null != level_cf && level_cf.gameObject.activeSelf;
		}
		set 
		{
			if(null != level_cf)
			{
				level_cf.gameObject.SetActive(value);
			}
		}
	}
    
    public bool level_cf_enabled
	{
		get 
		{
			return null != level_cf && level_cf.enabled;
		}
		set 
		{
			if(null != level_cf)
			{
				level_cf.enabled = value;
			}
		}
	}
    
    /// <summary>
    /// Null-guarded text access on level_cf, returning string.Empty when it is unassigned.
    /// </summary>
    public string level_cf_Text
	{
		get 
		{
			if(null != level_cf)
			{
				return level_cf.text;
			}
			return string.Empty;
		}
		set 
		{
			if(null != level_cf)
			{
				level_cf.text = value;
			}
		}
	}
    
	/// <summary>
	/// Reads 0 when level_cf is missing, the same value a real zero id would give.
	/// </summary>
	public int level_cf_MsgId
	{
		get 
		{
			if(null != level_cf)
			{
				return level_cf.MsgId;
			}
			return 0;
		}
		set 
		{
			if(null != level_cf)
			{
				level_cf.MsgId = value;
			}
		}
	}
    
    /// <summary>
    /// Love_Self_VipHead and Love_VipHead below are handled by identical but separate wrappers for
    /// two distinct references.
    /// </summary>
    public bool Love_Self_VipHead_Active
	{
		get 
		{
			return null != Love_Self_VipHead && Love_Self_VipHead.gameObject.activeSelf;
		}
		set 
		{
			if(null != Love_Self_VipHead)
			{
				Love_Self_VipHead.gameObject.SetActive(value);
			}
		}
	}
    
    public bool Love_Self_VipHead_enabled
	{
		get 
		{
			return null != Love_Self_VipHead && Love_Self_VipHead.enabled;
		}
		set 
		{
			if(null != Love_Self_VipHead)
			{
				Love_Self_VipHead.enabled = value;
			}
		}
	}
    
    public bool Love_VipHead_Active
	{
		get 
		{
			return null != Love_VipHead && Love_VipHead.gameObject.activeSelf;
		}
		set 
		{
			if(null != Love_VipHead)
			{
				Love_VipHead.gameObject.SetActive(value);
			}
		}
	}
    
    public bool Love_VipHead_enabled
	{
		get 
		{
			return null != Love_VipHead && Love_VipHead.enabled;
		}
		set 
		{
			if(null != Love_VipHead)
			{
				Love_VipHead.enabled = value;
			}
		}
	}
    
    /// <summary>
    /// The field name is used exactly as spelled; renaming it requires renaming these wrappers as
    /// well.
    /// </summary>
    public bool LoveRamdomMaterialItemContent_Active
	{
		get 
		{
			return null != LoveRamdomMaterialItemContent && LoveRamdomMaterialItemContent.gameObject.activeSelf;
		}
		set 
		{
			if(null != LoveRamdomMaterialItemContent)
			{
				LoveRamdomMaterialItemContent.gameObject.SetActive(value);
			}
		}
	}
    
    public bool LoveRamdomMaterialItemContent_enabled
	{
		get 
		{
			return null != LoveRamdomMaterialItemContent && LoveRamdomMaterialItemContent.enabled;
		}
		set 
		{
			if(null != LoveRamdomMaterialItemContent)
			{
				LoveRamdomMaterialItemContent.enabled = value;
			}
		}
	}
    
    public bool LoveRandomMaterialCopyGO_Active
	{
		get 
		{
			return null != LoveRandomMaterialCopyGO && LoveRandomMaterialCopyGO.activeSelf;
		}
		set 
		{
			if(null != LoveRandomMaterialCopyGO)
			{
				LoveRandomMaterialCopyGO.SetActive(value);
			}
		}
	}
    
    /// <summary>
    /// Activates the object that carries the LoveRandomMateriial grid; pair with
    /// LoveRandomMateriial_Reposition after its contents change.
    /// </summary>
    public bool LoveRandomMateriial_Active
	{
		get 
		{
			return null != LoveRandomMateriial && LoveRandomMateriial.gameObject.activeSelf;
		}
		set 
		{
			if(null != LoveRandomMateriial)
			{
				LoveRandomMateriial.gameObject.SetActive(value);
			}
		}
	}
    
    public bool LoveRandomMateriial_enabled
	{
		get 
		{
			return null != LoveRandomMateriial && LoveRandomMateriial.enabled;
		}
		set 
		{
			if(null != LoveRandomMateriial)
			{
				LoveRandomMateriial.enabled = value;
			}
		}
	}
    
    /// <summary>
    /// Does nothing when LoveRandomMateriial is unassigned; otherwise it delegates to that object's
    /// Reposition.
    /// </summary>
    public void LoveRandomMateriial_Reposition()
	{
		if(null != LoveRandomMateriial)
		{
			LoveRandomMateriial.Reposition();
		}
	}
    
    /// <summary>
    /// Toggles the object for loverBookGrid, and loverBookGrid_Reposition is the matching call
    /// after its items change.
    /// </summary>
    public bool loverBookGrid_Active
	{
		get 
		{
			return null != loverBookGrid && loverBookGrid.gameObject.activeSelf;
		}
		set 
		{
			if(null != loverBookGrid)
			{
				loverBookGrid.gameObject.SetActive(value);
			}
		}
	}
    
    public bool loverBookGrid_enabled
	{
		get 
		{
			return null != loverBookGrid && loverBookGrid.enabled;
		}
		set 
		{
			if(null != loverBookGrid)
			{
				loverBookGrid.enabled = value;
			}
		}
	}
    
    /// <summary>
    /// Null-guarded forward to loverBookGrid.Reposition; it is skipped silently when the grid is
    /// missing.
    /// </summary>
    public void loverBookGrid_Reposition()
	{
		if(null != loverBookGrid)
		{
			loverBookGrid.Reposition();
		}
	}
    
    /// <summary>
    /// loverBookItemGO is switched as a plain object with activeSelf and SetActive.
    /// </summary>
    public bool loverBookItemGO_Active
	{
		get 
		{
			return null != loverBookItemGO && loverBookItemGO.activeSelf;
		}
		set 
		{
			if(null != loverBookItemGO)
			{
				loverBookItemGO.SetActive(value);
			}
		}
	}
    
    /// <summary>
    /// Affects the whole loverBookTabCtrl object, while the _enabled property that follows changes
    /// only the component's enabled flag.
    /// </summary>
    public bool loverBookTabCtrl_Active
	{
		get 
		{
			return null != loverBookTabCtrl && loverBookTabCtrl.gameObject.activeSelf;
		}
		set 
		{
			if(null != loverBookTabCtrl)
			{
				loverBookTabCtrl.gameObject.SetActive(value);
			}
		}
	}
    
    /// <summary>
    /// Returns false when loverBookTabCtrl is missing, so a false result does not prove the
    /// component exists and was disabled.
    /// </summary>
    public bool loverBookTabCtrl_enabled
	{
		get 
		{
			return null != loverBookTabCtrl && loverBookTabCtrl.enabled;
		}
		set 
		{
			if(null != loverBookTabCtrl)
			{
				loverBookTabCtrl.enabled = value;
			}
		}
	}
}
