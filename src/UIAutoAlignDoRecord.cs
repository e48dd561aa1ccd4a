/*
 * Passes a record request to every active UIAutoAlign component on the given object and beneath
 * it, calling one of three recording methods on each. It holds no state, so the three methods can
 * be called in any order.
 */
using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu("UIExpand/UIAuto Align DoRecord")]
public class UIAutoAlignDoRecord : MonoBehaviour
{
    public void RecordAlign(GameObject obj)
    {
        UIAutoAlign[] arrayAttacks = obj.GetComponentsInChildren<UIAutoAlign>();
        foreach (UIAutoAlign oAttack in arrayAttacks)
        {
            // Records for the static UIAutoAlignRoot.EditorInitAlignMode, which a root's edit-mode
            // Update keeps equal to its selected mode.
            oAttack.RecordAlignData(UIAutoAlignRoot.EditorInitAlignMode);
        }
    }

    public void RecordAllModeZ(GameObject obj)
    {
        UIAutoAlign[] arrayAttacks = obj.GetComponentsInChildren<UIAutoAlign>();
        foreach (UIAutoAlign oAttack in arrayAttacks)
        {
            oAttack.RecordAllAlignDataZ();
        }
    }

    public void RecordToAllMode(GameObject obj)
    {
        UIAutoAlign[] arrayAttacks = obj.GetComponentsInChildren<UIAutoAlign>();
        foreach (UIAutoAlign oAttack in arrayAttacks)
        {
            oAttack.RecordAllMode();
        }
    }
}
