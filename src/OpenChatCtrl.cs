/*
 * Handles long presses on the chat opener. A completed hold toggles the chat panel, and a release
 * sets the open mode to OnClick. A failed hold shows a tip naming the configured hold time, or 1
 * when no chat config exists. Each handler skips the UI when the chat UI is absent.
 */
using UnityEngine;

public class OpenChatCtrl : MonoBehaviour {

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    private void OnHoldChat()
    {
        GUIChatMain chatUI = DynamicUI.GetInstance().ChatUI;
        if(chatUI != null)
        {
            chatUI.ToggleChatPanel();
        }

    }

    private void OnHoldReleaseChat()
    {
        GUIChatMain chatUI = DynamicUI.GetInstance().ChatUI;
        if (chatUI != null)
        {
            chatUI.SetOpenChatType(PlayerChatPanel.OpenChatType.OnClick);
        }
        
    }

    private void OnHoldFailChat() {
        string tips = string.Empty;
        tips = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.CHAT_LONG_PRESS_OPEN_CHAT_TIPS);
        int holdTime = 1;
        ChatCfg cfg = DataLoader.GetInstance().GetNewBaseCfg().ChatCfg;
        GUIChatMain chatUI = DynamicUI.GetInstance().ChatUI;
        holdTime = cfg != null ? cfg.LongPressOpenChatTime : 1;

        tips = StringFormat.Format(tips, holdTime);
        if (chatUI != null) {
            chatUI.ShowTips(tips);
        }
    }

}
