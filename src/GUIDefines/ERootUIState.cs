/*
 * Names the root UI states. NULL comes first, so it is the default value.
 */
namespace GUIDefines
{
    public enum ERootUIState
    {
        NULL,
        LOGIN,
        MAIN,
        GROUNDROOM,
        INVITEROOM,
        DANCING,
    }
}
