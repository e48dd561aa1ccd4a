/*
 * Fires when a lottery result holds an item whose Rare equals Parameter, naming the first such
 * item in the message.
 */
using System.Runtime.CompilerServices;

public class PushGrade_PaintedEggWinner : AbsPushGrade
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override string GetConditionIsMeet<T>(T param, EvaluationPush condition)
    {
        IxbeLix.SCLotteryResultMsg msg = param as IxbeLix.SCLotteryResultMsg;
        if (msg == null)
        {
            return null;
        }

        if (msg.ItemList == null)
        {
            return null;
        }

        if (PushGradeManager.GetInstance.GetGradeIDIsPushed(condition))
        {
            return null;
        }

        foreach (IxbeLix.ConstellationLotteryItem luckyItem in msg.ItemList)
        {
            if (luckyItem == null)
            {
                continue;
            }

            // Only the first matching entry is used; the method returns here whatever its name
            // lookup finds.
            if (luckyItem.Rare == condition.Parameter)
            {
                string itemName = string.Empty;

                // The name comes from the item table or the avatar table, depending on the kind of
                // ID. If neither kind matches or the table row is missing, the message is
                // formatted with an empty name.
                if (Item.IsItem(luckyItem.ItemId))
                {
                    BaseItem data = DataLoader.GetInstance().GetBaseItem(luckyItem.ItemId);
                    if (data != null)
                    {
                        itemName = data.SzName;
                    }
                }
                else if (Item.IsAvatar(luckyItem.ItemId))
                {
                    BaseAvatar data = DataLoader.GetInstance().GetBaseAvatar(luckyItem.ItemId);
                    if (data != null)
                    {
                        itemName = data.SzName;
                    }
                }
                return StringFormat.Format(GetMessageString(condition), itemName);
            }
        }
        return null;
    }
}
