/*
 * Runs the wedding photo step: each round readies the photo UI, waits 1.5 seconds, renders the
 * main camera into a stored texture and hands it to the UI to animate onto the wall. The UI's
 * tween callback then either starts another round or, once PhotoIndex reaches 4, waits 3 seconds
 * and queries the firework step. Coroutines run on weddingData.movieInfo, so without a movie
 * controller no photo is taken.
 */
using UnityEngine;
using System.Collections;

public class Wedding_StatePhoto : Wedding_BaseState 
{
	public Wedding_StatePhoto():base(IxbeLix.WeddingStep.WEDDING_PHOTO)
	{
		
	}
	
	public override void EnterState()
	{
		base.EnterState();
		if(null != weddingData.movieInfo)
		{
			weddingData.movieInfo.StartPhoto();
		}
		Photo();
	}
	
    public void Photo()
	{
		if(null != matchRoomUI)
		{
			matchRoomUI.PreparePhoto();
			if(null != weddingData.movieInfo)
			{
				weddingData.movieInfo.StartCoroutine(WaitToTakePhoto());
			}
		}
	}
	
	private IEnumerator WaitToTakePhoto()
	{
		yield return new WaitForSeconds(1.5f);
		TakeAPhoto(null);
	}

	
	/// <summary>
	/// Bumps the index after the shot, so ScreenShot writes into the slot for the current photo.
	/// </summary>
	private void TakeAPhoto(System.Object obj)
	{
		if(null != matchRoomUI)
		{
			matchRoomUI.PhotoMoveToWall(ScreenShot(),CheckIsLastPhoto);
		}
		WeddingData.GetInstance.PhotoIndex += 1;
	}
	
	/// <summary>
	/// Textures are kept per index and reused; the list grows by one only when the index has no
	/// slot yet. Each is half the screen size with a 24-bit depth buffer.
	/// </summary>
	private RenderTexture ScreenShot()
	{
		int screenWidth = Screen.width/2;
		int screenHeight = Screen.height/2;
		if(weddingData.photoTextureList.Count <= weddingData.PhotoIndex)
		{
			RenderTexture texture = new RenderTexture(screenWidth,screenHeight,24);
			weddingData.photoTextureList.Add(texture);
		}
		
		RenderTexture newTexture = weddingData.photoTextureList[weddingData.PhotoIndex];
		Camera cameraShot = Camera.main;
		cameraShot.targetTexture = newTexture;
		cameraShot.Render();
		// Clearing the target returns the main camera to drawing on screen; the texture keeps this
		// frame.
		cameraShot.targetTexture = null;
		return newTexture;
	}
	
	/// <summary>
	/// Example: after the fourth shot the index is 4, so the step ends; at 1 to 3 the panel hides
	/// and another round begins.
	/// </summary>
	private void CheckIsLastPhoto(UITweener photoAni)
	{
		if(WeddingData.GetInstance.PhotoIndex >= 4)
		{
			if(null != weddingData.movieInfo)
			{
				weddingData.movieInfo.StartCoroutine(WaitToEndPanel());
			}
		}
		else
		{
			matchRoomUI.ShowPhotoPanel(false);
			weddingData.movieInfo.StartPhoto();
			Photo();
		}
	}
	
	private IEnumerator WaitToEndPanel()
	{
		yield return new WaitForSeconds(3);
		if(matchRoomUI != null)
		{
		    WeddingProcessLogic.Instance.QueryStartWeddingConditions(IxbeLix.WeddingStep.WEDDING_FIREWORK);
		}
	}

}
