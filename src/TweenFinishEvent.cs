/*
 * Stores inspector-set delays, durations and targets for fade, scale, move and rotation tweens,
 * and offers private parameterless methods that start those tweens on this GameObject or hide its
 * sprite. The fade methods share one pattern. They build from and to colors that keep the
 * UISprite's RGB, or white when there is no sprite, and vary only alpha. They then start a
 * TweenColor and call InitAllChildsColor(true, true) on it.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class TweenFinishEvent : MonoBehaviour
{
    public float AlphaDelay;
    public float AlphaTime;
    public float AlphaFrom;
    public float AlphaTo;

    // tween scale
    public float ScaleDelay;
    public float ScaleTime;
    public Vector3 ScaleTo;


    // tween position
    public float MoveTime;
    public float MoveDelay;
    public Vector3 MoveFrom;
    public Vector3 MoveTo;

    // tween rot
    public float RotTime;
    public Quaternion RotFrom;
    public Quaternion RotTo;

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Disable() {
        // Fades the ComboLabel and ComboSprite children to alpha 0 over 1.5 seconds while keeping
        // their RGB. A missing label does not stop the sprite fade.
        Transform comboLabel = base.gameObject.transform.FindChild("ComboLabel");
        if (null != comboLabel && null != comboLabel.gameObject) {
            UILabel comboLabelLabel = comboLabel.GetComponent<UILabel>();
            if (null != comboLabelLabel) {
                TweenColor.Begin(comboLabelLabel.gameObject, 1.5f, new Color(comboLabelLabel.color.r, comboLabelLabel.color.g, comboLabelLabel.color.b, 0f), false);
            }
        }

        Transform comboSprite = base.gameObject.transform.FindChild("ComboSprite");
        if (null == comboSprite || null == comboSprite.gameObject)
            return;

        UISprite sprite = comboSprite.gameObject.GetComponent<UISprite>();
        if (null == sprite)
            return;

        TweenColor.Begin(sprite.gameObject, 1.5f, new Color(sprite.color.r, sprite.color.g, sprite.color.b, 0f), false);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void DisableUISprite() {
        // Disables only this object's UISprite component; the GameObject and its children stay
        // active.
        UISprite sprite = base.gameObject.GetComponent<UISprite>();
        if (null != sprite)
            sprite.enabled = false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnScaleAndAlpha() {
        UISprite sprite = base.gameObject.GetComponent<UISprite>();
        // The white defaults keep the tween usable when there is no UISprite. For example,
        // AlphaFrom 0 and AlphaTo 1 fade in from transparent white.
        Color from = new Color(1f, 1f, 1f, AlphaFrom);
        Color to = new Color(1f, 1f, 1f, AlphaTo);
        if (null != sprite) {
            from = new Color(sprite.color.r, sprite.color.g, sprite.color.b, AlphaFrom);
            to = new Color(sprite.color.r, sprite.color.g, sprite.color.b, AlphaTo);
        }
        // Scale and fade start together but each has its own delay and duration, so they can end
        // at different times.
        TweenScale.Begin(base.gameObject, ScaleTime, ScaleDelay, ScaleTo, false);
        TweenColor tween = TweenColor.Begin(base.gameObject, AlphaTime, AlphaDelay, from, to, false);
        if (null != tween)
            tween.InitAllChildsColor(true, true);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnAlpha() {
        UISprite sprite = base.gameObject.GetComponent<UISprite>();
        Color from = new Color(1f, 1f, 1f, AlphaFrom);
        Color to = new Color(1f, 1f, 1f, AlphaTo);
        if (null != sprite) {
            from = new Color(sprite.color.r, sprite.color.g, sprite.color.b, AlphaFrom);
            to = new Color(sprite.color.r, sprite.color.g, sprite.color.b, AlphaTo);
        }
        TweenColor tween = TweenColor.Begin(base.gameObject, AlphaTime, AlphaDelay, from, to, false);
        if (null != tween)
            tween.InitAllChildsColor(true, true);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnDownAndAlpha() {
        UISprite sprite = base.gameObject.GetComponent<UISprite>();
        Color from = new Color(1f, 1f, 1f, AlphaFrom);
        Color to = new Color(1f, 1f, 1f, AlphaTo);
        if (null != sprite) {
            from = new Color(sprite.color.r, sprite.color.g, sprite.color.b, AlphaFrom);
            to = new Color(sprite.color.r, sprite.color.g, sprite.color.b, AlphaTo);
        }
        // The move runs on MoveTime and MoveDelay, separately from the fade's AlphaTime and
        // AlphaDelay.
        TweenPosition.Begin(base.gameObject, MoveTime, MoveDelay, MoveFrom, MoveTo, false);
        TweenColor tween = TweenColor.Begin(base.gameObject, AlphaTime, AlphaDelay, from, to, false);
        if (null != tween)
            tween.InitAllChildsColor(true, true);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Rot() {
        // Setting localRotation first places the object at RotFrom, because TweenRotation.Begin is
        // given only the target RotTo and no delay.
        base.gameObject.transform.localRotation = RotFrom;
        TweenRotation.Begin(base.gameObject, RotTime, RotTo, false);
    }
}
