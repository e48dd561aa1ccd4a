// Part of the stand-in for the Unity engine: a component that can be enabled and disabled.
namespace UnityEngine
{
	public class Behaviour : Component
	{
		internal bool m_Enabled = true;

		public bool enabled
		{
			get { return m_Enabled; }
			set
			{
				if (m_Enabled == value)
					return;
				m_Enabled = value;
				MonoBehaviour mb = this as MonoBehaviour;
				if (mb != null && m_GameObject != null && m_GameObject.activeInHierarchy && mb.m_Awoken)
				{
					if (value)
						mb.CallMessage(FrameLoop.Msg.OnEnable);
					else
						mb.CallMessage(FrameLoop.Msg.OnDisable);
				}
			}
		}

		public bool isActiveAndEnabled
		{
			get { return m_Enabled && m_GameObject != null && m_GameObject.activeInHierarchy; }
		}
	}
}
