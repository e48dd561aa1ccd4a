/*
 * Holds the value type of RecallerPrizeInfo's map: a short task id, a byte status, an int
 * description id and a nested PrizeInfo, exchanged as a Thrift struct with IDs 1 to 4. Setters
 * flag each field in __isset. Read assigns through the setters and hands the nested prize to
 * PrizeInfo's Read. Write emits the flagged fields in ID order, delegating the prize to
 * PrizeInfo's Write.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class RecallerSubPrizeInfo : TBase
	{
		/// <summary>
		/// This TaskId has the same 16-bit width as RecallerPrizeInfo.TaskId, but nothing in this
		/// class links or checks the two.
		/// </summary>
		private short _taskId;
		private byte _activeStatues;
		private int _descId;
		private PrizeInfo _prize;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool taskId;
			public bool activeStatues;
			public bool descId;
			public bool prize;
		}

		public short TaskId
		{
			get
			{
				return this._taskId;
			}
			set
			{
				this.__isset.taskId = true;
				this._taskId = value;
			}
		}

		public byte ActiveStatues
		{
			get
			{
				return this._activeStatues;
			}
			set
			{
				this.__isset.activeStatues = true;
				this._activeStatues = value;
			}
		}

		public int DescId
		{
			get
			{
				return this._descId;
			}
			set
			{
				this.__isset.descId = true;
				this._descId = value;
			}
		}

		public PrizeInfo Prize
		{
			get
			{
				return this._prize;
			}
			set
			{
				this.__isset.prize = true;
				this._prize = value;
			}
		}

		public RecallerSubPrizeInfo()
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
						// Field 1 must arrive as I16. A task id sent as I32 under the same ID is
						// skipped rather than truncated.
						if (field.Type == TType.I16)
						{
							TaskId = iprot.ReadI16();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.Byte)
						{
							ActiveStatues = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							DescId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.Struct)
						{
							// Prize is assigned before its Read runs. A failure inside
							// PrizeInfo.Read leaves a partly filled Prize with its flag already
							// set.
							Prize = new PrizeInfo();
							Prize.Read(iprot);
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
			TStruct struc = new TStruct("RecallerSubPrizeInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.taskId)
			{
				field.Name = "taskId";
				field.Type = TType.I16;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(TaskId);
				oprot.WriteFieldEnd();
			}
			if (__isset.activeStatues)
			{
				field.Name = "activeStatues";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(ActiveStatues);
				oprot.WriteFieldEnd();
			}
			if (__isset.descId)
			{
				field.Name = "descId";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(DescId);
				oprot.WriteFieldEnd();
			}
			// A flagged Prize that is null is omitted. The three scalar fields above need only
			// their flags.
			if (Prize != null && __isset.prize)
			{
				field.Name = "prize";
				field.Type = TType.Struct;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				Prize.Write(oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
