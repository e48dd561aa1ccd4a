/*
 * Asks the wedding process logic to check the start conditions for the configured step. Nothing is
 * asked for the init step or when no logic instance exists.
 */
using UnityEngine;

public class Action_ChangeStep : BaseAction
{
    private int step;
    public override bool Play(ActionData data)
    {
        base.Play(data);

        // 执行状态机切换
        if (step != (int)IxbeLix.WeddingStep.WEDDING_INIT && WeddingProcessLogic.Instance != null)
        {
            // The stored int is cast back to the step enum.
            WeddingProcessLogic.Instance.QueryStartWeddingConditions((IxbeLix.WeddingStep)step);
        }

        return false;
    }

    protected override void ReadField(ActionData data)
    {
        base.ReadField(data);
        step = data.nextStepId;
    }
}
