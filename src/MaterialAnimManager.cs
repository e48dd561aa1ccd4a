/*
 * Plays grid-style texture animations on materials by moving the _MainTex offset from cell to
 * cell. PlayMaterialAnimation reads the grid, frame rate and loop setting from shader properties
 * and registers one entry per material with the single shared instance. Each UpdateAnimation call
 * advances every entry from elapsed Time.time and drops entries that are finished or whose
 * material is gone. StopMaterialAnimation removes an entry early.
 */
using UnityEngine;
using System.Collections.Generic;

public class MaterialAnimManager
{
    private static MaterialAnimManager s_Instance = new MaterialAnimManager();

    /// <summary>
    /// Per-material playback state, including the start time and the last cell written, so frames
    /// are recomputed from elapsed time rather than accumulated.
    /// </summary>
    private class MaterialAnim
    {
        public Material Material;
        public int ColCount;
        public int RowCount;
        public float FPS;
        public bool Loop;

        public int TotalCell;

        public float Time;
        public bool Playing;

        public int IndexU;
        public int IndexV;

        public Vector2 TexSize;
        public Vector2 TexOffset;
    }
    private List<MaterialAnim> m_listMaterialAnim = new List<MaterialAnim>();

    public static MaterialAnimManager GetInstance()
    {
        return s_Instance;
    }

    public bool PlayMaterialAnimation(Material InMat, int iForceLoopState = 0)
    {
        if ( null == InMat )
        {
            return false;
        }

        // A material that is already animating keeps its original start time, and true is returned
        // without restarting it.
        if ( GetMaterialAnim(InMat) != null )
        {
            return true;
        }

        if (InMat.HasProperty("_AnimCountXY") == false)
        {
            return false;
        }

        if (InMat.HasProperty("_AnimFPS") == false)
        {
            return false;
        }

        // x holds the column count, y the row count and z the number of cells actually used, each
        // truncated to int.
        Vector4 AnimState = InMat.GetVector("_AnimCountXY");
        float AnimFPS = InMat.GetFloat("_AnimFPS");        
        int iCol = (int)AnimState.x;
        int iRow = (int)AnimState.y;
        int iTotalCell = (int)AnimState.z;
        bool bLoop = true;
        // A value of 1 loops and any other non-zero value plays once. A value of 0 defers to
        // _AnimLoop, where anything below 0.01 plays once; without that property the animation
        // loops.
        if (iForceLoopState != 0)
        {
            if (1 == iForceLoopState)
            {
                bLoop = true;
            }
            else
            {
                bLoop = false;
            }
        }
        else if (InMat.HasProperty("_AnimLoop") == true)
        {
            float fLoop = InMat.GetFloat("_AnimLoop");
            if (fLoop < 0.01f)
            {
                bLoop = false;
            }
        }

        if (iCol < 1 || iRow < 1 || iTotalCell < 1 || AnimFPS <= 0.0f)
        {
            return false;
        }
        

        MaterialAnim Anim = new MaterialAnim();
        Anim.Material = InMat;
        Anim.ColCount = iCol;
        Anim.RowCount = iRow;
        Anim.TotalCell = iTotalCell;
        Anim.FPS = AnimFPS;
        Anim.Loop = bLoop;

        Anim.Time = Time.time;
        Anim.Playing = true;
        // Each cell covers 1/columns by 1/rows of the texture; for example, 4 columns and 2 rows
        // give a scale of (0.25, 0.5).
        Anim.TexSize.Set(1.0f / iCol, 1.0f / iRow);
        Anim.Material.SetTextureScale("_MainTex", Anim.TexSize);

        m_listMaterialAnim.Add(Anim);
        return true;
    }

    public void StopMaterialAnimation(Material InMat, bool bResetToFirstFrame  = false)
    {
        MaterialAnim Anim = GetMaterialAnim(InMat);
        if ( null == Anim )
        {
            return;
        }

        if (bResetToFirstFrame)
        {
            ResetToFirstFrame(Anim);
        }

        m_listMaterialAnim.Remove(Anim);
    }

    public bool IsMaterialAnimPlaying(Material InMat)
    {
        MaterialAnim Anim = GetMaterialAnim(InMat);
        if (null == Anim)
        {
            return false;
        }

        return Anim.Playing;
    }

    private void CalcAnimation(MaterialAnim Anim)
    {
        if (Anim.Playing == false)
        {
            return;
        }

        if (null == Anim.Material || Anim.TotalCell == 0)
        {
            return;
        }

        if (Anim.ColCount == 0 || Anim.RowCount == 0)
        {
            return;
        }

        // At 10 FPS with 6 cells, 0.75 s gives frame 7. Looping maps that to cell 1, while a
        // single pass clamps it to cell 5.
        int iFrame = (int)((Time.time - Anim.Time) * Anim.FPS);
        int iIndex = Anim.Loop ? iFrame % Anim.TotalCell : Mathf.Min(iFrame, Anim.TotalCell - 1);
        // Cells run left to right, then top to bottom, so with 4 columns cell 5 is column 1, row
        // 1.
        int iCol = iIndex % Anim.ColCount;
        int iRow = iIndex / Anim.ColCount;

        // Material writes are skipped while the cell is the same as the last one written.
        if (iCol == Anim.IndexU && iRow == Anim.IndexV)
        {
            return;
        }
        Anim.IndexU = iCol;
        Anim.IndexV = iRow;

        // A single pass stops on the last used cell; UpdateAnimation drops it on its
        // next call.
        if (false == Anim.Loop && iIndex == (Anim.TotalCell - 1))
        {
            Anim.Playing = false;
        }

        float fOffsetU = iCol * Anim.TexSize.x;
        // V grows upward, so row 0 sits at the top: with a row height of 0.5, row 0 gives V 0.5
        // and row 1 gives V 0.
        float fOffsetV = 1.0f - Anim.TexSize.y - (iRow * Anim.TexSize.y);
        Anim.TexOffset.Set(fOffsetU, fOffsetV);
        Anim.Material.SetTextureOffset("_MainTex", Anim.TexOffset);
        Anim.Material.SetTextureScale("_MainTex", Anim.TexSize);
        
    }

    /// <summary>
    /// Only the offset is written; the scale set when playback started stays in place.
    /// </summary>
    private void ResetToFirstFrame(MaterialAnim Anim)
    {
        if ( null == Anim.Material )
        {
            return;
        }
        if ( Anim.TotalCell == 0 || Anim.ColCount == 0 || Anim.RowCount == 0 )
        {
            return;
        }
        int iCol = 0;
        int iRow = 0;
        float fOffsetU = iCol * Anim.TexSize.x;
        float fOffsetV = 1.0f - Anim.TexSize.y - (iRow * Anim.TexSize.y);
        Anim.TexOffset.Set(fOffsetU, fOffsetV);
        Anim.Material.SetTextureOffset("_MainTex", Anim.TexOffset);
        return;
    }

    public void UpdateAnimation()
    {
        // Walking backwards lets RemoveAt drop entries without skipping the next one.
        for (int i = m_listMaterialAnim.Count - 1; i >= 0; i--)
        {
            MaterialAnim Anim = m_listMaterialAnim[i];
            if ( null == Anim.Material || !Anim.Playing )
            {
                m_listMaterialAnim.RemoveAt(i);
                continue;
            }

            CalcAnimation(Anim);
        }
    }

    /// <summary>
    /// Matches by reference. There is at most one entry per material, because PlayMaterialAnimation
    /// returns early for a registered one.
    /// </summary>
    private MaterialAnim GetMaterialAnim(Material InMat)
    {
        if ( null == InMat )
        {
            return null;
        }

        for ( int i=0; i<m_listMaterialAnim.Count; i++ )
        {
            if ( m_listMaterialAnim[i].Material == InMat )
            {
                return m_listMaterialAnim[i];
            }
        }
        return null;
    }
}
