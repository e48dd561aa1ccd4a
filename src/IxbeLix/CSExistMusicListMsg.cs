/*
 * Serializes a Thrift request holding an int type and a list of 16-bit music ids. The setters
 * raise the __isset flags, and Write emits field 1 when its flag is set and field 2 only when its
 * flag is set and the list is non-null.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSExistMusicListMsg : TBase
	{
		private int _type;
		private List<short> _existMusicList;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool type;
			public bool existMusicList;
		}

		public int Type
		{
			get
			{
				return this._type;
			}
			set
			{
				this.__isset.type = true;
				this._type = value;
			}
		}

		public List<short> ExistMusicList
		{
			get
			{
				return this._existMusicList;
			}
			set
			{
				this.__isset.existMusicList = true;
				this._existMusicList = value;
			}
		}

		public CSExistMusicListMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSExistMusicListMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.type)
			{
				field.Name = "type";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Type);
				oprot.WriteFieldEnd();
			}
			// An empty but assigned list is still written, as a list header with count 0; for
			// example, [3, 7] writes a header with element type I16 and count 2, then 3 and 7.
			if (ExistMusicList != null && __isset.existMusicList)
			{
				field.Name = "existMusicList";
				field.Type = TType.List;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.I16, ExistMusicList.Count));
				foreach (short _iter0 in ExistMusicList)
				{
					oprot.WriteI16(_iter0);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
