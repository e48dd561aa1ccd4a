/*
 * Root serializable data: person data plus the list of movie nodes with its stored count. The
 * selected node is not serialized. AllMovieNodeCount resizes the list, adding or removing from the
 * end, and clears the selection.
 */
using System;
using System.Collections.Generic;
using System.Text;

/// <summary>
/// 电影动作数据数据
/// </summary>
[Serializable]
public class MovieData
{
    //目标人物数据信息
    public AllPersonData personData;

    //当前选择的序列
    [NonSerialized]
    public MovieNodeData curSelectMovieNode;

    //电影节点数量
    public int mAllMovieNodeCount;
    //电影节点数据队列
    public List<MovieNodeData> movieNodeData = new List<MovieNodeData>();

    public int AllMovieNodeCount
    {
        get { return mAllMovieNodeCount; }
        set
        {
            if (mAllMovieNodeCount == value)
                return;

            if (value < 0)
                return;

            if (movieNodeData.Count < value)
            {
                for (int index = 0, max = value - movieNodeData.Count; index < max; index++)
                {
                    MovieNodeData mnd = new MovieNodeData();
                    // Each new node is named "Movie_" followed by the instance's hash code.
                    StringBuilder nodename = new StringBuilder("Movie_");
                    nodename.Append(mnd.GetHashCode());
                    mnd.nodeName = nodename.ToString();
                    movieNodeData.Add(mnd);
                }
            }
            else if (movieNodeData.Count > value)
            {
                for (int index = 0, max = movieNodeData.Count - value; index < max; index++)
                {
                    movieNodeData.RemoveAt(movieNodeData.Count - 1);
                }
            }
            // The selection is cleared after any effective resize because the selected node may
            // have been removed. The count is stored last.
            curSelectMovieNode = null;
            mAllMovieNodeCount = value;
        }
    }
}
