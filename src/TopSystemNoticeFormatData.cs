/*
 * Holds one top system notice: its text, its repeat count and a sprite name looked up by notice
 * type and parameter, SYSTEM and 0 by default.
 */
using UnityEngine;
using System.Xml.Serialization;

public class TopSystemNoticeFormatData
{
    public string Notice = string.Empty;
    public string spriteName;
    public int repetCount;

    public void SetSpriteName()
    {
        this.spriteName = DataLoader.GetInstance().GetNoticeSpriteNameByTypeAndParam(IxbeLix.NoticeType.SYSTEM, 0);
    }

    public void SetSpriteName(IxbeLix.NoticeType Type, int param = 0)
    {
        this.spriteName = DataLoader.GetInstance().GetNoticeSpriteNameByTypeAndParam(Type, param);
    }
}
