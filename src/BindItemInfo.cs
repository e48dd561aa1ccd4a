/*
 * Plain holder that pairs a DancePlayer with an avataID and a ball GameObject.
 */
using UnityEngine;

public class BindItemInfo
{
    public DancePlayer dance;
    public int avataID;
    public GameObject ball;
}
