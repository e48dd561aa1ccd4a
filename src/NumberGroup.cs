/*
 * Holds a serialized, inspector-editable array of spin sprites and no behavior.
 */
using UnityEngine;
using System.Xml.Serialization;

public class NumberGroup : MonoBehaviour
{
    [SerializeField]
    public UISpinSprite[] arrSpinSprite;

}
