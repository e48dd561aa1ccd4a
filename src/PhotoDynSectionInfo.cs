/*
 * Per-section settings: section type, input music id list and big-action flag.
 */
using UnityEngine;
using System.Collections.Generic;

public class PhotoDynSectionInfo
{
    public ESectionType m_eSectionType;
    public List<int> m_InputMusicIdList;
    public bool m_bBigAction;
}
