/*
 * A panel whose lifecycle hooks are empty; its only behaviour is placing its background at z
 * -10000 through showBackgroundPos.
 */
using UnityEngine;

public class GUILevelAward : GUIBase
{
    //Use this for initialization
    public override void OnInitMainUI()
    {
    }

    public override void OnDestroyUI()
    {
    }

    public override void OnFocus(object obj)
    {
    }

    public override Vector3 showBackgroundPos
    {
        get
        {
            return new Vector3(0, 0, -10000);
        }
    }
}
