/*
 * Gives the BaseAvatar record a readable text form and loads a BaseAvatarArray from a stream into
 * a lookup table. ParseBaseAvatar hands the stream to XmlObjDeserializer and returns the typed
 * array without checking it. Array2Hash then walks that array's ListBaseAvatar and fills a
 * caller-owned Hashtable keyed by each row's nId. Callers therefore parse first and index second.
 * The table keeps the first row seen for any id, so rows already in it are never replaced.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using UnityEngine;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

public partial class BaseAvatar : TBase
{

  /// <summary>
  /// Builds a single line of the form "BaseAvatar(NId: ..., SzName: ..., ...)" with every field in
  /// a fixed order, each label after the first starting with a comma. A new field must get its own
  /// label and value pair here, or it will be missing from the text.
  /// </summary>
  public override string ToString()
  {
    // The opening "BaseAvatar(" is written here and the closing parenthesis is written only after
    // the last field, so any pair added later must go between the two.
    StringBuilder __sb = new StringBuilder("BaseAvatar(");
    __sb.Append("NId: ");
    // StringBuilder.Append with a null reference appends nothing, so a null string or object field
    // shows as an empty value after its label rather than as "<null>".
    __sb.Append(NId);
    __sb.Append(",SzName: ");
    __sb.Append(SzName);
    __sb.Append(",SzDescription: ");
    __sb.Append(SzDescription);
    __sb.Append(",SzIcon: ");
    __sb.Append(SzIcon);
    __sb.Append(",ESex: ");
    __sb.Append(ESex);
    __sb.Append(",Attribute: ");
    __sb.Append(Attribute);
    __sb.Append(",ThirdType: ");
    __sb.Append(ThirdType);
    __sb.Append(",SzModel01: ");
    __sb.Append(SzModel01);
    __sb.Append(",Model_01_Material: ");
    __sb.Append(Model_01_Material);
    __sb.Append(",Model_01_Install: ");
    __sb.Append(Model_01_Install);
    __sb.Append(",Model_01_Install_Transform: ");
    // The four install transform fields are checked for null and print the literal "<null>", so a
    // missing transform can be told apart from an empty one. Every other field goes straight to
    // Append.
    __sb.Append(Model_01_Install_Transform== null ? "<null>" : Model_01_Install_Transform.ToString());
    __sb.Append(",SzModel02: ");
    __sb.Append(SzModel02);
    __sb.Append(",Model_02_Material: ");
    __sb.Append(Model_02_Material);
    __sb.Append(",Model_02_Install: ");
    __sb.Append(Model_02_Install);
    __sb.Append(",Model_02_Install_Transform: ");
    __sb.Append(Model_02_Install_Transform== null ? "<null>" : Model_02_Install_Transform.ToString());
    __sb.Append(",SzModel03: ");
    __sb.Append(SzModel03);
    __sb.Append(",Model_03_Material: ");
    __sb.Append(Model_03_Material);
    __sb.Append(",Model_03_Install: ");
    __sb.Append(Model_03_Install);
    __sb.Append(",Model_03_Install_Transform: ");
    __sb.Append(Model_03_Install_Transform== null ? "<null>" : Model_03_Install_Transform.ToString());
    __sb.Append(",SzModel04: ");
    __sb.Append(SzModel04);
    __sb.Append(",Model_04_Material: ");
    __sb.Append(Model_04_Material);
    __sb.Append(",Model_04_Install: ");
    __sb.Append(Model_04_Install);
    __sb.Append(",Model_04_Install_Transform: ");
    __sb.Append(Model_04_Install_Transform== null ? "<null>" : Model_04_Install_Transform.ToString());
    __sb.Append(",InstallStyle: ");
    __sb.Append(InstallStyle);
    __sb.Append(",Part: ");
    __sb.Append(Part);
    __sb.Append(",SpecialBoneIndex: ");
    __sb.Append(SpecialBoneIndex);
    __sb.Append(",LegModel: ");
    __sb.Append(LegModel);
    __sb.Append(",LegType: ");
    __sb.Append(LegType);
    __sb.Append(",UpperValue: ");
    __sb.Append(UpperValue);
    __sb.Append(",HeelType: ");
    __sb.Append(HeelType);
    __sb.Append(",ShoesHeight: ");
    __sb.Append(ShoesHeight);
    __sb.Append(",AvatarExchange: ");
    __sb.Append(AvatarExchange);
    __sb.Append(",NoExpression: ");
    __sb.Append(NoExpression);
    __sb.Append(",BuyLimit: ");
    __sb.Append(BuyLimit);
    __sb.Append(",BuyFunc: ");
    __sb.Append(BuyFunc);
    __sb.Append(",UseLimit: ");
    __sb.Append(UseLimit);
    __sb.Append(",UseFunc: ");
    __sb.Append(UseFunc);
    __sb.Append(",SendGiftFunc: ");
    __sb.Append(SendGiftFunc);
    __sb.Append(",PutOnLimit: ");
    __sb.Append(PutOnLimit);
    __sb.Append(",PutOnFunc: ");
    __sb.Append(PutOnFunc);
    __sb.Append(",TakeOffLimit: ");
    __sb.Append(TakeOffLimit);
    __sb.Append(",TakeOffFunc: ");
    __sb.Append(TakeOffFunc);
    __sb.Append(",DIYStatus: ");
    __sb.Append(DIYStatus);
    __sb.Append(",EvoLevelMax: ");
    __sb.Append(EvoLevelMax);
    __sb.Append(",DIYGoldCost: ");
    __sb.Append(DIYGoldCost);
    __sb.Append(",DIYLevel: ");
    __sb.Append(DIYLevel);
    __sb.Append(",ExpressionAnim: ");
    __sb.Append(ExpressionAnim);
    __sb.Append(",DIYItem: ");
    __sb.Append(DIYItem);
    __sb.Append(",DIYItemCount: ");
    __sb.Append(DIYItemCount);
    __sb.Append(",SpecilEvoID: ");
    __sb.Append(SpecilEvoID);
    __sb.Append(",EvoValue: ");
    __sb.Append(EvoValue);
    __sb.Append(",EvoCost: ");
    __sb.Append(EvoCost);
    __sb.Append(",EvoAvatarNextID: ");
    __sb.Append(EvoAvatarNextID);
    __sb.Append(",SuitGroup: ");
    __sb.Append(SuitGroup);
    __sb.Append(",DecomposeBasicsFuncID: ");
    __sb.Append(DecomposeBasicsFuncID);
    __sb.Append(",DecomposeItemFuncID: ");
    __sb.Append(DecomposeItemFuncID);
    __sb.Append(",GenDesc: ");
    __sb.Append(GenDesc);
    __sb.Append(",AvatarLoopAct: ");
    __sb.Append(AvatarLoopAct);
    __sb.Append(",AvatarRandomAct: ");
    __sb.Append(AvatarRandomAct);
    __sb.Append(",SpouseRingEffect: ");
    __sb.Append(SpouseRingEffect);
    __sb.Append(",SpouseRingRoot: ");
    __sb.Append(SpouseRingRoot);
    __sb.Append(",LevelEffectGroup: ");
    __sb.Append(LevelEffectGroup);
    __sb.Append(",EffectGroup: ");
    __sb.Append(EffectGroup);
    __sb.Append(",UI_StandSingleIdle: ");
    __sb.Append(UI_StandSingleIdle);
    __sb.Append(",UI_StandSingleShow: ");
    __sb.Append(UI_StandSingleShow);
    __sb.Append(",UI_StandDouobleSelfIdle: ");
    __sb.Append(UI_StandDouobleSelfIdle);
    __sb.Append(",UI_StandDouobleOtherIdle: ");
    __sb.Append(UI_StandDouobleOtherIdle);
    __sb.Append(",UI_StandDouobleSelfShow: ");
    __sb.Append(UI_StandDouobleSelfShow);
    __sb.Append(",UI_StandDouobleOtherShow: ");
    __sb.Append(UI_StandDouobleOtherShow);
    __sb.Append(",UI_StandAvatarIdle: ");
    __sb.Append(UI_StandAvatarIdle);
    __sb.Append(",UI_StandAvatarShow: ");
    __sb.Append(UI_StandAvatarShow);
    __sb.Append(",UI_ExhibitSingleIdle: ");
    __sb.Append(UI_ExhibitSingleIdle);
    __sb.Append(",UI_ExhibitDoubleSelfIdle: ");
    __sb.Append(UI_ExhibitDoubleSelfIdle);
    __sb.Append(",UI_ExhibitDoubleOtherIdle: ");
    __sb.Append(UI_ExhibitDoubleOtherIdle);
    __sb.Append(",UI_ExhibitAvatarIdle: ");
    __sb.Append(UI_ExhibitAvatarIdle);
    __sb.Append(",UI_ChangeClothesSingleShow: ");
    __sb.Append(UI_ChangeClothesSingleShow);
    __sb.Append(",UI_ChangeClothesDoubleSelfShow: ");
    __sb.Append(UI_ChangeClothesDoubleSelfShow);
    __sb.Append(",UI_ChangeClothesDoubleOtherShow: ");
    __sb.Append(UI_ChangeClothesDoubleOtherShow);
    __sb.Append(",UI_ChangeClothesAvatarShow: ");
    __sb.Append(UI_ChangeClothesAvatarShow);
    __sb.Append(",Scene_StandSingleIdle: ");
    __sb.Append(Scene_StandSingleIdle);
    __sb.Append(",Scene_StandSingleShow: ");
    __sb.Append(Scene_StandSingleShow);
    __sb.Append(",Scene_StandDoubleSelfIdle: ");
    __sb.Append(Scene_StandDoubleSelfIdle);
    __sb.Append(",Scene_StandDoubleOtherIdle: ");
    __sb.Append(Scene_StandDoubleOtherIdle);
    __sb.Append(",Scene_StandDoubleSelfShow: ");
    __sb.Append(Scene_StandDoubleSelfShow);
    __sb.Append(",Scene_StandDoubleOtherShow: ");
    __sb.Append(Scene_StandDoubleOtherShow);
    __sb.Append(",Scene_StandAvatarIdle: ");
    __sb.Append(Scene_StandAvatarIdle);
    __sb.Append(",Scene_StandAvatarShow: ");
    __sb.Append(Scene_StandAvatarShow);
    __sb.Append(",Scene_MoveSingle: ");
    __sb.Append(Scene_MoveSingle);
    __sb.Append(",Scene_MoveSingleShow: ");
    __sb.Append(Scene_MoveSingleShow);
    __sb.Append(",Scene_MoveDoubleSelf: ");
    __sb.Append(Scene_MoveDoubleSelf);
    __sb.Append(",Scene_MoveDoubleOther: ");
    __sb.Append(Scene_MoveDoubleOther);
    __sb.Append(",Scene_MoveDoubleSelfShow: ");
    __sb.Append(Scene_MoveDoubleSelfShow);
    __sb.Append(",Scene_MoveDoubleOtherShow: ");
    __sb.Append(Scene_MoveDoubleOtherShow);
    __sb.Append(",Scene_MoveAvatar: ");
    __sb.Append(Scene_MoveAvatar);
    __sb.Append(",Scene_MoveAvatarShow: ");
    __sb.Append(Scene_MoveAvatarShow);
    __sb.Append(",Scene_EnterSingleIdle: ");
    __sb.Append(Scene_EnterSingleIdle);
    __sb.Append(",Scene_EnterSingleShow: ");
    __sb.Append(Scene_EnterSingleShow);
    __sb.Append(",Scene_EnterDoubleSelfIdle: ");
    __sb.Append(Scene_EnterDoubleSelfIdle);
    __sb.Append(",Scene_EnterDoubleOtherIdle: ");
    __sb.Append(Scene_EnterDoubleOtherIdle);
    __sb.Append(",Scene_EnterDoubleSelfShow: ");
    __sb.Append(Scene_EnterDoubleSelfShow);
    __sb.Append(",Scene_EnterDoubleOtherShow: ");
    __sb.Append(Scene_EnterDoubleOtherShow);
    __sb.Append(",Scene_EnterAvatarIdle: ");
    __sb.Append(Scene_EnterAvatarIdle);
    __sb.Append(",Scene_EnterAvatarShow: ");
    __sb.Append(Scene_EnterAvatarShow);
    __sb.Append(",Scene_WinSingleIdle: ");
    __sb.Append(Scene_WinSingleIdle);
    __sb.Append(",Scene_WinSingleShow: ");
    __sb.Append(Scene_WinSingleShow);
    __sb.Append(",Scene_WinDoubleSelfIdle: ");
    __sb.Append(Scene_WinDoubleSelfIdle);
    __sb.Append(",Scene_WinDoubleOtherIdle: ");
    __sb.Append(Scene_WinDoubleOtherIdle);
    __sb.Append(",Scene_WinDoubleSelfShow: ");
    __sb.Append(Scene_WinDoubleSelfShow);
    __sb.Append(",Scene_WinDoubleOtherShow: ");
    __sb.Append(Scene_WinDoubleOtherShow);
    __sb.Append(",Scene_WinAvatarIdle: ");
    __sb.Append(Scene_WinAvatarIdle);
    __sb.Append(",Scene_WinAvatarShow: ");
    __sb.Append(Scene_WinAvatarShow);
    // Without this closing parenthesis the text would not match the "BaseAvatar(" opening, so it
    // has to stay after the last field pair.
    __sb.Append(")");
    return __sb.ToString();
  }

}
/// <summary>
/// Static helpers that turn serialized avatar data into the array type and then into an id-keyed
/// Hashtable. The class holds no state of its own, so all results go back to the caller.
/// </summary>
public class BaseAvatarReader 
{
	/// <summary>
	/// Returns whatever XmlObjDeserializer produces for the stream, typed as BaseAvatarArray. No
	/// check is made here on the content, and the stream is passed on as it is.
	/// </summary>
	public static BaseAvatarArray ParseBaseAvatar( Stream stream )
	{	
		return XmlObjDeserializer.DeserialObj<BaseAvatarArray>( stream );	
	}

	/// <summary>
	/// Fills mapBaseAvatar in place, so the caller must pass an existing table; a null table fails
	/// on the first Contains call. The method never assigns a new table to the parameter, so the
	/// caller's table is the one that grows. An empty ListBaseAvatar leaves the table unchanged.
	/// </summary>
	public static void Array2Hash( BaseAvatarArray vBaseAvatar, ref Hashtable mapBaseAvatar )
	{	
		// Rows are visited in list order, and that order decides which row is kept when ids
		// repeat.
		foreach( var rdata in vBaseAvatar.ListBaseAvatar )
		{	
			// Hashtable.Add throws when the key is already present, so this check is what lets
			// duplicate ids through without an exception. The empty branch simply skips the row.
			// For example, rows with nId 5, 7, 5 leave two entries: 5 maps to the first row and 7
			// to the second, and the third row is dropped. An id already in the table from an
			// earlier call also keeps its old row.
			if ( mapBaseAvatar.Contains(rdata.nId ) )
			{	
			}
			else
			{	
				// The whole row object is stored as the value, keyed by nId. Looking up a key
				// returns an object that must be cast back to the row type.
				mapBaseAvatar.Add( rdata.nId , rdata );	
			}
		}

	}

}
