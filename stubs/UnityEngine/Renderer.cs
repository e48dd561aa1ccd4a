// Part of the stand-in for the Unity engine: a renderer keeps its materials and settings; nothing is drawn.
namespace UnityEngine
{
	public class Renderer : Component
	{
		Material[] m_Materials = new Material[0];
		bool m_Instanced;
		MaterialPropertyBlock m_Block = new MaterialPropertyBlock();

		public bool enabled { get; set; } = true;

		public bool castShadows { get; set; }

		public bool receiveShadows { get; set; }

		public bool useLightProbes { get; set; }

		public Bounds bounds
		{
			get { return new Bounds(transform.position, Vector3.zero); }
		}

		public Material sharedMaterial
		{
			get { return m_Materials.Length > 0 ? m_Materials[0] : null; }
			set
			{
				if (m_Materials.Length == 0)
					m_Materials = new Material[1];
				m_Materials[0] = value;
				m_Instanced = false;
			}
		}

		// Unity hands back a copy of the array.
		public Material[] sharedMaterials
		{
			get { return (Material[])m_Materials.Clone(); }
			set { m_Materials = value == null ? new Material[0] : (Material[])value.Clone(); }
		}

		// The renderer's own copy of its first material, made on first use as in Unity.
		public Material material
		{
			get
			{
				if (m_Materials.Length == 0 || m_Materials[0] == null)
					return null;
				if (!m_Instanced)
				{
					Material copy = new Material(m_Materials[0]);
					copy.name = m_Materials[0].name + " (Instance)";
					m_Materials[0] = copy;
					m_Instanced = true;
				}
				return m_Materials[0];
			}
			set { sharedMaterial = value; }
		}
	
		public void GetPropertyBlock(MaterialPropertyBlock dest)
		{
			dest.CopyFrom(m_Block);
		}

		public void SetPropertyBlock(MaterialPropertyBlock properties)
		{
			m_Block.CopyFrom(properties);
		}
	}
}
