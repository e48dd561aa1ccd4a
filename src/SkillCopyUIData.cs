/*
 * Binds a skill entry's icon sprite, name sprite and node GameObject found under a UI root, then
 * fills them from a TourSkill. Init matches each export's CRC-hashed variable name against fixed
 * values and stores the export's component or the program's GameObject. The public properties read
 * those fields through DefaultUIData.GetDefaultObject, so Init must run before UpdateSkillInfo or
 * skillItemGo_Active.
 */
using System.Text;
using UnityEngine;

public class SkillCopyUIData
{
    UISlicedSprite _skillcopyIcon;

    UISprite _skillCopyName;

    UnityEngine.GameObject _skillItemGo;

    /// <summary>
    /// 在临时对象下 技能图片
    /// </summary>
    public UISlicedSprite skillcopyIcon
    {
        get
        {
            return DefaultUIData.GetDefaultObject<UISlicedSprite>(_skillcopyIcon);
        }
    }

    /// <summary>
    /// 在临时对象下 技能名称
    /// </summary>
    public UISprite skillCopyName
    {
        get
        {
            return DefaultUIData.GetDefaultObject<UISprite>(_skillCopyName);
        }
    }

    /// <summary>
    /// 在临时对象下 技能节点
    /// </summary>
    public UnityEngine.GameObject skillItemGo
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_skillItemGo);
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

        // Passing true includes inactive children, so nodes hidden in the prefab are still found.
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
                    // Null or empty names hash to 0 and match no case; when two exports match the
                    // same value, the later one overwrites the field.
                    uint uTypeValue = string.IsNullOrEmpty(data.VariableName) ? 0 : CRCUtility.GetStreamCrcInt(Encoding.ASCII.GetBytes(data.VariableName));
                    switch (uTypeValue)
                    {
                        case 856157679:
                            // The as cast leaves the field null if the exported component is not a
                            // UISlicedSprite.
                            _skillcopyIcon = data.UIComponent as UISlicedSprite;
                            break;
                        case 4056340580:
                            _skillCopyName = data.UIComponent as UISprite;
                            break;
                        case 336935393:
                            _skillItemGo = program.gameObject;
                            break;
                    }
                }
            }
        }
    }

    public void Delete()
    {
        // Skips the object returned by DefaultUIData.GetDefaultObject() so that shared object is
        // not destroyed.
        if (null != skillItemGo &&
            DefaultUIData.GetDefaultObject() != skillItemGo)
        {
            UnityEngine.GameObject.DestroyImmediate(skillItemGo);
        }
    }

    /// <summary>
    /// 技能-图标-Gameobject
    /// </summary>
    public bool skillItemGo_Active
    {
        set
        {
            skillItemGo.SetActive(value);
        }
        get
        {
            // Reports activeSelf, so it can be true while a parent keeps the node hidden.
            return skillItemGo.activeSelf;
        }
    }

    /// <summary>
    /// 技能信息-技能图标
    /// -技能名
    /// </summary>
    /// <param name="skill"></param>
    public void UpdateSkillInfo(TourSkill skill)
    {
        if (skill == null)
        {
            return;
        }

        // Non-skill entries take both sprite names from DataLoader, keyed by SkillVirtual; real
        // skills use the sprite names stored on the skill itself.
        if (skill.IsNotSkill)
        {//非技能
            skillCopyName.spriteName = DataLoader.GetInstance().GetSkillNameIconBySkilltype(skill.SkillVirtual);
            skillcopyIcon.spriteName = DataLoader.GetInstance().GetSkillIconByTyte(skill.SkillVirtual);
        }
        else
        {
            skillcopyIcon.spriteName = skill.SkillIconSquare;
            skillCopyName.spriteName = skill.SkillNameIcon;
        }

        // Only the name sprite is resized to its source pixel size; the icon keeps its laid-out
        // size.
        skillCopyName.MakePixelPerfect();
    }
}
