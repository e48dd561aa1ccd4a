/*
 * Shows a data list longer than the screen by recycling a fixed pool of row objects under an NGUI
 * grid, and pages in more data while the user drags. Start sizes the pool from the clip height and
 * sets the top and bottom bounds a row must cross. Each panel move then runs updateShow, which
 * moves a row that left one edge to the opposite end and shifts mDataIndex. Subclasses override
 * GetNextPageData to fetch data for addNewPageData, and ShowData to fill a row.
 */
using System.Collections.Generic;
using UnityEngine;

public class PanelListCtrl : MonoBehaviour
{
    public UIPanel mPanel;

    private float mPanleInitPosY;

    /// <summary>
    /// 屏幕显示时，显示信息条数的最大值
    /// </summary>
    private int maxVisibleSummaryCount;

    /// <summary>
    /// panel控制
    /// panel是scrollview控制的父节点
    /// </summary>
    public UIDraggablePanel mDragPanel;

    public UIGrid mGrid;

    /// <summary>
    /// 负责UI对象的拷贝而用
    /// </summary>
    public GameObject mCloneObj;

    public float RequestNextTime = 3.0f;

    private int mVisibleCount;

    /// <summary>
    /// List内的数组代表数据量，
    /// 如果for循环条件与数据数目一致是，表示等待最后一页数据的回调。会重复读取最后一页
    /// 如果for循环条件小于数据数目，那么调正for循环起始位置,但是Datas[i]要+1。
    /// </summary>
    public List<object> ObjectListDatas = new List<object>();

    /// <summary>
    /// Holds the template row plus its clones; RefreshObjData and GetTopGameObj re-sort it top to
    /// bottom by local y.
    /// </summary>
    private List<GameObject> mObjList = new List<GameObject>();

    /// <summary>
    /// 排序规则为自上往下排序
    /// </summary>
    private float mCellHeight;

    //排序UI的位置信息
    private float mTopY;
    /// <summary>
    /// mTopY and mBottomY are y positions in the panel's parent space, and updateShow converts each
    /// row into that space before comparing.
    /// </summary>
    private float mBottomY;

    /// <summary>
    /// 当前指引位置，从0开始表示ObjectListData的索引
    /// </summary>
    private int mDataIndex;
    private int currFirstVisibleIndex = 0;

    /// <summary>
    /// Set when updateShow recycles a row, so rows visited later in the same pass get their index
    /// recomputed from position; it is cleared at the end of each pass.
    /// </summary>
    private bool mChanged;

    private float m_requestTime;
    //一开始时，必然有可见的信息条目
    public bool isFirst;

    void Start()
    {
        // Without all four references the pool is never built and no move callbacks are hooked.
        if (null == mCloneObj || null == mGrid || null == mDragPanel || null == mPanel)
        {
            return;
        }


        mPanleInitPosY = mPanel.transform.localPosition.y;

        if (mDragPanel != null)
        {
            mCellHeight = mGrid.cellHeight;
            mDragPanel.onPanelMove = movingHandler;
            mDragPanel.onSpringFinished = moveEndHandler;
            //取得当前显示指引的当前数目，
            //当前高高度除以BTinfo预置体的height再加3.
            //通过clip的高度  Grid的列高 得到信息显示的最大值
            maxVisibleSummaryCount = (int)(mPanel.clipRange.w / mGrid.cellHeight) + 3;
            //由于Cell的起始位置与实际需要的Top不同，Top的位置需要根据List的起始位置来确定
            mTopY = mPanel.transform.parent.InverseTransformPoint(mCloneObj.transform.position).y + mCellHeight - 10;
          
            ClientLog.Instance.LogEx("mTopY:" + mTopY);
            // Example: a 400-high clip with 100-high cells gives 4 + 3 = 7 pooled rows, so
            // mBottomY sits 700 below mTopY.
            mBottomY = mTopY - maxVisibleSummaryCount * mCellHeight;



            initItems();
            if (gameObject != null && gameObject.activeInHierarchy)
            {
                GetNextPageData();
            }
        }
    }

    /// <summary>
    /// 初始化显示列表
    /// </summary>
    private void initItems()
    {
        if (null == mPanel)
        {
            return;
        }

        if (null == mDragPanel || null == mCloneObj || null == mGrid)
        {
            return;
        }


        // The template itself becomes row 0 under the grid, and the clones fill rows 1 to max-1.
        mCloneObj.name = "obj" + 0;
        mCloneObj.transform.parent = mGrid.transform;
        mObjList.Add(mCloneObj);

        for (int i = 1; i < maxVisibleSummaryCount; i++)
        {
            GameObject obj = NGUITools.AddCloneChild(mGrid.gameObject, mCloneObj, false);
            obj.SetActive(true);
            obj.name = "obj" + i;

            mObjList.Add(obj);
        }
        mGrid.repositionNow = true;
        mGrid.Reposition();

        //数据的索引值 等于mObjList的数目 除非 指引数据不足
        mDataIndex = Mathf.Min(mObjList.Count, ObjectListDatas.Count);
    }

    /// <summary>
    /// Reset显示列表时，一定是定位信息显示列表中的第一条数据
    /// </summary>
    public void ResetToTop()
    {
        if (null == mPanel)
        {
            return;
        }

        if (null == mDragPanel || null == mCloneObj)
        {
            return;
        }

        if (null == mGrid)
        {
            return;
        }

        // With enough data, max-1 is the bottom row's index when item 0 is in the top row: with 7
        // rows, a later RefreshObjData maps row 0 to 6 - 6 = 0.
        mDataIndex = maxVisibleSummaryCount - 1;

        mDragPanel.RestrictWithoutBoundsV(false, true);
    }

    /// <summary>
    /// 没有到达最底端时，根据剩余数据，创建新页面。如果为true表示到达底端
    /// 到达底端前，会有一个读取，并这是几位isFirst。
    /// 每次读取时，都会覆盖ObjectDatas内的数据
    /// 只有客户端返回正确的ObjectDatas后，DataIndex + 1.
    /// 通常取决于当前显示的List与ObjectdataList的关系。
    /// </summary>
    public virtual void GetNextPageData()
    {
        ClientLog.Instance.LogEx("getNextPageData" + Time.time);
    }

    /// <summary>
    /// 减少数据
    /// 移除当前pIndex
    /// </summary>
    public void RemoveItem(int pIndex)
    {
        ObjectListDatas.RemoveAt(pIndex);

        int tMax = mDataIndex;

        ClientLog.Instance.Log("remove: pIndex " + pIndex + "tMax " + tMax);

        // Only a removal before the bottom row's data index shifts the window by one. If that
        // would leave the top row before item 0 while a full pool of data remains, the index is
        // held at max-1.
        if (pIndex < tMax)
        {
            mDataIndex--;
            //如果已有数据小于 最大信息值。说明需要重最后一位开始，有多少数据可显示多少
            if (mDataIndex < maxVisibleSummaryCount && ObjectListDatas.Count >= maxVisibleSummaryCount)
            {
                mDataIndex = maxVisibleSummaryCount - 1;
            }
        }

        RefreshObjData();
    }

    public void RefreshObjData()
    {
        if (null == ObjectListDatas)
        {
            return;
        }

        if (null == mObjList)
        {
            return;
        }


        // Rows are sorted top to bottom first, so row j maps to the j-th visible slot.
        mObjList.Sort(sortGameObj);

        int j, jMax;
        GameObject obj;


        int count = ObjectListDatas.Count;

        for (j = 0, jMax = mObjList.Count; j < jMax; j++)
        {
            obj = mObjList[j];

            if (null == obj)
            {
                continue;
            }

            // With no more data than rows, row j shows item j. Otherwise the bottom row shows
            // mDataIndex and each row above it shows one less, so 7 rows with mDataIndex 10 show
            // items 4 to 10.
            if (count <= maxVisibleSummaryCount)
            {
                ShowData(obj, j);
            }
            else
            {
                ShowData(obj, mDataIndex - (jMax - 1 - j));
            }
        }
    }

    public GameObject GetTopGameObj(int pIndex)
    {
        if (null == ObjectListDatas)
        {
            return null;
        }

        if (null == mObjList)
        {
            return null;
        }

        mObjList.Sort(sortGameObj);

        if (mObjList.Count > pIndex)
        {
            return mObjList[pIndex];
        }

        return null;
    }

    private int sortGameObj(GameObject aObj, GameObject bObj)
    {
        if (null == aObj)
        {
            return 0;
        }
        else if (null == bObj)
        {
            return 1;
        }

        Vector3 bTranformPos
 = bObj.transform.localPosition;
        // Sorts descending by local y so higher rows come first; the difference is cast to int, so
        // rows less than one unit apart compare equal.
        return (int)(bTranformPos.y - aObj.transform.localPosition.y);
    }

    /// <summary>
    /// 只是紧密相连的数据
    /// 连续内容
    /// 添加数据链表
    /// </summary>
    public void addNewPageData(List<object> pData)
    {
        if (null == ObjectListDatas || null == mObjList)
        {
            return;
        }

        if(null == pData || pData.Count == 0)
        {
            return ;
        }

        for (int i = 0, iMax = pData.Count; i < iMax; i++)
        {
            // Items already present are skipped, so receiving the last page again adds nothing.
            if (!ObjectListDatas.Contains(pData[i]))
            {
                ObjectListDatas.Add(pData[i]);
            }
        }

        // With fewer items than rows, the bottom index becomes the last item; otherwise the
        // current index is kept, except that 0 moves to the last item. Example: a first page of 20
        // with 7 rows and index 0 gives 19, so the list opens on its last items.
        mDataIndex = ObjectListDatas.Count >= maxVisibleSummaryCount ? mDataIndex : ObjectListDatas.Count - 1;
        if (mDataIndex == 0 && ObjectListDatas.Count != 0)
        {
            mDataIndex = ObjectListDatas.Count - 1;
        }

        updateShow();
        RefreshObjData();
    }


    /// <summary>
    /// 需要一开始还是需要从最下方的数据开始显示。
    /// </summary>
    public virtual void ShowData(GameObject pObj, int pDataIndex)
    {
        if (null == pObj)
        {
            return;
        }

        if (null == ObjectListDatas)
        {
            return;
        }

        // A row is visible only for an index inside the data list, and it is renamed to that
        // index.
        bool activeFlag = (ObjectListDatas.Count > 0 && (pDataIndex < ObjectListDatas.Count && pDataIndex >= 0));

        //显示和隐藏
        pObj.SetActive(activeFlag);

        pObj.name = string.Empty + pDataIndex;
    }

    /// <summary>
    /// 取决于当前位置
    /// 从当前位置是indexof开始
    /// 位置能够区分其中的索引情况
    /// 
    /// 到达特定位置，开始开始，倒序开始：-方向滑动
    /// </summary>
    private void movingHandler(ref Vector3 offset, int nFlag)
    {
        updateShow();
    }

    private void updateShow()
    {
        if (null == mPanel)
        {
            return;
        }

        if (null == mDragPanel || null == mCloneObj || null == mGrid)
        {
            return;
        }

        if (null == ObjectListDatas)
        {
            return;
        }

        //检查坐标是否有超越。
        GameObject obj;
        Vector3 objPos;

        int i, iMax;

        for (i = 0, iMax = mObjList.Count; i < iMax; i++)
        {
            obj = mObjList[i];
            objPos = mPanel.transform.parent.InverseTransformPoint(obj.transform.position);

            // A row scrolled above the top moves below the lowest row and takes the next item. At
            // the end of the data the row stays put, the index is clamped to the last item, and a
            // next page is requested at most once per RequestNextTime seconds.
            if (objPos.y > mTopY)
            {
                objPos = obj.transform.localPosition;
                objPos.y = getLimitePosY(false) - mCellHeight;

                mDataIndex++;

                if (mDataIndex < ObjectListDatas.Count)
                {
                    obj.transform.localPosition = objPos;
                    ShowData(obj, mDataIndex);

                    mChanged = true;
                }
                else
                {
                    mDataIndex = ObjectListDatas.Count - 1;
                    if (Time.time - m_requestTime > RequestNextTime) //从服务器取得一次数据以后不应该立刻再取得。
                    {
                        m_requestTime = Time.time;
                        isFirst = false;
                        GetNextPageData();
                        continue;
                    }
                }
            }
            else if (objPos.y < mBottomY && mDataIndex > maxVisibleSummaryCount - 1)
            {
                objPos = obj.transform.localPosition;
                objPos.y = getLimitePosY(true) + mCellHeight;

                mDataIndex--;
                if (mDataIndex - maxVisibleSummaryCount + 1 >= 0)
                {
                    obj.transform.localPosition = objPos;
                    ShowData(obj, mDataIndex - maxVisibleSummaryCount + 1);
                }

                mChanged = true;
            }
            //校准排序位置。
            else if (mChanged)
            {
                int tDataIndex = 0;

                // After a recycle, near the start the index counts rows down from mTopY; otherwise
                // it counts back from mDataIndex by the rows above mBottomY.
                if (mDataIndex <= maxVisibleSummaryCount - 1)
                {
                    tDataIndex = (int)((mTopY - objPos.y) / mCellHeight);
                    ClientLog.Instance.LogEx("value in tDataIndex a:" + tDataIndex);
                }
                else
                {
                    tDataIndex = mDataIndex - (int)((objPos.y - mBottomY) / mCellHeight);
                }

                if (tDataIndex >= 0)
                {
                    ShowData(obj, tDataIndex);
                }
            }
        }

        mChanged = false;
    }

    private void moveEndHandler()
    {
    }

    public void Reset()
    {
        isFirst = true;
        mDataIndex = maxVisibleSummaryCount - 1;
    }

    /// <summary>
    /// 极限位置，最高与最底
    /// </summary>
    private float getLimitePosY(bool pIsTop)
    {
        float limitePos = 0;

        if (null != mObjList)
        {
            // Starting at the opposite extreme makes true return the highest local y and false the
            // lowest; an empty pool returns that extreme unchanged.
            limitePos = pIsTop ? int.MinValue : int.MaxValue;
            for (int i = 0, iMax = mObjList.Count; i < iMax; i++)
            {
                float pos = mObjList[i].transform.localPosition.y;

                if (pIsTop)
                {
                    if (pos > limitePos)
                    {
                        limitePos = pos;
                    }
                }
                else
                {
                    if (pos < limitePos)
                    {
                        limitePos = pos;
                    }
                }
            }
        }

        return limitePos;
    }
}
