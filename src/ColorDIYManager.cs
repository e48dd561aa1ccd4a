/*
 * Lazily created singleton holding colour-DIY helpers and the save request and reply. GetInstance
 * creates the one instance on first call; uiPanel is assigned from outside and is the panel the
 * reply handler notifies. Colours come from DataLoader records and area entries are found by a
 * scan. Send_CSDiyAvatarMsg sends the chosen areas, and Recv_SCDiyAvatarMsg reacts to an
 * SCDiyAvatarMsg reply.
 */
using UnityEngine;

public class ColorDIYManager {
    private static ColorDIYManager m_instance;

    public ColorDIYPanel uiPanel;
    public static ColorDIYManager GetInstance()
	{
		if(m_instance == null)
		{
			m_instance = new ColorDIYManager();
		}
		return m_instance;
	}
    public void UpdateUI()
    {

    }
    public Color GetDiyColorByID(int _id)
    {
        // All components at -1 mark an id with no AvatarDIY record; a found colour always has
        // alpha 1.
        Color cl = new Color(-1f, -1f, -1f, -1f);
        AvatarDIY avt;
        avt = DataLoader.GetInstance().GetAvatarDIY(_id);
        
        if (avt == null)
        {
            return cl;
        }

        // Measures on a 0-255 scale become 0-1 floats; RMeasure 128 gives about 0.502.
        cl.r = avt.RMeasure / 255f;
        cl.g = avt.GMeasure / 255f;
        cl.b = avt.BMeasure / 255f;
        cl.a = 1f;

        return cl;
    }
    /// <summary>
    /// Returns the first non-null entry whose Area equals areaId, or null when the container, its
    /// list or a match is missing.
    /// </summary>
    public IxbeLix.AvatarDiyAreaItem GetAvtItemAreaDataById(IxbeLix.AvatarDiyArea avtDiyArea, int areaId)
    {
        int i;
        IxbeLix.AvatarDiyAreaItem item;
        if (avtDiyArea == null)
        {
            return null;
        }

        if (avtDiyArea.DiyAreas == null)
        {
            return null;
        }

        for (i = 0; i < avtDiyArea.DiyAreas.Count; i++ )
        {
            item = avtDiyArea.DiyAreas[i];

            if(item == null)
            {
                continue;
            }

            if(item.Area == areaId)
            {
                return avtDiyArea.DiyAreas[i];
            }
        }

        return null;
    }

    public void Send_CSDiyAvatarMsg(long instId, IxbeLix.AvatarDiyArea diyAreas)
    {
        IxbeLix.CSDiyAvatarMsg diyMsg = new IxbeLix.CSDiyAvatarMsg();
        diyMsg.AvatarInstId = instId;
        diyMsg.DiyAreas = diyAreas;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(diyMsg, 3f, false);
    }
    /// <summary>
    /// _msg must be an SCDiyAvatarMsg; any other type makes the cast throw.
    /// </summary>
    public void Recv_SCDiyAvatarMsg(Thrift.Protocol.TBase _msg)
    {
        IxbeLix.SCDiyAvatarMsg msg;

        msg = (IxbeLix.SCDiyAvatarMsg)_msg;

        
        // A reply without a result set falls through both branches and does nothing; a true result
        // plays the save animation.
        if (msg.__isset.result && msg.Result)
        {
            if (uiPanel != null)
            {
                uiPanel.PlaySaveColorDiyAnim();
            }
            if (CommonDefines.IsRALVILORVersion())
            	RalvilorEventTrackMgr.Instance.Track(RalvilorCons.SYNTH_COLOR, false);   
        }
        else if (msg.__isset.result)
        {
            // A false result shows MsgIndex as a message id tip and then closes the detail panel.
            MessageBox.Instance.CreateTipIdBox((MESSAGE_ID)msg.MsgIndex, 2f);
            if (uiPanel != null)
            {
                uiPanel.CloseColorDetailPanel(null);
            }
        }
    }
}
