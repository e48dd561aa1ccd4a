/*
 * Exposes athletics UI references as read-only properties, each backed by a private field declared
 * in another part of this partial class. Every getter reads its field and, when it is null,
 * assigns a fallback from DefaultUIData before returning it. The fallback then stays in the field
 * for later reads, so callers receive DefaultUIData's object instead of the null field. The
 * getters are marked NoInlining, which stops the JIT from inlining them.
 */
using UnityEngine;

public partial class AthleticsUIData
{
    public GameObject TourSelfThumb
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Unity overloads == for GameObject, so a destroyed object also compares equal to null
            // here and is replaced by the default.
            if ((null == this._TourSelfThumb))
            {
                this._TourSelfThumb = DefaultUIData.GetDefaultObject();
            }
            return this._TourSelfThumb;
        }
    }
    
    public UIAnimation TourSelfThumbAnim
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if ((null == this._TourSelfThumbAnim))
            {
                // The generic overload asks for a default of component type UIAnimation, unlike
                // the untyped call used for GameObject fields.
                this._TourSelfThumbAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            return this._TourSelfThumbAnim;
        }
    }
    
    public UIFilledSprite TourSkillProgressFore
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if ((null == this._TourSkillProgressFore))
            {
                // Same lazy fallback, requested through the UIFilledSprite overload.
                this._TourSkillProgressFore = DefaultUIData.GetDefaultObject<UIFilledSprite>();
            }
            return this._TourSkillProgressFore;
        }
    }
    
    public GameObject TourThumb
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if ((null == this._TourThumb))
            {
                this._TourThumb = DefaultUIData.GetDefaultObject();
            }
            return this._TourThumb;
        }
    }
    
    public UIAnimation TourThumbAnim
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if ((null == this._TourThumbAnim))
            {
                this._TourThumbAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            return this._TourThumbAnim;
        }
    }
    
    /// <summary>
    /// Each numbered wing group checks and caches its fallback in its own field, independently of
    /// the other.
    /// </summary>
    public GameObject WingAniGroup_1
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if ((null == this._WingAniGroup_1))
            {
                this._WingAniGroup_1 = DefaultUIData.GetDefaultObject();
            }
            return this._WingAniGroup_1;
        }
    }
    
    public GameObject WingAniGroup_2
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if ((null == this._WingAniGroup_2))
            {
                this._WingAniGroup_2 = DefaultUIData.GetDefaultObject();
            }
            return this._WingAniGroup_2;
        }
    }
}
