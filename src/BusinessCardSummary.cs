using UnityEngine;
using IxbeLix;

//名片--概要
[AddComponentMenu("welroro/BusinessCard/BusinessCardSummary")]
public class BusinessCardSummary : MonoBehaviour
{
    
}
