/*
 * Maps a currency type byte to an icon asset name from the loaded base icon config, and to a tip
 * text looked up in the message table.
 */
using UnityEngine;

class ActiveMgr
{
    public static void GetIconAssetName(byte eCurrencyType, out string szIconAssetName, out string szTip)
    {
        // When no icon config is loaded, both outputs are empty strings and no message lookup is
        // made.
        if (null == DataLoader.GetInstance().GetNewBaseCfg().IconCfg)
        {
            szIconAssetName = string.Empty;
            szTip = string.Empty;
            return;
        }
        MESSAGE_ID messageId = MESSAGE_ID.NONE;
        IconCfg iconCfgInfo = DataLoader.GetInstance().GetNewBaseCfg().IconCfg;
        switch (eCurrencyType)
        {
            case (byte)CurrencyType.COURSE_COUPON:
                szIconAssetName = iconCfgInfo.CheckIcon;
                messageId = MESSAGE_ID.COURSE_COUPON;
                break;
            case (byte)CurrencyType.COURSE_IB:
                szIconAssetName = iconCfgInfo.IBIcon;
                messageId = MESSAGE_ID.COURSE_IB;
                break;
            case (byte)CurrencyType.COURSE_FREEIB:
                szIconAssetName = iconCfgInfo.FreeIBIcon;
                messageId = MESSAGE_ID.COURSE_FREEIB;
                break;
            // Any other currency type gets an empty icon name, while messageId stays NONE, so the
            // tip is whatever the message table returns for NONE.
            default:
                szIconAssetName = string.Empty;
                break;
        }
        szTip = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(messageId);
    }
}
