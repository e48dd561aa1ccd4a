/*
 * Holds color DIY settings for three areas, each a ColorAreaData with a color id, alpha,
 * brightness and a color vector. Setting colorAreaType points curColorAreaData at the matching
 * slot. The two lookup methods read slots by index or by type without changing the current one.
 */
using UnityEngine;

public class ColorAreaData
{
    public int colorId = 0;
    public float alpha = 0.0f;
    public float brightness = 0.0f;
    public Vector4 colorData;

    /// <summary>
    /// Restores alpha and brightness to the panel defaults rather than the 0 field initializers;
    /// colorData is left as it was.
    /// </summary>
    public void Reset()
    {
        colorId = 0;
        alpha = ColorDIYPanel.Default_Alpha;
        brightness = ColorDIYPanel.Default_Brightness;
    }
}

/// <summary>
/// Slot 0 holds All, 1 holds Area1, 2 holds Area2; a new one holds the three and starts on All.
/// </summary>
public class ColorDIYData 
{
    #region Field
    public int colorAreaCount;
    private ColorDIYAreaType m_colorAreaType;
    private ColorAreaData[] m_colorAreaDataArr = { new ColorAreaData(), new ColorAreaData(), new ColorAreaData() };
    private ColorAreaData m_curColorAreaData;
    #endregion

    public ColorDIYData()
    {
        colorAreaType = ColorDIYAreaType.All;
    }

    #region Property
    public ColorDIYAreaType colorAreaType
    {
        get { return m_colorAreaType; }
        set
        {
            m_colorAreaType = value;
            switch (m_colorAreaType)
            {
                case ColorDIYAreaType.All:
                    m_curColorAreaData = m_colorAreaDataArr[0];
                    break;
                case ColorDIYAreaType.Area1:
                    m_curColorAreaData = m_colorAreaDataArr[1];
                    break;
                case ColorDIYAreaType.Area2:
                    m_curColorAreaData = m_colorAreaDataArr[2];
                    break;
                // Any other type leaves the current slot unchanged.
                default:
                    break;
            }
        }
    }

    public ColorAreaData curColorAreaData
    {
        get { return m_curColorAreaData; }
    }
    #endregion

    #region Interface
    public ColorAreaData GetPassDiyDataByIndex(int _index)
    {
        // Only the upper bound is checked: an index of 3 or more returns null.
        if (_index >= m_colorAreaDataArr.Length)
            return null;

        return m_colorAreaDataArr[_index];
    }

    public ColorAreaData GetAreaDataByType(ColorDIYAreaType areatype)
    {
        switch (areatype)
        {
            case ColorDIYAreaType.All:
                return m_colorAreaDataArr[0];
            case ColorDIYAreaType.Area1:
                return m_colorAreaDataArr[1];
            case ColorDIYAreaType.Area2:
                return m_colorAreaDataArr[2];
            // Unknown types return null, so callers must check the result.
            default:
                return null;
        }
    }
    #endregion
}
