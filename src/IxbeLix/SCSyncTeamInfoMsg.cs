/*
 * Decodes a Thrift struct carrying a list of TeamInfo records in field 1 and exposes it as Teams.
 * Read builds the list by letting each TeamInfo read itself from the shared protocol, one after
 * another. It skips any other field or any mismatched type. Write produces no output and only logs
 * an error.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCSyncTeamInfoMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCSyncTeamInfoMsg()
		{
		}

		private System.Collections.Generic.List<TeamInfo> _teams;
		public System.Collections.Generic.List<TeamInfo> Teams
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._teams;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Assigning Teams, including from Read, marks the field present, so callers can
				// tell an empty received list from no list.
				this.__isset.teams = true;
				this._teams = value;
			}
		}
		public SCSyncTeamInfoMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool teams;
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
						// A fresh list is made for each field 1 occurrence, so a duplicate field
						// overwrites the first list instead of merging with it.
						this.Teams = new System.Collections.Generic.List<TeamInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							TeamInfo _elem0;
							_elem0 = new TeamInfo();
							_elem0.Read(iprot);
							// Elements keep wire order: for a count of 2, the first TeamInfo read
							// is Teams[0] and the second is Teams[1].
							this.Teams.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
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
