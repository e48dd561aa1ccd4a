// Replacement for NGUI's BetterList<T>, written from the callers in src: a list with a public size, an indexer and
// Release (drop the storage).
using System.Collections;
using System.Collections.Generic;

public class BetterList<T> : IEnumerable<T>
{
	List<T> mList = new List<T>();

	public int size
	{
		get { return mList.Count; }
	}

	public T this[int i]
	{
		get { return mList[i]; }
		set { mList[i] = value; }
	}

	public void Add(T item)
	{
		mList.Add(item);
	}

	public bool Remove(T item)
	{
		return mList.Remove(item);
	}

	public void Clear()
	{
		mList.Clear();
	}

	public void Release()
	{
		mList = new List<T>();
	}

	public IEnumerator<T> GetEnumerator()
	{
		return mList.GetEnumerator();
	}

	IEnumerator IEnumerable.GetEnumerator()
	{
		return mList.GetEnumerator();
	}
}
