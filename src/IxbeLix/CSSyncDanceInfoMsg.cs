/*
 * Serializes a Thrift struct with four optional members: a list of DynamicInputInfo structs and
 * three single nested structs. Setters raise __isset, and Write writes a member only if it is both
 * flagged and non-null. Each nested value writes itself through its own Write, so its encoding
 * stays inside its own type.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	/// <summary>
	/// The inputs a dancer made since the last sync (CS_SYNC_DANCE_INFO): the rhythm-mode inputs, the
	/// traditional-mode result, or their lovers-mode forms; the server marks and ranks from them.
	/// </summary>
	[Serializable]
	public class CSSyncDanceInfoMsg : TBase
	{
		/// <summary>
		/// All four members are references, so any of them may be null. Assigning null still raises
		/// the member's flag.
		/// </summary>
		private List<DynamicInputInfo> _dynInputs;
		private TraditionalInput _traInput;
		private LoversDynInput _loversDynInput;
		private LoversTrdInput _loversTrdInput;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool dynInputs;
			public bool traInput;
			public bool loversDynInput;
			public bool loversTrdInput;
		}

		public List<DynamicInputInfo> DynInputs
		{
			get
			{
				return this._dynInputs;
			}
			set
			{
				this.__isset.dynInputs = true;
				this._dynInputs = value;
			}
		}

		public TraditionalInput TraInput
		{
			get
			{
				return this._traInput;
			}
			set
			{
				this.__isset.traInput = true;
				this._traInput = value;
			}
		}

		public LoversDynInput LoversDynInput
		{
			get
			{
				return this._loversDynInput;
			}
			set
			{
				this.__isset.loversDynInput = true;
				this._loversDynInput = value;
			}
		}

		public LoversTrdInput LoversTrdInput
		{
			get
			{
				return this._loversTrdInput;
			}
			set
			{
				this.__isset.loversTrdInput = true;
				this._loversTrdInput = value;
			}
		}

		public CSSyncDanceInfoMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSSyncDanceInfoMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// The null test keeps a list assigned as null from reaching DynInputs.Count, which
			// would throw. A null list is omitted as if it had never been set.
			if (DynInputs != null && __isset.dynInputs)
			{
				field.Name = "dynInputs";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The list header records element type Struct and the current count, then the loop
				// writes that many elements. A list of 3 inputs writes a header of 3 followed by
				// three nested structs. Changing the list during the loop makes foreach throw.
				oprot.WriteListBegin(new TList(TType.Struct, DynInputs.Count));
				foreach (DynamicInputInfo _iter1 in DynInputs)
				{
					// Each element writes its own begin, fields and stop. A null element would
					// throw here.
					_iter1.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (TraInput != null && __isset.traInput)
			{
				field.Name = "traInput";
				field.Type = TType.Struct;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				TraInput.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (LoversDynInput != null && __isset.loversDynInput)
			{
				field.Name = "loversDynInput";
				field.Type = TType.Struct;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				LoversDynInput.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (LoversTrdInput != null && __isset.loversTrdInput)
			{
				field.Name = "loversTrdInput";
				field.Type = TType.Struct;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				LoversTrdInput.Write(oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
