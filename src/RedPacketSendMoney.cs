/*
 * Fills the labels of one red-packet recharge option from its HongBaoRechargeCfg, showing GradeIB
 * as the diamond amount and GradeRMB inserted into a localized message.
 */
using System;

public class RedPacketSendMoney
{
	public UILabel txtLabel;
    public UILabel diamondTxt;
    public UILabel moneyTxt;
    public MonoToScriptParam1Event moneyEvt;

    public HongBaoRechargeCfg cfg;

    public void Init()
    {
        // Unity's bool conversion on UILabel skips both a missing label and a destroyed one.
        if (diamondTxt)
        {
            if (cfg != null)
                diamondTxt.text = String.Empty + cfg.GradeIB;
        }
        // Each label is filled on its own, and a null cfg leaves both labels unchanged.
        if (moneyTxt && cfg != null)
        {
            string str = DataLoader.GetInstance().GetMessageTxt(49630);
            str =  StringFormat.Format(str, cfg.GradeRMB + "");
            moneyTxt.text = str;
        }

    }
}
