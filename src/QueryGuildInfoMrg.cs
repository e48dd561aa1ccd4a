/*
 * Lazily created singleton that receives the guild-info query result and passes its GuildInfo to
 * the open single-player ranking detail window.
 */
using UnityEngine;
using IxbeLix;
using Thrift.Protocol;



public class QueryGuildInfoMrg
{

    private static QueryGuildInfoMrg mInstance;


    public static QueryGuildInfoMrg Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new QueryGuildInfoMrg();
            }
            return mInstance;
        }
    }

    public void Rece_RecieveGuildInfo(TBase tMsg)
    {
        // Messages of any other type are ignored, and nothing happens when no ranking detail
        // window is open.
        SCQueryGuildInfoResultMsg msg = tMsg as SCQueryGuildInfoResultMsg;
        if (msg == null) return;

        GUIRankingDetailSinglePlayer rankDetail = DynamicUI.GetInstance().RankingDetailSingle;

        if (rankDetail != null)
        {
            
            rankDetail.UpdateGuildInfo(msg.GuildInfo);
        }
    }

   
}
