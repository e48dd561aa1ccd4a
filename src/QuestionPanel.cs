/*
 * Wraps a question dialog prefab. initPanel finds the description label and up to four answer
 * buttons by fixed child paths, and each button is wrapped in a QuestionButton holding its object,
 * event component and "Label" child.
 */
using System.Collections.Generic;
using UnityEngine;



using IxbeLix;

public class QuestionPanel
{
    public class QuestionButton
    {
        public GameObject mButton;
        public UILabel mLabel;

        /// <summary>按钮操作的鼠标事件</summary>
        public MonoToScriptNoParamEvent mEvent;

        public void initButton(GameObject _button)
        {
            mButton = _button;
            if (mButton != null)
            {
                // mEvent is only looked up for a non-null button.
                mEvent = mButton.GetComponent<MonoToScriptNoParamEvent>();
            }
            mLabel = NGUITools.FindChildComponent<UILabel>(_button, "Label");
        }
    }
    
    public GameObject mPanel;
    
    /// <summary>对话描述的Label</summary>
    public UILabel mDescLabel;


    /// <summary>回答差生的一组按钮</summary>
    public List<QuestionButton> mButtonList = new List<QuestionButton>();

    public void initPanel(GameObject _panel)
    {
        GameObject button = null;

        mPanel = _panel;
        mDescLabel = NGUITools.FindChildComponent<UILabel>(_panel, "MainUI/Label");
        // Clearing first lets initPanel run again without keeping buttons from an earlier panel.
        mButtonList.Clear();

        // i runs 1 to 4, matching ResultButton1 to ResultButton4; missing buttons are skipped, so
        // the list can be shorter than four.
        for (int i = 1; i < 5; i++)
        {
            string buttonName = "MainUI/ResultButton" + i.ToString();
            button = NGUITools.FindChild(_panel, buttonName);

            if (button != null)
            {
                QuestionButton qButton = new QuestionButton();
                qButton.initButton(button);
                // The parameter is the button number i, not its list position. Once a button is
                // skipped, the two differ.
                qButton.mEvent.SetProgramParam1(i);
                mButtonList.Add(qButton);

            }
        }
    }
}
