/*
 * Keeps the shown outfit in m_ShowAvatarEquip consistent when one part changes, and finds the
 * skeleton and overhead attachment points on the player model. CheckAvatarConflictReplace reads
 * the current body's AvatarExchange rule and empties the slots that clash with it, collecting item
 * ids into listTakeOff and listPutOn. It then calls GlobalFunction.CheckEquipComplete and
 * recomputes the NudeLeg and NudeFeet fill slots. InitPlayerBones looks up named transforms under
 * m_PlayerTransform, records their starting local positions, fills m_dicAllBone through
 * InitToAllBone, creates the foot markers and ends with InitAttachBone and InitBadgeBone.
 * SetHeadInputResult shows a judgement word over the head and schedules EnableHeadWord to hide it.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public partial class DancePlayer : MonoBehaviour 
{
	/// <summary>
	/// Updates m_ShowAvatarEquip in place for a change to ePart, where iId is the new item or 0 for
	/// a removal. Ids are only added to the caller's lists when they are not already present, so
	/// the lists can be shared across several calls without duplicates.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	
	void CheckAvatarConflictReplace(EAvatarParts ePart, int iId,
													List<int> listPutOn, List<int> listTakeOff)
	{
		DataLoader pData = DataLoader.GetInstance();
		// The body id is taken before any branch runs, because several branches replace the Body
		// slot and must still queue the old body for removal.
		int eq_body = m_ShowAvatarEquip[(int)EAvatarParts.Body].nAvatarID;		//当前身体装备
		int body_init = 0;
		int eq_hair = 0;
		
		BaseAvatar show_stockings = null;
		BaseAvatar show_skirt = null;
		BaseAvatar cur_body = pData.GetBaseAvatar(eq_body);
		// An unknown current body stops the method before any slot or list is touched, including
		// the NudeLeg and NudeFeet fill.
		if(cur_body == null)
			return;        
		BaseAvatar test_hair;
		// A removal runs only the completeness check, which may add items to listPutOn for slots
		// left empty.
		if(iId == 0)                //脱
		{
			GlobalFunction.CheckEquipComplete(ModelId, PlayerSex, m_ShowAvatarEquip, listPutOn);
		}
		//穿部件 遍历查看冲突部件
		else if(ePart == EAvatarParts.Hair)
		{
			// For these two body rules, putting on hair swaps the body back to the model's initial
			// body.
			if(cur_body.AvatarExchange == EAvatarExchanges.Exchange_Nothing
				|| cur_body.AvatarExchange == EAvatarExchanges.Exchange_Hand_Leg_Stocking_Shoes)
			{
				body_init = pData.GetInitAvatarByModelId(ModelId, EAvatarParts.Body);
				// A zero initial id means none is set for the model, and an equal id means the
				// initial body is already worn; in both cases nothing is swapped. For example,
				// eq_body 2001 with body_init 2000 queues 2000 to put on and 2001 to take off.
				if(body_init != eq_body && body_init != 0)
				{
					if(!listPutOn.Contains(body_init)) listPutOn.Add(body_init);
					if(!listTakeOff.Contains(eq_body)) listTakeOff.Add(eq_body);
					// The slot is cleared before it receives the new id, so it holds only the
					// initial body's id.
					m_ShowAvatarEquip[(int)EAvatarParts.Body].Clear();
					m_ShowAvatarEquip[(int)EAvatarParts.Body].nAvatarID = body_init;                            
				}	
                // The check runs whether or not the body was swapped, so the other slots are
                // refilled either way.
                GlobalFunction.CheckEquipComplete(ModelId, PlayerSex, m_ShowAvatarEquip, listPutOn);		
			}            
		}
		else if(ePart == EAvatarParts.Face) 
		{
			// A face change swaps back the body only under Exchange_Nothing_No_Face.
			if(cur_body.AvatarExchange == EAvatarExchanges.Exchange_Nothing_No_Face)
			{
				body_init = pData.GetInitAvatarByModelId(ModelId, EAvatarParts.Body);
				if(body_init != eq_body && body_init != 0 )
				{
					if(!listPutOn.Contains(body_init)) listPutOn.Add(body_init);
					if(!listTakeOff.Contains(eq_body))	listTakeOff.Add(eq_body);
					m_ShowAvatarEquip[(int)EAvatarParts.Body].Clear();
					m_ShowAvatarEquip[(int)EAvatarParts.Body].nAvatarID = body_init;                            
				}
				GlobalFunction.CheckEquipComplete(ModelId, PlayerSex, m_ShowAvatarEquip, listPutOn);	
			}      

			// The rule of the new face item itself is read here. If that rule is
			// Exchange_All_No_Hair, the worn hair is queued for removal and its slot emptied.
			test_hair = DataLoader.GetInstance().GetBaseAvatar(iId);
			if(test_hair != null)
			{
				if(test_hair.AvatarExchange == EAvatarExchanges.Exchange_All_No_Hair)
				{
					eq_hair = m_ShowAvatarEquip[(int)EAvatarParts.Hair].nAvatarID;
					// Zero ids mean an empty slot, so they are never queued.
					if(eq_hair != 0)	if(!listTakeOff.Contains(eq_hair))	listTakeOff.Add(eq_hair);		// 去掉当前的
					m_ShowAvatarEquip[(int)EAvatarParts.Hair].Clear();
                    GlobalFunction.CheckEquipComplete(ModelId, PlayerSex, m_ShowAvatarEquip, listPutOn);
				}                
			}             
		}
		else if(ePart == EAvatarParts.Body)
		{
			// When the body changes, the rule of the body worn when the call began decides which
			// slots are queued and emptied.
			if(cur_body.AvatarExchange == EAvatarExchanges.Exchange_All_No_Hair)
			{
				eq_hair = m_ShowAvatarEquip[(int)EAvatarParts.Hair].nAvatarID;
                if (eq_hair != 0) if (!listTakeOff.Contains(eq_hair)) listTakeOff.Add(eq_hair);		// 去掉当前的
                m_ShowAvatarEquip[(int)EAvatarParts.Hair].Clear();
			}
			else if(cur_body.AvatarExchange == EAvatarExchanges.Exchange_Nothing 
				|| cur_body.AvatarExchange == EAvatarExchanges.Exchange_Nothing_No_Face)
			{
				// These two rules empty hair, hand, leg, stockings and shoes.
				// Exchange_Nothing_No_Face also empties the face below.
				eq_hair = m_ShowAvatarEquip[(int)EAvatarParts.Hair].nAvatarID;
                if (eq_hair != 0) if (!listTakeOff.Contains(eq_hair)) listTakeOff.Add(eq_hair);		// 去掉当前的
				eq_hair = m_ShowAvatarEquip[(int)EAvatarParts.Hand].nAvatarID;
                if (eq_hair != 0) if (!listTakeOff.Contains(eq_hair)) listTakeOff.Add(eq_hair);		// 去掉当前的
				eq_hair = m_ShowAvatarEquip[(int)EAvatarParts.Leg].nAvatarID;
                if (eq_hair != 0) if (!listTakeOff.Contains(eq_hair)) listTakeOff.Add(eq_hair);		// 去掉当前的
				eq_hair = m_ShowAvatarEquip[(int)EAvatarParts.Stockings].nAvatarID;
                if (eq_hair != 0) if (!listTakeOff.Contains(eq_hair)) listTakeOff.Add(eq_hair);		// 去掉当前的
				eq_hair = m_ShowAvatarEquip[(int)EAvatarParts.Shoes].nAvatarID;
                if (eq_hair != 0) if (!listTakeOff.Contains(eq_hair)) listTakeOff.Add(eq_hair);		// 去掉当前的

				m_ShowAvatarEquip[(int)EAvatarParts.Hair].Clear();
				m_ShowAvatarEquip[(int)EAvatarParts.Hand].Clear();
				m_ShowAvatarEquip[(int)EAvatarParts.Leg].Clear();
				m_ShowAvatarEquip[(int)EAvatarParts.Stockings].Clear();
				m_ShowAvatarEquip[(int)EAvatarParts.Shoes].Clear();
				if(cur_body.AvatarExchange == EAvatarExchanges.Exchange_Nothing_No_Face)
                {
                    eq_hair = m_ShowAvatarEquip[(int)EAvatarParts.Face].nAvatarID;
                    if (eq_hair != 0) if (!listTakeOff.Contains(eq_hair)) listTakeOff.Add(eq_hair);		// 去掉当前的
					m_ShowAvatarEquip[(int)EAvatarParts.Face].Clear();
                }					
			}
			else if(cur_body.AvatarExchange == EAvatarExchanges.Exchange_Hair)
			{
                // Exchange_Hair keeps hair and empties hand, leg, stockings and shoes.
                eq_hair = m_ShowAvatarEquip[(int)EAvatarParts.Hand].nAvatarID;
                if (eq_hair != 0) if (!listTakeOff.Contains(eq_hair)) listTakeOff.Add(eq_hair);		// 去掉当前的
                eq_hair = m_ShowAvatarEquip[(int)EAvatarParts.Leg].nAvatarID;
                if (eq_hair != 0) if (!listTakeOff.Contains(eq_hair)) listTakeOff.Add(eq_hair);		// 去掉当前的
                eq_hair = m_ShowAvatarEquip[(int)EAvatarParts.Stockings].nAvatarID;
                if (eq_hair != 0) if (!listTakeOff.Contains(eq_hair)) listTakeOff.Add(eq_hair);		// 去掉当前的
                eq_hair = m_ShowAvatarEquip[(int)EAvatarParts.Shoes].nAvatarID;
                if (eq_hair != 0) if (!listTakeOff.Contains(eq_hair)) listTakeOff.Add(eq_hair);		// 去掉当前的
				m_ShowAvatarEquip[(int)EAvatarParts.Hand].Clear();
				m_ShowAvatarEquip[(int)EAvatarParts.Leg].Clear();
				m_ShowAvatarEquip[(int)EAvatarParts.Stockings].Clear();
				m_ShowAvatarEquip[(int)EAvatarParts.Shoes].Clear();
			}
			else if(cur_body.AvatarExchange == EAvatarExchanges.Exchange_Hair_Hand)
			{
                // Exchange_Hair_Hand keeps hair and hand and empties leg, stockings and shoes.
                eq_hair = m_ShowAvatarEquip[(int)EAvatarParts.Leg].nAvatarID;
                if (eq_hair != 0) if (!listTakeOff.Contains(eq_hair)) listTakeOff.Add(eq_hair);		// 去掉当前的
                eq_hair = m_ShowAvatarEquip[(int)EAvatarParts.Stockings].nAvatarID;
                if (eq_hair != 0) if (!listTakeOff.Contains(eq_hair)) listTakeOff.Add(eq_hair);		// 去掉当前的
                eq_hair = m_ShowAvatarEquip[(int)EAvatarParts.Shoes].nAvatarID;
                if (eq_hair != 0) if (!listTakeOff.Contains(eq_hair)) listTakeOff.Add(eq_hair);		// 去掉当前的
				m_ShowAvatarEquip[(int)EAvatarParts.Leg].Clear();
				m_ShowAvatarEquip[(int)EAvatarParts.Stockings].Clear();
				m_ShowAvatarEquip[(int)EAvatarParts.Shoes].Clear();

			}
			else if(cur_body.AvatarExchange == EAvatarExchanges.Exchange_Hair_Hand_Stocking_Shoes)
			{
                // Exchange_Hair_Hand_Stocking_Shoes empties only the leg slot.
                eq_hair = m_ShowAvatarEquip[(int)EAvatarParts.Leg].nAvatarID;
                if (eq_hair != 0) if (!listTakeOff.Contains(eq_hair)) listTakeOff.Add(eq_hair);		// 去掉当前的
				m_ShowAvatarEquip[(int)EAvatarParts.Leg].Clear();

			}
			else if(cur_body.AvatarExchange == EAvatarExchanges.Exchange_Hair_Shoes)
			{
                // Exchange_Hair_Shoes empties hand, leg and stockings and keeps shoes.
                eq_hair = m_ShowAvatarEquip[(int)EAvatarParts.Hand].nAvatarID;
                if (eq_hair != 0) if (!listTakeOff.Contains(eq_hair)) listTakeOff.Add(eq_hair);		// 去掉当前的
                eq_hair = m_ShowAvatarEquip[(int)EAvatarParts.Leg].nAvatarID;
                if (eq_hair != 0) if (!listTakeOff.Contains(eq_hair)) listTakeOff.Add(eq_hair);		// 去掉当前的
                eq_hair = m_ShowAvatarEquip[(int)EAvatarParts.Stockings].nAvatarID;
                if (eq_hair != 0) if (!listTakeOff.Contains(eq_hair)) listTakeOff.Add(eq_hair);		// 去掉当前的
				m_ShowAvatarEquip[(int)EAvatarParts.Hand].Clear();
				m_ShowAvatarEquip[(int)EAvatarParts.Leg].Clear();
				m_ShowAvatarEquip[(int)EAvatarParts.Stockings].Clear();

			}
			else if(cur_body.AvatarExchange == EAvatarExchanges.Exchange_Hand_Leg_Stocking_Shoes)
			{
                // Exchange_Hand_Leg_Stocking_Shoes empties only the hair slot.
                eq_hair = m_ShowAvatarEquip[(int)EAvatarParts.Hair].nAvatarID;
                if (eq_hair != 0) if (!listTakeOff.Contains(eq_hair)) listTakeOff.Add(eq_hair);		// 去掉当前的
				m_ShowAvatarEquip[(int)EAvatarParts.Hair].Clear();
			}
			// The check runs for every body rule, including rules that matched no branch above.
			GlobalFunction.CheckEquipComplete(ModelId, PlayerSex, m_ShowAvatarEquip, listPutOn);                
		}
		else if(ePart == EAvatarParts.Hand)
		{
			// For the listed body rules, a hand item needs the initial body, so the body is
			// swapped back in as in the hair branch.
			if(cur_body.AvatarExchange == EAvatarExchanges.Exchange_Nothing 
				|| cur_body.AvatarExchange == EAvatarExchanges.Exchange_Hair_Shoes
				|| cur_body.AvatarExchange == EAvatarExchanges.Exchange_Hair)
			{
				body_init = pData.GetInitAvatarByModelId(ModelId, EAvatarParts.Body);
				if(body_init != eq_body && body_init != 0)
				{
					if(!listPutOn.Contains(body_init)) listPutOn.Add(body_init);
					if(!listTakeOff.Contains(eq_body)) listTakeOff.Add(eq_body);
					m_ShowAvatarEquip[(int)EAvatarParts.Body].Clear();
					m_ShowAvatarEquip[(int)EAvatarParts.Body].nAvatarID = body_init;                            
				}	
                GlobalFunction.CheckEquipComplete(ModelId, PlayerSex, m_ShowAvatarEquip, listPutOn);		
			}
		}
		else if(ePart == EAvatarParts.Leg)
		{
			// The leg branch accepts five body rules, more than any other part.
			if(cur_body.AvatarExchange == EAvatarExchanges.Exchange_Nothing 
				|| cur_body.AvatarExchange == EAvatarExchanges.Exchange_Hair_Shoes
				|| cur_body.AvatarExchange == EAvatarExchanges.Exchange_Hair
				|| cur_body.AvatarExchange == EAvatarExchanges.Exchange_Hair_Hand_Stocking_Shoes
				|| cur_body.AvatarExchange == EAvatarExchanges.Exchange_Hair_Hand)
			{
				body_init = pData.GetInitAvatarByModelId(ModelId, EAvatarParts.Body);
				if(body_init != eq_body && body_init != 0)
				{
					if(!listPutOn.Contains(body_init)) listPutOn.Add(body_init);
					if(!listTakeOff.Contains(eq_body)) listTakeOff.Add(eq_body);
					m_ShowAvatarEquip[(int)EAvatarParts.Body].Clear();
					m_ShowAvatarEquip[(int)EAvatarParts.Body].nAvatarID = body_init;                            
				}	
                GlobalFunction.CheckEquipComplete(ModelId, PlayerSex, m_ShowAvatarEquip, listPutOn);
			}             
		}
		else if(ePart == EAvatarParts.Stockings)
		{
			// Stockings accept four body rules. Unlike the leg branch,
			// Exchange_Hair_Hand_Stocking_Shoes is not among them.
			if(cur_body.AvatarExchange == EAvatarExchanges.Exchange_Nothing 
				|| cur_body.AvatarExchange == EAvatarExchanges.Exchange_Hair_Shoes
				|| cur_body.AvatarExchange == EAvatarExchanges.Exchange_Hair
				|| cur_body.AvatarExchange == EAvatarExchanges.Exchange_Hair_Hand)
			{
				body_init = pData.GetInitAvatarByModelId(ModelId, EAvatarParts.Body);
				if(body_init != eq_body && body_init != 0)
				{
					if(!listPutOn.Contains(body_init)) listPutOn.Add(body_init);
					if(!listTakeOff.Contains(eq_body)) listTakeOff.Add(eq_body);
					m_ShowAvatarEquip[(int)EAvatarParts.Body].Clear();
					m_ShowAvatarEquip[(int)EAvatarParts.Body].nAvatarID = body_init;   
				}	
                GlobalFunction.CheckEquipComplete(ModelId, PlayerSex, m_ShowAvatarEquip, listPutOn);
			}             
		}
		else if(ePart == EAvatarParts.Shoes)
		{
			// Shoes accept three body rules and leave out Exchange_Hair_Shoes.
			if(cur_body.AvatarExchange == EAvatarExchanges.Exchange_Nothing 
				|| cur_body.AvatarExchange == EAvatarExchanges.Exchange_Hair
				|| cur_body.AvatarExchange == EAvatarExchanges.Exchange_Hair_Hand)
			{
				body_init = pData.GetInitAvatarByModelId(ModelId, EAvatarParts.Body);
				if(body_init != eq_body && body_init != 0)
				{
					if(!listPutOn.Contains(body_init)) listPutOn.Add(body_init);
					if(!listTakeOff.Contains(eq_body)) listTakeOff.Add(eq_body);
					m_ShowAvatarEquip[(int)EAvatarParts.Body].Clear();
					m_ShowAvatarEquip[(int)EAvatarParts.Body].nAvatarID = body_init;                            
				}	
                GlobalFunction.CheckEquipComplete(ModelId, PlayerSex, m_ShowAvatarEquip, listPutOn);
			}             
		}
		// These reads run after the branch has settled the slots, so the fill parts follow the
		// final outfit rather than the starting one.
		show_skirt =  pData.GetBaseAvatar(m_ShowAvatarEquip[(int)EAvatarParts.Leg].nAvatarID);
		show_stockings = pData.GetBaseAvatar(m_ShowAvatarEquip[(int)EAvatarParts.Stockings].nAvatarID);
		BaseAvatar test_shoes = pData.GetBaseAvatar(m_ShowAvatarEquip[(int)EAvatarParts.Shoes].nAvatarID);

		// The body is read again from the settled Body slot, so a body swapped in by the branch is
		// the one the nude leg is worked out from.
		BaseAvatar fill_body = pData.GetBaseAvatar(m_ShowAvatarEquip[(int)EAvatarParts.Body].nAvatarID) ?? cur_body;
		// The nude leg is derived from the skirt, body, stockings and sex together, so a change to
		// any of those slots above can change it.
		int iNudeLeg = GlobalFunction.GetFillNudeLegId(show_skirt, fill_body, show_stockings, PlayerSex);
		m_ShowAvatarEquip[(int)EAvatarParts.NudeLeg].nAvatarID = iNudeLeg;
		// The nude feet depend only on the shown shoes.
		int iNudeFeet = GlobalFunction.GetFillNudeFeetId(test_shoes);
		m_ShowAvatarEquip[(int)EAvatarParts.NudeFeet].nAvatarID = iNudeFeet;
	}
		
	/// <summary>
	/// Clears every slot but keeps the array and its length. Null entries are skipped rather than
	/// created.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	
	public void ClearShowAvatarEquip()
	{
		for(int iAvatar=0; iAvatar<m_ShowAvatarEquip.Length; ++iAvatar)
		{
			if(m_ShowAvatarEquip[iAvatar] == null)
				continue;
			m_ShowAvatarEquip[iAvatar].Clear();
		}
	}

	/// <summary>
	/// Looks up the model's named transforms, with each result possibly null, and guards every
	/// later use. The head sprite found here is what SetHeadInputResult and EnableHeadWord later
	/// show and hide.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void InitPlayerBones()
	{
        m_RootBone = GlobalFunction.FindChild("Bip01", m_PlayerTransform);

		m_HeadBone = GlobalFunction.FindChild("head", m_PlayerTransform);
		m_HeadTargetBone = GlobalFunction.FindChild("HeadTarget", m_PlayerTransform);        
		m_RootBoneEffect = GlobalFunction.FindChild("RootBoneEffect", m_PlayerTransform);                
		m_HeadBadgeTransform = GlobalFunction.FindChild("PlayerHeadBadge", m_PlayerTransform);
		m_SingStartBoneL = GlobalFunction.FindChild("Bip01 L Clavicle", m_PlayerTransform);
        m_SingStartBoneR = GlobalFunction.FindChild("Bip01 R Clavicle", m_PlayerTransform);
		// The map is emptied first, so a repeated call holds only bones found under the current
		// root.
		m_dicAllBone.Clear();

		// 记录玩家与Root节点对应的初始位置
		if(null != m_RootBone)
		{
			m_RootBoneInitPos = m_RootBone.localPosition;			
			// The bone map is filled only when the root bone exists; otherwise it stays empty.
			InitToAllBone(m_RootBone);
		}
        
		// 记录玩家头上徽章的初始位置
		if(null != m_HeadBadgeTransform)
		{
			// The billboard component is added to the badge's CommonBadge child so it faces the
			// camera. The badge itself starts hidden after its starting position is stored.
			Transform trans = m_HeadBadgeTransform.FindChild("CommonBadge");
			if(null != trans)
				trans.gameObject.AddComponent<CameraFacingBillboard>();
			
			m_HeadBadgeInitPos = m_HeadBadgeTransform.localPosition;
			m_HeadBadgeTransform.gameObject.SetActive(false);
		} 
		
		//临时点处理的信息
        Transform trantSpr = GlobalFunction.FindChild("PlayerHeadSprite", m_PlayerTransform);
		if(null != trantSpr)
		{
			// The sprite and billboard are added here and the object is hidden until a judgement
			// word is shown.
			trantSpr.gameObject.AddComponent<UISprite>();
			trantSpr.gameObject.AddComponent<CameraFacingBillboard>();
			trantSpr.gameObject.SetActive(false);
			m_HeadSprite = trantSpr.GetComponent<UISprite>();
			m_HeadSpriteTransform = trantSpr;
			m_HeadSpriteInitPos = m_HeadSpriteTransform.localPosition;
		}		
        m_LowNameBoard = GlobalFunction.FindChild("PlayerNameLow", m_PlayerTransform);
		m_HeightNameBoard = GlobalFunction.FindChild("PlayerNameHeight", m_PlayerTransform);

		m_FootDancingMotion = GlobalFunction.FindChild("GameDancingEmotion", m_PlayerTransform);

		//--- 做一些状态的切换点的记录
        m_FootLoverMode = GlobalFunction.FindChild("GameLoverMode", m_PlayerTransform);
		// Each starting position is stored only when its transform was found; otherwise the field
		// keeps its earlier value.
		if(null != m_LowNameBoard)
			m_NameLowInitPos = m_LowNameBoard.localPosition;
		if(null != m_HeightNameBoard)
			m_NameHeightInitPos = m_HeightNameBoard.localPosition;
		
		if(null != m_FootDancingMotion)
			m_HeadDancingMotionPos = m_FootDancingMotion.localPosition;
		if(null != m_FootLoverMode)
			m_HeadLoverModePos = m_FootLoverMode.localPosition;

        m_SimpleMesh = GlobalFunction.FindChild("SimpleMesh", m_PlayerTransform);

		if(null != m_SimpleMesh )
		{
			m_SimpleMesh.gameObject.AddComponent<CameraFacingBillboard>();
			// SimpleRoot is searched only inside SimpleMesh, not across the whole player.
			m_SimpleMeshRoot = GlobalFunction.FindChild("SimpleRoot", m_SimpleMesh);		// 选人之类的SimpleRoot
		}
        		
        // 脚底的位置
		GameObject objFoot = new GameObject("FootTrans");
		GameObject objFootHeight = new GameObject("FootTransHeight");
		m_FootTrans = objFoot.transform;
		m_FootTransHeight = objFootHeight.transform;
		
		// 记录角色的脚步位置
		m_FootTrans.parent = (null == m_PlayerMeshTrans) ? m_PlayerTransform : m_PlayerMeshTrans;
		m_FootTransHeight.parent = m_FootTrans.parent;
		m_FootTrans.localRotation = Quaternion.identity;
		m_FootTransHeight.localRotation = Quaternion.identity;
		m_FootTrans.localScale = Vector3.one;
		m_FootTransHeight.localScale = Vector3.one;
		m_FootTrans.localPosition = Vector3.zero;
		m_FootTransHeight.localPosition = Vector3.zero;
		
		// 初始化VIP的特效点
		InitAttachBone();

        // 初始化徽章节点
		InitBadgeBone();
	}

	/// <summary>
	/// Fills ten slots of m_badgeBoneArr, so the array needs at least ten entries. Badge00 to
	/// Badge04 go into indices 0 to 4, and Badge10 to Badge14 go into 5 to 9. A missing name leaves
	/// null, and without a badge transform the array is left unchanged.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	void InitBadgeBone()
	{
		if(null != m_HeadBadgeTransform)
		{
			m_badgeBoneArr[0] = GlobalFunction.FindChild("Badge00", m_HeadBadgeTransform);
			m_badgeBoneArr[1] = GlobalFunction.FindChild("Badge01", m_HeadBadgeTransform);
			m_badgeBoneArr[2] = GlobalFunction.FindChild("Badge02", m_HeadBadgeTransform);
			m_badgeBoneArr[3] = GlobalFunction.FindChild("Badge03", m_HeadBadgeTransform);
			m_badgeBoneArr[4] = GlobalFunction.FindChild("Badge04", m_HeadBadgeTransform);
			m_badgeBoneArr[5] = GlobalFunction.FindChild("Badge10", m_HeadBadgeTransform);
			m_badgeBoneArr[6] = GlobalFunction.FindChild("Badge11", m_HeadBadgeTransform);
			m_badgeBoneArr[7] = GlobalFunction.FindChild("Badge12", m_HeadBadgeTransform);
			m_badgeBoneArr[8] = GlobalFunction.FindChild("Badge13", m_HeadBadgeTransform);
			m_badgeBoneArr[9] = GlobalFunction.FindChild("Badge14", m_HeadBadgeTransform);
		}
	}

	/// <summary>
	/// The hand effect bone names come from the Athletics settings, defaulting to HandLeft and
	/// HandRight. When a lookup fails, a skeleton hand bone is used instead. The finger effect
	/// bones are looked up only while still null, so a value found once is kept on later calls.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	void InitAttachBone()
	{
		DataLoader pdata = DataLoader.GetInstance();
		string strVipBone;
		strVipBone = pdata.GetDefaultIniString("Athletics", "handleft", "HandLeft");
		m_VipHandEffLeft = GlobalFunction.FindChild(strVipBone, m_PlayerTransform);
		strVipBone = pdata.GetDefaultIniString("Athletics", "handright", "HandRight");
		m_VipHandEffRight = GlobalFunction.FindChild(strVipBone, m_PlayerTransform);

		if(m_VipHandEffLeft == null)
			m_VipHandEffLeft = GlobalFunction.FindChild("Bip01 R Hand", m_PlayerTransform);
		if(m_VipHandEffRight == null)
			m_VipHandEffRight = GlobalFunction.FindChild("Bip01 L Hand", m_PlayerTransform);

		if(m_VipFingerEffLeft == null)
			m_VipFingerEffLeft = GlobalFunction.FindChild("Bip01 L Finger2", m_PlayerTransform);
		if(m_VipFingerEffRight == null)
			m_VipFingerEffRight = GlobalFunction.FindChild("Bip01 R Finger2", m_PlayerTransform);
	}
	
	/// <summary>
	/// Walks the hierarchy depth-first and maps bone names to transforms. A parent is added on
	/// entry, leaf children are added directly, and other children recurse. For Bip01 with child
	/// Spine and grandchild Neck, Bip01 is added, then Spine on recursion, then Neck as a leaf.
	/// When two bones share a name, the first one found wins.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]  
	void InitToAllBone(Transform Parent)
	{
		if(null == Parent)			
			return;
			
		if(!m_dicAllBone.ContainsKey(Parent.name))
			m_dicAllBone.Add(Parent.name, Parent);
		
		for( int i = 0; i < Parent.childCount; ++i)
		{
			Transform child = Parent.GetChild(i);
			if(null == child) continue;
		
			if(child.childCount <= 0) 				
			{
				if(!m_dicAllBone.ContainsKey(child.name))
					m_dicAllBone.Add(child.name, child);
				continue;
			}
			InitToAllBone(child);
		}
	}

	/// <summary>
	/// Passing true to GetComponentsInChildren includes colliders on inactive objects, so all box
	/// colliders on this object and its descendants are switched.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void EnableTouchBox(bool bEnable)
	{
		// 节点的可点击碰子
		BoxCollider[] boxList = this.gameObject.GetComponentsInChildren<BoxCollider>(true);
		if(boxList == null)
			return;
		if(boxList.Length <= 0)
			return;
		
		for(int i=0, c=boxList.Length; i<c; i++)
		{
			boxList[i].enabled = bEnable;
		}		
	}
	
	/// <summary>
	/// Searches only under m_PlayerTransform, the same lookup the bone setup uses.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public Transform FindChild(string BoneName)
	{
        return GlobalFunction.FindChild(BoneName, m_PlayerTransform);
    }

	#region 表演判定逻辑

	#region 这是点判定的文字
	/// <summary>
	/// Does nothing without a head sprite. Otherwise the scale is reset to m_ScaleHead and then
	/// tweened to 1.5 times over 0.1 seconds, so a scale of (1,1,1) grows to (1.5,1.5,1.5). bCombo
	/// picks the "1" variant for Perfect and MasterPerfect. Any other state keeps the previous
	/// sprite name.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void SetHeadInputResult(EInputResult eState, bool bCombo)
	{
		if(m_HeadSprite == null)
			return;
		
		m_HeadSprite.gameObject.SetActive(true);
		
		m_HeadSprite.gameObject.transform.localScale = m_ScaleHead;
		TweenScale.Begin(m_HeadSprite.gameObject, 0.1f, 
							new Vector3(m_ScaleHead.x*1.5f, m_ScaleHead.y*1.5f, m_ScaleHead.z*1.5f), false);

		switch(eState)
		{
		case EInputResult.EInputResult_Good:			m_HeadSprite.spriteName = "Good";	break;
		case EInputResult.EInputResult_Great:			m_HeadSprite.spriteName = "Great";	break;
		case EInputResult.EInputResult_Miss:			m_HeadSprite.spriteName = "Miss";	break;
		case EInputResult.EInputResult_Perfect:			{if(bCombo) 	m_HeadSprite.spriteName = "Perfect1";	else m_HeadSprite.spriteName = "Perfect0";	}break;
		case EInputResult.EInputResult_MasterPerfect:	{if(bCombo) 	m_HeadSprite.spriteName = "MPerfect1";	else m_HeadSprite.spriteName = "MPerfect0";	}break;
		}
		
		// Hides the word after TRA_HEADINPUTRLT_TIME seconds. A hide still pending from an earlier
		// hit is dropped first, so only the latest word's hide runs.
		CancelInvoke("EnableHeadWord");
		Invoke("EnableHeadWord", CommonHeader.TRA_HEADINPUTRLT_TIME);
	}
	/// <summary>
	/// This method is invoked by its string name, so renaming it would silently stop the scheduled
	/// hide.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void EnableHeadWord()
	{
		if(m_HeadSprite == null)
			return;
		m_HeadSprite.gameObject.SetActive(false);		
	}
	#endregion
    #endregion
}
