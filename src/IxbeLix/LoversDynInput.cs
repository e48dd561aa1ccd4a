/*
 * Holds a list of LoversDynInputInfo records and moves it to and from a Thrift protocol stream.
 * Read rebuilds the list from field 1 and hands each element to LoversDynInputInfo.Read. Write
 * sends the list only when it has been assigned and is not null, writing each element through
 * LoversDynInputInfo.Write.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class LoversDynInput : TBase
	{
		private List<LoversDynInputInfo> _inputInfoList;
		/// <summary>
		/// The InputInfoList setter sets this flag, including when Read calls it, and nothing here
		/// clears it. Assigning null therefore still leaves it true, and Write relies on its own
		/// null check.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool inputInfoList;
		}

		public List<LoversDynInputInfo> InputInfoList
		{
			get
			{
				return this._inputInfoList;
			}
			set
			{
				this.__isset.inputInfoList = true;
				this._inputInfoList = value;
			}
		}

		public LoversDynInput()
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
							// The property is assigned before any element is read. If an element
							// read throws, the flag is already set and the list holds the elements
							// read so far. A count of 0 leaves an empty list, which Write sends
							// back as a zero-length list.
							InputInfoList = new List<LoversDynInputInfo>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								LoversDynInputInfo _elem0 = new LoversDynInputInfo();
								_elem0.Read(iprot);
								InputInfoList.Add(_elem0);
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
			TStruct struc = new TStruct("LoversDynInput");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (InputInfoList != null && __isset.inputInfoList)
			{
				field.Name = "inputInfoList";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The header count is taken before the loop, so the list must not change while it
				// is written, since List enumeration throws if it does. Every element must also be
				// non-null, because each one has Write called on it.
				oprot.WriteListBegin(new TList(TType.Struct, InputInfoList.Count));
				foreach (LoversDynInputInfo _iter0 in InputInfoList)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
