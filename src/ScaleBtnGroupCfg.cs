/*
 * Carries one integer, MailRemindSoundID, as field 1 and moves it through a Thrift protocol
 * stream. The setter marks __isset so Write knows whether to emit the value, and Read goes through
 * that setter when an I32 field 1 arrives.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class ScaleBtnGroupCfg : TBase
{
	private int _mailRemindSoundID;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool mailRemindSoundID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ScaleBtnGroupCfg()
	{
	}

	public int MailRemindSoundID
	{
		get { return _mailRemindSoundID; }
		set { __isset.mailRemindSoundID = true; _mailRemindSoundID = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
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
					MailRemindSoundID = iprot.ReadI32();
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

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("ScaleBtnGroupCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Only the flag is checked, since an int cannot be null. A 0 that was explicitly set is
		// still written, while an unset value is left out.
		if (__isset.mailRemindSoundID)
		{
			field.Name = "mailRemindSoundID";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MailRemindSoundID);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
