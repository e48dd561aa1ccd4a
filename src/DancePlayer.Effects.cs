/*
 * Declares nested data types and effect accessors for DancePlayer. The accessors read and write
 * private fields: foot, hand and finger transforms, the head effect offset, combo and perfect
 * effect ids, and the miss effect object. ShowInputResultEffect turns an input grade into a text
 * label and writes it to the result UI data. DestoryInputResultEffect removes the result object.
 * The nested classes carry animation playback requests and callbacks, equipment download state,
 * skinned mesh merge lists, material instance pairs and multi-ride links.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using UnityEngine;
using ProtoBuf;
using StringStringDictionary = System.Collections.Generic.Dictionary<string, string>;
using StringUInt32Dictionary = System.Collections.Generic.Dictionary<string, uint>;
using StringCollection = System.Collections.Generic.List<string>;
using StringHashSet = System.Collections.Generic.HashSet<string>;
using UnityEngine.Assertions;

public partial class DancePlayer : MonoBehaviour
{
    public class DanceAnimInfo
    {
        public int iDataId = 0;
        public int iActualId = 0;
        public ANIM_TAB_TYPE eTabType;
    }

    public enum ChatMsgHeightByRoomType
    {
        DanceRoom = 0,
        GroundRoom = 1,
    }

    public delegate void AnimPlayFinishCallBack(DancePlayer pPlayer, bool bPlayBreak);

    public class AnimPlayInfo
    {
        public int iAnimId;
        public float fSpeed;
        public bool isDouble;
        public float mNextCrossFadeTime;
        public AnimPlayFinishCallBack FinishCall = null;

        /// <summary>
        /// Speed starts at 1.0 and the next cross-fade time at -1. The id-taking overload chains
        /// here, so both constructors share these defaults and it only has to set the id.
        /// </summary>
        public AnimPlayInfo()
        {
            fSpeed = 1.0f;
            mNextCrossFadeTime = -1f;
        }

        public AnimPlayInfo(int animId) : this()
        {
            iAnimId = animId;
        }
    }

    /// <summary>
    /// The five real layers run 0 to 4, so Max equals the layer count and can size a per-layer
    /// array.
    /// </summary>
    public enum EAnimLayer
    {
        ANIM_LAYER_FACE = 0,
        ANIM_LAYER_BODY = 1,
        ANIM_LAYER_MIC = 2,
        ANIM_LAYER_EYE = 3,
        ANIM_LAYER_MOUTH = 4,
        Max = 5,
    }

    public enum EAnimPlayState
    {
        ANIM_STATE_NONE = 0,
        ANIM_STATE_IDLE = 1,
        ANIM_STATE_BEAT = 2,
    }

    /// <summary>
    /// Values come in groups of three per context, ordered Single, Double_Self, Double_Other, so
    /// value = 3 × context index + variant; for example, Scene_Move is context 4 and Double_Self is
    /// variant 1, giving 13.
    /// </summary>
    enum EAnimPlayType_Internal
    {
        UI_Single = 0,
        UI_Double_Self = 1,
        UI_Double_Other = 2,

        UI_Exhibit_Single = 3,
        UI_Exhibit_Double_Self = 4,
        UI_Exhibit_Double_Other = 5,

        Change_Clothes_Single = 6,
        Change_Clothes_Double_Self = 7,
        Change_Clothes_Double_Other = 8,

        Scene_Stand_Single = 9,
        Scene_Stand_Double_Self = 10,
        Scene_Stand_Double_Other = 11,

        Scene_Move_Single = 12,
        Scene_Move_Double_Self = 13,
        Scene_Move_Double_Other = 14,

        Scene_Enter_Single = 15,
        Scene_Enter_Double_Self = 16,
        Scene_Enter_Double_Other = 17,

        Scene_Win_Single = 18,
        Scene_Win_Double_Self = 19,
        Scene_Win_Double_Other = 20,
    }

    private class PlayerLoadedAnim
    {
        public int iRef = 0;
        public string szName = string.Empty;
    }

    private class AnimPlayCallBackInfo
    {
        public AnimationState AnimState;
        public AnimPlayFinishCallBack Callback = null;
        public string szName = string.Empty;
    }

    /// <summary>
    /// Gathers the renderers, the bone list and one root bone for merging several skinned meshes;
    /// both lists are created empty with the object.
    /// </summary>
    public class SkinMeshCombine
    {
        public List<SkinnedMeshRenderer> listMesh = new List<SkinnedMeshRenderer>();
        public List<Transform> listBones = new List<Transform>(); 
        public Transform RootBone = null;
    }

    public class OriginSkinInfo
    {
        public SkinnedMeshRenderer SkinMesh = null;
        public EAvatarParts ePart = EAvatarParts.PartMax;
    }

    public Transform FootTrans
    {
        get { return m_FootTrans; }
    }

	public Transform FootTransHeight
	{
		get { return m_FootTransHeight; }
	}

	public Transform FootDancingMotion
	{
		get { return m_FootDancingMotion; }
	}

	public Transform FootLoverMode
	{
		get { return m_FootLoverMode; }
	}

    /// <summary>
    /// The hand and finger properties are backed by the m_VipHandEff and m_VipFingerEff fields, so
    /// their public names differ from the field names.
    /// </summary>
    public Transform LeftHandTrans
    {
        get { return m_VipHandEffLeft; }
    }

    public Transform LeftFingerTrans
    {
        get { return m_VipFingerEffLeft; }
    }

    public Transform RightHandTrans
    {
        get { return m_VipHandEffRight; }
    }

    public Transform RightFingerTrans
    {
        get { return m_VipFingerEffRight; }
    }

    /// <summary>
    /// Returns the stored m_vHeadEffOffset unchanged, with no transform applied, so callers get
    /// whatever space that field is kept in.
    /// </summary>
    public Vector3 GetHeadEffectPos()
    {
        return m_vHeadEffOffset;
    }

    public int AllComboEffUniqueId
    {
        set
        {
            m_iAllComboEffUniqueId = value;
        }
        get
        {
            return m_iAllComboEffUniqueId;
        }
    }

    public int AllPerfectEffUniqueId
    {
        set
        {
            m_iAllPerfectEffUniqueId = value;
        }
        get
        {
            return m_iAllPerfectEffUniqueId;
        }
    }

    public GameObject MissEffObj
    {
        get { return m_objMissEff; }
        set { m_objMissEff = value; }
    }

    /// <summary>
    /// The two top grades put the combo count into a formatted label, while Great, Good and Miss
    /// use fixed labels. Any other enum value returns before the UI is touched.
    /// </summary>
    public void ShowInputResultEffect(EInputResult resultType, int combe)
    {
        string valueText = "";
        switch (resultType)
        {
            case EInputResult.EInputResult_MasterPerfect:
                {
                    valueText = StringFormat.Format("Vx{0}", combe);
                }
                break;
            case EInputResult.EInputResult_Perfect:
                {
                    valueText = StringFormat.Format("Wx{0}", combe);
                }
                break;
            case EInputResult.EInputResult_Great:
                {
                    valueText = "X";
                }
                break;
            case EInputResult.EInputResult_Good:
                {
                    valueText = "Y";
                }
                break;
            case EInputResult.EInputResult_Miss:
                {
                    valueText = "Z";
                }
                break;
            default:
                return;
        }

        // The null check on the UI data comes after the switch, so an unset UI holder simply drops
        // the label.
        if (m_InputResultUIData == null) return;
        if (string.IsNullOrEmpty(valueText)) return;
        // Activates the value and sets its text. Nothing here hides it again or resets it for the
        // next input.
        m_InputResultUIData.ResultValue_Active = true;
        m_InputResultUIData.ResultValue_Text = valueText;
    }

    /// <summary>
    /// DestroyImmediate removes the object within the current frame. The field is nulled whatever
    /// happened, so a second call is a no-op.
    /// </summary>
    public void DestoryInputResultEffect()
    {
        if (m_objInputResult != null)
        {
            GameObject.DestroyImmediate(m_objInputResult);
        }
        m_objInputResult = null;
    }

    public class DownloadEquips
    {
        /// <summary>
        /// Empties listDownloadName in place rather than replacing it, so references held to the
        /// list still see the cleared contents.
        /// </summary>
        public void Clear()
        {
            ae = null;
            bDownloaded = false;
            bDownloadError = false;
            listDownloadName.Clear();
        }
        public AvatarEquip ae = null;
        public bool bDownloaded = false;
        public bool bDownloadError = false;
        public StringCollection listDownloadName = new StringCollection();
    }

    /// <summary>
    /// Two parallel flag arrays that are not allocated here and stay null until someone assigns
    /// them.
    /// </summary>
    public class DecalColorInfo
    {
        public bool[] bDecal;
        public bool[] bColor;
    }

    /// <summary>
    /// Pairs a source material with its instance, alongside an integer counter, iRef, starting at
    /// 0.
    /// </summary>
    private class MaterialInstData
    {
        public int iRef = 0;
        public Material OriginMat = null;
        public Material MatInst = null;
    }

    /// <summary>
    /// Links this player to another for riding; WaitDoRide starts false and the indices start at 0.
    /// </summary>
    private class MultiRideInfo
    {
        public DancePlayer OtherPlayer = null;
        public Transform RideBone = null;     // 他人的绑定点
        public Transform RideObject =null;    // 自己身上释放出来的骑乘对象，执行对方游戏的动作
        public int RideAvatarId = 0;
        public int RideIndex = 0;
        public bool WaitDoRide = false;
    }
}
