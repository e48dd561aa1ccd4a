using UnityEngine;


/// <summary>
/// 动画编辑器的扩展。
/// </summary>
public class AnimationEditorExtra : MonoBehaviour 
{
	/// <summary>
	/// 男模。
	/// </summary>
	public GameObject maleModel;

	/// <summary>
	/// 女模。
	/// </summary>
	public GameObject femalModel;

	/// <summary>
	/// Both callbacks are empty, so this component only holds the two model references.
	/// </summary>
	void Start () 
	{
	}

	void Update () 
	{
	}
}
