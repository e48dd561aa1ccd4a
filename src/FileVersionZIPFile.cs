/*
 * Holds a Thrift-serialized map from int keys to FileVersionZIPArray lists of VersionZIP entries.
 * It also offers two lookups built on demand, one from child name and one from zip name. Read
 * fills the map from a protocol, and Write emits it only when it is non-null and was set through
 * the property. Either lookup property builds both lookups the first time it is read, and they are
 * not rebuilt when the map is replaced unless UpdateVersionZIPDic is called again.
 */
using UnityEngine;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
using System;
using System.Collections.Generic;
using System.Text;

[Serializable]
public class FileVersionZIPFile : TBase
{
    private Dictionary<string, VersionZIP> _versionZIPDic;
    private Dictionary<string, VersionZIP> _zipNameToversionZIPDic;
    private Dictionary<int, FileVersionZIPArray> _fileVersionCRCFileDic;

    /// <summary>
    /// Rebuilds both lookups from scratch. Dictionary.Add throws if a zip name or child name
    /// repeats across all arrays, and a null map gives two empty lookups.
    /// </summary>
    public void UpdateVersionZIPDic()
    {
        _versionZIPDic = new Dictionary<string, VersionZIP>();
        _zipNameToversionZIPDic = new Dictionary<string, VersionZIP>();
        if (_fileVersionCRCFileDic != null)
        {
            foreach (KeyValuePair<int, FileVersionZIPArray> temp1 in _fileVersionCRCFileDic)
            {
                int Count = temp1.Value.ListVersionZIP.Count;

                for (int i = 0; i < Count; i++)
                {
                    VersionZIP versionZIP = temp1.Value.ListVersionZIP[i];
                    _zipNameToversionZIPDic.Add(versionZIP.Name, versionZIP);

                    // Entries with no child names appear only in the zip-name lookup.
                    if (versionZIP.ChildName != null)
                    {
                        for (int j = 0, jenCount = versionZIP.ChildName.Count; j < jenCount; j++)
                        {
                            _versionZIPDic.Add(versionZIP.ChildName[j], versionZIP);
                        }                   
                    }
                }
            }
        }
    }

    /// <summary>
    /// Key:ChildName Value:VersionZIP
    /// </summary>
    public Dictionary<string, VersionZIP> VersionZIPDic
    {
        get 
        {
            if (_versionZIPDic == null)
            {
                UpdateVersionZIPDic();
            }
            return this._versionZIPDic;
        }
    }

    /// <summary>
    /// Key:ZIP Name Value:VersionZIP
    /// </summary>
    public Dictionary<string, VersionZIP> ZipNameToversionZIPDic
    {
        get
        {
            if (_zipNameToversionZIPDic == null)
            {
                UpdateVersionZIPDic();
            }

            return this._zipNameToversionZIPDic;
        }
    }

    public Dictionary<int, FileVersionZIPArray> FileVersionCRCFileDic
    {
        get
        {
            return this._fileVersionCRCFileDic;
        }
        set
        {
            // Marks the field as set so Write serializes it. Read assigns through this setter, so
            // data that was read is written back.
            __isset.fileVersionCRCFileDic = true;
            this._fileVersionCRCFileDic = value;
        }
    }

    public Isset __isset;
    [Serializable]
    public struct Isset
    {
        public bool fileVersionCRCFileDic;
    }

    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        // Reads fields until Stop. Field 1 of map type is loaded, and a wrong type or an unknown
        // id is skipped.
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.Map) {
              {
                // A fresh dictionary replaces any earlier map, and a repeated key in the stream
                // keeps the last value.
                FileVersionCRCFileDic = new Dictionary<int, FileVersionZIPArray>();
                TMap _map4 = iprot.ReadMapBegin();
                for( int _i5 = 0; _i5 < _map4.Count; ++_i5)
                {
                  int _key6;
                  FileVersionZIPArray _val7;
                  _key6 = iprot.ReadI32();
                  _val7 = new FileVersionZIPArray();
                  _val7.Read(iprot);
                  FileVersionCRCFileDic[_key6] = _val7;
                }
                iprot.ReadMapEnd();
              }
            } else { 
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

    public void Write(Thrift.Protocol.TProtocol oprot) {
      TStruct struc = new TStruct("FileVersionZIPFile");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // When the map is unset or null, only the stop marker and struct end are written.
      if (FileVersionCRCFileDic != null && __isset.fileVersionCRCFileDic) {
        field.Name = "fileVersionCRCFileDic";
        field.Type = TType.Map;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          // Writes the map header with the entry count, followed by each key and its array.
          oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, FileVersionCRCFileDic.Count));
          foreach (int _iter8 in FileVersionCRCFileDic.Keys)
          {
            oprot.WriteI32(_iter8);
            FileVersionCRCFileDic[_iter8].Write(oprot);
          }
          oprot.WriteMapEnd();
        }
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public override string ToString() {
      StringBuilder __sb = new StringBuilder("FileVersionZIPFile(");
      __sb.Append("FileVersionCRCFileDic: ");
      // Dictionary's own ToString gives its type name, not its entries.
      __sb.Append(FileVersionCRCFileDic);
      __sb.Append(")");
      return __sb.ToString();
    }

  }
