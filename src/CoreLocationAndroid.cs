/*
 * Wraps a Java location plugin for Android: the static constructor creates one shared plugin
 * object, and the two static methods start or stop its location updates. On any other platform, or
 * if the plugin object was not created, both calls do nothing.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class CoreLocationAndroid
{
    /// <summary>
    /// Shared by every caller and stays null off Android, so each method checks it before calling
    /// into Java.
    /// </summary>
    private static AndroidJavaObject _pluginLocation = null;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public CoreLocationAndroid()
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static CoreLocationAndroid()
    {
        if (Application.platform != RuntimePlatform.Android)
        {

        }
        else
        {
            using (AndroidJavaClass another = new AndroidJavaClass("com.teltatro.AndroidLocationPlugin"))
            {
                // Runs once, on first use of the class; the plugin's static factory receives the
                // API key from DataLoader.
                _pluginLocation = another.CallStatic<AndroidJavaObject>("instance", DataLoader.GetInstance().GetGDApiKey());
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void startUpdatingLocation()
    {
        if (Application.platform != RuntimePlatform.Android)
        {

        }
        else
        {
            if (_pluginLocation == null)
            {
                
            }
            else
            {
                if (AndroidPermissionGranter.HasUserAuthorization(AndroidPermissionGranter.PERMISSION_LOCATION))
                {
                    ClientLog.Instance.LogEx("==================>> startUpdatingLocation");
                    _pluginLocation.Call("startUpdatingLocation");
                }
                else
                {
                    // Updates are not started here, so startUpdatingLocation must be called again
                    // once the permission is granted.
                    AndroidPermissionGranter.RequestUserAuthorization(AndroidPermissionGranter.PERMISSION_LOCATION);
                }
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void stopUpdatingLocation()
    {
        if (Application.platform != RuntimePlatform.Android)
        {

        }
        else
        {
            if (_pluginLocation == null)
            {
                
            }
            else
            {
                ClientLog.Instance.LogEx("==================>> stopUpdatingLocation");
                _pluginLocation.Call("stopUpdatingLocation");
            }
        }
    }
}
