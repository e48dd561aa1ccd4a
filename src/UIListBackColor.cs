/*
 * Styles a list row's background sprite by the row's position in the nearest parent grid. At start
 * it finds that grid, the sprite on this object and the object's parent, then asks the grid for
 * the parent's index. The index picks the odd or even sprite and colour, and the special flag
 * overrides both. The flag takes effect at start and also whenever the property is set after the
 * sprite has been found.
 */
using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu("NGUI/Internal/ListBack")]
public class UIListBackColor : MonoBehaviour {

    [SerializeField]
    [HideInInspector]
    public bool ShowInEditor = true;                // 是否编辑状态显示

    [SerializeField]
    [HideInInspector]
    public string OddSprite = string.Empty;         // 奇列精灵名字

    [SerializeField]
    [HideInInspector]
    public string EvenSprite = string.Empty;        // 偶列精灵名字

    [SerializeField]
    [HideInInspector]
    public Color OddColor = new Color(1, 1, 1, 1);  // 奇列精灵颜色

    [SerializeField]
    [HideInInspector]
    public Color EvenColor = new Color(1, 1, 1, 1); // 偶列精灵颜色

    [SerializeField]
    [HideInInspector]
    public bool SetSpecial = false;                 // 设置特殊样式

    [SerializeField]
    [HideInInspector]
    public string SpecialSprite = string.Empty;     // 特殊样式

    [SerializeField]
    [HideInInspector]
    public Color SpecialColor = new Color(1, 1, 1, 1); // 特殊样式颜色

    private UIGrid Grid;                            // Grid
    private GameObject Father;                      // 父亲
    private UISprite Back;                          // 自己
    
    void Start()
    {
        Init();
    }

    /// <summary>
    /// Runs only from Start, so later changes to the odd and even fields show only after another
    /// Init. Each reference is looked up once and kept, and styling needs all three.
    /// </summary>
    void Init()
    {
        int iIndex;
        if (null == Grid)
        {
            Grid = NGUITools.FindInParents<UIGrid>(gameObject);
        }

        if (null == Back)
        {
            Back = gameObject.GetComponent<UISprite>();
        }

        // The index comes from the parent, not this object, so the background is expected to sit
        // under the row object that the grid arranges.
        if (null == Father && null != Back && null != Back.transform.parent)
        {
            Father = Back.transform.parent.gameObject;
        }

        if (null != Grid && null != Back && null != Father)
        {
            iIndex = Grid.GetObjectIndex(Father);
            if (BeSpecial)
            {
                Back.spriteName = SpecialSprite;
                Back.color = SpecialColor;
                return;
            }

            // Index 0 gives remainder 0, so the first row takes EvenSprite and EvenColor, the
            // second takes OddSprite, and so on.
            switch (iIndex % 2)
            {
                case 1:
                    {
                        Back.spriteName = OddSprite;
                        Back.color = OddColor;
                    }
                    break;
                case 0:
                    {
                        Back.spriteName = EvenSprite;
                        Back.color = EvenColor;
                    }
                    break;
            }
        }
    }

    public string SpriteName
    {
        // Empty until Init has found the sprite.
        get { return (null != Back ? Back.spriteName : string.Empty); }
    }

    public bool BeSpecial
    {
        get { return SetSpecial; }
        // Turning the flag on applies the special look at once if the sprite is known. Turning it
        // off changes nothing until Init runs again.
        set
        {
            SetSpecial = value;
            if (SetSpecial && null != Back)
            {
                Back.spriteName = SpecialSprite;
                Back.color = SpecialColor;
            }
        }
    }
}
