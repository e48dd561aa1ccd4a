/*
 * Declares fashion show event kinds, numbered implicitly from 0 (None) to 4.
 */
namespace Legacy26
{
    public enum EFashionShowEventType
    {
        None,
        PlayStory,
        CreateItem,
        DeleteItem,
        GotoKeyFrame,
    }
}
