/*
 * Holds the assignment tracking and copy helpers for BaseAvatar, a Thrift TBase record. Each
 * property reads its private backing field directly, but its setter first marks the matching flag
 * in __isset, so an explicit assignment stays recorded even when the value equals a default. Two
 * static helpers merge a fixed set of fields from one instance into another. CopyArtistToDesign
 * builds a scratch instance, fills it from pArtist through ClientThriftSerialize.CopyClass,
 * overlays pDesign's fields with CopyDesignToArtist, then copies the scratch back into pArtist.
 * The copy order matters: the overlay must happen after the first copy, or the design values would
 * be overwritten.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IxbeLix;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
public partial class BaseAvatar : TBase
{
	/// <summary>
	/// Copies exactly fifteen members from pDesign into pArtist: id, name, description, sex, part,
	/// attribute, and the buy, use, gift, put-on and take-off limit and function values. Every
	/// other member of pArtist keeps its value, including the model slots, effect lists and
	/// evolution fields. A null argument throws NullReferenceException on the first assignment. No
	/// new objects are created, so reference-typed values such as the strings end up shared by both
	/// instances.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static BaseAvatar CopyDesignToArtist(BaseAvatar pDesign, BaseAvatar pArtist)
	{
		// These four lines use the lowercase member names nId, szName, szDescription and eSex.
		// They are not the NId, SzName, SzDescription and ESex properties declared below, so they
		// do not go through those setters.
		pArtist.nId = pDesign.nId;
		pArtist.szName = pDesign.szName;
		pArtist.szDescription = pDesign.szDescription;
		pArtist.eSex = pDesign.eSex;
		// From here on, the assignments go through the capitalised properties in this file. Each
		// one therefore also sets its __isset flag on pArtist, even when the copied value is zero
		// or the default enum value.
		pArtist.Part = pDesign.Part;
		pArtist.Attribute = pDesign.Attribute;
		pArtist.BuyLimit = pDesign.BuyLimit;
		pArtist.BuyFunc = pDesign.BuyFunc;
		pArtist.UseLimit = pDesign.UseLimit;
		pArtist.UseFunc = pDesign.UseFunc;
		pArtist.SendGiftFunc = pDesign.SendGiftFunc;
		pArtist.PutOnLimit = pDesign.PutOnLimit;
		pArtist.PutOnFunc = pDesign.PutOnFunc;
		pArtist.TakeOffLimit = pDesign.TakeOffLimit;
		pArtist.TakeOffFunc = pDesign.TakeOffFunc;
		// Returns the source, pDesign, unchanged; the instance that was modified is pArtist. A
		// caller that chains on the return value gets the design object, not the merged one.
		return pDesign;
	}

	/// <summary>
	/// Parameter order is the reverse of CopyDesignToArtist. pDesign is only read, and pArtist is
	/// the object that is overwritten and returned. The net effect on pArtist is its own values for
	/// every member outside the fifteen-member overlay set, with pDesign's values for the members
	/// inside it.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static BaseAvatar CopyArtistToDesign(BaseAvatar pArtist, BaseAvatar pDesign)
	{
		// Works on a fresh scratch instance, so the overlay is applied to a copy and pArtist
		// changes only in the final write-back step.
		BaseAvatar baseAvatar = new BaseAvatar();
		// Loads the scratch from pArtist, so the members that CopyDesignToArtist leaves alone
		// carry the artist values.
		ClientThriftSerialize.CopyClass(pArtist, baseAvatar);
		// Overlays the fifteen design members onto the scratch. The return value, which is
		// pDesign, is ignored here.
		BaseAvatar.CopyDesignToArtist(pDesign, baseAvatar);
		// Writes the merged scratch back into pArtist. After this line the scratch is dropped, and
		// the caller's pArtist reference holds the result.
		ClientThriftSerialize.CopyClass(baseAvatar, pArtist);
		// Returns the same pArtist reference that was passed in, now holding the merged values.
		return pArtist;
	}

	/// <summary>
	/// Every property below follows this shape: the getter returns the field and the setter flags,
	/// then stores. NoInlining keeps each accessor a real method call rather than letting the JIT
	/// fold it into the caller.
	/// </summary>
	public int NId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _nId;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// The flag is set before the store and is never cleared here. Assigning 0 still counts
			// as set, so code that checks __isset can tell an assigned zero from a field that was
			// never assigned.
			__isset.nId = true;
			_nId = value;
		}
	}

	/// <summary>
	/// No null check: assigning null stores null and still marks szName as set.
	/// </summary>
	public string SzName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _szName;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.szName = true;
			_szName = value;
		}
	}

	public string SzDescription
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _szDescription;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.szDescription = true;
			_szDescription = value;
		}
	}

	/// <summary>
	/// SzIcon is not in the CopyDesignToArtist set, so during CopyArtistToDesign it keeps whatever
	/// value pArtist had.
	/// </summary>
	public string SzIcon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _szIcon;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.szIcon = true;
			_szIcon = value;
		}
	}

	/// <summary>
	/// ESex wraps _eSex and is not the lowercase eSex member that CopyDesignToArtist assigns.
	/// </summary>
	public int ESex
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _eSex;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.eSex = true;
			_eSex = value;
		}
	}

	public int Attribute
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _Attribute;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.Attribute = true;
			_Attribute = value;
		}
	}

	/// <summary>
	/// ThirdType is also outside the copy set, and any int value is stored without a range check.
	/// </summary>
	public int ThirdType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _ThirdType;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.ThirdType = true;
			_ThirdType = value;
		}
	}

	/// <summary>
	/// Model slots 01 to 04 each have four independent properties: name, material list, install
	/// string and install transform. Setting one of them flags only that property. For example,
	/// assigning SzModel01 leaves Model_01_Material unflagged until it is assigned too.
	/// </summary>
	public string SzModel01
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _szModel01;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.szModel01 = true;
			_szModel01 = value;
		}
	}

	/// <summary>
	/// The setter stores the caller's list reference without copying it. Later Add or Remove calls
	/// on that list show through this property, and assigning null marks the field as set with a
	/// null value.
	/// </summary>
	public List<SModelMaterial> Model_01_Material
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _Model_01_Material;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.Model_01_Material = true;
			_Model_01_Material = value;
		}
	}

	public string Model_01_Install
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _Model_01_Install;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.Model_01_Install = true;
			_Model_01_Install = value;
		}
	}

	/// <summary>
	/// The transform is stored as given, with no validation; null is accepted when
	/// SInstallTransform is a reference type.
	/// </summary>
	public SInstallTransform Model_01_Install_Transform
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _Model_01_Install_Transform;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.Model_01_Install_Transform = true;
			_Model_01_Install_Transform = value;
		}
	}

	public string SzModel02
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _szModel02;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.szModel02 = true;
			_szModel02 = value;
		}
	}

	public List<SModelMaterial> Model_02_Material
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _Model_02_Material;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.Model_02_Material = true;
			_Model_02_Material = value;
		}
	}

	public string Model_02_Install
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _Model_02_Install;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.Model_02_Install = true;
			_Model_02_Install = value;
		}
	}

	public SInstallTransform Model_02_Install_Transform
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _Model_02_Install_Transform;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.Model_02_Install_Transform = true;
			_Model_02_Install_Transform = value;
		}
	}

	public string SzModel03
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _szModel03;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.szModel03 = true;
			_szModel03 = value;
		}
	}

	public List<SModelMaterial> Model_03_Material
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _Model_03_Material;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.Model_03_Material = true;
			_Model_03_Material = value;
		}
	}

	public string Model_03_Install
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _Model_03_Install;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.Model_03_Install = true;
			_Model_03_Install = value;
		}
	}

	public SInstallTransform Model_03_Install_Transform
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _Model_03_Install_Transform;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.Model_03_Install_Transform = true;
			_Model_03_Install_Transform = value;
		}
	}

	public string SzModel04
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _szModel04;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.szModel04 = true;
			_szModel04 = value;
		}
	}

	public List<SModelMaterial> Model_04_Material
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _Model_04_Material;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.Model_04_Material = true;
			_Model_04_Material = value;
		}
	}

	public string Model_04_Install
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _Model_04_Install;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.Model_04_Install = true;
			_Model_04_Install = value;
		}
	}

	public SInstallTransform Model_04_Install_Transform
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _Model_04_Install_Transform;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.Model_04_Install_Transform = true;
			_Model_04_Install_Transform = value;
		}
	}

	/// <summary>
	/// InstallStyle, SpecialBoneIndex and the leg, heel and shoe values that follow are not part of
	/// CopyDesignToArtist.
	/// </summary>
	public int InstallStyle
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _InstallStyle;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.InstallStyle = true;
			_InstallStyle = value;
		}
	}

	/// <summary>
	/// Part takes an EAvatarParts enum value, and the setter performs no Enum.IsDefined check. An
	/// out-of-range value cast to the enum is stored and flagged just like a named member.
	/// </summary>
	public EAvatarParts Part
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _Part;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.Part = true;
			_Part = value;
		}
	}

	public int SpecialBoneIndex
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _SpecialBoneIndex;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.SpecialBoneIndex = true;
			_SpecialBoneIndex = value;
		}
	}

	public ELegModel LegModel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _LegModel;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.LegModel = true;
			_LegModel = value;
		}
	}

	public ELegType LegType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _LegType;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.LegType = true;
			_LegType = value;
		}
	}

	public int UpperValue
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _UpperValue;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.UpperValue = true;
			_UpperValue = value;
		}
	}

	public EHeelTypes HeelType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _HeelType;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.HeelType = true;
			_HeelType = value;
		}
	}

	public int ShoesHeight
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _ShoesHeight;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.ShoesHeight = true;
			_ShoesHeight = value;
		}
	}

	public EAvatarExchanges AvatarExchange
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _AvatarExchange;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.AvatarExchange = true;
			_AvatarExchange = value;
		}
	}

	public int NoExpression
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _NoExpression;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.NoExpression = true;
			_NoExpression = value;
		}
	}

	/// <summary>
	/// BuyLimit through TakeOffFunc are the eight int members that CopyDesignToArtist copies
	/// through these setters. Each copy therefore flags them on the target, even when the source
	/// held 0.
	/// </summary>
	public int BuyLimit
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _BuyLimit;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.BuyLimit = true;
			_BuyLimit = value;
		}
	}

	public int BuyFunc
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _BuyFunc;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.BuyFunc = true;
			_BuyFunc = value;
		}
	}

	public int UseLimit
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _UseLimit;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.UseLimit = true;
			_UseLimit = value;
		}
	}

	public int UseFunc
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _UseFunc;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.UseFunc = true;
			_UseFunc = value;
		}
	}

	/// <summary>
	/// SendGiftFunc sits between UseFunc and PutOnLimit in the copy set and is flagged the same way
	/// when copied.
	/// </summary>
	public int SendGiftFunc
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _SendGiftFunc;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.SendGiftFunc = true;
			_SendGiftFunc = value;
		}
	}

	public int PutOnLimit
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _PutOnLimit;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.PutOnLimit = true;
			_PutOnLimit = value;
		}
	}

	public int PutOnFunc
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _PutOnFunc;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.PutOnFunc = true;
			_PutOnFunc = value;
		}
	}

	public int TakeOffLimit
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _TakeOffLimit;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.TakeOffLimit = true;
			_TakeOffLimit = value;
		}
	}

	public int TakeOffFunc
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _TakeOffFunc;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.TakeOffFunc = true;
			_TakeOffFunc = value;
		}
	}

	/// <summary>
	/// The DIY, evolution, suit and decompose values from here on are never touched by
	/// CopyDesignToArtist, so a merge keeps the artist side for all of them.
	/// </summary>
	public int DIYStatus
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _DIYStatus;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.DIYStatus = true;
			_DIYStatus = value;
		}
	}

	public int EvoLevelMax
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _EvoLevelMax;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.EvoLevelMax = true;
			_EvoLevelMax = value;
		}
	}

	public int DIYGoldCost
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _DIYGoldCost;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.DIYGoldCost = true;
			_DIYGoldCost = value;
		}
	}

	public int DIYLevel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _DIYLevel;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.DIYLevel = true;
			_DIYLevel = value;
		}
	}

	public int ExpressionAnim
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _ExpressionAnim;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.ExpressionAnim = true;
			_ExpressionAnim = value;
		}
	}

	public int DIYItem
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _DIYItem;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.DIYItem = true;
			_DIYItem = value;
		}
	}

	public int DIYItemCount
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _DIYItemCount;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.DIYItemCount = true;
			_DIYItemCount = value;
		}
	}

	public int SpecilEvoID
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _SpecilEvoID;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.SpecilEvoID = true;
			_SpecilEvoID = value;
		}
	}

	public int EvoValue
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _EvoValue;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.EvoValue = true;
			_EvoValue = value;
		}
	}

	public int EvoCost
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _EvoCost;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.EvoCost = true;
			_EvoCost = value;
		}
	}

	public int EvoAvatarNextID
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _EvoAvatarNextID;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.EvoAvatarNextID = true;
			_EvoAvatarNextID = value;
		}
	}

	public int SuitGroup
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _SuitGroup;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.SuitGroup = true;
			_SuitGroup = value;
		}
	}

	public int DecomposeBasicsFuncID
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _DecomposeBasicsFuncID;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.DecomposeBasicsFuncID = true;
			_DecomposeBasicsFuncID = value;
		}
	}

	public int DecomposeItemFuncID
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _DecomposeItemFuncID;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.DecomposeItemFuncID = true;
			_DecomposeItemFuncID = value;
		}
	}

	/// <summary>
	/// The property name GenDesc maps to the lowercase backing field _genDesc and the lowercase
	/// flag genDesc.
	/// </summary>
	public string GenDesc
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _genDesc;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.genDesc = true;
			_genDesc = value;
		}
	}

	public int AvatarLoopAct
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _AvatarLoopAct;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.AvatarLoopAct = true;
			_AvatarLoopAct = value;
		}
	}

	public int AvatarRandomAct
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _AvatarRandomAct;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.AvatarRandomAct = true;
			_AvatarRandomAct = value;
		}
	}

	public int SpouseRingEffect
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _SpouseRingEffect;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.SpouseRingEffect = true;
			_SpouseRingEffect = value;
		}
	}

	public string SpouseRingRoot
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _SpouseRingRoot;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.SpouseRingRoot = true;
			_SpouseRingRoot = value;
		}
	}

	/// <summary>
	/// LevelEffectGroup and EffectGroup each hold their own list reference, and the setter stores
	/// the given list without copying it. Assigning one group does not flag the other.
	/// </summary>
	public List<SAvatarEffect> LevelEffectGroup
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _LevelEffectGroup;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.LevelEffectGroup = true;
			_LevelEffectGroup = value;
		}
	}

	public List<SAvatarEffect> EffectGroup
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _EffectGroup;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.EffectGroup = true;
			_EffectGroup = value;
		}
	}

	/// <summary>
	/// The three UI_Stand properties follow the same flag-then-store setter and are not touched by
	/// the copy helpers.
	/// </summary>
	public int UI_StandSingleIdle
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _UI_StandSingleIdle;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.UI_StandSingleIdle = true;
			_UI_StandSingleIdle = value;
		}
	}

	public int UI_StandSingleShow
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _UI_StandSingleShow;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.UI_StandSingleShow = true;
			_UI_StandSingleShow = value;
		}
	}

	/// <summary>
	/// The name is used exactly as spelled, and its backing field and __isset flag share that
	/// spelling.
	/// </summary>
	public int UI_StandDouobleSelfIdle
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _UI_StandDouobleSelfIdle;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			__isset.UI_StandDouobleSelfIdle = true;
			_UI_StandDouobleSelfIdle = value;
		}
	}
}
