/*
 * Holds EvaluationPush conditions in ascending Parameter order and returns the message id of the
 * first one a subclass's GetConditionIsMeet accepts for a given value. Each AddEventType re-sorts
 * the whole list, so lookups always see sorted order.
 */
using System;
using System.Collections.Generic;
using IxbeLix;

public abstract class AbsPushGrade {
  
    protected abstract string GetConditionIsMeet<T>(T param, EvaluationPush condition);

    protected AbsPushGrade() { }
   
    public void AddEventType(EvaluationPush eventData) {
        if (eventData == null) return;
        if (data == null)
            data = new List<EvaluationPush>();
        data.Add(eventData);
        data.Sort(new Comparison<EvaluationPush>(Comparison));
    }

    /// <summary>
    /// Null entries sort after all others; e.g. Parameters 5 and 2 end up ordered 2, 5, so the
    /// condition with 2 is tested first.
    /// </summary>
    protected virtual int Comparison(EvaluationPush x, EvaluationPush y) {
        if (x == null && y == null) return 0;
        if (x == null) return 1;
        if (y == null) return -1;
        return x.Parameter.CompareTo(y.Parameter);
    }

    protected string GetMessageString(EvaluationPush condition) {
        if (condition == null)
            return null;
        return DataLoader.GetInstance().GetMessageTxt(condition.MessageID);
    }

    public string GetPushGradeMessageID<T>(T param, ref EvaluationPush targetEvent) {
        if (data == null || param == null) return null;
        for (int i = 0; i < data.Count; ++i) {
            EvaluationPush condition = data[i];
            if (condition == null) continue;
            // A null or empty id means the condition is not met, so the loop moves on to the next
            // one.
            string targetMessageId = GetConditionIsMeet(param, condition);
            if (!string.IsNullOrEmpty(targetMessageId)) {
                targetEvent = condition;
                return targetMessageId;
            }
        }
        return null;
    }

    protected List<EvaluationPush> data;

}
