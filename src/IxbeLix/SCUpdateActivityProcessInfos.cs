/*
 * Decodes a map from int keys to lists of ActivityTargetProcessInfo structs. Read accepts it only
 * as field 1 of Map type and skips every other field until Stop. It builds each list completely
 * before storing it under its key. After Read, __isset.updateInfos is true only if that map was
 * decoded.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateActivityProcessInfos : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateActivityProcessInfos()
		{
		}

		private System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<ActivityTargetProcessInfo>> _updateInfos;
		public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<ActivityTargetProcessInfo>> UpdateInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._updateInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.updateInfos = true;
				this._updateInfos = value;
			}
		}
		public SCUpdateActivityProcessInfos.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool updateInfos;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			while (true)
			{
				tField = iprot.ReadFieldBegin();
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.Map)
					{
						this.UpdateInfos = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<ActivityTargetProcessInfo>>();
						Thrift.Protocol.TMap _map0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _map0.Count; ++_i0)
						{
							int _key0;
							System.Collections.Generic.List<ActivityTargetProcessInfo> _val0;
							_key0 = iprot.ReadI32();
							// A new list is made for each entry, so lists under different keys
							// never share an instance.
							_val0 = new System.Collections.Generic.List<ActivityTargetProcessInfo>();
							// The inner list header, its elements and ReadListEnd must all be
							// consumed between the key and the next map entry; the nesting order
							// mirrors the wire layout.
							Thrift.Protocol.TList _list1 = iprot.ReadListBegin();
							for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
							{
								ActivityTargetProcessInfo _elem1;
								_elem1 = new ActivityTargetProcessInfo();
								// Each element reads its own fields up to its Stop marker before
								// the next element begins.
								_elem1.Read(iprot);
								_val0.Add(_elem1);
							}
							iprot.ReadListEnd();
							// The list is stored after it is filled. A duplicate key replaces the
							// whole earlier list; for example, key 4 sent with 2 items and then
							// with 3 items keeps only the 3.
							this.UpdateInfos[_key0] = _val0;
						}
						iprot.ReadMapEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
