using UnityEngine;

/// <summary>
/// Sits on one item of the chat's emotion panel. A label item shows the expression's text; a
/// click puts the expression's code into the chat input.
/// </summary>
public class EmotionClick : MonoBehaviour
{
    private ExpressionTxt m_ExpressionTxt = null;

    public void InitData(ExpressionTxt expressionTxt)
    {
        m_ExpressionTxt = expressionTxt;
        if (null == m_ExpressionTxt)
        {
            return;
        }

        if (m_ExpressionTxt.Type == (int)ChatUIData.EMOTION_TYPE.TYPE_LABEL)
        {
            UILabel label = GetComponentInChildren<UILabel>();
            if (null != label)
            {
                label.text = m_ExpressionTxt.SzExpression;
            }
        }
    }

    void OnClick()
    {
        if (null == m_ExpressionTxt || string.IsNullOrEmpty(m_ExpressionTxt.SzExpression))
        {
            return;
        }
        EventMgr.Instance.FireEvent(EEventType.Chat_SetInput, m_ExpressionTxt.SzExpression);
    }
}
