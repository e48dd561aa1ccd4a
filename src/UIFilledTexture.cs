using UnityEngine;

/// <summary>
/// A texture widget drawn filled (announcement and award icons); it is shown and hidden like any
/// UITexture.
/// </summary>
public class UIFilledTexture : UITexture
{
	public float fillAmount = 1f;
}
