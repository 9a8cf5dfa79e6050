/*
 * Extracts a zip archive entry by entry with ZipInputStream from SharpZipLib, creating folders as
 * needed. It returns the name of the last file found at the top level of the archive, or "" if
 * there is none. Errors are not thrown: the streams are closed and "1;" plus the message is
 * returned, so callers must check for that prefix.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace WMS.Library
{
    /// <summary>
    /// Zip压缩解压类
    /// </summary>
    public class ZIP
    {
        /// <summary>
        /// 解压文件
        /// </summary>
        /// <param name="targetFile">目标文件</param>
        /// <param name="fileDir">解压目录</param>
        /// <returns></returns>
        public string unZipFile(string targetFile, string fileDir)
        {
            ZipInputStream zipStream = null;
            FileStream fs = null;
            string filename = "";
            try
            {
                zipStream = new ZipInputStream(File.OpenRead(targetFile.Trim()));
                ZipEntry entry;
                // rootDir carries over from one entry to the next, so the folder used for a file
                // can depend on earlier entries.
                string rootDir = fileDir;
                string beforepath = "";
                while ((entry = zipStream.GetNextEntry()) != null)
                {
                    //an entry may not leave the target folder
                    if (Path.IsPathRooted(entry.Name) || Array.IndexOf(entry.Name.Split('/', '\\'), "..") >= 0)
                    {
                        throw new IOException("Entry outside the target folder: " + entry.Name);
                    }
                    // beforepath is cut to the first folder plus its backslash when the entry is
                    // nested more deeply. For example, "a/b/c.txt" gives "a\b" and then "a\",
                    // while "a/c.txt" keeps "a".
                    beforepath = Path.GetDirectoryName(entry.Name);
                    if (beforepath.IndexOf("\\") >= 0)
                    {
                        beforepath = beforepath.Substring(0, beforepath.IndexOf("\\") + 1);
                    }
                    string directoryName = Path.GetDirectoryName(entry.Name);
                    string fileName = Path.GetFileName(entry.Name);
                    // An entry ending in a slash is a folder. It is created, and becomes rootDir,
                    // only when it does not exist yet.
                    if (directoryName != "" && fileName == "")
                    {
                        if (!Directory.Exists(fileDir + "\\" + directoryName))
                        {
                            rootDir = fileDir + "\\" + directoryName;
                            Directory.CreateDirectory(rootDir);
                        }
                    }
                    else if (directoryName == "" && fileName != "")
                    {
                        rootDir = fileDir;
                        filename = fileName;
                    }
                    else if (directoryName != "" && fileName != "")
                    {
                        // Only paths two or more folders deep reset rootDir here. A single-level
                        // folder is handled by the beforepath check below.
                        if (directoryName.IndexOf("\\") > 0)
                        {
                            rootDir = fileDir + "\\" + directoryName;
                        }
                    }
                    // True for a single-level folder such as "a", which gives fileDir\a, and for
                    // top-level files, where both values are "".
                    if (directoryName == beforepath)
                        rootDir = fileDir + "\\" + beforepath;
                    if (fileName != String.Empty)
                    {
                        // Makes sure the folder exists even when the archive has no separate entry
                        // for it.
                        Directory.CreateDirectory(rootDir);
                        // File.Create replaces any existing file of the same name.
                        fs = File.Create(rootDir + "\\" + fileName);
                        int size = 2048;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            // Read returns at most 2048 bytes of the current entry and returns 0
                            // at that entry's end.
                            size = zipStream.Read(data, 0, data.Length);
                            if (size <= 0)
                                break;
                            fs.Write(data, 0, size);
                        }
                        fs.Close();
                    }
                }
                zipStream.Close();
                return filename;
            }
            catch (Exception ex)
            {
                if (zipStream != null)
                {
                    zipStream.Close();
                    zipStream.Dispose();
                }
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                }
                // For example, a missing archive returns "1;" followed by the file-not-found
                // message.
                return "1;" + ex.Message;
            }
        }
    }
}
