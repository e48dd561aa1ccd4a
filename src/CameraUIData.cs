/*
 * Binds four UI references found under a root object and exposes null-guarded toggles and values
 * for them. Init searches every UIProgramData below the root and compares each export's
 * VariableName with four configurable name strings. A match stores either the GameObject that owns
 * the UIProgramData or the export's component, cast to the field's type. Each accessor falls back
 * to an object from DefaultUIData when nothing was bound, so the wrapper properties can be read
 * and set before Init or without it. Init never clears a field, so a name that goes unmatched
 * keeps whatever the field held before.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class CameraUIData
{
    /// <summary>
    /// Set by Init before its null check, so passing a null root clears this field even though no
    /// other field changes.
    /// </summary>
    public GameObject ObjectRoot;

    [SerializeField]
    private string IOSPhoto_Name = "IOSPhoto";
    private GameObject _IOSPhoto = null;
    /// <summary>
    /// The getter is lazy. When Init bound nothing, or the bound object was destroyed (Unity's
    /// overloaded null test treats that as null), the DefaultUIData fallback is cached in the field
    /// and returned until Init overwrites it.
    /// </summary>
    public GameObject IOSPhoto
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if( null == _IOSPhoto )
            {
                _IOSPhoto = DefaultUIData.GetDefaultObject();
            }
            return _IOSPhoto;
        }
    }

    [SerializeField]
    private string Photo_Name = "Photo";
    private UITexture _Photo = null;
    /// <summary>
    /// Example: an export named "Photo" whose UIComponent is a UILabel fails the as-cast in Init.
    /// _Photo then stays null, and this getter returns the UITexture fallback instead.
    /// </summary>
    public UITexture Photo
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if( null == _Photo )
            {
                _Photo = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _Photo;
        }
    }

    [SerializeField]
    private string SavePhotoGroup_Name = "SavePhotoGroup";
    private GameObject _SavePhotoGroup = null;
    public GameObject SavePhotoGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if( null == _SavePhotoGroup )
            {
                _SavePhotoGroup = DefaultUIData.GetDefaultObject();
            }
            return _SavePhotoGroup;
        }
    }

    [SerializeField]
    private string TakePhotoGroup_Name = "TakePhotoGroup";
    private GameObject _TakePhotoGroup = null;
    public GameObject TakePhotoGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if( null == _TakePhotoGroup )
            {
                _TakePhotoGroup = DefaultUIData.GetDefaultObject();
            }
            return _TakePhotoGroup;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init( GameObject InRoot )
    {
        ObjectRoot = InRoot;

        if( null == InRoot )
            return;

        // Init leaves the root active. Passing true to GetComponentsInChildren also collects
        // components on inactive descendants, so hidden subobjects are still bound.
        InRoot.SetActive( true );
        UIProgramData[] programDatas = InRoot.GetComponentsInChildren<UIProgramData>( true );
        if( null == programDatas || programDatas.Length < 1 )
            return;

        for( int programIndex = 0; programIndex < programDatas.Length; ++programIndex )
        {
            UIProgramData programData = programDatas[programIndex];
            if( null == programData.ExportData || programData.ExportData.Length <= 0 )
                continue;

            for( int exportIndex = 0; exportIndex < programData.ExportData.Length; ++exportIndex )
            {
                UIExportData exportData = programData.ExportData[exportIndex];
                if( null == exportData )
                    continue;

                // The else-if chain lets each export bind at most one field. When several exports
                // share a name, the last one visited in the traversal wins.
                if( IOSPhoto_Name == exportData.VariableName )
                {
                    // GameObject fields take the object carrying the UIProgramData, not the
                    // export's component.
                    _IOSPhoto = programData.gameObject;
                }
                else if( Photo_Name == exportData.VariableName )
                {
                    _Photo = exportData.UIComponent as UITexture;
                }
                else if( SavePhotoGroup_Name == exportData.VariableName )
                {
                    _SavePhotoGroup = programData.gameObject;
                }
                else if( TakePhotoGroup_Name == exportData.VariableName )
                {
                    _TakePhotoGroup = programData.gameObject;
                }
            }
        }
    }

    public bool IOSPhoto_Active
    {
        // This reads activeSelf, the object's own flag, so it can be true while an inactive parent
        // keeps the object hidden.
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != IOSPhoto && IOSPhoto.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if( null != IOSPhoto )
                IOSPhoto.SetActive( value );
        }
    }

    public bool Photo_Active
    {
        // Photo_Active switches the whole GameObject on or off, while Photo_enabled below toggles
        // only the UITexture component.
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Photo && Photo.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if( null != Photo )
                Photo.gameObject.SetActive( value );
        }
    }

    public bool Photo_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Photo && Photo.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if( null != Photo )
                Photo.enabled = value;
        }
    }

    public Texture Photo_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if( null != Photo )
                return Photo.mainTexture;
            // Null is returned only when both the bound field and the fallback are null.
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if( null != Photo )
                Photo.mainTexture = value;
        }
    }

    public Texture Photo_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if( null != Photo )
                return Photo.mainTextureAlpha;
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if( null != Photo )
                Photo.mainTextureAlpha = value;
        }
    }

    public bool SavePhotoGroup_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != SavePhotoGroup && SavePhotoGroup.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if( null != SavePhotoGroup )
                SavePhotoGroup.SetActive( value );
        }
    }

    public bool TakePhotoGroup_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != TakePhotoGroup && TakePhotoGroup.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if( null != TakePhotoGroup )
                TakePhotoGroup.SetActive( value );
        }
    }
}
