/*
 * Runs device location updates and reports the result to the business card UI and the server,
 * keeping all state in static fields shared by every instance. Awake binds the static label and
 * waiting indicator from this object's children; ManualStartUpdatingLocation clears the label,
 * shows the waiting indicator and starts updates. A successful update unsubscribes, optionally
 * geocodes, stores the data and sends city and coordinates once a connected player exists; a
 * failure shows a message, clears the data and may show a tip in edit mode. The static properties
 * expose the last result to other code.
 */
using IxbeLix;
using UnityEngine;

[AddComponentMenu("welroro/BusinessCard/CityEditorCtrl")]
public class CityEditorCtrl : MonoBehaviour
{
    private static bool isShowTip = false;
    private static CoreLocationData locationData = null;
    private static UILabel txtLocation = null;
    private static GameObject objWaiting = null;
	
	private void Awake()
	{
        // Assigns the shared statics, so the most recently awakened instance owns the label and
        // indicator used by all handlers.
        txtLocation = NGUITools.FindChildComponent<UILabel>(base.gameObject, "CoreLocation");
        objWaiting = NGUITools.FindChild(base.gameObject, "Wating");
	}
    private void ServiceDisallowed()
    {
        CityEditorCtrl.LocationServicesDidFailedEventHandler(true);
    }
    public void ManualStartUpdatingLocation()
    {
        Location = string.Empty;
        isUpdate = true;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            StartUpdatingLocation();
            return;
        }

        if (Application.platform == RuntimePlatform.Android)
        {
            StartUpdatingLocation();
            return;
        }

        // On any platform other than iPhone and Android no update is started; after 2 seconds
        // ServiceDisallowed reports a failure with serviceDisallowed true.
        base.Invoke("ServiceDisallowed", 2f);
    }
    public static CoreLocationData LocationData
    {
        get
        {
            return locationData;
        }
    }
    public static bool isDetect
    {
        get
        {
            // True once an update has been stored, until a failure clears it.
            return null != locationData;
        }
    }
    public static string City
    {
        get
        {
            if (locationData == null)
            {
                return string.Empty;
            }
            // Prefers the administrative area and falls back to the locality when it is null or
            // empty.
            return !string.IsNullOrEmpty(locationData.administrativeArea) ? locationData.administrativeArea : locationData.locality;
        }
    }
    public static float Latitude
    {
        get
        {
            // Without data Latitude returns -1 while Longitude returns 0.
            return locationData != null ? locationData.latitude : -1f;
        }
    }
    public static float Longitude
    {
        get
        {
            return locationData != null ? locationData.longitude : 0f;
        }
    }
    public static void StartUpdatingLocation()
    {
        // The handlers are static methods, so the fresh delegates built in StopUpdatingLocation
        // compare equal and remove these.
        CoreLocationManager.locationServicesDidUpdate += new CoreLocationManager.LocationServicesDidUpdateEventHandler(CityEditorCtrl.LocationServicesDidUpdateEventHandler);
        CoreLocationManager.locationServicesDidFailed += new CoreLocationManager.LocationServicesDidFailedEventHandler(CityEditorCtrl.LocationServicesDidFailedEventHandler);

        CoreLocationAndroid.startUpdatingLocation();
    }
    public static void StopUpdatingLocation()
    {
        CoreLocationManager.locationServicesDidUpdate -= new CoreLocationManager.LocationServicesDidUpdateEventHandler(CityEditorCtrl.LocationServicesDidUpdateEventHandler);
        CoreLocationManager.locationServicesDidFailed -= new CoreLocationManager.LocationServicesDidFailedEventHandler(CityEditorCtrl.LocationServicesDidFailedEventHandler);

        CoreLocationAndroid.stopUpdatingLocation();
    }
    private static string Location
    {
        set
        {
            // Unity's object test skips the write when no label was found or it has been
            // destroyed.
            if(txtLocation)
                txtLocation.text = value;
        }
    }

    private static bool isUpdate
    {
        set
        {
            if(objWaiting)
                objWaiting.SetActive(value);
        }
    }
    private static bool isBusinessCardEditNow
    {
        get
        {
            var businessCard = DynamicUI.GetInstance().BusinessCard;
            // Edit mode counts only while the business card UI exists and is shown.
            if (businessCard == null)
            {
                return false;
            }
            if (!businessCard.IsShow())
            {
                return false;
            }

            return businessCard.EditMode;
        }
    }
    private static void LocationServicesDidUpdateEventHandler(CoreLocationData _locationData)
    {
        ClientLog.Instance.LogWarningEx("==================>> LocationServicesDidUpdateEventHandler");
        // Stops first so no further callbacks arrive while this result is processed.
        CityEditorCtrl.StopUpdatingLocation();
        if(CommonDefines.IsTWAndroidVersion())
		{
			// On this build the raw data goes to LocationGeocode with DoChangeLocation passed as
			// its callback.
			LocationGeocode.GetInstance().ConvertLocationData(_locationData,new CoreLocationManager.LocationServicesDidUpdateEventHandler(DoChangeLocation));
		}
		else
		{
			DoChangeLocation(_locationData);
		}
    }

    private static void DoChangeLocation(CoreLocationData _locationData)
    {
        locationData = _locationData;
        Location = CityEditorCtrl.City;
        isUpdate = false;
        // The label updates regardless; the server message is sent only when connected and a
        // controlled player with a non-zero CharId exists.
        if (!GlobalScriptInstanceMgr.Instance._NetWork.IsConnected())
            return;

        PlayerControl playerControl = PlayerControl.GetInstance();
        if (null == playerControl.ControlPlayer)
            return;

        if (playerControl.ControlPlayer.CharId == 0L)
            return;

        BusinessCardMgr.Instance.SendBusinessCardLoacationMsg(CityEditorCtrl.City, CityEditorCtrl.Latitude, CityEditorCtrl.Longitude);
        
    }
    private static void LocationServicesDidFailedEventHandler(bool serviceDisallowed)
    {
		Location = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.CORE_LOCATION_SERVICE_FAILED);
        isUpdate = false;
        // Clearing the data makes isDetect false, City empty, Latitude -1 and Longitude 0.
        locationData = null;
        CityEditorCtrl.StopUpdatingLocation();
        ClientLog.Instance.LogWarningEx("==================>> LocationServicesDidFailedEventHandler");
        if (serviceDisallowed)
        {
            // The tip appears only for a disallowed service while the card is in edit mode, and
            // lasts 3 seconds.
            if (isBusinessCardEditNow)
            {
                isShowTip = true;
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.CORE_LOCATION_SERVICE_DISALLOWED, 3f, null, null);
            }
        }
    }
}
