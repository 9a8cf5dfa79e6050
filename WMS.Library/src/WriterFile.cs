/*
 * Writes a string to a file and reports whether it worked.
 */
using System.IO;

namespace WMS.Library
{
    public class WriterFile
    {
        /// <summary>
        /// 写入当前环境为文件
        /// </summary>
        /// <param name="content">要写入的内容</param>
        /// <param name="fileName">文件名</param>
        /// <returns>bool值</returns>
        public bool Write(string content, string fileName)
        {
            bool isWrite = false;
            StreamWriter sw = null;
            try
            {
                // The file is created or overwritten; existing content is replaced, not appended
                // to.
                sw = new StreamWriter(fileName);
                sw.Write(content);
                isWrite = true;
            }
            catch { }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                    sw.Dispose();
                }
            }
            return isWrite;
        }


    }
}
