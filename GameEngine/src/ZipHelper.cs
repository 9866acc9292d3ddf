/*
 * Writes every entry of an in-memory zip archive under destPath: one ZipInputStream reads data
 * entry by entry, creating folders and copying each file's bytes in turn.
 */
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

/// <summary>
/// Unpacks a zip archive held in memory into a folder.
/// </summary>
public class ZipHelper
{
    /// <summary>password may be null; without overwrite existing files are kept.</summary>
    public static void UnZip(string destPath, string password, bool overwrite, byte[] data)
    {
        using (ZipInputStream zip = new ZipInputStream(new MemoryStream(data)))
        {
            if (!string.IsNullOrEmpty(password))
            {
                zip.Password = password;
            }
            ZipEntry entry;
            // GetNextEntry returns null after the last entry, and CopyTo reads only the current
            // entry's bytes.
            while ((entry = zip.GetNextEntry()) != null)
            {
                string target = Path.Combine(destPath, entry.Name);
                if (entry.IsDirectory)
                {
                    Directory.CreateDirectory(target);
                    continue;
                }
                // The file's folder is created even when no directory entry named it, and before
                // the overwrite check may skip the file.
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                if (!overwrite && File.Exists(target))
                {
                    continue;
                }
                using (FileStream fs = File.Create(target))
                {
                    zip.CopyTo(fs);
                }
            }
        }
    }
}
