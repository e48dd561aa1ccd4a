/*
 * Per-section settings: section type, input level list and big-action flag.
 */
using UnityEngine;
using System.Collections.Generic;

public class PhotoTradSectionInfo
{
    public ESectionType m_eSectionType;
    public List<int> m_InputLevels;
    public bool m_bBigAction;
}
