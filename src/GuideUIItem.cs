/*
 * Registers this item with GuiNoviceGuide on Awake and unregisters it on destroy.
 */
using UnityEngine;

public class GuideUIItem : MonoBehaviour
{
    public string ItemName = string.Empty;

    void Awake()
    {
        GuiNoviceGuide.OnGuideUIItemInit(this);
    }

    void OnDestroy()
    {
        GuiNoviceGuide.OnGuideUIItemDelete(this);
    }
}
