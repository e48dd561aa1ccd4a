/*
 * Configures a voice bubble from a SpeakerParam on Start: copies the parent's layer, passes the
 * data to the base control and sets its local position.
 */
using UnityEngine;

[AddComponentMenu("welroro/Chat/UISpeakerWidget")]
public class UISpeakerWidget : UIVoiceCtrl, ILabelExtWidget
{
    //------------------------ Field ------------------------------
    private SpeakerParam        param;

    public ELabelExtWidgetType widgetType
    {
        get { return ELabelExtWidgetType.Voice; }
    }

    public SpeakerParam speakerParam
    {
        set{ param = value; }
        get{ return param; }
    }

    void Start()
    {
        if (null != param)
        {
            if(null != param.objParent)
            {
                this.gameObject.layer = param.objParent.layer;
            }
            // The setter dereferences the data, so param.data must be non-null.
            this.speakerData = param.data;
            Transform tr = this.gameObject.transform;
            tr.localPosition = param.vPos;
        }
    }
}
