using UnityEngine;

/// <summary>
/// The album's thumbnail list panel; the album screen switches it on and off through its
/// MonoBehaviour state, the rows (PhotoAlbumSummary) do the rest.
/// </summary>
public class PhotoAlbumListPanel : MonoBehaviour
{
}
