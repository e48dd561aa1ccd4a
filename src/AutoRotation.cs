using UnityEngine;

/*--------------------------------------------------------------------------------
	简单的脚本，连接在物体上，会使得该物体总是绕某一轴旋转
 * ------------------------------------------------------------------------------*/

public class AutoRotation : MonoBehaviour 
{
	/// <summary>
	/// Its length scales the turn rate, so the axis should be normalized.
	/// </summary>
	public Vector3 RotationAxes;		//只需要关注这个参数即可，它指明了物体绕那一个轴转 ，比如 x , y  ， z  或者x,y,z的组合
	public float Speed;
	
	// use to initialize
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		//单位乘法计算需要依靠 Time.deltaTime 这样得到的时间在所有机器上处理是一致的，速度保持不变。否则不同的机器上，处理不一样，达到的效果无法控制（在安卓可能很快，在iPad上可能就很慢）
		gameObject.transform.Rotate(RotationAxes, -Time.deltaTime * Speed );
		
	}
	
}
