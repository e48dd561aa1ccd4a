/*
 * Holds four integer chat settings and moves them through a Thrift protocol. Each property setter
 * also raises the matching flag in __isset, and Write sends only flagged fields, so a value counts
 * as present once it has been assigned, even when that value is 0. Read walks the incoming fields
 * until the Stop marker and assigns through the same setters, so every field it reads is flagged
 * for a later Write. Fields missing from the input keep their earlier value and flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class ChatCfg : TBase
{
	private int _longPressOpenChatTime;
	private int _chatShowContinuedTime;
	private int _offlineChatSaveNumber;
	private int _voiceSoundMultiple;

	/// <summary>
	/// Public, so changing a flag directly changes what Write sends without touching the value:
	/// clearing longPressOpenChatTime drops field 1 from the output while the property still
	/// returns its number.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool longPressOpenChatTime;
		public bool chatShowContinuedTime;
		public bool offlineChatSaveNumber;
		public bool voiceSoundMultiple;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ChatCfg()
	{
	}

	public int LongPressOpenChatTime
	{
		get { return _longPressOpenChatTime; }
		set { __isset.longPressOpenChatTime = true; _longPressOpenChatTime = value; }
	}

	public int ChatShowContinuedTime
	{
		get { return _chatShowContinuedTime; }
		set { __isset.chatShowContinuedTime = true; _chatShowContinuedTime = value; }
	}

	public int OfflineChatSaveNumber
	{
		get { return _offlineChatSaveNumber; }
		set { __isset.offlineChatSaveNumber = true; _offlineChatSaveNumber = value; }
	}

	public int VoiceSoundMultiple
	{
		get { return _voiceSoundMultiple; }
		set { __isset.voiceSoundMultiple = true; _voiceSoundMultiple = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Read never clears __isset first, so on a filled object, fields absent from the input
		// stay as they were. A field ID that repeats ends with its last value.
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
					LongPressOpenChatTime = iprot.ReadI32();
				}
				else
				{
					// An ID 1 field with a non-I32 type is skipped whole, so the stream stays
					// aligned and the property and its flag stay unchanged.
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					ChatShowContinuedTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					OfflineChatSaveNumber = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					VoiceSoundMultiple = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			default:
				// IDs other than 1 to 4 are skipped, so input carrying extra fields can still be
				// read.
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
		TStruct struc = new TStruct("ChatCfg");
		oprot.WriteStructBegin(struc);
		// One TField is reused for every field, so each block sets Name, Type and ID again before
		// WriteFieldBegin.
		TField field = new TField();
		if (__isset.longPressOpenChatTime)
		{
			field.Name = "longPressOpenChatTime";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LongPressOpenChatTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.chatShowContinuedTime)
		{
			field.Name = "chatShowContinuedTime";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ChatShowContinuedTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.offlineChatSaveNumber)
		{
			field.Name = "offlineChatSaveNumber";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(OfflineChatSaveNumber);
			oprot.WriteFieldEnd();
		}
		if (__isset.voiceSoundMultiple)
		{
			field.Name = "voiceSoundMultiple";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(VoiceSoundMultiple);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
