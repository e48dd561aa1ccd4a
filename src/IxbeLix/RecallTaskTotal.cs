using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	/// <summary>
	/// Progress of one recalled friend's tasks for the recaller: the progress bar (task type and value)
	/// and the activation state of each prize step.
	/// </summary>
	[Serializable]
	public class RecallTaskTotal : TBase
	{
		private long _charId;
		private RecallerPrizeInfo _bar;
		private List<RecallTaskProperties> _tasks;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool charId;
			public bool bar;
			public bool tasks;
		}

		public long CharId
		{
			get
			{
				return this._charId;
			}
			set
			{
				this.__isset.charId = true;
				this._charId = value;
			}
		}

		public RecallerPrizeInfo Bar
		{
			get
			{
				return this._bar;
			}
			set
			{
				this.__isset.bar = true;
				this._bar = value;
			}
		}

		public List<RecallTaskProperties> Tasks
		{
			get
			{
				return this._tasks;
			}
			set
			{
				this.__isset.tasks = true;
				this._tasks = value;
			}
		}

		public RecallTaskTotal()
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
						if (field.Type == TType.I64)
						{
							CharId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.Struct)
						{
							Bar = new RecallerPrizeInfo();
							Bar.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.List)
						{
							{
								Tasks = new List<RecallTaskProperties>();
								TList _list1 = iprot.ReadListBegin();
								for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
								{
									RecallTaskProperties _elem1;
									_elem1 = new RecallTaskProperties();
									_elem1.Read(iprot);
									Tasks.Add(_elem1);
								}
								iprot.ReadListEnd();
							}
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
			TStruct struc = new TStruct("RecallTaskTotal");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.charId)
			{
				field.Name = "charId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(CharId);
				oprot.WriteFieldEnd();
			}
			if (__isset.bar && Bar != null)
			{
				field.Name = "bar";
				field.Type = TType.Struct;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				Bar.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (__isset.tasks && Tasks != null)
			{
				field.Name = "tasks";
				field.Type = TType.List;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, Tasks.Count));
				foreach (RecallTaskProperties _iter2 in Tasks)
				{
					_iter2.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
