/*
 * Wraps System.IO file operations behind one shared instance reached through Instance. WriteToFile
 * opens a stream through the Open overloads, writes the whole buffer and closes it through Close,
 * while ReadFromFile loads a whole file into a byte array. Both log exceptions through ClientLog
 * and report failure as false or null instead of throwing.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;

public class FileIO 
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public FileIO()
    {
    }
    /// <summary>
    /// Created once, when the class is first used; the public constructor still allows other
    /// instances.
    /// </summary>
    private static readonly FileIO s_Instance = new FileIO();
    
    public static FileIO Instance {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return s_Instance; }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool CheckOrCreateDirectory(string szDir)
    {
        DirectoryInfo theDir = null;

        // A null or empty path skips creation and leaves theDir null, so the method returns false.
        if (string.IsNullOrEmpty(szDir) == false)
        {
            if (Directory.Exists(szDir) == true)
            {
                return true;
            }

            theDir = Directory.CreateDirectory(szDir);
        }

        if (theDir == null)
            return false;

        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool WriteToFile(string szFileName, byte[] bytes)
    {
        // FileMode.Create replaces any existing file, so its previous contents are lost.
        return WriteToFile(szFileName, bytes, FileMode.Create);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool WriteToFile(string szFileName, byte[] bytes, FileMode mode)
    {
        try
        {
            // A null or empty buffer returns false before any file is opened.
            if (string.IsNullOrEmpty(szFileName) || bytes == null || bytes.Length < 1)
                return false;

            using (FileStream writrer = Open(szFileName, mode))
            {
                if (writrer == null)
                    return false;
                writrer.Write(bytes, 0, bytes.Length);

                // Flushes and closes before returning true; the using block then disposes the
                // stream again.
                Close(writrer);
                return true;
            }
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError(e.ToString());
        }

        return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public byte[] ReadFromFile(string szFileName)
    {
        FileStream fileS = null;

        try
        {
            if (string.IsNullOrEmpty(szFileName) == true)
                return null;

            fileS = File.OpenRead(szFileName);
            if (fileS == null)
                return null;

            long len = fileS.Length;
            byte[] temp = new byte[len];
            // If Read returns fewer bytes than the file length, null is returned instead of a
            // partial buffer.
            int n = fileS.Read(temp, 0, (int)len);
            if (n != len)
                return null;

            //关闭文件流  
            fileS.Close();

            return temp;
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError(e.ToString());
        }
        finally
        {
            // Runs on every path, including the early null returns and caught exceptions, so the
            // stream is always released.
            if (fileS != null)
                fileS.Close();
        }

        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RenameFile(string szSrcFile, string szDstFile)
    {
        if (File.Exists(szSrcFile) == false)
            return;

        //判断文件是否存在
        if (File.Exists(szDstFile) == true)
        {
            File.Delete(szDstFile);//存在则删除
        }

        System.IO.File.Move(szSrcFile, szDstFile);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public FileStream Open(string path, FileMode mode, FileAccess access)
    {
        // FileShare.None blocks other opens of the file until this stream is closed.
        return Open(path, mode, access, FileShare.None);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public FileStream Open(string path, FileMode mode)
    {
        // Append mode is only valid with write-only access, so every other mode opens read-write.
        return Open(path, mode, ((mode != FileMode.Append) ? FileAccess.ReadWrite : FileAccess.Write), FileShare.None);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public FileStream Open(string path, FileMode mode, FileAccess access, FileShare share)
    {
        // Errors from File.Open are not caught here and reach the caller.
        if (string.IsNullOrEmpty(path))
            return null;

        FileStream TheStream;
        TheStream = File.Open(path, mode, access, share);
        return TheStream;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Close(FileStream TheStream)
    {
        if (TheStream == null)
            return;

        TheStream.Flush();
        TheStream.Close();

        TheStream.Dispose();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Close(StreamWriter TheStream, string szPath)
    {
        if (TheStream == null)
            return;

        // Flushes buffered text into the underlying stream before closing it.
        TheStream.Flush();
        TheStream.Close();

        TheStream.Dispose();
    }
} 
