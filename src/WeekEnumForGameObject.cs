/*
 * Attaches one public EWeek value to a GameObject.
 */
using UnityEngine;

public class WeekEnumForGameObject: MonoBehaviour
{
    public EWeek week;
}
