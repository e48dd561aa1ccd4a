/*
 * Holds one wish record and moves it to and from a Thrift protocol. Each property setter marks its
 * own flag in __isset, and Read fills the properties through those setters. Write emits only the
 * fields whose flag is set, in ascending field ID order 1 to 8; reference fields must also be
 * non-null. Fields 2 to 6 share the Over prefix, and isOver looks only at field 2.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class Wish : TBase
	{
		private List<SimpleMallItem> _items;
		private long _overCharId;
		private string _overCharName;
		private byte _overSex;
		private string _overHeadIconId;
		private int _overTime;
		private long _wishId;
		private int _createTime;
		/// <summary>
		/// Records which fields were assigned, either through a setter or by Read. Write consults
		/// these flags instead of comparing values to defaults, so an explicitly assigned 0 or
		/// empty string is still sent.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool items;
			public bool overCharId;
			public bool overCharName;
			public bool overSex;
			public bool overHeadIconId;
			public bool overTime;
			public bool wishId;
			public bool createTime;
		}

		public List<SimpleMallItem> Items
		{
			get
			{
				return this._items;
			}
			set
			{
				// Assigning null still sets the flag. Write then leaves the field out because it
				// also checks for null.
				this.__isset.items = true;
				this._items = value;
			}
		}

		public long OverCharId
		{
			get
			{
				return this._overCharId;
			}
			set
			{
				this.__isset.overCharId = true;
				this._overCharId = value;
			}
		}

		public string OverCharName
		{
			get
			{
				return this._overCharName;
			}
			set
			{
				this.__isset.overCharName = true;
				this._overCharName = value;
			}
		}

		public byte OverSex
		{
			get
			{
				return this._overSex;
			}
			set
			{
				this.__isset.overSex = true;
				this._overSex = value;
			}
		}

		public string OverHeadIconId
		{
			get
			{
				return this._overHeadIconId;
			}
			set
			{
				this.__isset.overHeadIconId = true;
				this._overHeadIconId = value;
			}
		}

		public int OverTime
		{
			get
			{
				return this._overTime;
			}
			set
			{
				this.__isset.overTime = true;
				this._overTime = value;
			}
		}

		public long WishId
		{
			get
			{
				return this._wishId;
			}
			set
			{
				this.__isset.wishId = true;
				this._wishId = value;
			}
		}

		public int CreateTime
		{
			get
			{
				return this._createTime;
			}
			set
			{
				this.__isset.createTime = true;
				this._createTime = value;
			}
		}

		// A wish is over once another player has fulfilled it.
		public bool isOver
		{
			// Only the value is checked, not __isset.overCharId. A Wish read without field 2 and
			// one read with field 2 equal to 0 both report false.
			get
			{
				return this.OverCharId != 0;
			}
		}

		public Wish()
		{
		}

		/// <summary>
		/// Read does not clear existing values or flags first, so fields missing from the stream
		/// keep whatever the object already held. A field ID that appears twice simply overwrites
		/// the earlier value through the setter.
		/// </summary>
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
						// A field with the right ID but an unexpected wire type is skipped rather
						// than converted, and Items is left as it was.
						if (field.Type == TType.List)
						{
							// Items is replaced and flagged before its elements are read, so an
							// exception partway through leaves a partly filled list marked as set.
							// A header count of 0 yields an empty list, which Write sends back as
							// an empty list.
							Items = new List<SimpleMallItem>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								SimpleMallItem _elem0 = new SimpleMallItem();
								_elem0.Read(iprot);
								Items.Add(_elem0);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I64)
						{
							OverCharId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.String)
						{
							OverCharName = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.Byte)
						{
							OverSex = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.String)
						{
							OverHeadIconId = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.I32)
						{
							OverTime = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.I64)
						{
							WishId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.I32)
						{
							CreateTime = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Unknown field IDs are skipped by their wire type, so data carrying extra
					// fields still reads and the reader stays on a field boundary.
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
			TStruct struc = new TStruct("Wish");
			oprot.WriteStructBegin(struc);
			// One TField instance is reused for every field. Each block overwrites Name, Type and
			// ID before calling WriteFieldBegin.
			TField field = new TField();
			if (Items != null && __isset.items)
			{
				field.Name = "items";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The list header carries the element type Struct and Items.Count, which Read uses
				// as its loop bound. Each SimpleMallItem then writes itself.
				oprot.WriteListBegin(new TList(TType.Struct, Items.Count));
				foreach (SimpleMallItem _iter0 in Items)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (__isset.overCharId)
			{
				field.Name = "overCharId";
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(OverCharId);
				oprot.WriteFieldEnd();
			}
			if (OverCharName != null && __isset.overCharName)
			{
				field.Name = "overCharName";
				field.Type = TType.String;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(OverCharName);
				oprot.WriteFieldEnd();
			}
			if (__isset.overSex)
			{
				field.Name = "overSex";
				field.Type = TType.Byte;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(OverSex);
				oprot.WriteFieldEnd();
			}
			if (OverHeadIconId != null && __isset.overHeadIconId)
			{
				field.Name = "overHeadIconId";
				field.Type = TType.String;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(OverHeadIconId);
				oprot.WriteFieldEnd();
			}
			if (__isset.overTime)
			{
				field.Name = "overTime";
				field.Type = TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(OverTime);
				oprot.WriteFieldEnd();
			}
			if (__isset.wishId)
			{
				field.Name = "wishId";
				field.Type = TType.I64;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(WishId);
				oprot.WriteFieldEnd();
			}
			if (__isset.createTime)
			{
				field.Name = "createTime";
				field.Type = TType.I32;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(CreateTime);
				oprot.WriteFieldEnd();
			}
			// The stop marker ends the field list; the Read loop on the receiving side runs until
			// it sees this marker.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
