/*
 * Packs a longitude, a latitude and a location text into the CSUpdateGeoInfoMsg Thrift struct.
 * Each property setter raises its own __isset flag. Write walks the fields in ID order 1 to 3 and
 * emits only the flagged ones before the stop marker. The two coordinates are written as Thrift
 * doubles and the location as a string, with no range check on the coordinates.
 */
namespace IxbeLix
{
  using System;
  using System.Diagnostics.CodeAnalysis;
  using System.Runtime.CompilerServices;
  using Thrift;
  using Thrift.Collections;
  using Thrift.Protocol;
  using Thrift.Transport;
  [Serializable]
  public class CSUpdateGeoInfoMsg : TBase
  {

    private double _longitude;

    private double _latitude;

    private string _location;

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool longitude;
      public bool latitude;
      public bool location;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public CSUpdateGeoInfoMsg()
    {
    }

    public double Longitude
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _longitude;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        __isset.longitude = true;
        this._longitude = value;
      }
    }

    public double Latitude
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _latitude;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        __isset.latitude = true;
        this._latitude = value;
      }
    }

    public string Location
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _location;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        __isset.location = true;
        this._location = value;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
    {
      ClientLog.Instance.LogError("This function is deleted.");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSUpdateGeoInfoMsg");
      oprot.WriteStructBegin(struc);
      // The single TField is reused: each branch sets Name, Type and ID afresh before
      // WriteFieldBegin, so nothing carries over from the previous field.
      TField field = new TField();
      if (__isset.longitude) {
        field.Name = "longitude";
        field.Type = TType.Double;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteDouble(Longitude);
        oprot.WriteFieldEnd();
      }
      if (__isset.latitude) {
        field.Name = "latitude";
        field.Type = TType.Double;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteDouble(Latitude);
        oprot.WriteFieldEnd();
      }
      // Location needs both checks because assigning null still raises the flag, so Location =
      // null is skipped here rather than written. For example, assigning only Longitude = 12.5
      // sends field 1 alone.
      if (Location != null && __isset.location) {
        field.Name = "location";
        field.Type = TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Location);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

}
