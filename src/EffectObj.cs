/*
 * Pool item wrapping an effect's root object: pooling toggles its active state, and Destory also
 * releases the played effect.
 */
using UnityEngine;
public class EffectObj : IPoolItem
{
	public GameObject objRoot;
	public int effectOwnkeyID;

	public void Destory ()
	{
		EffectTools.Instance.Delete(effectOwnkeyID);
		GameObject.Destroy(objRoot);
		objRoot = null;
	}

	public void PopCallBack ()
	{
		this.objRoot.SetActive(true);
	}

	public void PushCallBack ()
	{
		this.objRoot.SetActive(false);
	}
}
