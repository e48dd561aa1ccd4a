/*
 * Serializes a picture upload with two string fields, pic as id 1 and thumbnails as id 2. The
 * setters flag fields in __isset. Write sends a string only when it is both flagged and non-null.
 * Read logs an error and reads nothing.
 */
using System;
using Thrift;
using Thrift.Collections;
using System.Runtime.CompilerServices;
using Thrift.Protocol;
using Thrift.Transport;

namespace IxbeLix
{
  /// <summary>
  /// //请求保存图片
  /// </summary>
  [Serializable]
  public class CSPicUploadMsg : TBase
  {
    private string _pic;
    private string _thumbnails;

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool pic;
      public bool thumbnails;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
    {
      ClientLog.Instance.LogError("This function is deleted.");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSPicUploadMsg");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // An empty string passes this check and is written as a zero-length string; only null is
      // dropped.
      if (Pic != null && __isset.pic) {
        field.Name = "pic";
        field.Type = TType.String;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Pic);
        oprot.WriteFieldEnd();
      }
      // Thumbnails is handled independently of Pic, so either string can be sent without the
      // other.
      if (Thumbnails != null && __isset.thumbnails) {
        field.Name = "thumbnails";
        field.Type = TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Thumbnails);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public CSPicUploadMsg() {
    }

    public string Pic {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return _pic;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        __isset.pic = true;
        this._pic = value;
      }
    }

    /// <summary>
    /// Assigning null marks thumbnails as set even though Write will skip it, so the flag alone
    /// does not show whether the field goes out.
    /// </summary>
    public string Thumbnails {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return _thumbnails;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        __isset.thumbnails = true;
        this._thumbnails = value;
      }
    }

  }

}
