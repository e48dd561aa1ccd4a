// Replacement for NGUI's UISlicedSprite (a nine-sliced UISprite), written from the callers in src; it keeps its size
// from the transform, so MakePixelPerfect only rounds the position.
using UnityEngine;

public class UISlicedSprite : UISprite
{
	public override void MakePixelPerfect()
	{
		Vector3 scale = cachedTransform.localScale;
		scale.x = Mathf.RoundToInt(scale.x);
		scale.y = Mathf.RoundToInt(scale.y);
		cachedTransform.localScale = scale;
		Vector3 pos = cachedTransform.localPosition;
		pos.x = Mathf.RoundToInt(pos.x);
		pos.y = Mathf.RoundToInt(pos.y);
		cachedTransform.localPosition = pos;
	}
}
