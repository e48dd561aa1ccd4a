namespace BrivoRix.Unity3d
{
    public enum NtSdkCallbackType
    {
        OnShare,
        OnApplyFriend,
        OnContinue,
        OnExitView,
        OnExitViewFailed,
        OnFinishInit,
        OnIsDarenUpdated,
        OnLeaveSdk,
        OnLoginDone,
        OnLogoutDone,
        OnOrderCheck,
        OnQueryAvailablesInvitees,
        OnQueryFriendList,
        OnQueryMyAccount,
        OnQueryRank,
        OnReceivedNotification,
    }
}
