/*
 * Shows a number in the first UILabel found under its object. Awake looks that label up once,
 * Count reads and writes its text, and Visible turns the whole object on or off.
 */
using UnityEngine;

/// <summary>
// Countdown tips, for independent objects!
/// </summary>
[AddComponentMenu("welroro/CommonCtrl/CountTip")]
public class CountTip : MonoBehaviour {
  
    UILabel txtCount = null;

    public bool Visible {
        get {
            // This reads false while any parent is inactive, even after Visible was set true.
            return null != gameObject ? gameObject.activeInHierarchy : false;
        }

        set {
            if (null != gameObject)
                gameObject.SetActive (value);
        }
    }

    public int Count {
        get {
            if (null == txtCount)
                return 0;
            int count = 0;
            // Text that is not a whole number, such as "3s", leaves count at 0.
            int.TryParse (txtCount.text, out count);
            return count;
        }

        set {
            if (null == txtCount)
                return;
            txtCount.text = value.ToString ();
        }
    }

    void Awake() {
		txtCount = gameObject.GetComponentInChildren<UILabel> ();
        if(null == txtCount)
        		ClientLog.Instance.LogErrorEx ("CountTip obj can not find UILabel.");
	}
}
