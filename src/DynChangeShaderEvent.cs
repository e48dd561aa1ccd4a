/*
 * Swaps the shader on this object's renderer material around a colour tween: Awake caches the
 * material, BeforeTweenColorPlay sets the alpha shader, and OnTweenColorFinish chooses opaque or
 * alpha from the finished tween. Both calls do nothing unless both shaders are assigned.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using UnityEngine;

public class DynChangeShaderEvent : MonoBehaviour
{
	public Shader AlphaShader;
	public Shader OpaqueShader;

	private Material Mat;

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Awake()
	{
		if( null != GetComponent<Renderer>() )
		{
			// Reading Renderer.material gives this renderer its own material instance, so shader
			// swaps affect only this object.
			Mat = GetComponent<Renderer>().material;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void BeforeTweenColorPlay(float fToAlpha)
	{
		if (null == OpaqueShader
		    || null == AlphaShader)
		{
			return;
		}

		// A fade in or out needs the alpha shader; OnTweenColorFinish sets the opaque one when the
		// tween ends fully opaque.
		if (fToAlpha < 1.0f)
		{
			Mat.shader = AlphaShader;
		}
		else
		{
			Mat.shader = AlphaShader;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnTweenColorFinish(UnityEngine.Object tweenvalue)
	{
		if (null == OpaqueShader
		    || null == AlphaShader)
		{
			return;
		}
		
		if(null != tweenvalue)
		{
			if (null == Mat) return;
			TweenColor tweenColor = tweenvalue as TweenColor;
			if (null == tweenColor) return;
			
			// Opaque only when both ends of the tween are fully opaque; a tween from a=0.5 to a=1
			// keeps the alpha shader.
			if (tweenColor.from.a >= 1.0f && tweenColor.to.a >= 1.0f)
			{
				Mat.shader = OpaqueShader;
			}
			else
			{
				Mat.shader = AlphaShader;
			}
		}
	}
}
