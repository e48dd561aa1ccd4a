/*
 * Carries a set of camera settings, made of twenty-three 32-bit integers plus one nested
 * LoverModeCameraCfg, and converts them to and from a Thrift protocol. Each property setter raises
 * a matching flag in __isset. Write consults those flags to decide which fields to emit. Read
 * assigns through the same setters, so anything read in is flagged to be written again. Field IDs
 * run 1 to 24 in declaration order, and ID 18 is the only struct. Read and Write must agree on
 * each field's ID and wire type, or incoming values are skipped.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class CameraCfg : TBase
{
	/// <summary>
	/// Backing values start at zero, or null for the nested config. A default zero looks the same
	/// as a real zero except through the matching __isset flag.
	/// </summary>
	private int _bossTimeCamera1;
	private int _bossTimeCamera2;
	private int _dynEnterBeforeCamera;
	private int _traEnterBeforeCamera;
	private int _playerOpeningCamera;
	private int _photoBossPlayerOpeningCamera;
	private int _bossOpeningCamera;
	private int _photoBossBossOpeningCamera;
	private int _dynEnterCamera;
	private int _traEnterCamera;
	private int _dynEnterAfterCamera;
	private int _traEnterAfterCamera;
	private int _partnerEnterAfterCamera;
	private int _dynCountDownAfterCamera;
	private int _traCountDownAfterCamera;
	private int _partnerCountDownAfterCamera;
	private int _photoBossEndingCameraID;
	/// <summary>
	/// This is the only member that is not an integer. Read fills it with a freshly constructed
	/// instance, and Write serializes it through that instance's own Write.
	/// </summary>
	private LoverModeCameraCfg _loverModeCameraCfg;
	private int _photoBossBossTimeCamera1;
	private int _photoBossBossTimeCamera2;
	private int _photoBossShowTimeInitialCamera;
	private int _photoInitialCamera;
	private int _iPhone4ShowTimeCamera;
	private int _iPhone4InputCamera;

	/// <summary>
	/// This field is public, so callers can inspect or clear presence directly. Clearing a flag
	/// hides the value from Write without resetting it.
	/// </summary>
	public Isset __isset;
	/// <summary>
	/// There is one flag per field, named after that field. All flags start false, so a new
	/// CameraCfg writes no fields until properties are assigned or read.
	/// </summary>
	[Serializable]
	public struct Isset
	{
		public bool bossTimeCamera1;
		public bool bossTimeCamera2;
		public bool dynEnterBeforeCamera;
		public bool traEnterBeforeCamera;
		public bool playerOpeningCamera;
		public bool photoBossPlayerOpeningCamera;
		public bool bossOpeningCamera;
		public bool photoBossBossOpeningCamera;
		public bool dynEnterCamera;
		public bool traEnterCamera;
		public bool dynEnterAfterCamera;
		public bool traEnterAfterCamera;
		public bool partnerEnterAfterCamera;
		public bool dynCountDownAfterCamera;
		public bool traCountDownAfterCamera;
		public bool partnerCountDownAfterCamera;
		public bool photoBossEndingCameraID;
		public bool loverModeCameraCfg;
		public bool photoBossBossTimeCamera1;
		public bool photoBossBossTimeCamera2;
		public bool photoBossShowTimeInitialCamera;
		public bool photoInitialCamera;
		public bool iPhone4ShowTimeCamera;
		public bool iPhone4InputCamera;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public CameraCfg()
	{
	}

	/// <summary>
	/// Every property here follows the same pattern. The getter returns the stored value unchanged,
	/// and the setter records presence before storing the value. As a result, assigning 0 to
	/// BossTimeCamera1 still causes field 1 to be written.
	/// </summary>
	public int BossTimeCamera1
	{
		get { return _bossTimeCamera1; }
		set { __isset.bossTimeCamera1 = true; _bossTimeCamera1 = value; }
	}

	public int BossTimeCamera2
	{
		get { return _bossTimeCamera2; }
		set { __isset.bossTimeCamera2 = true; _bossTimeCamera2 = value; }
	}

	public int DynEnterBeforeCamera
	{
		get { return _dynEnterBeforeCamera; }
		set { __isset.dynEnterBeforeCamera = true; _dynEnterBeforeCamera = value; }
	}

	public int TraEnterBeforeCamera
	{
		get { return _traEnterBeforeCamera; }
		set { __isset.traEnterBeforeCamera = true; _traEnterBeforeCamera = value; }
	}

	public int PlayerOpeningCamera
	{
		get { return _playerOpeningCamera; }
		set { __isset.playerOpeningCamera = true; _playerOpeningCamera = value; }
	}

	public int PhotoBossPlayerOpeningCamera
	{
		get { return _photoBossPlayerOpeningCamera; }
		set { __isset.photoBossPlayerOpeningCamera = true; _photoBossPlayerOpeningCamera = value; }
	}

	public int BossOpeningCamera
	{
		get { return _bossOpeningCamera; }
		set { __isset.bossOpeningCamera = true; _bossOpeningCamera = value; }
	}

	public int PhotoBossBossOpeningCamera
	{
		get { return _photoBossBossOpeningCamera; }
		set { __isset.photoBossBossOpeningCamera = true; _photoBossBossOpeningCamera = value; }
	}

	public int DynEnterCamera
	{
		get { return _dynEnterCamera; }
		set { __isset.dynEnterCamera = true; _dynEnterCamera = value; }
	}

	public int TraEnterCamera
	{
		get { return _traEnterCamera; }
		set { __isset.traEnterCamera = true; _traEnterCamera = value; }
	}

	public int DynEnterAfterCamera
	{
		get { return _dynEnterAfterCamera; }
		set { __isset.dynEnterAfterCamera = true; _dynEnterAfterCamera = value; }
	}

	public int TraEnterAfterCamera
	{
		get { return _traEnterAfterCamera; }
		set { __isset.traEnterAfterCamera = true; _traEnterAfterCamera = value; }
	}

	public int PartnerEnterAfterCamera
	{
		get { return _partnerEnterAfterCamera; }
		set { __isset.partnerEnterAfterCamera = true; _partnerEnterAfterCamera = value; }
	}

	public int DynCountDownAfterCamera
	{
		get { return _dynCountDownAfterCamera; }
		set { __isset.dynCountDownAfterCamera = true; _dynCountDownAfterCamera = value; }
	}

	public int TraCountDownAfterCamera
	{
		get { return _traCountDownAfterCamera; }
		set { __isset.traCountDownAfterCamera = true; _traCountDownAfterCamera = value; }
	}

	public int PartnerCountDownAfterCamera
	{
		get { return _partnerCountDownAfterCamera; }
		set { __isset.partnerCountDownAfterCamera = true; _partnerCountDownAfterCamera = value; }
	}

	public int PhotoBossEndingCameraID
	{
		get { return _photoBossEndingCameraID; }
		set { __isset.photoBossEndingCameraID = true; _photoBossEndingCameraID = value; }
	}

	public LoverModeCameraCfg LoverModeCameraCfg
	{
		get { return _loverModeCameraCfg; }
		// Assigning null sets this flag too. Write also requires a non-null reference, though, so
		// a null nested config is never emitted.
		set { __isset.loverModeCameraCfg = true; _loverModeCameraCfg = value; }
	}

	public int PhotoBossBossTimeCamera1
	{
		get { return _photoBossBossTimeCamera1; }
		set { __isset.photoBossBossTimeCamera1 = true; _photoBossBossTimeCamera1 = value; }
	}

	public int PhotoBossBossTimeCamera2
	{
		get { return _photoBossBossTimeCamera2; }
		set { __isset.photoBossBossTimeCamera2 = true; _photoBossBossTimeCamera2 = value; }
	}

	public int PhotoBossShowTimeInitialCamera
	{
		get { return _photoBossShowTimeInitialCamera; }
		set { __isset.photoBossShowTimeInitialCamera = true; _photoBossShowTimeInitialCamera = value; }
	}

	public int PhotoInitialCamera
	{
		get { return _photoInitialCamera; }
		set { __isset.photoInitialCamera = true; _photoInitialCamera = value; }
	}

	public int IPhone4ShowTimeCamera
	{
		get { return _iPhone4ShowTimeCamera; }
		set { __isset.iPhone4ShowTimeCamera = true; _iPhone4ShowTimeCamera = value; }
	}

	public int IPhone4InputCamera
	{
		get { return _iPhone4InputCamera; }
		set { __isset.iPhone4InputCamera = true; _iPhone4InputCamera = value; }
	}

	/// <summary>
	/// Reads fields until the Stop marker, matching each one by ID and checking its wire type
	/// before accepting it. Nothing is cleared first. A field missing from the input keeps its
	/// previous value and flag, and a repeated ID overwrites the earlier value.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			field = iprot.ReadFieldBegin();
			// The Stop check has to come before the switch, because a Stop entry has no field body
			// to dispatch or end.
			if (field.Type == TType.Stop)
			{
				break;
			}
			switch (field.ID)
			{
			case 1:
				// A type mismatch is not treated as an error. For example, if ID 1 arrives as a
				// string, Skip consumes it and BossTimeCamera1 stays as it was.
				if (field.Type == TType.I32)
				{
					// Assigning through the property rather than the backing field sets the
					// presence flag. So reading ID 1 with the value 5 makes a later Write emit
					// bossTimeCamera1 as 5.
					BossTimeCamera1 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					BossTimeCamera2 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					DynEnterBeforeCamera = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					TraEnterBeforeCamera = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					PlayerOpeningCamera = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					PhotoBossPlayerOpeningCamera = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					BossOpeningCamera = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					PhotoBossBossOpeningCamera = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					DynEnterCamera = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.I32)
				{
					TraEnterCamera = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.I32)
				{
					DynEnterAfterCamera = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				if (field.Type == TType.I32)
				{
					TraEnterAfterCamera = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 13:
				if (field.Type == TType.I32)
				{
					PartnerEnterAfterCamera = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 14:
				if (field.Type == TType.I32)
				{
					DynCountDownAfterCamera = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 15:
				if (field.Type == TType.I32)
				{
					TraCountDownAfterCamera = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 16:
				if (field.Type == TType.I32)
				{
					PartnerCountDownAfterCamera = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 17:
				if (field.Type == TType.I32)
				{
					PhotoBossEndingCameraID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 18:
				if (field.Type == TType.Struct)
				{
					// A new instance is created for every occurrence of ID 18, so an earlier
					// nested config is replaced rather than merged. The nested Read consumes the
					// struct from the same protocol before control returns here.
					LoverModeCameraCfg _elem0 = new LoverModeCameraCfg();
					_elem0.Read(iprot);
					LoverModeCameraCfg = _elem0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 19:
				if (field.Type == TType.I32)
				{
					PhotoBossBossTimeCamera1 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 20:
				if (field.Type == TType.I32)
				{
					PhotoBossBossTimeCamera2 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 21:
				if (field.Type == TType.I32)
				{
					PhotoBossShowTimeInitialCamera = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 22:
				if (field.Type == TType.I32)
				{
					PhotoInitialCamera = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 23:
				if (field.Type == TType.I32)
				{
					IPhone4ShowTimeCamera = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 24:
				if (field.Type == TType.I32)
				{
					IPhone4InputCamera = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// IDs outside 1 to 24 are skipped whole. This lets the class read input that carries
			// fields it does not know.
			default:
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			// This runs after every handled or skipped field, so the protocol stays in step before
			// the next ReadFieldBegin.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	/// <summary>
	/// Emits the struct header, then every flagged field in ascending ID order, then the Stop
	/// marker and struct end. Unflagged fields are omitted entirely rather than written as zero, so
	/// a reader sees them as absent.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		// Read does not depend on this struct name. Incoming fields are matched by their numeric
		// IDs.
		TStruct struc = new TStruct("CameraCfg");
		oprot.WriteStructBegin(struc);
		// One TField is reused for every field. Its Name, Type and ID are all overwritten before
		// each WriteFieldBegin, so nothing carries over from the previous field.
		TField field = new TField();
		// Integer fields need only their flag, since there is no null to guard against.
		if (__isset.bossTimeCamera1)
		{
			field.Name = "bossTimeCamera1";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BossTimeCamera1);
			oprot.WriteFieldEnd();
		}
		if (__isset.bossTimeCamera2)
		{
			field.Name = "bossTimeCamera2";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BossTimeCamera2);
			oprot.WriteFieldEnd();
		}
		if (__isset.dynEnterBeforeCamera)
		{
			field.Name = "dynEnterBeforeCamera";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DynEnterBeforeCamera);
			oprot.WriteFieldEnd();
		}
		if (__isset.traEnterBeforeCamera)
		{
			field.Name = "traEnterBeforeCamera";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TraEnterBeforeCamera);
			oprot.WriteFieldEnd();
		}
		if (__isset.playerOpeningCamera)
		{
			field.Name = "playerOpeningCamera";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PlayerOpeningCamera);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoBossPlayerOpeningCamera)
		{
			field.Name = "photoBossPlayerOpeningCamera";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoBossPlayerOpeningCamera);
			oprot.WriteFieldEnd();
		}
		if (__isset.bossOpeningCamera)
		{
			field.Name = "bossOpeningCamera";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BossOpeningCamera);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoBossBossOpeningCamera)
		{
			field.Name = "photoBossBossOpeningCamera";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoBossBossOpeningCamera);
			oprot.WriteFieldEnd();
		}
		if (__isset.dynEnterCamera)
		{
			field.Name = "dynEnterCamera";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DynEnterCamera);
			oprot.WriteFieldEnd();
		}
		if (__isset.traEnterCamera)
		{
			field.Name = "traEnterCamera";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TraEnterCamera);
			oprot.WriteFieldEnd();
		}
		if (__isset.dynEnterAfterCamera)
		{
			field.Name = "dynEnterAfterCamera";
			field.Type = TType.I32;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DynEnterAfterCamera);
			oprot.WriteFieldEnd();
		}
		if (__isset.traEnterAfterCamera)
		{
			field.Name = "traEnterAfterCamera";
			field.Type = TType.I32;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TraEnterAfterCamera);
			oprot.WriteFieldEnd();
		}
		if (__isset.partnerEnterAfterCamera)
		{
			field.Name = "partnerEnterAfterCamera";
			field.Type = TType.I32;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PartnerEnterAfterCamera);
			oprot.WriteFieldEnd();
		}
		if (__isset.dynCountDownAfterCamera)
		{
			field.Name = "dynCountDownAfterCamera";
			field.Type = TType.I32;
			field.ID = 14;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DynCountDownAfterCamera);
			oprot.WriteFieldEnd();
		}
		if (__isset.traCountDownAfterCamera)
		{
			field.Name = "traCountDownAfterCamera";
			field.Type = TType.I32;
			field.ID = 15;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TraCountDownAfterCamera);
			oprot.WriteFieldEnd();
		}
		if (__isset.partnerCountDownAfterCamera)
		{
			field.Name = "partnerCountDownAfterCamera";
			field.Type = TType.I32;
			field.ID = 16;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PartnerCountDownAfterCamera);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoBossEndingCameraID)
		{
			field.Name = "photoBossEndingCameraID";
			field.Type = TType.I32;
			field.ID = 17;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoBossEndingCameraID);
			oprot.WriteFieldEnd();
		}
		// Both the flag and a non-null reference are required. The nested struct's own Write
		// produces its content between this field's begin and end.
		if (LoverModeCameraCfg != null && __isset.loverModeCameraCfg)
		{
			field.Name = "loverModeCameraCfg";
			field.Type = TType.Struct;
			field.ID = 18;
			oprot.WriteFieldBegin(field);
			LoverModeCameraCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoBossBossTimeCamera1)
		{
			field.Name = "photoBossBossTimeCamera1";
			field.Type = TType.I32;
			field.ID = 19;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoBossBossTimeCamera1);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoBossBossTimeCamera2)
		{
			field.Name = "photoBossBossTimeCamera2";
			field.Type = TType.I32;
			field.ID = 20;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoBossBossTimeCamera2);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoBossShowTimeInitialCamera)
		{
			field.Name = "photoBossShowTimeInitialCamera";
			field.Type = TType.I32;
			field.ID = 21;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoBossShowTimeInitialCamera);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoInitialCamera)
		{
			field.Name = "photoInitialCamera";
			field.Type = TType.I32;
			field.ID = 22;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoInitialCamera);
			oprot.WriteFieldEnd();
		}
		if (__isset.iPhone4ShowTimeCamera)
		{
			field.Name = "iPhone4ShowTimeCamera";
			field.Type = TType.I32;
			field.ID = 23;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(IPhone4ShowTimeCamera);
			oprot.WriteFieldEnd();
		}
		if (__isset.iPhone4InputCamera)
		{
			field.Name = "iPhone4InputCamera";
			field.Type = TType.I32;
			field.ID = 24;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(IPhone4InputCamera);
			oprot.WriteFieldEnd();
		}
		// The Stop marker is what ends Read's loop on the receiving side. Without it, the reader
		// would not know where this struct's fields finish.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
