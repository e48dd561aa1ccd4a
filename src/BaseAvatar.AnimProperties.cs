/*
 * Exposes a series of integer animation settings on BaseAvatar as properties over private backing
 * fields, grouped by UI screen and scene phase. Each setter first raises the matching flag in the
 * shared __isset structure and then stores the value. Each getter returns the backing field
 * without consulting that flag. The flags therefore record which properties have been assigned,
 * separately from the values themselves. No call order between properties is required, because
 * each property touches only its own flag and its own field.
 */
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

public partial class BaseAvatar : TBase
{
  /// <summary>
  /// Holds an int for the UI stand pose. The getter returns the backing field whether or not its
  /// flag was ever raised, so reading before any assignment yields whatever the field already
  /// holds, with no error.
  /// </summary>
  public int UI_StandDouobleOtherIdle
  {
    get
    {
      return _UI_StandDouobleOtherIdle;
    }
    set
    {
      // Setting the flag here means assigning 0, or the same value again, still marks the field as
      // set. A later assignment just overwrites the value, and the flag stays raised.
      __isset.UI_StandDouobleOtherIdle = true;
      this._UI_StandDouobleOtherIdle = value;
    }
  }

  public int UI_StandDouobleSelfShow
  {
    get
    {
      return _UI_StandDouobleSelfShow;
    }
    set
    {
      __isset.UI_StandDouobleSelfShow = true;
      this._UI_StandDouobleSelfShow = value;
    }
  }

  public int UI_StandDouobleOtherShow
  {
    get
    {
      return _UI_StandDouobleOtherShow;
    }
    set
    {
      __isset.UI_StandDouobleOtherShow = true;
      this._UI_StandDouobleOtherShow = value;
    }
  }

  /// <summary>
  /// The Avatar entries follow the same pattern as the Single and Double ones. Each is an
  /// independent field, so setting UI_StandAvatarIdle leaves UI_StandAvatarShow and its flag
  /// unchanged.
  /// </summary>
  public int UI_StandAvatarIdle
  {
    get
    {
      return _UI_StandAvatarIdle;
    }
    set
    {
      __isset.UI_StandAvatarIdle = true;
      this._UI_StandAvatarIdle = value;
    }
  }

  public int UI_StandAvatarShow
  {
    get
    {
      return _UI_StandAvatarShow;
    }
    set
    {
      __isset.UI_StandAvatarShow = true;
      this._UI_StandAvatarShow = value;
    }
  }

  /// <summary>
  /// The Exhibit group pairs a Single entry with DoubleSelf, DoubleOther and Avatar entries, all
  /// Idle variants. Each has its own flag in __isset.
  /// </summary>
  public int UI_ExhibitSingleIdle
  {
    get
    {
      return _UI_ExhibitSingleIdle;
    }
    set
    {
      __isset.UI_ExhibitSingleIdle = true;
      this._UI_ExhibitSingleIdle = value;
    }
  }

  public int UI_ExhibitDoubleSelfIdle
  {
    get
    {
      return _UI_ExhibitDoubleSelfIdle;
    }
    set
    {
      // As elsewhere in this file, any int is stored as given, including negative values, because
      // no range check runs before the assignment.
      __isset.UI_ExhibitDoubleSelfIdle = true;
      this._UI_ExhibitDoubleSelfIdle = value;
    }
  }

  public int UI_ExhibitDoubleOtherIdle
  {
    get
    {
      return _UI_ExhibitDoubleOtherIdle;
    }
    set
    {
      __isset.UI_ExhibitDoubleOtherIdle = true;
      this._UI_ExhibitDoubleOtherIdle = value;
    }
  }

  public int UI_ExhibitAvatarIdle
  {
    get
    {
      return _UI_ExhibitAvatarIdle;
    }
    set
    {
      __isset.UI_ExhibitAvatarIdle = true;
      this._UI_ExhibitAvatarIdle = value;
    }
  }

  /// <summary>
  /// The ChangeClothes group holds only Show variants: Single, DoubleSelf, DoubleOther and Avatar.
  /// Code expecting an Idle value for this group has no property to read here.
  /// </summary>
  public int UI_ChangeClothesSingleShow
  {
    get
    {
      return _UI_ChangeClothesSingleShow;
    }
    set
    {
      __isset.UI_ChangeClothesSingleShow = true;
      this._UI_ChangeClothesSingleShow = value;
    }
  }

  public int UI_ChangeClothesDoubleSelfShow
  {
    get
    {
      return _UI_ChangeClothesDoubleSelfShow;
    }
    set
    {
      __isset.UI_ChangeClothesDoubleSelfShow = true;
      this._UI_ChangeClothesDoubleSelfShow = value;
    }
  }

  public int UI_ChangeClothesDoubleOtherShow
  {
    get
    {
      return _UI_ChangeClothesDoubleOtherShow;
    }
    set
    {
      __isset.UI_ChangeClothesDoubleOtherShow = true;
      this._UI_ChangeClothesDoubleOtherShow = value;
    }
  }

  public int UI_ChangeClothesAvatarShow
  {
    get
    {
      return _UI_ChangeClothesAvatarShow;
    }
    set
    {
      __isset.UI_ChangeClothesAvatarShow = true;
      this._UI_ChangeClothesAvatarShow = value;
    }
  }

  /// <summary>
  /// Scene properties mirror the UI ones but use their own fields and flags. A UI value and the
  /// Scene value for a similar pose are stored separately, so changing one leaves the other, and
  /// its flag, untouched.
  /// </summary>
  public int Scene_StandSingleIdle
  {
    get
    {
      return _Scene_StandSingleIdle;
    }
    set
    {
      // For example, setting Scene_StandSingleIdle = 3 raises __isset.Scene_StandSingleIdle and
      // stores 3. __isset.Scene_StandSingleShow keeps whatever state it had.
      __isset.Scene_StandSingleIdle = true;
      this._Scene_StandSingleIdle = value;
    }
  }

  public int Scene_StandSingleShow
  {
    get
    {
      return _Scene_StandSingleShow;
    }
    set
    {
      __isset.Scene_StandSingleShow = true;
      this._Scene_StandSingleShow = value;
    }
  }

  public int Scene_StandDoubleSelfIdle
  {
    get
    {
      return _Scene_StandDoubleSelfIdle;
    }
    set
    {
      __isset.Scene_StandDoubleSelfIdle = true;
      this._Scene_StandDoubleSelfIdle = value;
    }
  }

  public int Scene_StandDoubleOtherIdle
  {
    get
    {
      return _Scene_StandDoubleOtherIdle;
    }
    set
    {
      __isset.Scene_StandDoubleOtherIdle = true;
      this._Scene_StandDoubleOtherIdle = value;
    }
  }

  public int Scene_StandDoubleSelfShow
  {
    get
    {
      return _Scene_StandDoubleSelfShow;
    }
    set
    {
      __isset.Scene_StandDoubleSelfShow = true;
      this._Scene_StandDoubleSelfShow = value;
    }
  }

  public int Scene_StandDoubleOtherShow
  {
    get
    {
      return _Scene_StandDoubleOtherShow;
    }
    set
    {
      __isset.Scene_StandDoubleOtherShow = true;
      this._Scene_StandDoubleOtherShow = value;
    }
  }

  public int Scene_StandAvatarIdle
  {
    get
    {
      return _Scene_StandAvatarIdle;
    }
    set
    {
      __isset.Scene_StandAvatarIdle = true;
      this._Scene_StandAvatarIdle = value;
    }
  }

  public int Scene_StandAvatarShow
  {
    get
    {
      return _Scene_StandAvatarShow;
    }
    set
    {
      __isset.Scene_StandAvatarShow = true;
      this._Scene_StandAvatarShow = value;
    }
  }

  /// <summary>
  /// The Move group has base entries without an Idle suffix alongside their Show variants.
  /// Scene_MoveSingle and Scene_MoveSingleShow are two separate fields with two separate flags.
  /// </summary>
  public int Scene_MoveSingle
  {
    get
    {
      return _Scene_MoveSingle;
    }
    set
    {
      // Assigning Scene_MoveSingle = 5 and then Scene_MoveSingle = 7 leaves the flag raised and
      // the field holding 7. The earlier value is not kept anywhere.
      __isset.Scene_MoveSingle = true;
      this._Scene_MoveSingle = value;
    }
  }

  public int Scene_MoveSingleShow
  {
    get
    {
      return _Scene_MoveSingleShow;
    }
    set
    {
      __isset.Scene_MoveSingleShow = true;
      this._Scene_MoveSingleShow = value;
    }
  }

  /// <summary>
  /// The Double entries come in Self and Other pairs. Each side is stored independently, so the
  /// Self value does not constrain or update the Other one.
  /// </summary>
  public int Scene_MoveDoubleSelf
  {
    get
    {
      return _Scene_MoveDoubleSelf;
    }
    set
    {
      __isset.Scene_MoveDoubleSelf = true;
      this._Scene_MoveDoubleSelf = value;
    }
  }

  public int Scene_MoveDoubleOther
  {
    get
    {
      return _Scene_MoveDoubleOther;
    }
    set
    {
      __isset.Scene_MoveDoubleOther = true;
      this._Scene_MoveDoubleOther = value;
    }
  }

  public int Scene_MoveDoubleSelfShow
  {
    get
    {
      return _Scene_MoveDoubleSelfShow;
    }
    set
    {
      __isset.Scene_MoveDoubleSelfShow = true;
      this._Scene_MoveDoubleSelfShow = value;
    }
  }

  public int Scene_MoveDoubleOtherShow
  {
    get
    {
      return _Scene_MoveDoubleOtherShow;
    }
    set
    {
      __isset.Scene_MoveDoubleOtherShow = true;
      this._Scene_MoveDoubleOtherShow = value;
    }
  }

  public int Scene_MoveAvatar
  {
    get
    {
      return _Scene_MoveAvatar;
    }
    set
    {
      __isset.Scene_MoveAvatar = true;
      this._Scene_MoveAvatar = value;
    }
  }

  public int Scene_MoveAvatarShow
  {
    get
    {
      return _Scene_MoveAvatarShow;
    }
    set
    {
      __isset.Scene_MoveAvatarShow = true;
      this._Scene_MoveAvatarShow = value;
    }
  }

  /// <summary>
  /// The Enter group has the full set of Idle and Show variants for Single, DoubleSelf, DoubleOther
  /// and Avatar, eight properties in all, each with its own flag.
  /// </summary>
  public int Scene_EnterSingleIdle
  {
    get
    {
      return _Scene_EnterSingleIdle;
    }
    set
    {
      __isset.Scene_EnterSingleIdle = true;
      this._Scene_EnterSingleIdle = value;
    }
  }

  public int Scene_EnterSingleShow
  {
    get
    {
      return _Scene_EnterSingleShow;
    }
    set
    {
      __isset.Scene_EnterSingleShow = true;
      this._Scene_EnterSingleShow = value;
    }
  }

  public int Scene_EnterDoubleSelfIdle
  {
    get
    {
      return _Scene_EnterDoubleSelfIdle;
    }
    set
    {
      // The flag and value writes are two statements in a fixed order: the flag is raised first,
      // then the field receives the value.
      __isset.Scene_EnterDoubleSelfIdle = true;
      this._Scene_EnterDoubleSelfIdle = value;
    }
  }

  public int Scene_EnterDoubleOtherIdle
  {
    get
    {
      return _Scene_EnterDoubleOtherIdle;
    }
    set
    {
      __isset.Scene_EnterDoubleOtherIdle = true;
      this._Scene_EnterDoubleOtherIdle = value;
    }
  }

  public int Scene_EnterDoubleSelfShow
  {
    get
    {
      return _Scene_EnterDoubleSelfShow;
    }
    set
    {
      __isset.Scene_EnterDoubleSelfShow = true;
      this._Scene_EnterDoubleSelfShow = value;
    }
  }

  public int Scene_EnterDoubleOtherShow
  {
    get
    {
      return _Scene_EnterDoubleOtherShow;
    }
    set
    {
      __isset.Scene_EnterDoubleOtherShow = true;
      this._Scene_EnterDoubleOtherShow = value;
    }
  }

  public int Scene_EnterAvatarIdle
  {
    get
    {
      return _Scene_EnterAvatarIdle;
    }
    set
    {
      __isset.Scene_EnterAvatarIdle = true;
      this._Scene_EnterAvatarIdle = value;
    }
  }

  public int Scene_EnterAvatarShow
  {
    get
    {
      return _Scene_EnterAvatarShow;
    }
    set
    {
      __isset.Scene_EnterAvatarShow = true;
      this._Scene_EnterAvatarShow = value;
    }
  }

  /// <summary>
  /// The Win group repeats the Enter layout with the same eight Idle and Show variants, again over
  /// separate fields and flags.
  /// </summary>
  public int Scene_WinSingleIdle
  {
    get
    {
      return _Scene_WinSingleIdle;
    }
    set
    {
      __isset.Scene_WinSingleIdle = true;
      this._Scene_WinSingleIdle = value;
    }
  }

  public int Scene_WinSingleShow
  {
    get
    {
      return _Scene_WinSingleShow;
    }
    set
    {
      __isset.Scene_WinSingleShow = true;
      this._Scene_WinSingleShow = value;
    }
  }

  public int Scene_WinDoubleSelfIdle
  {
    get
    {
      return _Scene_WinDoubleSelfIdle;
    }
    set
    {
      __isset.Scene_WinDoubleSelfIdle = true;
      this._Scene_WinDoubleSelfIdle = value;
    }
  }

  public int Scene_WinDoubleOtherIdle
  {
    get
    {
      return _Scene_WinDoubleOtherIdle;
    }
    set
    {
      __isset.Scene_WinDoubleOtherIdle = true;
      this._Scene_WinDoubleOtherIdle = value;
    }
  }

  public int Scene_WinDoubleSelfShow
  {
    get
    {
      return _Scene_WinDoubleSelfShow;
    }
    set
    {
      __isset.Scene_WinDoubleSelfShow = true;
      this._Scene_WinDoubleSelfShow = value;
    }
  }

  public int Scene_WinDoubleOtherShow
  {
    get
    {
      return _Scene_WinDoubleOtherShow;
    }
    set
    {
      __isset.Scene_WinDoubleOtherShow = true;
      this._Scene_WinDoubleOtherShow = value;
    }
  }

  /// <summary>
  /// The Avatar entries of the Win group are read and written independently of the Single and
  /// Double ones. Setting these two does not touch any other Win property.
  /// </summary>
  public int Scene_WinAvatarIdle
  {
    get
    {
      return _Scene_WinAvatarIdle;
    }
    set
    {
      __isset.Scene_WinAvatarIdle = true;
      this._Scene_WinAvatarIdle = value;
    }
  }

  public int Scene_WinAvatarShow
  {
    get
    {
      return _Scene_WinAvatarShow;
    }
    set
    {
      // This setter, the last in the file, changes only its own flag and field, like every other
      // setter here. Nothing is recomputed or cleared elsewhere in the object.
      __isset.Scene_WinAvatarShow = true;
      this._Scene_WinAvatarShow = value;
    }
  }

}
