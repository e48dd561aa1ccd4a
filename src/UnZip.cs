/*
 * Extracts archived assets under a resources folder. For each of the first ten EAssetType values
 * it finds that type's subfolder, unzips every .bytes file named with a zip_ prefix, and deletes
 * those archives only when all of them extracted. It stops at the first type that fails, and
 * archives already deleted for earlier types stay deleted.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using UnityEngine;

public class UnZip
{
    public static bool AuToStartUnZip( string resourcesPath )
    {
        // A null or empty path returns false before any type is handled.
        if( resourcesPath == null || resourcesPath == string.Empty )
        {
            return false;
        }

        string path = resourcesPath + "/";
        for( int i = 0; i < 10; ++i )
        {
            bool ret = UnStartZip( (EAssetType)i, path );
            if( ret == false )
            {
                return false;
            }
        }

        return true;
    }

    private static bool UnStartZip( EAssetType assetType, string path )
    {
        string name = AssetPath.GetInstance().GetAssetTypeName( assetType );
        // A type with no name, or with no folder on disk, counts as success so the loop keeps
        // going.
        if( name == null )
        {
            return true;
        }

        string strPath = path + name;
        if( !Directory.Exists( strPath ) )
        {
            return true;
        }

        DirectoryInfo dirCodec = new DirectoryInfo( strPath );
        FileInfo[] fileInfoArray = dirCodec.GetFiles( "*.bytes" );
        fileInfoArray = fileInfoArray.Where( item => item.Name.StartsWith( "zip_" ) ).ToArray();
        var fileNameList = fileInfoArray.Select( p => p.FullName ).ToList();

        // TrueForAll stops at the first file UnZipFile rejects, and then no archive in this folder
        // is deleted.
        if( fileNameList.TrueForAll( CsharpDisposeFile.UnZipFile ) )
        {
            DeleteAllDirFiles( fileInfoArray.ToList() );
        }
        else
        {
            return false;
        }

        return true;
    }

    private static void DeleteAllDirFiles( List<FileInfo> fileInfoArray )
    {
        if( fileInfoArray == null || fileInfoArray.Count == 0 )
        {
            return;
        }

        int count = fileInfoArray.Count();
        for( int i = 0; i < count; ++i )
        {
            FileInfo info = fileInfoArray[i];
            if( info == null )
            {
                continue;
            }
            DeleteFileInfo( info );
        }
    }

    private static void DeleteFileInfo( FileInfo info )
    {
        if( info != null )
        {
            info.Delete();
        }
    }
}
