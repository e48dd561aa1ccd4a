/*
 * Serializes one int story id as field 1 of a Thrift struct. The StoryId setter raises
 * __isset.storyId, and Write sends the field only when that flag is set.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSStoryPlayFinish : TBase
	{
		private int _storyId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool storyId;
		}

		public int StoryId
		{
			get
			{
				return this._storyId;
			}
			set
			{
				this.__isset.storyId = true;
				this._storyId = value;
			}
		}

		public CSStoryPlayFinish()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSStoryPlayFinish");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A fresh instance writes no fields at all, just the struct framing and a field stop.
			if (__isset.storyId)
			{
				field.Name = "storyId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(StoryId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
