/*
 * Supplies the operators and target selectors for applying and checking numeric effects on dance
 * players. EFuncOperator changes a value and ELimitOperator compares one. EFuncTarget and
 * ELimitTarget both choose between the acting user and a list of other targets. HandleTarget
 * stores those two player lists and offers static helpers that apply one operator to a long, int
 * or double value.
 */
using System.Collections.Generic;
public enum EFuncOperator
{
    EFO_Inc,
    EFO_Dec,
    EFO_Set,
}

public enum EFuncTarget
{
    EFT_Target,
    EFT_User,
}

public enum ELimitTarget
{
    ELT_Target,
    ELT_User,
}
public enum ELimitOperator
{
    ELO_Equal,          //等于
    ELO_NotEuqal,      //不等于
    ELO_MoreThan,    //大于
    ELO_LessThan,     //小于
    ELO_MoreThanEuqal, //大于等于
    ELO_LessThanEuqal, //小于等于
}
/// <summary>
/// Holds a one-player user list and an optional target list. GetTarget picks one of them by either
/// target enum.
/// </summary>
public class HandleTarget
{
    #region public
    /// <summary>
    /// The user list always ends up with exactly this one player. The target list is replaced by
    /// the argument, so omitting it leaves the target list null.
    /// </summary>
    public HandleTarget(DancePlayer userTarget, List<DancePlayer> lstPlayer = null)
    {
        m_lstUser.Add(userTarget);
        m_lstTarget = lstPlayer;
    }

    /// <summary>
    /// Returns the stored list itself, not a copy, so changes by the caller show up in this object.
    /// Null comes back for the target case when no list was given, or for a value outside the enum.
    /// </summary>
    public List<DancePlayer> GetTarget(EFuncTarget eTarget)
    {
        switch (eTarget)
        {
            case EFuncTarget.EFT_Target:
                return m_lstTarget;
            case EFuncTarget.EFT_User:
                return m_lstUser;
        }

        return null;
    }

    /// <summary>
    /// Maps the limit enum the same way as the function-target overload above.
    /// </summary>
    public List<DancePlayer> GetTarget(ELimitTarget eTarget)
    {
        switch (eTarget)
        {
            case ELimitTarget.ELT_Target:
                return m_lstTarget;
            case ELimitTarget.ELT_User:
                return m_lstUser;
        }

        return null;
    }

    /// <summary>
    /// Applies the operator to the current value: with value 10 and change 3, Inc gives 13, Dec
    /// gives 7 and Set gives 3. An operator not handled here returns the value unchanged.
    /// </summary>
    public static long FuncOperatorValue(EFuncOperator eOpt, long nValue, long nChange)
    {
        switch (eOpt)
        {
            case EFuncOperator.EFO_Inc:
                {
                    nValue += nChange;
                }
                break;
            case EFuncOperator.EFO_Set:
                {
                    nValue = nChange;
                }
                break;
            case EFuncOperator.EFO_Dec:
                {
                    nValue -= nChange;
                }
                break;
        }
        return nValue;
    }
    /// <summary>
    /// Same rules as the long overload, for int values.
    /// </summary>
    public static int FuncOperatorValue(EFuncOperator eOpt, int nValue, int nChange)
    {
        switch (eOpt)
        {
            case EFuncOperator.EFO_Inc:
                {
                    nValue += nChange;
                }
                break;
            case EFuncOperator.EFO_Set:
                {
                    nValue = nChange;
                }
                break;
            case EFuncOperator.EFO_Dec:
                {
                    nValue -= nChange;
                }
                break;
        }
        return nValue;
    }
    /// <summary>
    /// Same rules again for double values, so fractional changes keep their precision.
    /// </summary>
    public static double FuncOperatorValue(EFuncOperator eOpt, double dValue, double dChange)
    {
        switch (eOpt)
        {
            case EFuncOperator.EFO_Inc:
                {
                    dValue += dChange;
                }
                break;
            case EFuncOperator.EFO_Set:
                {
                    dValue = dChange;
                }
                break;
            case EFuncOperator.EFO_Dec:
                {
                    dValue -= dChange;
                }
                break;
        }
        return dValue;
    }

    /// <summary>
    /// Compares the current value on the left with the parameter on the right: with 5 and 5,
    /// MoreThanEuqal is true and MoreThan is false. An operator not handled here leaves the result
    /// false.
    /// </summary>
    public static bool LimitOperatorValue(ELimitOperator eOpt, long nCurrValue, long nParam)
    {
        bool bCheck = false;
        switch (eOpt)
        {
            case ELimitOperator.ELO_Equal:
                {
                    bCheck = (nCurrValue == nParam);
                }
                break;
            case ELimitOperator.ELO_NotEuqal:
                {
                    bCheck = (nCurrValue != nParam);

                }
                break;
            case ELimitOperator.ELO_MoreThan:
                {
                    bCheck = (nCurrValue > nParam);
                }
                break;
            case ELimitOperator.ELO_LessThan:
                {
                    bCheck = (nCurrValue < nParam);
                }
                break;
            case ELimitOperator.ELO_MoreThanEuqal:
                {
                    bCheck = (nCurrValue >= nParam);
                }
                break;
            case ELimitOperator.ELO_LessThanEuqal:
                {
                    bCheck = (nCurrValue <= nParam);
                }
                break;
        }
        return bCheck;
    }
    /// <summary>
    /// Same comparisons as the long overload, for int values.
    /// </summary>
    public static bool LimitOperatorValue(ELimitOperator eOpt, int nCurrValue, int nParam)
    {
        bool bCheck = false;
        switch (eOpt)
        {
            case ELimitOperator.ELO_Equal:
                {
                    bCheck = (nCurrValue == nParam);
                }
                break;
            case ELimitOperator.ELO_NotEuqal:
                {
                    bCheck = (nCurrValue != nParam);

                }
                break;
            case ELimitOperator.ELO_MoreThan:
                {
                    bCheck = (nCurrValue > nParam);
                }
                break;
            case ELimitOperator.ELO_LessThan:
                {
                    bCheck = (nCurrValue < nParam);
                }
                break;
            case ELimitOperator.ELO_MoreThanEuqal:
                {
                    bCheck = (nCurrValue >= nParam);
                }
                break;
            case ELimitOperator.ELO_LessThanEuqal:
                {
                    bCheck = (nCurrValue <= nParam);
                }
                break;
        }
        return bCheck;
    }
    #endregion

    #region private
    /// <summary>
    /// Filled only by the constructor; GetTarget hands this list out directly.
    /// </summary>
    List<DancePlayer> m_lstUser = new List<DancePlayer>();
    /// <summary>
    /// This empty initial list is always overwritten in the constructor.
    /// </summary>
    List<DancePlayer> m_lstTarget = new List<DancePlayer>();

    #endregion
};
