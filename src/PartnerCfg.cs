/*
 * Carries five integer partner settings and converts them to and from a Thrift protocol stream.
 * Each property setter records presence in __isset, and Read assigns through those setters, so
 * every field that arrives as an i32 is both stored and flagged. Write then emits only flagged
 * fields under IDs 1 to 5 and closes with a Stop marker, so the fields Read accepted are the ones
 * written back. ToString prints all five values whether flagged or not.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
[Serializable]
public class PartnerCfg : TBase
{
    /// <summary>
    /// Backing values default to 0, so a 0 read from the wire and a field that never arrived look
    /// the same here; only __isset tells them apart.
    /// </summary>
    private int _DanceFunc;
    private int _DevorceFunc;
    private int _MaxDanceNumber;
    private int _MaxGiftNumber;
    private int _MaxTouchNumber;

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public PartnerCfg()
    {
    }

    public int DanceFunc
    {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
        {
            return this._DanceFunc;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
        {
            // The flag is raised on any assignment, even 0, which makes Write emit field 1.
            this.__isset.DanceFunc = true;
            this._DanceFunc = value;
        }
    }

    public int DevorceFunc
    {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
        {
            return this._DevorceFunc;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
        {
            this.__isset.DevorceFunc = true;
            this._DevorceFunc = value;
        }
    }

    public int MaxDanceNumber
    {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
        {
            return this._MaxDanceNumber;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
        {
            this.__isset.MaxDanceNumber = true;
            this._MaxDanceNumber = value;
        }
    }

    public int MaxGiftNumber
    {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
        {
            return this._MaxGiftNumber;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
        {
            this.__isset.MaxGiftNumber = true;
            this._MaxGiftNumber = value;
        }
    }

    public int MaxTouchNumber
    {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
        {
            return this._MaxTouchNumber;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
        {
            this.__isset.MaxTouchNumber = true;
            this._MaxTouchNumber = value;
        }
    }


    /// <summary>
    /// Holds one flag per property; each is raised by its setter and read only by Write, and
    /// nothing in this class lowers it.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
        public bool DanceFunc;
        public bool DevorceFunc;
        public bool MaxDanceNumber;
        public bool MaxGiftNumber;
        public bool MaxTouchNumber;
    }

	/// <summary>
	/// Only fields present in the stream change; values and flags of absent fields keep whatever
	/// they held before the call.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void Read (TProtocol iprot)
    {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
            // The loop ends only when the protocol reports a Stop field, which Write emits last.
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) { 
                break;
            }
            switch (field.ID)
            {
                case 1:
                    // The type check means field 1 sent under any other type is skipped, and
                    // DanceFunc keeps its previous value and flag.
                    if (field.Type == TType.I32) {
                        // Assigning through the property rather than the backing field is what
                        // raises the flag that Write later checks.
                        DanceFunc = iprot.ReadI32();
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 2:
                    if (field.Type == TType.I32) {
                        DevorceFunc = iprot.ReadI32();
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 3:
                    if (field.Type == TType.I32) {
                        MaxDanceNumber = iprot.ReadI32();
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 4:
                    if (field.Type == TType.I32) {
                        MaxGiftNumber = iprot.ReadI32();
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 5:
                    if (field.Type == TType.I32) {
                        MaxTouchNumber = iprot.ReadI32();
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                // IDs outside 1 to 5 are skipped whole, so a stream carrying extra fields still
                // parses.
                default: 
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
            }
            // Called after every field, handled or skipped, to keep the protocol framing aligned.
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
    }

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void Write(TProtocol oprot) {
        oprot.WriteStructBegin(new TStruct("PartnerCfg"));
        // One TField is reused for all five entries; each block overwrites Name, Type and ID
        // before WriteFieldBegin.
        TField field = new TField();
        // Unflagged fields are left out entirely; for example, an object that only had
        // MaxGiftNumber = 3 assigned writes just field 4 with 3, then the Stop marker.
        if (__isset.DanceFunc) {
            field.Name = "DanceFunc";
            field.Type = TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(DanceFunc);
            oprot.WriteFieldEnd();
        }
        if (__isset.DevorceFunc) {
            field.Name = "DevorceFunc";
            field.Type = TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(DevorceFunc);
            oprot.WriteFieldEnd();
        }
        if (__isset.MaxDanceNumber) {
            field.Name = "MaxDanceNumber";
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(MaxDanceNumber);
            oprot.WriteFieldEnd();
        }
        if (__isset.MaxGiftNumber) {
            field.Name = "MaxGiftNumber";
            field.Type = TType.I32;
            field.ID = 4;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(MaxGiftNumber);
            oprot.WriteFieldEnd();
        }
        if (__isset.MaxTouchNumber) {
            field.Name = "MaxTouchNumber";
            field.Type = TType.I32;
            field.ID = 5;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(MaxTouchNumber);
            oprot.WriteFieldEnd();
        }
        // The Stop marker ends the struct so that Read's loop terminates.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public override string ToString() {
        StringBuilder __sb = new StringBuilder("PartnerCfg(");
        __sb.Append("DanceFunc: ");
        __sb.Append(DanceFunc);
        __sb.Append(",DevorceFunc: ");
        __sb.Append(DevorceFunc);
        __sb.Append(",MaxDanceNumber: ");
        __sb.Append(MaxDanceNumber);
        __sb.Append(",MaxGiftNumber: ");
        __sb.Append(MaxGiftNumber);
        __sb.Append(",MaxTouchNumber: ");
        __sb.Append(MaxTouchNumber);
        __sb.Append(")");
        return __sb.ToString();
    }

}
