/*
 * Builds pool items for one effect ID by playing that effect into a new, empty root object. Each
 * new root is placed under a single shared parent that the factory creates on first use.
 */
using UnityEngine;

public class LoverEffectFactory : IPoolItemFactory< EffectObj >
{
	private int effectID;
	private GameObject allEffectRootObj;

	public LoverEffectFactory (int effectID)
	{
		this.effectID = effectID;
	}

	~LoverEffectFactory ()
	{
		if (allEffectRootObj != null)
		{
			GameObject.Destroy(allEffectRootObj);
		}
	}

	private void AddToObjRoot (GameObject obj)
	{
		if (allEffectRootObj == null)
		{
			allEffectRootObj = new GameObject();
			allEffectRootObj.name = "AllLoverEffectRootObj";
		} 
		obj.transform.parent = allEffectRootObj.transform;
	}

	#region IPoolItemFactory implementation

	public EffectObj CreatePoolItem ()
	{
		EffectObj newLoverEffectObj = new EffectObj();
		GameObject newLoverEffectRootObj = new GameObject();
		newLoverEffectObj.objRoot = newLoverEffectRootObj;
		AddToObjRoot(newLoverEffectRootObj);
		EffLoadParam loadParam = new EffLoadParam(int.MaxValue, false, newLoverEffectObj.objRoot.transform, Vector3.one, Vector3.zero, Quaternion.identity, false, null, false, null);
		// The ID returned by EffectTools is stored so that EffectObj.Destory can delete the played
		// effect later.
		newLoverEffectObj.effectOwnkeyID = EffectTools.Instance.AutoPlayAndDel(effectID, loadParam);
		// Items start hidden until the pool pops them.
		newLoverEffectRootObj.SetActive(false);
		return newLoverEffectObj;
	}

	#endregion
}
