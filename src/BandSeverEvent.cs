/*
 * Unity component holding two callback methods, each of which receives a single string argument.
 */
using UnityEngine;

public class BandSeverEvent:MonoBehaviour {

    void CallBack_AllChannelBind(string userID)
    {

    }

    void CallBack_AllChannelBindLoginOut(string Msg)
    {

    }


}
