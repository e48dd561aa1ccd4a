/*
 * Loads the main scene asset bundle when the object starts and draws a full-screen splash image
 * until the level changes. The coroutine reads the installed bundle from a platform-specific path
 * and splits off its 24-byte version header. On Android it prefers a copy in persistent data if
 * that copy's header version is at least the installed one. The remaining bytes are loaded as an
 * AssetBundle from memory before MainScene_ScenePKG is loaded.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using UnityEngine;

public class StartMainScene : MonoBehaviour {
   public Texture2D Splash_3_2_iOS;
   public Texture2D Splash_4_3_iOS;
   public Texture2D Splash_16_9_iOS;
   public Texture2D Splash_16_10_iOS;
   public Texture2D Splash_Android;
   public Texture2D Splash_Android_Baidu;

   void Start () {
      StartCoroutine(LoadSceneAsset ());
   }

   IEnumerator LoadSceneAsset () {
      string szScenePath = string.Empty;
      if ( Application.platform == RuntimePlatform.IPhonePlayer )
      {
         szScenePath = "file://" + Application.dataPath + "/Raw/AssetBundlesiOS/Scene/mainscene_scenepkg.bytes";
      }
      else if ( Application.platform == RuntimePlatform.Android )
      {
         szScenePath = "jar:file://" + Application.dataPath + "!/assets/AssetBundlesAndroid/Scene/mainscene_scenepkg.bytes";
      }      
      else if ( Application.platform == RuntimePlatform.WindowsEditor
         || Application.platform == RuntimePlatform.OSXEditor )
      {
         szScenePath = "file://" + Application.dataPath + "/RunData/AssetBundlesWeb/Scene/mainscene_scenepkg.bytes";
      }
      else
      {
         szScenePath = "file://" + Application.dataPath + "/StreamingAssets/AssetBundlesWeb/Scene/mainscene_scenepkg.bytes";
      }

      using( WWW scene = new WWW( szScenePath ) )
      {
         yield return scene;

         // More than 24 bytes ensures at least one data byte follows the header.
         if( scene.error == null 
            && scene.bytes != null
            && scene.bytes.Length > 24 )
         {
            int iHeaderLen = 24;
            byte[] bHeaderInstall = new byte[iHeaderLen];
            byte[] bData = null;
            // Only the installed header is kept here, for comparison with the outside copy's
            // header.
            Buffer.BlockCopy( scene.bytes, 0, bHeaderInstall, 0, bHeaderInstall.Length );
            if ( Application.platform == RuntimePlatform.Android )
            { 
               szScenePath = AssetPath.GetInstance().getPersistentDataPath()
                  + "/AssetBundlesAndroid/Scene/mainscene.bytes";
               if( File.Exists( szScenePath ) )
               {
                  byte[] bHeaderX = new byte[iHeaderLen];
                  FileStream file = File.Open( szScenePath, FileMode.Open );
                  if( file != null )
                  {
                     // All three conditions must hold: the file is longer than the header, a full
                     // header is read, and its version is not older. If any fails, bData stays
                     // null and the installed bundle is used.
                     if( file.Length > iHeaderLen
                        && file.Read( bHeaderX, 0, iHeaderLen ) == iHeaderLen
                        && CheckVersionOutSide( bHeaderX, bHeaderInstall ) )
                     {
                        // For a 1024-byte outside file, this allocates 1000 bytes for the bundle
                        // data.
                        bData = new byte[file.Length - iHeaderLen];
                        file.Read( bData, 0, bData.Length );
                        Debug.Log("Use OutSide Scene.");
                     }
                     file.Close();
                  }
               }
            }

            if( bData == null )
            {
               // For a 500-byte installed asset, this copies bytes 24 through 499 into a 476-byte
               // buffer.
               bData = new byte[scene.bytes.Length - iHeaderLen];
               Buffer.BlockCopy( scene.bytes, iHeaderLen, bData, 0, bData.Length );
               Debug.Log("Use Install Scene.");
            }

            AssetBundleCreateRequest _req = AssetBundle.LoadFromMemoryAsync( bData );

            if ( _req != null )
            {
               yield return _req;        
               // If the bundle fails to load, no level is loaded and OnGUI keeps drawing the
               // splash.
               if ( null != _req.assetBundle )
               {
                  Application.LoadLevel( "MainScene_ScenePKG" );
               }
            }
         }
      }
   }

   /// <summary>
   /// Equal versions return true, so an outside copy with the same version as the installed one is
   /// preferred.
   /// </summary>
   private bool CheckVersionOutSide( byte[] bOutSideHeader, byte[] bInstallHeader )
   {
      // A missing header is treated as different, which makes the caller fall back to the
      // installed scene.
      if( bOutSideHeader == null || bInstallHeader == null )
      {
         //默认是有差别的
         return false;
      }

      // The header bytes are read as ASCII text, and the comparison depends on BuildVersionToInt
      // producing integers that increase with the version.
      string szOutSideVersions = Encoding.ASCII.GetString( bOutSideHeader );
      string szInstallVersions = Encoding.ASCII.GetString( bInstallHeader );
      int iOutSide = GlobalFunction.BuildVersionToInt( szOutSideVersions );
      int iInstall = GlobalFunction.BuildVersionToInt( szInstallVersions );
      return iOutSide >= iInstall;
   }


   void OnGUI () {
      Texture2D spaTexture = Splash_Android;
      // Special builds replace the Android splash with the alternate texture.
      if (CommonDefines.IsSpecialSplashVersion())
      {
         spaTexture = Splash_Android_Baidu;
      }
      // Nothing is drawn if the selected texture is not assigned.
      if (null == spaTexture)
         return ;
      
      // Stretched to the whole screen, so the image's aspect ratio is not preserved.
      GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), spaTexture );
   }
}
