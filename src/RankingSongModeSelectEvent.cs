/*
 * Forwards a difficulty click to the ranking song list, passing this object. It does nothing when
 * that list is absent.
 */
using UnityEngine;

[AddComponentMenu("welroro/Ranking/RankingSongModeSelectEvent")]
public class RankingSongModeSelectEvent : MonoBehaviour
{
    public EMusicLevel level;

    private void OnDifficultClick()
    {
        if (null != DynamicUI.GetInstance().RankingSongList)
        {
            DynamicUI.GetInstance().RankingSongList.OnSelectDifficult(this.gameObject);
        }
    }
}
