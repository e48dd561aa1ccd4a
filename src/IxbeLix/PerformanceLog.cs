/*
 * Carries a 32-bit close value, a scene string and a 32-bit scene id, serialized as a Thrift
 * struct with ids 1, 2 and 3. Setters flag each field, and Write emits flagged fields in id order;
 * the string must also be non-null. Read assigns through the setters, so parsed fields are flagged
 * for a later Write.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class PerformanceLog : TBase
	{
		private int _close;
		private string _scene;
		private int _sceneId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool close;
			public bool scene;
			public bool sceneId;
		}

		public int Close
		{
			get
			{
				return this._close;
			}
			set
			{
				this.__isset.close = true;
				this._close = value;
			}
		}

		public string Scene
		{
			get
			{
				return this._scene;
			}
			set
			{
				this.__isset.scene = true;
				this._scene = value;
			}
		}

		public int SceneId
		{
			get
			{
				return this._sceneId;
			}
			set
			{
				this.__isset.sceneId = true;
				this._sceneId = value;
			}
		}

		public PerformanceLog()
		{
		}

		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I32)
						{
							Close = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						// The string is read only when the wire type is String; any other type
						// under id 2 is skipped and Scene is left unchanged.
						if (field.Type == TType.String)
						{
							Scene = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							SceneId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("PerformanceLog");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.close)
			{
				field.Name = "close";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Close);
				oprot.WriteFieldEnd();
			}
			// Scene = null raises the flag, but this null test drops field 2, so a reader of the
			// output never assigns Scene.
			if (Scene != null && __isset.scene)
			{
				field.Name = "scene";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Scene);
				oprot.WriteFieldEnd();
			}
			if (__isset.sceneId)
			{
				field.Name = "sceneId";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(SceneId);
				oprot.WriteFieldEnd();
			}
			// The stop marker after the optional fields lets a reader end the struct without
			// knowing how many fields were sent.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
