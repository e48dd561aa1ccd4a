/*
 * Holds three integers, an item ID, an item number and a puzzle number, and serializes them as a
 * Thrift struct with field IDs 1 to 3. Each setter flags its field in __isset and Write sends only
 * flagged fields, so an assigned zero goes out while an untouched one is omitted. Read assigns
 * through the setters in stream order, skipping unknown IDs and any field whose wire type is not
 * I32.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class Puzzle : TBase
	{
		private int _itemId;
		private int _itemNum;
		private int _puzzleNumber;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool itemId;
			public bool itemNum;
			public bool puzzleNumber;
		}

		public int ItemId
		{
			get
			{
				return this._itemId;
			}
			set
			{
				this.__isset.itemId = true;
				this._itemId = value;
			}
		}

		public int ItemNum
		{
			get
			{
				return this._itemNum;
			}
			set
			{
				this.__isset.itemNum = true;
				this._itemNum = value;
			}
		}

		public int PuzzleNumber
		{
			get
			{
				return this._puzzleNumber;
			}
			set
			{
				this.__isset.puzzleNumber = true;
				this._puzzleNumber = value;
			}
		}

		public Puzzle()
		{
		}

		/// <summary>
		/// PuzzleInfo.Read also decodes instances as list elements, relying on this method
		/// consuming exactly through the struct end so the next element starts cleanly.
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
						if (field.Type == TType.I32)
						{
							ItemId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							ItemNum = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							PuzzleNumber = iprot.ReadI32();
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
			TStruct struc = new TStruct("Puzzle");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.itemId)
			{
				field.Name = "itemId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ItemId);
				oprot.WriteFieldEnd();
			}
			if (__isset.itemNum)
			{
				field.Name = "itemNum";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ItemNum);
				oprot.WriteFieldEnd();
			}
			if (__isset.puzzleNumber)
			{
				field.Name = "puzzleNumber";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(PuzzleNumber);
				oprot.WriteFieldEnd();
			}
			// Without this stop marker a reader's field loop could not end at this struct.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
