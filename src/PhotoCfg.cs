/*
 * Holds a flat set of photo settings and carries them over a Thrift protocol as field IDs 1 to 37.
 * Thirty-three fields are 32-bit integers, and four are nested structs (AnnouncementPhotoMsgIDCfg,
 * BeginAnimList, PhotoIdleList, PhotoBossCameraChangeAnimList) that read and write themselves.
 * Every setter raises the matching flag in __isset. Write emits only flagged fields, in ID order,
 * and Read fills fields through those same setters. Read clears no flags and resets no values, so
 * reading into an instance already in use keeps whatever the incoming data leaves out.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class PhotoCfg : TBase
{
	/// <summary>
	/// Backing fields start at 0 or null and keep that until a setter runs. Nothing in this class
	/// bounds or cross-checks their values.
	/// </summary>
	private int _photoUIFadeInTime;
	private int _photoCountTime;
	private int _photoPercentTime;
	private int _photoFocusTime;
	private int _photoShutterTime;
	private int _photoEvaluateTime;
	private int _photoSpecialMin;
	private int _photoSpecialRandomMax;
	private int _photoSpecialActualMax;
	/// <summary>
	/// The four struct-typed fields stay null until set. Write needs each of them to be both
	/// flagged and non-null.
	/// </summary>
	private AnnouncementPhotoMsgIDCfg _announcementPhotoMsgIDCfg;
	private int _photoWinAnim;
	private int _photoLoseAnim;
	private int _photoWinLoopAnim;
	private int _photoLoseLoopAnim;
	private BeginAnimList _beginAnimList;
	private int _showTimeAnimNumber;
	private int _restTimeAnimNumber;
	private int _actionTime;
	private int _photoAnimTime;
	private int _photoShowTime;
	private int _animLoopTime;
	private int _photoCrossFadeTime;
	private int _photoCameraKeyStayTime;
	private int _photoCameraMoveTime;
	private int _photoCameraChange;
	private int _photoCameraBackTime;
	private int _photoActionStartID;
	private int _photoActionEndID;
	private int _bossShowTimeAnimStartID;
	private int _bossShowTimeAnimEndID;
	private int _photoBossActionNotRepeat;
	private int _photoActionNotRepeat;
	private PhotoIdleList _photoIdleList;
	private int _photoIdleNumber;
	private PhotoBossCameraChangeAnimList _photoBossCameraChangeAnimList;
	private int _photoInputSpaceBeat;
	private int _photoBossSkillDelay;

	/// <summary>
	/// This field is public, so calling code can clear one flag to drop that field from the next
	/// Write while its value stays in place.
	/// </summary>
	public Isset __isset;
	/// <summary>
	/// One flag per field, named like the field as it appears on the wire. Because Isset is a
	/// struct, the flags are held inside each instance rather than shared.
	/// </summary>
	[Serializable]
	public struct Isset
	{
		public bool photoUIFadeInTime;
		public bool photoCountTime;
		public bool photoPercentTime;
		public bool photoFocusTime;
		public bool photoShutterTime;
		public bool photoEvaluateTime;
		public bool photoSpecialMin;
		public bool photoSpecialRandomMax;
		public bool photoSpecialActualMax;
		public bool announcementPhotoMsgIDCfg;
		public bool photoWinAnim;
		public bool photoLoseAnim;
		public bool photoWinLoopAnim;
		public bool photoLoseLoopAnim;
		public bool beginAnimList;
		public bool showTimeAnimNumber;
		public bool restTimeAnimNumber;
		public bool actionTime;
		public bool photoAnimTime;
		public bool photoShowTime;
		public bool animLoopTime;
		public bool photoCrossFadeTime;
		public bool photoCameraKeyStayTime;
		public bool photoCameraMoveTime;
		public bool photoCameraChange;
		public bool photoCameraBackTime;
		public bool photoActionStartID;
		public bool photoActionEndID;
		public bool bossShowTimeAnimStartID;
		public bool bossShowTimeAnimEndID;
		public bool photoBossActionNotRepeat;
		public bool photoActionNotRepeat;
		public bool photoIdleList;
		public bool photoIdleNumber;
		public bool photoBossCameraChangeAnimList;
		public bool photoInputSpaceBeat;
		public bool photoBossSkillDelay;
	}

	/// <summary>
	/// A new instance has every flag false, so Write on it emits only the Stop marker.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public PhotoCfg()
	{
	}

	/// <summary>
	/// Each setter below flags its field even for 0. A 0 set on purpose is therefore sent, while a
	/// field that was never set is not.
	/// </summary>
	public int PhotoUIFadeInTime
	{
		get { return _photoUIFadeInTime; }
		set { __isset.photoUIFadeInTime = true; _photoUIFadeInTime = value; }
	}

	public int PhotoCountTime
	{
		get { return _photoCountTime; }
		set { __isset.photoCountTime = true; _photoCountTime = value; }
	}

	public int PhotoPercentTime
	{
		get { return _photoPercentTime; }
		set { __isset.photoPercentTime = true; _photoPercentTime = value; }
	}

	public int PhotoFocusTime
	{
		get { return _photoFocusTime; }
		set { __isset.photoFocusTime = true; _photoFocusTime = value; }
	}

	public int PhotoShutterTime
	{
		get { return _photoShutterTime; }
		set { __isset.photoShutterTime = true; _photoShutterTime = value; }
	}

	public int PhotoEvaluateTime
	{
		get { return _photoEvaluateTime; }
		set { __isset.photoEvaluateTime = true; _photoEvaluateTime = value; }
	}

	public int PhotoSpecialMin
	{
		get { return _photoSpecialMin; }
		set { __isset.photoSpecialMin = true; _photoSpecialMin = value; }
	}

	/// <summary>
	/// PhotoSpecialRandomMax and PhotoSpecialActualMax are stored separately from PhotoSpecialMin,
	/// and nothing here keeps the three in order.
	/// </summary>
	public int PhotoSpecialRandomMax
	{
		get { return _photoSpecialRandomMax; }
		set { __isset.photoSpecialRandomMax = true; _photoSpecialRandomMax = value; }
	}

	public int PhotoSpecialActualMax
	{
		get { return _photoSpecialActualMax; }
		set { __isset.photoSpecialActualMax = true; _photoSpecialActualMax = value; }
	}

	/// <summary>
	/// Assigning null flags the field, yet Write skips it because of its null check, and the flag
	/// stays true.
	/// </summary>
	public AnnouncementPhotoMsgIDCfg AnnouncementPhotoMsgIDCfg
	{
		get { return _announcementPhotoMsgIDCfg; }
		set { __isset.announcementPhotoMsgIDCfg = true; _announcementPhotoMsgIDCfg = value; }
	}

	public int PhotoWinAnim
	{
		get { return _photoWinAnim; }
		set { __isset.photoWinAnim = true; _photoWinAnim = value; }
	}

	public int PhotoLoseAnim
	{
		get { return _photoLoseAnim; }
		set { __isset.photoLoseAnim = true; _photoLoseAnim = value; }
	}

	public int PhotoWinLoopAnim
	{
		get { return _photoWinLoopAnim; }
		set { __isset.photoWinLoopAnim = true; _photoWinLoopAnim = value; }
	}

	public int PhotoLoseLoopAnim
	{
		get { return _photoLoseLoopAnim; }
		set { __isset.photoLoseLoopAnim = true; _photoLoseLoopAnim = value; }
	}

	/// <summary>
	/// Holds the nested struct by reference, so changes made to the object returned by this getter
	/// show up in the next Write without any setter running.
	/// </summary>
	public BeginAnimList BeginAnimList
	{
		get { return _beginAnimList; }
		set { __isset.beginAnimList = true; _beginAnimList = value; }
	}

	public int ShowTimeAnimNumber
	{
		get { return _showTimeAnimNumber; }
		set { __isset.showTimeAnimNumber = true; _showTimeAnimNumber = value; }
	}

	public int RestTimeAnimNumber
	{
		get { return _restTimeAnimNumber; }
		set { __isset.restTimeAnimNumber = true; _restTimeAnimNumber = value; }
	}

	public int ActionTime
	{
		get { return _actionTime; }
		set { __isset.actionTime = true; _actionTime = value; }
	}

	public int PhotoAnimTime
	{
		get { return _photoAnimTime; }
		set { __isset.photoAnimTime = true; _photoAnimTime = value; }
	}

	public int PhotoShowTime
	{
		get { return _photoShowTime; }
		set { __isset.photoShowTime = true; _photoShowTime = value; }
	}

	public int AnimLoopTime
	{
		get { return _animLoopTime; }
		set { __isset.animLoopTime = true; _animLoopTime = value; }
	}

	public int PhotoCrossFadeTime
	{
		get { return _photoCrossFadeTime; }
		set { __isset.photoCrossFadeTime = true; _photoCrossFadeTime = value; }
	}

	public int PhotoCameraKeyStayTime
	{
		get { return _photoCameraKeyStayTime; }
		set { __isset.photoCameraKeyStayTime = true; _photoCameraKeyStayTime = value; }
	}

	public int PhotoCameraMoveTime
	{
		get { return _photoCameraMoveTime; }
		set { __isset.photoCameraMoveTime = true; _photoCameraMoveTime = value; }
	}

	public int PhotoCameraChange
	{
		get { return _photoCameraChange; }
		set { __isset.photoCameraChange = true; _photoCameraChange = value; }
	}

	public int PhotoCameraBackTime
	{
		get { return _photoCameraBackTime; }
		set { __isset.photoCameraBackTime = true; _photoCameraBackTime = value; }
	}

	/// <summary>
	/// PhotoActionStartID and PhotoActionEndID are two independent values. No code here checks that
	/// the start does not exceed the end.
	/// </summary>
	public int PhotoActionStartID
	{
		get { return _photoActionStartID; }
		set { __isset.photoActionStartID = true; _photoActionStartID = value; }
	}

	public int PhotoActionEndID
	{
		get { return _photoActionEndID; }
		set { __isset.photoActionEndID = true; _photoActionEndID = value; }
	}

	/// <summary>
	/// The same holds for the BossShowTimeAnimStartID and BossShowTimeAnimEndID pair.
	/// </summary>
	public int BossShowTimeAnimStartID
	{
		get { return _bossShowTimeAnimStartID; }
		set { __isset.bossShowTimeAnimStartID = true; _bossShowTimeAnimStartID = value; }
	}

	public int BossShowTimeAnimEndID
	{
		get { return _bossShowTimeAnimEndID; }
		set { __isset.bossShowTimeAnimEndID = true; _bossShowTimeAnimEndID = value; }
	}

	public int PhotoBossActionNotRepeat
	{
		get { return _photoBossActionNotRepeat; }
		set { __isset.photoBossActionNotRepeat = true; _photoBossActionNotRepeat = value; }
	}

	public int PhotoActionNotRepeat
	{
		get { return _photoActionNotRepeat; }
		set { __isset.photoActionNotRepeat = true; _photoActionNotRepeat = value; }
	}

	public PhotoIdleList PhotoIdleList
	{
		get { return _photoIdleList; }
		set { __isset.photoIdleList = true; _photoIdleList = value; }
	}

	/// <summary>
	/// PhotoIdleNumber is kept apart from PhotoIdleList, and nothing here ties the number to the
	/// list's contents.
	/// </summary>
	public int PhotoIdleNumber
	{
		get { return _photoIdleNumber; }
		set { __isset.photoIdleNumber = true; _photoIdleNumber = value; }
	}

	/// <summary>
	/// The property shares its name with its type, so inside this class the name can mean either
	/// one. The new-expression in Read refers to the type.
	/// </summary>
	public PhotoBossCameraChangeAnimList PhotoBossCameraChangeAnimList
	{
		get { return _photoBossCameraChangeAnimList; }
		set { __isset.photoBossCameraChangeAnimList = true; _photoBossCameraChangeAnimList = value; }
	}

	public int PhotoInputSpaceBeat
	{
		get { return _photoInputSpaceBeat; }
		set { __isset.photoInputSpaceBeat = true; _photoInputSpaceBeat = value; }
	}

	public int PhotoBossSkillDelay
	{
		get { return _photoBossSkillDelay; }
		set { __isset.photoBossSkillDelay = true; _photoBossSkillDelay = value; }
	}

	/// <summary>
	/// Reads fields in whatever order they arrive until the Stop marker. A field sent twice ends up
	/// with the later value.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// The loop has no count or limit, and only a Stop field ends it. Fields already read stay
		// assigned if a later read fails.
		while (true)
		{
			// Only the field's type and ID are used; its name is not looked at here.
			field = iprot.ReadFieldBegin();
			if (field.Type == TType.Stop)
			{
				// The break leaves the loop before ReadFieldEnd, since a Stop field has no end to
				// read.
				break;
			}
			// Field IDs 1 to 37 map one to one onto the properties and match the IDs that Write
			// uses.
			switch (field.ID)
			{
			case 1:
				// A known ID with the wrong type is skipped, so the property and its flag keep
				// their earlier state. For example, field 1 sent as a string leaves
				// PhotoUIFadeInTime untouched.
				if (field.Type == TType.I32)
				{
					// Assigning through the property, rather than the backing field, is what flags
					// the value for a later Write.
					PhotoUIFadeInTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Cases 2 to 9 follow case 1 exactly; only the ID and the property differ.
			case 2:
				if (field.Type == TType.I32)
				{
					PhotoCountTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					PhotoPercentTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					PhotoFocusTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					PhotoShutterTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					PhotoEvaluateTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					PhotoSpecialMin = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					PhotoSpecialRandomMax = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					PhotoSpecialActualMax = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.Struct)
				{
					// A fresh nested struct is read and then assigned, which replaces any earlier
					// one instead of merging into it.
					AnnouncementPhotoMsgIDCfg _elem0 = new AnnouncementPhotoMsgIDCfg();
					// The nested Read consumes everything up to and including its own Stop and
					// struct end. This loop then resumes at the next outer field header.
					_elem0.Read(iprot);
					AnnouncementPhotoMsgIDCfg = _elem0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// IDs 11 to 14 sit between the struct fields 10 and 15. Their place in the switch does
			// not matter to the reader; only the ID does.
			case 11:
				if (field.Type == TType.I32)
				{
					PhotoWinAnim = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				if (field.Type == TType.I32)
				{
					PhotoLoseAnim = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 13:
				if (field.Type == TType.I32)
				{
					PhotoWinLoopAnim = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 14:
				if (field.Type == TType.I32)
				{
					PhotoLoseLoopAnim = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 15:
				if (field.Type == TType.Struct)
				{
					// Same pattern as field 10: BeginAnimList is replaced only once its own Read
					// returns.
					BeginAnimList _elem1 = new BeginAnimList();
					_elem1.Read(iprot);
					BeginAnimList = _elem1;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 16:
				if (field.Type == TType.I32)
				{
					ShowTimeAnimNumber = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 17:
				if (field.Type == TType.I32)
				{
					RestTimeAnimNumber = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// ActionTime, PhotoAnimTime and PhotoShowTime arrive as separate IDs 18 to 20 and are
			// stored as received, with no scaling or limits.
			case 18:
				if (field.Type == TType.I32)
				{
					ActionTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 19:
				if (field.Type == TType.I32)
				{
					PhotoAnimTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 20:
				if (field.Type == TType.I32)
				{
					PhotoShowTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 21:
				if (field.Type == TType.I32)
				{
					AnimLoopTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 22:
				if (field.Type == TType.I32)
				{
					PhotoCrossFadeTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 23:
				if (field.Type == TType.I32)
				{
					PhotoCameraKeyStayTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 24:
				if (field.Type == TType.I32)
				{
					PhotoCameraMoveTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Any 32-bit value is accepted, including negatives, since no case checks its range.
			case 25:
				if (field.Type == TType.I32)
				{
					PhotoCameraChange = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 26:
				if (field.Type == TType.I32)
				{
					PhotoCameraBackTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// The pair can arrive with only one end present. The other end then keeps its previous
			// value and flag.
			case 27:
				if (field.Type == TType.I32)
				{
					PhotoActionStartID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 28:
				if (field.Type == TType.I32)
				{
					PhotoActionEndID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 29:
				if (field.Type == TType.I32)
				{
					BossShowTimeAnimStartID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 30:
				if (field.Type == TType.I32)
				{
					BossShowTimeAnimEndID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 31:
				if (field.Type == TType.I32)
				{
					PhotoBossActionNotRepeat = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 32:
				if (field.Type == TType.I32)
				{
					PhotoActionNotRepeat = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 33:
				if (field.Type == TType.Struct)
				{
					// If the nested Read throws, the property is not assigned, and the old
					// PhotoIdleList and its flag remain.
					PhotoIdleList _elem2 = new PhotoIdleList();
					_elem2.Read(iprot);
					PhotoIdleList = _elem2;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 34:
				if (field.Type == TType.I32)
				{
					PhotoIdleNumber = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 35:
				if (field.Type == TType.Struct)
				{
					// Field 35 delegates to PhotoBossCameraChangeAnimList.Read, which fills its
					// integer list from a list header and its count.
					PhotoBossCameraChangeAnimList _elem3 = new PhotoBossCameraChangeAnimList();
					_elem3.Read(iprot);
					PhotoBossCameraChangeAnimList = _elem3;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Fields 36 and 37 follow the nested field 35 and are read the same way whether or not
			// field 35 was present.
			case 36:
				if (field.Type == TType.I32)
				{
					PhotoInputSpaceBeat = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 37:
				if (field.Type == TType.I32)
				{
					PhotoBossSkillDelay = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown IDs, for example 38, are skipped whole, including any nested content, so the
			// stream stays aligned on the next field header.
			default:
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			// ReadFieldEnd runs after every field, whether it was read or skipped, which keeps the
			// protocol's field bracketing balanced.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	/// <summary>
	/// Writes the flagged fields in ascending ID order from 1 to 37 and then a Stop marker. It
	/// never checks whether an integer value is 0.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		// Read does not check this name, so the name matters only to protocols that record it.
		TStruct struc = new TStruct("PhotoCfg");
		oprot.WriteStructBegin(struc);
		// One TField is reused. Each block sets Name, Type and ID before WriteFieldBegin, so
		// nothing carries over from the previous field.
		TField field = new TField();
		// Example: with only PhotoCountTime set to 5, Write emits field 2 with the value 5 and
		// then Stop; the other 36 fields are absent.
		if (__isset.photoUIFadeInTime)
		{
			field.Name = "photoUIFadeInTime";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoUIFadeInTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoCountTime)
		{
			field.Name = "photoCountTime";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoCountTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoPercentTime)
		{
			field.Name = "photoPercentTime";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoPercentTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoFocusTime)
		{
			field.Name = "photoFocusTime";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoFocusTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoShutterTime)
		{
			field.Name = "photoShutterTime";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoShutterTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoEvaluateTime)
		{
			field.Name = "photoEvaluateTime";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoEvaluateTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoSpecialMin)
		{
			field.Name = "photoSpecialMin";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoSpecialMin);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoSpecialRandomMax)
		{
			field.Name = "photoSpecialRandomMax";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoSpecialRandomMax);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoSpecialActualMax)
		{
			field.Name = "photoSpecialActualMax";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoSpecialActualMax);
			oprot.WriteFieldEnd();
		}
		// The nested struct writes its own begin, fields, Stop and end between this field's begin
		// and end.
		if (AnnouncementPhotoMsgIDCfg != null && __isset.announcementPhotoMsgIDCfg)
		{
			field.Name = "announcementPhotoMsgIDCfg";
			field.Type = TType.Struct;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			AnnouncementPhotoMsgIDCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		// From here on, the integer blocks repeat the same pattern with their own name, ID and
		// getter. If the ID written here differed from the matching case in Read, the value would
		// land in another property or be skipped.
		if (__isset.photoWinAnim)
		{
			field.Name = "photoWinAnim";
			field.Type = TType.I32;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoWinAnim);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoLoseAnim)
		{
			field.Name = "photoLoseAnim";
			field.Type = TType.I32;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoLoseAnim);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoWinLoopAnim)
		{
			field.Name = "photoWinLoopAnim";
			field.Type = TType.I32;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoWinLoopAnim);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoLoseLoopAnim)
		{
			field.Name = "photoLoseLoopAnim";
			field.Type = TType.I32;
			field.ID = 14;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoLoseLoopAnim);
			oprot.WriteFieldEnd();
		}
		// BeginAnimList follows the same null-and-flag rule as field 10.
		if (BeginAnimList != null && __isset.beginAnimList)
		{
			field.Name = "beginAnimList";
			field.Type = TType.Struct;
			field.ID = 15;
			oprot.WriteFieldBegin(field);
			BeginAnimList.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (__isset.showTimeAnimNumber)
		{
			field.Name = "showTimeAnimNumber";
			field.Type = TType.I32;
			field.ID = 16;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ShowTimeAnimNumber);
			oprot.WriteFieldEnd();
		}
		if (__isset.restTimeAnimNumber)
		{
			field.Name = "restTimeAnimNumber";
			field.Type = TType.I32;
			field.ID = 17;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RestTimeAnimNumber);
			oprot.WriteFieldEnd();
		}
		if (__isset.actionTime)
		{
			field.Name = "actionTime";
			field.Type = TType.I32;
			field.ID = 18;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ActionTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoAnimTime)
		{
			field.Name = "photoAnimTime";
			field.Type = TType.I32;
			field.ID = 19;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoAnimTime);
			oprot.WriteFieldEnd();
		}
		// Values go out exactly as stored, so a negative value read earlier is written back
		// unchanged.
		if (__isset.photoShowTime)
		{
			field.Name = "photoShowTime";
			field.Type = TType.I32;
			field.ID = 20;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoShowTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.animLoopTime)
		{
			field.Name = "animLoopTime";
			field.Type = TType.I32;
			field.ID = 21;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(AnimLoopTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoCrossFadeTime)
		{
			field.Name = "photoCrossFadeTime";
			field.Type = TType.I32;
			field.ID = 22;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoCrossFadeTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoCameraKeyStayTime)
		{
			field.Name = "photoCameraKeyStayTime";
			field.Type = TType.I32;
			field.ID = 23;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoCameraKeyStayTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoCameraMoveTime)
		{
			field.Name = "photoCameraMoveTime";
			field.Type = TType.I32;
			field.ID = 24;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoCameraMoveTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoCameraChange)
		{
			field.Name = "photoCameraChange";
			field.Type = TType.I32;
			field.ID = 25;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoCameraChange);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoCameraBackTime)
		{
			field.Name = "photoCameraBackTime";
			field.Type = TType.I32;
			field.ID = 26;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoCameraBackTime);
			oprot.WriteFieldEnd();
		}
		// IDs 27 to 30 are written independently, so a start can be sent without its end.
		if (__isset.photoActionStartID)
		{
			field.Name = "photoActionStartID";
			field.Type = TType.I32;
			field.ID = 27;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoActionStartID);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoActionEndID)
		{
			field.Name = "photoActionEndID";
			field.Type = TType.I32;
			field.ID = 28;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoActionEndID);
			oprot.WriteFieldEnd();
		}
		if (__isset.bossShowTimeAnimStartID)
		{
			field.Name = "bossShowTimeAnimStartID";
			field.Type = TType.I32;
			field.ID = 29;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BossShowTimeAnimStartID);
			oprot.WriteFieldEnd();
		}
		if (__isset.bossShowTimeAnimEndID)
		{
			field.Name = "bossShowTimeAnimEndID";
			field.Type = TType.I32;
			field.ID = 30;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BossShowTimeAnimEndID);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoBossActionNotRepeat)
		{
			field.Name = "photoBossActionNotRepeat";
			field.Type = TType.I32;
			field.ID = 31;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoBossActionNotRepeat);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoActionNotRepeat)
		{
			field.Name = "photoActionNotRepeat";
			field.Type = TType.I32;
			field.ID = 32;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoActionNotRepeat);
			oprot.WriteFieldEnd();
		}
		// Field 33 emits whatever PhotoIdleList's own Write sends; this class does not inspect it.
		if (PhotoIdleList != null && __isset.photoIdleList)
		{
			field.Name = "photoIdleList";
			field.Type = TType.Struct;
			field.ID = 33;
			oprot.WriteFieldBegin(field);
			PhotoIdleList.Write(oprot);
			oprot.WriteFieldEnd();
		}
		// PhotoIdleNumber is written even when PhotoIdleList is absent, since each field stands
		// alone.
		if (__isset.photoIdleNumber)
		{
			field.Name = "photoIdleNumber";
			field.Type = TType.I32;
			field.ID = 34;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoIdleNumber);
			oprot.WriteFieldEnd();
		}
		// The inner Write emits its list only if that list is itself flagged and non-null. A
		// wrapper whose list was never set therefore comes out as a struct holding just a Stop.
		if (PhotoBossCameraChangeAnimList != null && __isset.photoBossCameraChangeAnimList)
		{
			field.Name = "photoBossCameraChangeAnimList";
			field.Type = TType.Struct;
			field.ID = 35;
			oprot.WriteFieldBegin(field);
			PhotoBossCameraChangeAnimList.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (__isset.photoInputSpaceBeat)
		{
			field.Name = "photoInputSpaceBeat";
			field.Type = TType.I32;
			field.ID = 36;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoInputSpaceBeat);
			oprot.WriteFieldEnd();
		}
		// Field 37 is the last one written. A new field needs both a case in Read and a block
		// here, placed before the Stop.
		if (__isset.photoBossSkillDelay)
		{
			field.Name = "photoBossSkillDelay";
			field.Type = TType.I32;
			field.ID = 37;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PhotoBossSkillDelay);
			oprot.WriteFieldEnd();
		}
		// The Stop marker is what ends the reader's loop; without it, Read would keep taking the
		// following bytes as field headers.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
