/*
 * Packs several files into one container file and splits it back apart. The container holds a
 * 4-byte header length from BitConverter, then a BinaryFormatter-serialized MyFileItem listing
 * each file's name, size and CRC32, then every file's raw bytes joined in list order. CreatZipFile
 * gathers the header and all content in memory before writing. UnZipFile reads the length,
 * deserializes the header through MyFileItemBinder, then cuts the remaining bytes by each entry's
 * size into files beside the container and checks each CRC. Failures in both methods are logged
 * rather than thrown.
 */
using System.Collections.Generic;
using System.IO;
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;

/// <summary>
/// The container header: fileDetailArray order is the order in which file contents follow the
/// header, and fileCount ends up as the number of input paths.
/// </summary>
[System.Serializable]
public class MyFileItem
{
    public int fileCount;
    public List<MyFileStruct> fileDetailArray;
}

//只允许读取文件头所需的类型
sealed class MyFileItemBinder : SerializationBinder
{
    /// <summary>
    /// Resolves the name with its assembly first, then by bare type name, and returns it only for
    /// the four header types. Any other type throws SerializationException, which stops Deserialize
    /// in UnZipFile and makes it return false.
    /// </summary>
    public override Type BindToType(string assemblyName, string typeName)
    {
        Type type = Type.GetType(typeName + ", " + assemblyName, false);
        if (type == null)
        {
            type = Type.GetType(typeName, false);
        }
        if (type == typeof(MyFileItem) || type == typeof(MyFileStruct) || type == typeof(List<MyFileStruct>) || type == typeof(MyFileStruct[]))
        {
            return type;
        }
        throw new SerializationException("Unexpected type in file head: " + typeName);
    }
}

//合并和读取多个文件
public class CsharpDisposeFile
{
    /// <summary>
    /// Width in bytes of the header-length prefix, matching the 4-byte array BitConverter.GetBytes
    /// gives for an int.
    /// </summary>
    public static readonly int intBuffer = 4;
    //创建一个合并多个文件的方法
    public static void CreatZipFile(List<string> filesPath, string zipFilePath)
    {
        try
        {
            // A null or empty list returns at once, and no container file is created.
            if (filesPath == null || filesPath.Count == 0)
            {
                return;
            }

            //判断创建存放文件的路径是否为空
            if (string.IsNullOrEmpty(zipFilePath))
            {
                return;
            }


            //内部创建一个列表用来存储二进制码
            List<byte> byteList = new List<byte>();

            //定义一个存放要存放文件结构体的列表
            MyFileItem myMyFileItem = new MyFileItem();
            // Entries are appended in the same order their bytes go into byteList, which is what
            // lets UnZipFile split content by size alone.
            myMyFileItem.fileDetailArray = new List<MyFileStruct>();

            //获取所有要合并的文件结构体
            for (int i = 0, max = filesPath.Count; i < max; i++)
            {
                string filePath = filesPath[i];
                MyFileStruct fileStruct = new MyFileStruct();
                // 解析当前文件。                 
                FileInfo theFileInfo = new FileInfo(filePath);
                fileStruct.name = theFileInfo.Name;
                // UnZipFile reads exactly this many bytes back for the entry, so the size must
                // match the bytes copied below.
                fileStruct.size = theFileInfo.Length;

                //获取文件Crc32
                UInt32 uintCrc = CRCUtility.GetFileCrcInt(theFileInfo.FullName);
                fileStruct.crc = uintCrc;

                myMyFileItem.fileDetailArray.Add(fileStruct);
                // This is reassigned on every pass, but it is always the total path count, not a
                // running count.
                myMyFileItem.fileCount = max;

                //使用系统读取打开路径为文件的文件流
                FileStream openedFileStream = File.Open(filePath, FileMode.Open);
                try
                {
                    // Copies in 4 KB chunks until Read returns 0; a 10,000-byte file is read as
                    // 4096, 4096, 1808, then 0.
                    byte[] buffer = new byte[1024 * 4];
                    int readIndex = 0;
                    do
                    {
                        readIndex = openedFileStream.Read(buffer, 0, buffer.Length);
                        if (readIndex > 0)
                        {
                            for (int j = 0, maxJ = readIndex; j < maxJ; j++)
                            {
                                byte everyByte = buffer[j];
                                byteList.Add(everyByte);
                            }
                        }
                    }
                    while (readIndex > 0);
                }
                finally
                {
                    // Runs even if a read throws, so the source file is not left open.
                    FileIO.Instance.Close(openedFileStream);
                }
            }

            // File.Create truncates any existing file at this path.
            FileStream zipFileStream = File.Create(zipFilePath);

            //写好文件的前面标识
            BinaryFormatter writeToBinaryFile = new BinaryFormatter();

            //将创建的文件结构体列表存放到创建的文件流里面去
            writeToBinaryFile.Serialize(zipFileStream, myMyFileItem);
            // At this point the stream holds only the serialized header, so its length is the
            // header size.
            int dataLenth = (int)zipFileStream.Length;

            //一下四行代码实现了把MyFileItem 转为MyFileItem数据长度byte的功能
            //把文件头序列化 得到长度
            byte[] lengthByte = System.BitConverter.GetBytes(dataLenth);
            byte[] headBytes = new byte[dataLenth];
            // Rewinds to copy the header back into memory, because the file is then recreated with
            // the length prefix in front of it.
            zipFileStream.Position = 0;
            zipFileStream.Read(headBytes, 0, dataLenth);


            FileIO.Instance.Close(zipFileStream);


            //再创建那个文件流 
            zipFileStream = File.Create(zipFilePath);
            //写入四个字节的长度
            zipFileStream.Write(lengthByte, 0, lengthByte.Length);
            //写入文件头
            zipFileStream.Position = zipFileStream.Length;
            // After the 4-byte prefix, the header starts at offset 4.
            zipFileStream.Write(headBytes, 0, headBytes.Length);

            //写入文件内容
            zipFileStream.Position = zipFileStream.Length;
            // Content starts at offset 4 + dataLenth, and each file follows the previous one with
            // no separators.
            zipFileStream.Write(byteList.ToArray(), 0, byteList.Count);
            byteList.Clear();

            FileIO.Instance.Close(zipFileStream);



        }
        catch (Exception ex)
        {
            // The method returns normally, so callers only learn of a failure through the log.
            Console.WriteLine(ex);
            ClientLog.Instance.LogErrorEx("merge file fail error" + ex.ToString());
        }
    }

    //读取合并文件
    public static bool UnZipFile(string fileFullPath)
    {
        // Becomes true only after every entry is written and its CRC matches; a null, empty or
        // missing path returns false.
        bool bResult = false;

        try
        {
            if (string.IsNullOrEmpty(fileFullPath))
            {
                bResult = false;
            }
            else
            {
                if (!File.Exists(fileFullPath))
                {
                    bResult = false;
                }
                else
                {
                    // The header bytes go to a sibling temporary file named path + "copy", are
                    // deserialized from there, and the file is deleted afterwards.
                    string fileCopyPath = fileFullPath + "copy";
                    FileStream fileStream = File.Open(fileFullPath, FileMode.Open);
                    byte[] byteLength = new byte[intBuffer];
                    fileStream.Read(byteLength, 0, byteLength.Length);
                    // On a little-endian machine, the bytes 0x20 0x01 0x00 0x00 give a header of
                    // 288 bytes.
                    int iLength = System.BitConverter.ToInt32(byteLength, 0);
                    //把前四个转为长度
                    byte[] headStringByte = new byte[iLength];
                    fileStream.Read(headStringByte, 0, iLength);
                    FileStream fileTestStream = File.Open(fileCopyPath, FileMode.Create);
                    fileTestStream.Write(headStringByte, 0, headStringByte.Length);
                    FileIO.Instance.Close(fileTestStream);
                    fileTestStream = File.Open(fileCopyPath, FileMode.Open);
                    fileTestStream.Position = 0;
                    BinaryFormatter readForBinaryFile = new BinaryFormatter();
                    // With this binder set, only the header types can be created during
                    // deserialization.
                    readForBinaryFile.Binder = new MyFileItemBinder();
                    //从二进制文件里面读出MyFileItem结构体
                    MyFileItem myMyFileStruct;
                    try
                    {
                        myMyFileStruct = (MyFileItem)readForBinaryFile.Deserialize(fileTestStream);
                    }
                    catch
                    {
                        // Closes the container before rethrowing, so the outer catch only has to
                        // log and return false.
                        FileIO.Instance.Close(fileStream);
                        throw;
                    }
                    finally
                    {
                        // The temporary header file is closed and deleted whether or not
                        // deserialization succeeded.
                        FileIO.Instance.Close(fileTestStream);
                        //删除临时文件
                        if (File.Exists(fileCopyPath))
                        {
                            FileInfo copyFileInfo = new FileInfo(fileCopyPath);
                            copyFileInfo.Delete();
                        }
                    }
                    List<MyFileStruct> myMyFileStructList = myMyFileStruct.fileDetailArray;


                    //再把获取的的文件Stream 读出相应长度的文件（即分离文件）
                    //创建存放文件的文件目录
                    FileInfo theFileInfo = new FileInfo(fileFullPath);
                    string strFilePath = theFileInfo.DirectoryName;
                    // This full path is what every entry's resolved directory is compared against.
                    string strFullDirPath = Path.GetFullPath(strFilePath);


                    for (int i = 0, maxLength = myMyFileStructList.Count; i < maxLength; i++)
                    {
                        MyFileStruct everyMyFileStruct = myMyFileStructList[i];
                        // An entry's name must be non-empty and must resolve to a file directly in
                        // the container's directory. For example, "a.txt" passes, while "../a.txt"
                        // or "sub/a.txt" stops extraction with false and leaves files already
                        // extracted in place.
                        string filePath = (strFilePath + "/" + everyMyFileStruct.name);
                        //文件只能解压到合并文件所在的目录
                        if (string.IsNullOrEmpty(everyMyFileStruct.name) || !string.Equals(Path.GetDirectoryName(Path.GetFullPath(filePath)), strFullDirPath, StringComparison.Ordinal))
                        {
                            ClientLog.Instance.LogError(everyMyFileStruct.name + "unCompress file name invalid");
                            fileStream.Close();
                            return false;
                        }
                        // Entries are read one after another from the current stream position,
                        // which starts right after the header.
                        byte[] fileContentByteList = new byte[everyMyFileStruct.size];
                        //读取文件数据流
                        fileStream.Read(fileContentByteList, 0, fileContentByteList.Length);
                        //读取文件数据流
                        FileStream everyFileStream = File.Open(filePath, FileMode.Create);
                        //把读取出来的文件数据流写进相对应的文件里面去
                        everyFileStream.Write(fileContentByteList, 0, fileContentByteList.Length);
                        // The file is closed before its CRC is computed, so the CRC routine reads
                        // the full written file.
                        FileIO.Instance.Close(everyFileStream);
                        //获取文件CrcInt
                        UInt32 uiFileCrc = CRCUtility.GetFileCrcInt(filePath);
                        // A mismatch stops extraction and returns false, and the mismatching file
                        // stays on disk.
                        if (everyMyFileStruct.crc != uiFileCrc)
                        {
                            ClientLog.Instance.LogError(everyMyFileStruct.name + "unCompress crc num fail");
                            fileStream.Close();
                            return false;
                        }
                    }
                    //关闭文件流
                    FileIO.Instance.Close(fileStream);
                    bResult = true;
                }

            }

        }
        catch (Exception ex)
        {
            // Any exception, including a header type the binder rejects, ends here as false.
            ClientLog.Instance.LogErrorEx("UnMerge file fail error" + ex.ToString());
            bResult = false;
        }

        return bResult;
    }
}
