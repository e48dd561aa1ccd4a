/*
 * Holds seven optional values and writes them to a Thrift protocol as one struct named
 * CSCheckRechargeResultMsg. Each property setter records in __isset that its value was assigned.
 * Write reads those flags and emits only assigned fields, in field-ID order 1 to 7. The four
 * string fields are also skipped when null, even if their flag is set. The int, bool and double
 * fields have no null check and are written whenever flagged.
 */
namespace IxbeLix
{

  [System.Serializable]
  public class CSCheckRechargeResultMsg : Thrift.Protocol.TBase
  {
    private string _sn;
    /// <summary>
    /// __isset is a public struct field, not a property, so statements like this.__isset.sn = true
    /// change this instance's flags in place. Code that copies the struct out and edits the copy
    /// leaves the message unchanged.
    /// </summary>
    public CSCheckRechargeResultMsg.Isset __isset;
    private int _goodsId;
    private string _payChannel;
    private string _extraParam;
    private bool _isSupplement;
    private string _currencyUnit;
    private double _realCash;

    public CSCheckRechargeResultMsg()
    {
    }

    public string Sn
    {
      get
      {
        return this._sn;
      }
      set
      {
        // The flag is raised even when value is null; Write still leaves sn out in that case,
        // because it also checks for null.
        this.__isset.sn = true;
        this._sn = value;
      }
    }

    public int GoodsId
    {
      get
      {
        return this._goodsId;
      }
      set
      {
        // Assigning 0 still raises the flag, so Write sends 0 as field 2. A message whose GoodsId
        // was never assigned omits field 2 entirely rather than sending the default 0.
        this.__isset.goodsId = true;
        this._goodsId = value;
      }
    }

    public string PayChannel
    {
      get
      {
        return this._payChannel;
      }
      set
      {
        this.__isset.payChannel = true;
        this._payChannel = value;
      }
    }

    public string ExtraParam
    {
      get
      {
        return this._extraParam;
      }
      set
      {
        this.__isset.extraParam = true;
        this._extraParam = value;
      }
    }

    public bool IsSupplement
    {
      get
      {
        return this._isSupplement;
      }
      set
      {
        this.__isset.isSupplement = true;
        this._isSupplement = value;
      }
    }

    public string CurrencyUnit
    {
      get
      {
        return this._currencyUnit;
      }
      set
      {
        this.__isset.currencyUnit = true;
        this._currencyUnit = value;
      }
    }

    public double RealCash
    {
      get
      {
        return this._realCash;
      }
      set
      {
        this.__isset.realCash = true;
        this._realCash = value;
      }
    }

    public void Read(Thrift.Protocol.TProtocol iprot)
    {
      ClientLog.Instance.LogError("This function is deleted.");return;
    }

    public void Write(Thrift.Protocol.TProtocol oprot)
    {
      Thrift.Protocol.TStruct tstruct = new Thrift.Protocol.TStruct("CSCheckRechargeResultMsg");
      oprot.WriteStructBegin(tstruct);
      // One TField instance is reused for every field, so each block must set Name, Type and ID
      // before WriteFieldBegin. Leaving one of them unset would carry over the previous field's
      // value.
      Thrift.Protocol.TField tfield = new Thrift.Protocol.TField();
      // Sn
      if (this.Sn != null && this.__isset.sn)
      {
        tfield.Name = "sn";
        tfield.Type = Thrift.Protocol.TType.String;
        // Thrift readers match fields by these numeric IDs, so 1 through 7 must stay paired with
        // the same values the receiving side expects.
        tfield.ID = 1;
        oprot.WriteFieldBegin(tfield);
        oprot.WriteString(this.Sn);
        oprot.WriteFieldEnd();
      }
      // GoodsId
      if (this.__isset.goodsId)
      {
        tfield.Name = "goodsId";
        tfield.Type = Thrift.Protocol.TType.I32;
        tfield.ID = 2;
        oprot.WriteFieldBegin(tfield);
        oprot.WriteI32(this.GoodsId);
        oprot.WriteFieldEnd();
      }
      // PayChannel
      if (this.PayChannel != null && this.__isset.payChannel)
      {
        tfield.Name = "payChannel";
        tfield.Type = Thrift.Protocol.TType.String;
        tfield.ID = 3;
        oprot.WriteFieldBegin(tfield);
        oprot.WriteString(this.PayChannel);
        oprot.WriteFieldEnd();
      }
      // ExtraParam
      if (this.ExtraParam != null && this.__isset.extraParam)
      {
        tfield.Name = "extraParam";
        tfield.Type = Thrift.Protocol.TType.String;
        tfield.ID = 4;
        oprot.WriteFieldBegin(tfield);
        oprot.WriteString(this.ExtraParam);
        oprot.WriteFieldEnd();
      }
      // IsSupplement
      if (this.__isset.isSupplement)
      {
        tfield.Name = "isSupplement";
        tfield.Type = Thrift.Protocol.TType.Bool;
        tfield.ID = 5;
        oprot.WriteFieldBegin(tfield);
        oprot.WriteBool(this.IsSupplement);
        oprot.WriteFieldEnd();
      }
      // CurrencyUnit
      if (this.CurrencyUnit != null && this.__isset.currencyUnit)
      {
        tfield.Name = "currencyUnit";
        tfield.Type = Thrift.Protocol.TType.String;
        tfield.ID = 6;
        oprot.WriteFieldBegin(tfield);
        oprot.WriteString(this.CurrencyUnit);
        oprot.WriteFieldEnd();
      }
      // RealCash
      if (this.__isset.realCash)
      {
        tfield.Name = "realCash";
        tfield.Type = Thrift.Protocol.TType.Double;
        tfield.ID = 7;
        oprot.WriteFieldBegin(tfield);
        oprot.WriteDouble(this.RealCash);
        oprot.WriteFieldEnd();
      }
      // The stop marker ends the field list and is written even when no flag is set, so an
      // untouched message goes out as an empty struct.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    [System.Serializable]
    public struct Isset
    {
      public bool sn;
      public bool goodsId;
      public bool payChannel;
      public bool extraParam;
      public bool isSupplement;
      public bool currencyUnit;
      public bool realCash;
    }
  }
}
