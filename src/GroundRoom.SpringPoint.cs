using System.Collections.Generic;
using UnityEngine;

public partial class GroundRoom
{
	/// <summary>
	/// A hot-spring seat group placed in the plaza: its spring id, the object cloned from the
	/// spring template and one interactive event per seat (IntParam2 = seat index).
	/// </summary>
	public class SpringPoint
	{
		public int iId;

		public GameObject ObjInst;

		public List<SceneObjectInteractive> listEvent = new List<SceneObjectInteractive>();

		/// <summary>
		/// The seat whose IntParam2 is iParam, or null when the spring has no such seat.
		/// </summary>
		public SceneObjectInteractive GetSpringPointInteractiveEvent(int iParam)
		{
			for (int i = 0; i < listEvent.Count; i++)
			{
				if (null != listEvent[i] && listEvent[i].GetIntParam2() == iParam)
				{
					return listEvent[i];
				}
			}
			return null;
		}
	}
}
