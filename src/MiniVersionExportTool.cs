/*
 * In development builds, this class collects a set of resource names with their asset types, with
 * no name stored twice. It writes that set through ClientThriftSerialize to MiniCRC.bytes under
 * the persistent data path. GetMiniCRC later reads such a file back, grouped by asset type. Init
 * must run before AddRes, because AddRes uses the dictionary that Init creates. StartExport shows
 * the status text from ExportLogic in a message box. GetMiniCRC reads from the project's Editor
 * folder rather than the export path, and it runs whatever the build type.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IxbeLix;

/// <summary>
/// 客户端最小资源列表生成工具类
/// </summary>
public class MiniVersionExportTool
{
    /// <summary>
    /// One shared instance, created eagerly, so every caller adds to the same map.
    /// </summary>
    private static readonly MiniVersionExportTool s_Instance = new MiniVersionExportTool();
    public static MiniVersionExportTool Instance
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return s_Instance; }
    }
    /// <summary>
    /// Keyed by the normalized resource name. It stays null unless Init ran in a development build.
    /// </summary>
    private FileVersionCRCArray CRCArray;
    private string ExportRootPath;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init()
    {
        if (CommonDefines.IsDevVersion())
        {
            ExportRootPath = UnityEngine.Application.persistentDataPath + "/";
            // Calling Init again replaces the map and drops every entry added so far.
            CRCArray = new FileVersionCRCArray();
            CRCArray.MapVersionCRC = new Dictionary<string, s_VersionCRC>();
            CRCArray.MapVersionCRC.Clear();
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddRes(string szName, EAssetType mAssetType)
    {
        s_VersionCRC VersionCRC = default(s_VersionCRC);
        if (CommonDefines.IsDevVersion())
        {
            // Lower-cases the name and removes every ".bytes" occurrence, not only a trailing one,
            // so "UI/Main.bytes" becomes "ui/main".
            string szKey = szName.ToLower().Replace(".bytes", string.Empty);
            // A name made only of ".bytes" reduces to empty and is rejected here.
            if (string.IsNullOrEmpty(szKey))
            {
                ClientLog.Instance.LogErrorEx("MiniVersion AddRes Error:szName == null ");
                return;
            }
            VersionCRC = new s_VersionCRC();
            VersionCRC.SzName = szKey;
            VersionCRC.AssetType = (int)mAssetType;
            // The first registration wins, and a later call with the same key but another asset
            // type is ignored.
            if (CRCArray.MapVersionCRC.ContainsKey(VersionCRC.SzName))
                return;
            CRCArray.MapVersionCRC.Add(VersionCRC.SzName, VersionCRC);
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void StartExport()
    {
        if (CommonDefines.IsDevVersion())
        {
            string result = ExportLogic();
            MessageBox.Instance.CreateMsgBox(result, null, null, MessageBox.MessageBoxType.None);
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private string ExportLogic()
    {
        string sMiniCRC;
        string result;
        FileStream sMiniCRCStream = null;
        try
        {
            // An empty map gets the same message as a null one, so no file is written in either
            // case.
            if (CRCArray == null || CRCArray.MapVersionCRC == null || CRCArray.MapVersionCRC.Count < 1)
            {
                result = "CRCArray == null";
                return result;
            }
            sMiniCRC = ExportRootPath + "MiniCRC.bytes";
            // FileMode.Create truncates any existing MiniCRC.bytes.
            sMiniCRCStream = File.Open(sMiniCRC, FileMode.Create);
            if (sMiniCRCStream == null)
            {
                if (sMiniCRCStream != null)
                    sMiniCRCStream.Close();
                result = "CRCStream == null";
                return result;
            }
            byte[] SerializeMiniCRCBytes = ClientThriftSerialize.Serialize(CRCArray);
            sMiniCRCStream.Write(SerializeMiniCRCBytes, 0, SerializeMiniCRCBytes.Length);
            sMiniCRCStream.Flush();
            sMiniCRCStream.Close();
            sMiniCRCStream.Dispose();
            result = "Export OK :" + sMiniCRC;
        }
        catch (System.Exception e)
        {
            if (sMiniCRCStream != null)
                sMiniCRCStream.Close();
            // Any exception is turned into returned text instead of being thrown, and the stream
            // is closed.
            result = "Export Error:" + e.ToString();
        }
        return result;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsMiniEAssetType(EAssetType mEAssetType)
    {
        // True for exactly four asset types, and false for all others.
        return mEAssetType == EAssetType.ASSET_UI ||
            mEAssetType == EAssetType.ASSET_TXTDATA ||
            mEAssetType == EAssetType.ASSET_ICON ||
            mEAssetType == EAssetType.ASSET_FONT;
    }
    /// <summary>
    /// 通过二进制文件获取资源列表
    /// </summary>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Dictionary<int, List<string>> GetMiniCRC()
    {
        Dictionary<int, List<string>> m_MapAssetTypeToRes = new Dictionary<int, List<string>>();
        try
        {
            // Reads from dataPath/Editor, so an exported file has to be placed there to be found.
            string RootPath = UnityEngine.Application.dataPath + "/Editor/";
            Dictionary<string, s_VersionCRC> MapVersionCRC = null;
            byte[] bytes = File.ReadAllBytes(RootPath + "MiniCRC.bytes");
            FileVersionCRCArray FileVersion = new FileVersionCRCArray();
            ClientThriftSerialize.DeSerialize(FileVersion, bytes);
            MapVersionCRC = FileVersion.MapVersionCRC;
            // Groups names by the integer AssetType. For example, entries "a" and "b" of type 3
            // give {3: ["a","b"]}, in dictionary enumeration order.
            foreach (KeyValuePair<string, s_VersionCRC> VersionCRC in MapVersionCRC)
            {
                if (m_MapAssetTypeToRes.ContainsKey(VersionCRC.Value.AssetType))
                {
                    m_MapAssetTypeToRes[VersionCRC.Value.AssetType].Add(VersionCRC.Value.SzName);
                }
                else
                {
                    List<string> res = new List<string>();
                    res.Add(VersionCRC.Value.SzName);
                    m_MapAssetTypeToRes.Add(VersionCRC.Value.AssetType, res);
                }
            }
        }
        catch (System.Exception e)
        {
            // Failures are only logged, and the method returns whatever was gathered, which is
            // empty if reading or deserializing failed.
            ClientLog.Instance.LogErrorEx(e.ToString());
        }
        return m_MapAssetTypeToRes;
    }
}
