/*
 * Decodes a Thrift server message holding a list of CourseTaskData records, a byte-to-int map and
 * two 32-bit values, with field IDs 1 to 4. Read loops over field headers until Stop, stores each
 * field whose type matches through its property setter, and skips everything else. Each setter
 * also marks the field in __isset, which is the only way to tell an absent Version or TaskType
 * from one sent as zero. List elements parse themselves from the same protocol, while map entries
 * are read inline as a byte followed by an int.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCAllCourseTasksMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCAllCourseTasksMsg()
		{
		}

		private System.Collections.Generic.List<CourseTaskData> _courseTaskList;
		/// <summary>
		/// Byte keys make at most 256 distinct entries possible; Dictionary does not keep the wire
		/// order of entries.
		/// </summary>
		private System.Collections.Generic.Dictionary<byte, int> _lineMessage;
		private int _version;
		private int _taskType;
		public System.Collections.Generic.List<CourseTaskData> CourseTaskList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._courseTaskList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.courseTaskList = true;
				this._courseTaskList = value;
			}
		}
		public System.Collections.Generic.Dictionary<byte, int> LineMessage
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._lineMessage;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.lineMessage = true;
				this._lineMessage = value;
			}
		}
		public int Version
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._version;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.version = true;
				this._version = value;
			}
		}
		public int TaskType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._taskType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.taskType = true;
				this._taskType = value;
			}
		}
		/// <summary>
		/// All flags start false and are only ever raised, by the property setters.
		/// </summary>
		public SCAllCourseTasksMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool courseTaskList;
			public bool lineMessage;
			public bool version;
			public bool taskType;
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
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// A new list is created for each field 1 seen, so an empty wire list still
						// yields a non-null list, and a repeated field discards the earlier one.
						this.CourseTaskList = new System.Collections.Generic.List<CourseTaskData>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							CourseTaskData _elem0;
							_elem0 = new CourseTaskData();
							_elem0.Read(iprot);
							this.CourseTaskList.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Map)
					{
						// Allocated before the header is read, so a map with Count 0 leaves an
						// empty dictionary with its flag set rather than null.
						this.LineMessage = new System.Collections.Generic.Dictionary<byte, int>();
						Thrift.Protocol.TMap _map1 = iprot.ReadMapBegin();
						for (int _i1 = 0; _i1 < _map1.Count; ++_i1)
						{
							byte _key1;
							int _val1;
							// The key is read before the value for each entry; swapping the two
							// reads would misalign every later entry.
							_key1 = iprot.ReadByte();
							_val1 = iprot.ReadI32();
							// Uses the indexer, not Add, so a duplicate key overwrites without
							// throwing: entries (3,10) then (3,20) leave LineMessage[3] equal to
							// 20 and Count equal to 1.
							this.LineMessage[_key1] = _val1;
						}
						iprot.ReadMapEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Stored as sent; nothing here compares it with any other value.
						this.Version = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TaskType = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					// Unknown IDs are consumed by type so decoding can continue past them.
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
