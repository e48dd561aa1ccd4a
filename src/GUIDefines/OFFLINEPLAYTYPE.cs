namespace GUIDefines
{
    /// <summary>
    /// Offline play types; the login screen passes GOLD to ShowReconnectLoading, where 1 is
    /// EShowReconnectType.ClosePanel.
    /// </summary>
    public static class OFFLINEPLAYTYPE
    {
        public const int GOLD = 1;
    }
}
