/// <summary>
/// Plain data holder with public mutable fields: two integer IDs, a GameObject, a step, and a
/// collider.
/// </summary>
public class FunctionData
{
    public int startGuideID;
    public UnityEngine.GameObject m_ClickTarget;
    public FunctionDirect m_CurDirectStep;
    public UnityEngine.BoxCollider m_SceneObjectBox;
    public int uiID;
    public FunctionData() { }

}
