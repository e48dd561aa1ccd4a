/*
 * Groups scene objects by ESceneState so that one state's objects can be shown while the other
 * groups are hidden; Start selects Begin.
 */
using UnityEngine;
using System.Collections.Generic;

[ExecuteInEditMode]
public class SceneStateControl : MonoBehaviour {

	public enum ESceneState : int
	{
		Normal = 0,
		RestTime = 1,
		ShowTime = 2,
		Begin = 3,
	}
	
	[System.Serializable]
	public class SceneStateContent
	{
		public ESceneState State;
		public List<GameObject> StateGameObject = new List<GameObject>();

		public void ShowAll(bool bShow) {
			if (null != StateGameObject) {
				for (int i = 0; i < StateGameObject.Count; i ++) {
					// Destroyed or unassigned slots are skipped instead of throwing.
					if (null != StateGameObject[i])
						StateGameObject[i].SetActive(bShow);
				}
			}
		}
	}

	[SerializeField]
	[HideInInspector]
	public List<SceneStateContent> StateContents = new List<SceneStateContent>();

	void Start()
	{
		SwitchState(ESceneState.Begin);
	}

	/// <summary>
	/// Hides every group whose state does not match and shows the last matching group. With no
	/// match, all groups end up hidden. Earlier groups with the same state are left as they were.
	/// </summary>
	public void SwitchState(ESceneState eState)
	{
		SceneStateContent ssc = null;
		if(StateContents != null)
		{
			if (StateContents.Count > 0) {
				ssc = null;
				for (int i = 0; i < StateContents.Count; i ++) {
					if (eState == StateContents [i].State)
						ssc = StateContents [i];
					else
						StateContents[i].ShowAll (false);
				}
				if (null != ssc)
					ssc.ShowAll (true);
			}
		}
	}
	
	public void CloseAllContents()
	{
		if(StateContents != null)
		{
			if (StateContents.Count > 0) {
				for (int i = 0; i < StateContents.Count; i ++) {
					StateContents [i].ShowAll (false);
				}
			}
		}
	}
}
