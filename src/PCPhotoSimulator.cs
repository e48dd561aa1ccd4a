/*
 * Loads an image file into a Texture2D through Unity's WWW class and passes it to a success or
 * failure delegate, while a timer reports a timeout through the stored failure delegate. PickPhoto
 * and LoadAndroidTexture each start the timer, store the callbacks in fields, then run a coroutine
 * that waits for the download. The coroutines never cancel the timer themselves; StopTimeOutCheck
 * does that.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Runtime.CompilerServices;

[AddComponentMenu ( "welroro/PhotoPicker/PCPhotoSimulator" )]
public class PCPhotoSimulator : MonoBehaviour {

    private string szPhotoPath;
    private EtceteraManager.EceteraTextureDelegate succeedCallBack;
    private EtceteraManager.EceteraTextureFailedDelegate FailedCallBack;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PickPhoto( string szPath, EtceteraManager.EceteraTextureDelegate succeed, EtceteraManager.EceteraTextureFailedDelegate failed ) {
        LaunchTimeOutCheck ();
        szPhotoPath = szPath;
        succeedCallBack = succeed;
        FailedCallBack = failed;
        StartCoroutine( PickPhotoImpl() );
    }
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private IEnumerator PickPhotoImpl() {
        // Only Windows editor, player and web player load anything; on other platforms the
        // coroutine ends at once and only the timeout can report.
        if ( Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsWebPlayer ) {
            // The path is used as given, so it must already be a URL, unlike LoadImageAndroid,
            // which adds the file prefix.
            WWW www = new WWW( szPhotoPath );
            yield return www;

            if ( www.error != null ) {
                ClientLog.Instance.LogError( "PCPhotoSimulator Load Texture error " + www.error );
                if ( null != FailedCallBack ) {
                    FailedCallBack( www.error );
                }
            } else {
                Texture2D texTexture = www.texture;
                if ( null != succeedCallBack ) {
                    succeedCallBack( texTexture );
                }
            }
            // Dispose runs after the callback, which has already received the texture.
            www.Dispose();
        }
	}

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnDestroy() {
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnLoadTextureTimeOut() {
        // Reads the field, so the most recently registered failure delegate gets the timeout.
        if ( null != FailedCallBack ) {
            FailedCallBack( "Load TimeOut" );
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void StopTimeOutCheck() 
    {
        CancelInvoke( "OnLoadTextureTimeOut" );
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LaunchTimeOutCheck()
    {
        // Each call schedules another invoke, so repeated calls stack timers; StopTimeOutCheck
        // cancels every pending one by name.
        Invoke( "OnLoadTextureTimeOut", DataLoader.GetInstance().GetDefaultIniInt("TimeOut", "TakePhoto", 30 ) );
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LoadAndroidTexture(string imagePath, EtceteraManager.EceteraTextureDelegate success, EtceteraManager.EceteraTextureFailedDelegate failed)
    {
        // Only logs; loading still goes ahead with the null delegates.
        if (null == success || null == failed)
        {
            ClientLog.Instance.LogError("=======>> LoadAndroidTexture null == success || null == failed");
        }

        LaunchTimeOutCheck();

        succeedCallBack = success;
        FailedCallBack = failed;
        
        StartCoroutine(LoadImageAndroid(imagePath, success, failed));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IEnumerator LoadImageAndroid(string filePath,  EtceteraManager.EceteraTextureDelegate SuccessCallback, EtceteraManager.EceteraTextureFailedDelegate ErrorCallback )  
    {  
        // With a null success delegate nothing is loaded and no callback runs.
        if ( null != SuccessCallback ) {
            WWW www = new WWW( "file://" + filePath );  
            yield return www;
            // An empty error string counts as success here.
            if ( string.IsNullOrEmpty( www.error ) ) {
                Texture2D texTexture = www.texture;
                // A null texture runs neither callback.
                if ( null != texTexture ) {
                    if ( null != SuccessCallback ) {
                        SuccessCallback( texTexture );
                    } else {
                        UnityEngine.Object.Destroy( texTexture );
                    }
                }
            } else {
                if ( null != ErrorCallback ) {
                    ErrorCallback( www.error );
                } else {
                    Debug.LogError( www.error );
                }
            }  
            www.Dispose();
        }
    }  
}
