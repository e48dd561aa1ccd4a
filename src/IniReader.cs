/*
 * Parses INI-style text into sections of key/value pairs, answers typed lookups and writes the
 * data back out. Parse fills a two-level dictionary keyed by lowercased section and key names.
 * GetValue resolves a section and key case-insensitively, and GetInt, GetFloat, GetDouble and
 * GetString convert its result, falling back to the caller's default. SaveIni writes the same
 * dictionary to defaultini.bytes in the download config directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

public class IniReader
{
    /// <summary>
    /// Outer key is the lowercased section name and inner key the lowercased key name; values keep
    /// their original text and case.
    /// </summary>
    private Dictionary<string, Dictionary<string, string>> m_dicIniData = new Dictionary<string, Dictionary<string, string>>();
    /// <summary>
    /// Null or empty input returns before Clear and leaves earlier data in place; any other input
    /// replaces all of it.
    /// </summary>
    public void Parse(string strInfo)
    {
        if (string.IsNullOrEmpty(strInfo))
        {
            return;
        }
        this.m_dicIniData.Clear();
        char[] separator = new char[]
        {
            '\n'
        };
        // Splits on newline only; empty lines are dropped here, and lines that trim to nothing are
        // skipped below.
        string[] array = strInfo.Split(separator, StringSplitOptions.RemoveEmptyEntries);
        string text = string.Empty;
        for (int i = 0; i < array.Length; i++)
        {
            if (!string.IsNullOrEmpty(array[i]))
            {
                array[i] = array[i].Trim();
                int length = array[i].Length;
                if (length > 0)
                {
                    // A line starting with a semicolon after trimming is a comment and is skipped.
                    if (array[i][0] != ';')
                    {
                        if (array[i][length - 1] == '\r')
                        {
                            array[i] = array[i].Substring(0, length - 1);
                        }
                        length = array[i].Length;
                        if (length > 0)
                        {
                            // A bracketed line becomes the current section, but "[]" is ignored
                            // and the previous section stays current. A repeated section name
                            // reuses its dictionary, so the keys of both blocks merge.
                            if (array[i][0] == '[' && array[i][length - 1] == ']')
                            {
                                string section = array[i].Remove(0, 1);
                                section = section.Remove(section.Length - 1, 1);
                                if (!(string.Empty == section))
                                {
                                    section = section.ToLower();
                                    if (!this.m_dicIniData.ContainsKey(section))
                                    {
                                        this.m_dicIniData.Add(section, new Dictionary<string, string>());
                                    }
                                    text = section;
                                }
                            }
                            else
                            {
                                // Splits at the first '=', so "url=a=b" gives key "url" and value
                                // "a=b". Spaces around '=' are kept, so "a = b" stores key "a "
                                // and value " b".
                                int num = array[i].IndexOf('=');
                                if (num != -1)
                                {
                                    string key = array[i].Substring(0, num);
                                    string value = array[i].Substring(num + 1, array[i].Length - num - 1);
                                    if (!(string.Empty == key))
                                    {
                                        key = key.ToLower();
                                        Dictionary<string, string> dictionary = null;
                                        // text starts empty and no empty section is ever added, so
                                        // pairs before the first header are dropped.
                                        if (this.m_dicIniData.TryGetValue(text, out dictionary))
                                        {
                                            if (dictionary != null)
                                            {
                                                // For a duplicate key, the first value wins.
                                                if (!dictionary.ContainsKey(key))
                                                {
                                                    dictionary.Add(key, value);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// A null or empty section or key gives an empty string, and so does a missing section or key.
    /// Both names are lowercased before lookup.
    /// </summary>
    private string GetValue(string strSection, string strKey)
    {
        if (!string.IsNullOrEmpty(strSection))
        {
            if (string.IsNullOrEmpty(strKey))
            {
                return string.Empty;
            }
            Dictionary<string, string> dictionary = null;
            if (!this.m_dicIniData.TryGetValue(strSection.ToLower(), out dictionary))
            {
                return string.Empty;
            }
            string result = string.Empty;
            if (!dictionary.TryGetValue(strKey.ToLower(), out result))
            {
                return string.Empty;
            }
            return result;
        }
        return string.Empty;
    }
    public int GetInt(string strSection, string strKey, int nDefaule)
    {
        string value = this.GetValue(strSection, strKey);
        // An empty stored value counts as absent. For example, "12" gives 12, while "1.5" or "abc"
        // give nDefaule.
        if (!string.IsNullOrEmpty(value))
        {
            int result = 0;
            if (!int.TryParse(value, out result))
            {
                return nDefaule;
            }
            return result;
        }
        return nDefaule;
    }
    public float GetFloat(string strSection, string strKey, float fDefaule)
    {
        string value = this.GetValue(strSection, strKey);
        if (string.IsNullOrEmpty(value))
        {
            return fDefaule;
        }
        float result = 0f;
        // Without a format provider, float.TryParse uses the current culture, so the accepted
        // decimal separator depends on it.
        if (!float.TryParse(value, out result))
        {
            return fDefaule;
        }
        return result;
    }
    public double GetDouble(string strSection, string strKey, double dDefault)
    {
        string value = this.GetValue(strSection, strKey);
        if (!string.IsNullOrEmpty(value))
        {
            double result = 0.0;
            if (!double.TryParse(value, out result))
            {
                return dDefault;
            }
            return result;
        }
        return dDefault;
    }
    public string GetString(string strSection, string strKey, string strDefault)
    {
        string value = this.GetValue(strSection, strKey);
        // An empty value also falls back, so a key written as "name=" never yields an empty
        // string.
        if (string.IsNullOrEmpty(value))
        {
            return strDefault;
        }
        return value;
    }
    public void SaveIni(string strPath)
    {
        if (this.m_dicIniData == null)
        {
            return;
        }
        string assetDownloadSaveDirectory = AssetPath.GetInstance().GetAssetDownloadSaveDirectory(EAssetType.ASSET_DOWNCONFIG);
        if (!Directory.Exists(assetDownloadSaveDirectory) && Directory.CreateDirectory(assetDownloadSaveDirectory) == null)
        {
            return;
        }
        string text = assetDownloadSaveDirectory + "/defaultini.bytes";
        // FileMode.Create overwrites any existing file.
        FileStream fileStream = new FileStream(text, FileMode.Create);
        StreamWriter streamWriter = new StreamWriter(fileStream, Encoding.Default);
        try
        {
        // Each section is written as a "[name]" line, then its key=value lines, then a blank line,
        // in dictionary enumeration order. Names are the lowercased ones Parse stored, and input
        // comments are not reproduced.
        using (Dictionary<string, Dictionary<string, string>>.Enumerator enumerator = this.m_dicIniData.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                KeyValuePair<string, Dictionary<string, string>> current = enumerator.Current;
                streamWriter.Write("[" + current.Key + "]");
                streamWriter.WriteLine();
                using (Dictionary<string, string>.Enumerator enumerator2 = current.Value.GetEnumerator())
                {
                    while (enumerator2.MoveNext())
                    {
                        KeyValuePair<string, string> current2 = enumerator2.Current;
                        streamWriter.Write(current2.Key + "=" + current2.Value);
                        streamWriter.WriteLine();
                    }
                }
                streamWriter.WriteLine();
            }
        }
        }
        finally
        {
        // Runs even if a write throws, closing the writer before the stream it wraps.
        streamWriter.Close();
        fileStream.Close();
        fileStream.Dispose();
        }
    }
}
