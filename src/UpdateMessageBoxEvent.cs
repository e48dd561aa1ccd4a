/*
 * Handlers for the update message box. The checkbox saves RRM_SHOW_UPDATE_LIMIT as 1 or 0, and one
 * button installs the update. Skipping closes the box and shows the login button again when the
 * login UI exists.
 */
using UnityEngine;
using GUIDefines;

public class UpdateMessageBoxEvent : MonoBehaviour
{
    void    OnUpdateCheck(bool isActive)
    {
        if (isActive)
            ConfigDB.SaveDataInt(RRM_SAVEDATA.RRM_SHOW_UPDATE_LIMIT, 1);
        else
            ConfigDB.SaveDataInt(RRM_SAVEDATA.RRM_SHOW_UPDATE_LIMIT, 0);
    }

    void    ForceUpdateClick()
    {
        ConfigUpdate.Instance.InstallUpdateVersion();
    }
    
    void    SkipUpdateClick()
    {
        DynamicUI.GetInstance().DestroyUI(UI_ASSET_ID.UpdateMessageBox);

        if(DynamicUI.GetInstance().LoginUI != null)
            DynamicUI.GetInstance().LoginUI.ShowLoginButton();
    }

    void ForceUpdateOffline()
    {
    }
}
