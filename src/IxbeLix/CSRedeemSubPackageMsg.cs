using System;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace IxbeLix
{
  #if !SILVERLIGHT
  [Serializable]
  #endif
  public class CSRedeemSubPackageMsg : TBase
  {
    private string _sn;
    private int _goodsId;
    private string _payChannel;
    private bool _isSupplement;
    private string _subPackage;
    private byte _packageNum;
    private byte _packageIndex;
    private string _currencyUnit;
    private double _realCash;

    public string Sn
    {
      get
      {
        return _sn;
      }
      set
      {
        __isset.sn = true;
        this._sn = value;
      }
    }

    public int GoodsId
    {
      get
      {
        return _goodsId;
      }
      set
      {
        __isset.goodsId = true;
        this._goodsId = value;
      }
    }

    public string PayChannel
    {
      get
      {
        return _payChannel;
      }
      set
      {
        __isset.payChannel = true;
        this._payChannel = value;
      }
    }

    public bool IsSupplement
    {
      get
      {
        return _isSupplement;
      }
      set
      {
        __isset.isSupplement = true;
        this._isSupplement = value;
      }
    }

    public string SubPackage
    {
      get
      {
        return _subPackage;
      }
      set
      {
        __isset.subPackage = true;
        this._subPackage = value;
      }
    }

    public byte PackageNum
    {
      get
      {
        return _packageNum;
      }
      set
      {
        __isset.packageNum = true;
        this._packageNum = value;
      }
    }

    public byte PackageIndex
    {
      get
      {
        return _packageIndex;
      }
      set
      {
        __isset.packageIndex = true;
        this._packageIndex = value;
      }
    }

    public string CurrencyUnit
    {
      get
      {
        return _currencyUnit;
      }
      set
      {
        __isset.currencyUnit = true;
        this._currencyUnit = value;
      }
    }

    public double RealCash
    {
      get
      {
        return _realCash;
      }
      set
      {
        __isset.realCash = true;
        this._realCash = value;
      }
    }

    [Serializable]
    public struct Isset {
      public bool sn;
      public bool goodsId;
      public bool payChannel;
      public bool isSupplement;
      public bool subPackage;
      public bool packageNum;
      public bool packageIndex;
      public bool currencyUnit;
      public bool realCash;
    }

    public Isset __isset;

    public void Read (TProtocol iprot)
    {
      ClientLog.Instance.LogError("This function is deleted.");
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSRedeemSubPackageMsg");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (Sn != null && __isset.sn) {
        field.Name = "sn";
        field.Type = TType.String;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Sn);
        oprot.WriteFieldEnd();
      }
      if (__isset.goodsId) {
        field.Name = "goodsId";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(GoodsId);
        oprot.WriteFieldEnd();
      }
      if (PayChannel != null && __isset.payChannel) {
        field.Name = "payChannel";
        field.Type = TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(PayChannel);
        oprot.WriteFieldEnd();
      }
      if (__isset.isSupplement) {
        field.Name = "isSupplement";
        field.Type = TType.Bool;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(IsSupplement);
        oprot.WriteFieldEnd();
      }
      if (SubPackage != null && __isset.subPackage) {
        field.Name = "subPackage";
        field.Type = TType.String;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(SubPackage);
        oprot.WriteFieldEnd();
      }
      if (__isset.packageNum) {
        field.Name = "packageNum";
        field.Type = TType.Byte;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(PackageNum);
        oprot.WriteFieldEnd();
      }
      if (__isset.packageIndex) {
        field.Name = "packageIndex";
        field.Type = TType.Byte;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(PackageIndex);
        oprot.WriteFieldEnd();
      }
      if (CurrencyUnit != null && __isset.currencyUnit) {
        field.Name = "currencyUnit";
        field.Type = TType.String;
        field.ID = 8;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(CurrencyUnit);
        oprot.WriteFieldEnd();
      }
      if (__isset.realCash) {
        field.Name = "realCash";
        field.Type = TType.Double;
        field.ID = 9;
        oprot.WriteFieldBegin(field);
        oprot.WriteDouble(RealCash);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }
}
