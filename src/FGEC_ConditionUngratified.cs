/*
 * Guide step end condition: the step may close only when none of its limit conditions still passes
 * as a start condition.
 */
using UnityEngine;

public class FGEC_ConditionUngratified : IFunctionGuideEndCondition
{



    public FGEC_ConditionUngratified()
    {



    }

    public bool IsCanClose(FunctionDirect data)
    {
        foreach (var condition in data.ConditionLimitGroup)
        {
            IFunctionGuideStartCondition checkType = 
                Sington<FunctionGuideConditionFactory>.Instance.GetStartConditionByType(condition.ConditionType);
            
            // One passing condition keeps the step open, and an empty group closes it at once.
            if (checkType.IsCanOpen(condition.ParameterMale, condition.ParameterFemale))
                return false;
        }

        return true;
    }

}
