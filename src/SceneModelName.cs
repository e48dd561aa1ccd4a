/*
 * Keeps this object's UI position over a named model inside the current stage object. Start caches
 * the ChildContainer child, and in play mode it deactivates the object if the model name or the
 * container is missing. Update searches again whenever the stage object changes. Each frame it
 * then converts the model's scene position into an NGUI position on this transform.
 */
using UnityEngine;

public class SceneModelName : MonoBehaviour {

    private GameObject mCachedScenePKG;
    private Transform mCachedSceneModel;
    private Transform mCachedTrans;
    private GameObject mChildContainer;
    public string SceneModelObjectName = string.Empty;

    private void Start () {

        mCachedTrans = transform;

        Transform tmpTransform = transform.FindChild("ChildContainer");
        if (null != tmpTransform)
            mChildContainer = tmpTransform.gameObject;

        if (!Application.isPlaying)
            return;

        // Deactivating here stops Update from ever running for an object that has nothing to
        // follow.
        if (string.IsNullOrEmpty(SceneModelObjectName) || null == mChildContainer)
            gameObject.SetActive(false);
	}

    void ActiveChildObject(bool bActive)
    {
        if (null != mChildContainer)
        {
            if (mChildContainer.activeSelf != bActive)
                mChildContainer.SetActive(bActive);
        }
    }

	void Update ()
    {
        GameObject stagePrefab = StageMgr.Instance.StageObject;
        if (null == stagePrefab)
            return;

        // The search runs only once per new stage object. If the stage lacks the named model,
        // mCachedSceneModel stays null and positioning stops until the stage changes.
        if (stagePrefab != mCachedScenePKG)
        {
            mCachedScenePKG = stagePrefab;
            mCachedSceneModel = null;

            GameObject sceneModelObj = NGUITools.FindChild(stagePrefab, SceneModelObjectName);
            if (null != sceneModelObj)
                mCachedSceneModel = sceneModelObj.transform;
        }

        if (null != mCachedSceneModel)
        {
            // Position is pushed every frame, so the UI follows a model that moves or a camera
            // that is dragged.
            GlobalFunction.ScenePosToNGUIPos(mCachedSceneModel.position, mCachedTrans);
        }
	}
}
