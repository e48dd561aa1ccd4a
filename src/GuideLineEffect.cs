/*
 * Finds and holds the guide arrow template object under a UI root and destroys it on request. Init
 * must run first: it hashes each UIProgramData export's variable name with CRC and keeps the
 * GameObject whose hash matches. The property and Delete both read that field through
 * DefaultUIData.GetDefaultObject.
 */
using System.Text;

/// <summary>
/// 箭头指引
/// </summary>
public class GuideLineEffect
{
    UnityEngine.GameObject _GuideLineEffectTemplate;


    /// <summary>
    /// 箭头指引
    /// </summary>
    public UnityEngine.GameObject GuideLineEffectTemplate
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_GuideLineEffectTemplate);
        }
    }

    // Use this for initialization
    public void Init(UnityEngine.GameObject InRoot)
    {
        if (null == InRoot)
        {
            return;
        }
        InRoot.SetActive(true);

        UIProgramData[] PD_Array = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (PD_Array == null || PD_Array.Length < 1)
        {
            return;
        }
        for (int i = 0; i < PD_Array.Length; i++)
        {
            UIProgramData program = PD_Array[i];
            if (program.ExportData != null && program.ExportData.Length > 0)
            {
                for (int j = 0; j < program.ExportData.Length; j++)
                {
                    UIExportData data = program.ExportData[j];
                    if (null == data)
                    {
                        continue;
                    }
                    // A null or empty name hashes to 0, which matches no case and is skipped; if
                    // several exports match, the last one scanned wins.
                    uint uTypeValue = string.IsNullOrEmpty(data.VariableName) ? 0 : CRCUtility.GetStreamCrcInt(Encoding.ASCII.GetBytes(data.VariableName));
                    switch (uTypeValue)
                    {
                        case 2172976442:
                            _GuideLineEffectTemplate = program.gameObject;
                            break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Destroys the template only when it differs from the object returned by
    /// DefaultUIData.GetDefaultObject(), so that shared object is never removed here.
    /// </summary>
    public void Delete()
    {
        //导航节点
        if (null != GuideLineEffectTemplate &&
            DefaultUIData.GetDefaultObject() != GuideLineEffectTemplate)
        {
            UnityEngine.GameObject.DestroyImmediate(GuideLineEffectTemplate);
        }
    } 
}
