/*
 * Holds sixteen string constants for callback names, each equal to its own field name. Because
 * they are const, other assemblies that use them embed the values at compile time and need a
 * rebuild after any value changes.
 */
namespace BrivoRix.Unity3d
{
    public class NtSdkCallbackType
    {
        public const string OnShare = "OnShare";
        public const string OnApplyFriend = "OnApplyFriend";
        public const string OnContinue = "OnContinue";
        public const string OnExitView = "OnExitView";
        public const string OnExitViewFailed = "OnExitViewFailed";
        public const string OnFinishInit = "OnFinishInit";
        public const string OnIsDarenUpdated = "OnIsDarenUpdated";
        public const string OnLeaveSdk = "OnLeaveSdk";
        public const string OnLoginDone = "OnLoginDone";
        public const string OnLogoutDone = "OnLogoutDone";
        public const string OnOrderCheck = "OnOrderCheck";
        public const string OnQueryAvailablesInvitees = "OnQueryAvailablesInvitees";
        public const string OnQueryFriendList = "OnQueryFriendList";
        public const string OnQueryMyAccount = "OnQueryMyAccount";
        public const string OnQueryRank = "OnQueryRank";
        public const string OnReceivedNotification = "OnReceivedNotification";
    }
}
