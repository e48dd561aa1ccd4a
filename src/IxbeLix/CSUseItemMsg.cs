/*
 * Builds a message from an instance id, a list of target ids, a list of FuncParam structs and a
 * count. Write sends them to a Thrift protocol as fields 1 to 4, in that order. Each setter flags
 * its field in __isset, and Write emits only flagged fields; the two lists must also be non-null.
 * List elements are written inline: the longs directly, and the FuncParam items by calling their
 * own Write on the same protocol.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class CSUseItemMsg : Thrift.Protocol.TBase
	{
		private long _instanceId;
		private System.Collections.Generic.List<long> _targetCharIds;
		private System.Collections.Generic.List<FuncParam> _funcReqParamList;
		private int _count;

		public Isset __isset;
		[System.Serializable]
		public struct Isset {
			public bool instanceId;
			public bool targetCharIds;
			public bool funcReqParamList;
			public bool count;
		}

		public CSUseItemMsg() {
		}

		public long InstanceId
		{
			get
			{
				return _instanceId;
			}
			set
			{
				__isset.instanceId = true;
				this._instanceId = value;
			}
		}

		public System.Collections.Generic.List<long> TargetCharIds
		{
			get
			{
				return _targetCharIds;
			}
			set
			{
				// The setter stores the caller's list reference, so any changes made to that list
				// before Write are what gets sent.
				__isset.targetCharIds = true;
				this._targetCharIds = value;
			}
		}

		public System.Collections.Generic.List<FuncParam> FuncReqParamList
		{
			get
			{
				return _funcReqParamList;
			}
			set
			{
				__isset.funcReqParamList = true;
				this._funcReqParamList = value;
			}
		}

		public int Count
		{
			get
			{
				return _count;
			}
			set
			{
				__isset.count = true;
				this._count = value;
			}
		}
            
		public void Read (Thrift.Protocol.TProtocol iprot)
		{
            ClientLog.Instance.LogError("This function is deleted.");
        }

		public void Write(Thrift.Protocol.TProtocol oprot) {
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CSUseItemMsg");
			oprot.WriteStructBegin(struc);
			Thrift.Protocol.TField field = new Thrift.Protocol.TField();
			if (__isset.instanceId) {
				field.Name = "instanceId";
				field.Type = Thrift.Protocol.TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(InstanceId);
				oprot.WriteFieldEnd();
			}
			// A flagged but null list is skipped. An empty non-null list is still written, as a
			// header with count 0 and no elements.
			if (TargetCharIds != null && __isset.targetCharIds) {
				field.Name = "targetCharIds";
				field.Type = Thrift.Protocol.TType.List;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				{
					// The header records element type I64 and the count taken at this moment.
					// Changing the list during the loop would make the foreach throw.
					oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.I64, TargetCharIds.Count));
					foreach (long _iter37 in TargetCharIds)
					{						oprot.WriteI64(_iter37);
					}
					oprot.WriteListEnd();
				}
				oprot.WriteFieldEnd();
			}
			if (FuncReqParamList != null && __isset.funcReqParamList) {
				field.Name = "funcReqParamList";
				field.Type = Thrift.Protocol.TType.List;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				{
					// Element type Struct tells a reader that each item is a nested struct,
					// written here by FuncParam.Write; a null entry would throw at that call.
					oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, FuncReqParamList.Count));
					foreach (FuncParam _iter38 in FuncReqParamList)
					{						_iter38.Write(oprot);
					}
					oprot.WriteListEnd();
				}
				oprot.WriteFieldEnd();
			}
			// Count, like instanceId, is gated by its flag alone. For example, setting InstanceId
			// to 5 and Count to 2 with no lists writes fields 1 and 4 and nothing between them.
			if (__isset.count) {
				field.Name = "count";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Count);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
