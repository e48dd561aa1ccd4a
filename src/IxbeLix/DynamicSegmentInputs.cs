/*
 * Wraps one list of 32-bit integers, field ID 1, for Thrift serialization. Assigning MusicIds
 * raises its __isset flag. Read builds a new list and assigns it through the setter, and Write
 * sends it only when it is flagged and non-null.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class DynamicSegmentInputs : TBase
	{
		private List<int> _musicIds;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool musicIds;
		}

		public List<int> MusicIds
		{
			get
			{
				return this._musicIds;
			}
			set
			{
				this.__isset.musicIds = true;
				this._musicIds = value;
			}
		}

		public DynamicSegmentInputs()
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
						if (field.Type == TType.List)
						{
							// The list is replaced, not appended to, so a second Read discards
							// earlier entries. Its length comes from the list header: a count of 3
							// reads three I32 values.
							MusicIds = new List<int>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								int _elem0 = iprot.ReadI32();
								MusicIds.Add(_elem0);
							}
							iprot.ReadListEnd();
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
			TStruct struc = new TStruct("DynamicSegmentInputs");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (MusicIds != null && __isset.musicIds)
			{
				field.Name = "musicIds";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The header takes MusicIds.Count, so the list must not change between this call
				// and the loop that writes the elements.
				oprot.WriteListBegin(new TList(TType.I32, MusicIds.Count));
				foreach (int _iter0 in MusicIds)
				{
					oprot.WriteI32(_iter0);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
