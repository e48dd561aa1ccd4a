/*
 * Declares a MonoBehaviour with a UISprite field and an integer Reset.
 */
using UnityEngine;
using DataTable;

public class VipLevel : MonoBehaviour
{
    //数字
    //显示图片方式
    private UISprite LvlSpr;

    void Awake()
    {
    }

    public void Reset(int iLvl)
    {
    }
}
