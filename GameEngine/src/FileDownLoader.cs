/*
 * Downloads files over HTTP and writes them under the data folder, unpacking zip archives entry by
 * entry. Both download methods store the URL in mDownloadingUrl, and ProcessFile later reads that
 * field to decide whether the bytes are a zip. A download must therefore start before ProcessFile
 * is called with its bytes. downLoadMapPackage hands the request to the shared web component with
 * retries on timeout turned off. DownloadFileViaWWW is a coroutine that wraps the WWW result in a
 * WWWResponse.
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;
using com.galralor;

public class FileDownLoader
{
    public String mDownloadingUrl;

    public void downLoadMapPackage( String url, Action<WWWResponse> onResponse )
    {
        GenexLogger.Log("down url = " + url);
        // 30 * 1000 passes 30000 to the timeout setting.
        SimpleWWWComponent.SetTimeout(30 * 1000);
        SimpleWWWComponent.SetRetryCountOnTimeout(0);
        mDownloadingUrl = url;
        Game.simpleWWWComponent.Get(url,onResponse);
    }
	
	/***是用来下载单个文件资源的方法***/
	public IEnumerator DownloadFileViaWWW( string url, Action<WWWResponse> onResponse )
	{
		mDownloadingUrl = url;
		WWW www = new WWW (url);
		yield return www;
		WWWResponse response = new WWWResponse();
		// Any non-empty error is reported as NotFound with a WebException carrying the error text,
		// whatever the real failure was. Success is reported as OK with the downloaded bytes.
		if ( string.IsNullOrEmpty( www.error ) )
		{
			response.statusCode = System.Net.HttpStatusCode.OK;
			response.buffer = www.bytes;
			response.exception = null;
			response.responseHeaders = null;
			if( onResponse != null )
			{
				onResponse( response );
			}
		}
		else 
		{
			response.statusCode = System.Net.HttpStatusCode.NotFound;
			response.buffer = null;
			response.exception = new  System.Net.WebException(www.error);
			response.responseHeaders = null;
			if( onResponse != null )
			{
				onResponse( response );
			}
		}
	}
	
    public void ProcessFile( String filenameForNonZip, byte[] filebytes )
    {
        // Zip detection uses the extension of the last URL passed to a download method, ignoring
        // case; ".../MAP.ZIP" lowers to ".zip" and takes the unzip path. If no download has set
        // mDownloadingUrl, it is null and ToLower throws.
        Boolean isZip = ".zip".Equals(Path.GetExtension(mDownloadingUrl.ToLower()));
        // A zip targets the data folder itself, because the entry paths supply the rest; any other
        // file gets the name that was passed in.
        String targetPathName = Utility.getDataFilePath( isZip ? String.Empty : filenameForNonZip );

        if (isZip)
        {
            DecompressionFile(filebytes, targetPathName);
        }
        else
        {
            OutputNonZipFile(targetPathName, filebytes);
        }
    }
	
	/// <summary>
	/// Unlike ProcessFile, this always unzips into the path built from filenameForNonZip, whatever
	/// the URL's extension.
	/// </summary>
	public void ProcessFileZip( String filenameForNonZip, byte[] filebytes )
	{
		string targetPathName = Utility.getDataFilePath( filenameForNonZip );
		DecompressionFile(filebytes, targetPathName);
	}

    private void OutputNonZipFile(String path, byte[] fileBytes)
    {
        // FileMode.Create overwrites any existing file at that path.
        using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
        {
            fs.Write(fileBytes, 0, fileBytes.Length);
        }
    }

    public Boolean FileExits(String path)
    {
        return File.Exists(path);
    }

    /// <summary>
    /// Walks the zip entries in order. It recreates each entry's folder under targetPathName and
    /// copies the entry's data out in reads of up to 1024 bytes.
    /// </summary>
    public void DecompressionFile(byte[] filebytes, String targetPathName)
    {
        MemoryStream memStream = new MemoryStream(filebytes);
        if (memStream == null)
        {
            return;
        }

        ICSharpCode.SharpZipLib.Zip.ZipInputStream s = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(memStream);

        String fileName;
        int singleReadSize = 1024;
        if (s != null)
        {
            ICSharpCode.SharpZipLib.Zip.ZipEntry theEntry;
            while ((theEntry = s.GetNextEntry()) != null)
            {
                // Entries whose path contains a ".." segment are skipped and never written.
                if (HasParentSegment(theEntry.Name))
                    continue;

                string directoryName = Path.GetDirectoryName(theEntry.Name);
                // Plain concatenation with no separator, so targetPathName has to end in one;
                // "data/" + "maps" gives "data/maps".
                directoryName = targetPathName + directoryName;

                if (!Directory.Exists(directoryName))
                    Directory.CreateDirectory(directoryName);

                // Folder entries have an empty file name. Their folder is created above and no
                // file is written.
                string fileNamePart = Path.GetFileName(theEntry.Name);
                if (string.IsNullOrEmpty(fileNamePart))
                    continue;
                fileName = directoryName + "/" + fileNamePart;

                FileStream streamWriter = new FileStream(fileName, FileMode.Create, FileAccess.Write);  //创建文件

                // s.Read returns only the current entry's bytes and 0 at its end, which closes the
                // file before the next entry is read.
                while (true)
                {
                    byte[] data = new byte[singleReadSize];
                    int size = s.Read(data, 0, singleReadSize);
                    if (size > 0)
                    {
                        streamWriter.Write(data, 0, size);
                    }
                    else
                    {
                        streamWriter.Flush();
                        streamWriter.Close();

                        break;
                    }
                }
            }
            s.Close();
            memStream.Close();
        }
    }

    /// <summary>
    /// Splits on both slash kinds, so "a\..\b" and "a/../b" both match; a name that only contains
    /// dots, such as "a..b", does not.
    /// </summary>
    private static bool HasParentSegment(string entryName)
    {
        foreach (string part in entryName.Split('/', '\\'))
        {
            if (part == "..")
                return true;
        }
        return false;
    }
}
