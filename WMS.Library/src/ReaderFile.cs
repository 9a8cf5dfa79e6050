/*
 * Reads a whole text file into one string. Any read failure becomes an Exception whose message
 * carries the file name, the original message and its stack trace.
 */
using System;
using System.IO;

namespace WMS.Library
{
    /// <summary>
    /// 读取文件
    /// </summary>
    public class ReaderFile
    {
        /// <summary>
        /// 读文件
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <returns>文件内容</returns>
        public string Reader(string fileName)
        {
            string sqls = "";
            StreamReader streamReader = null;
            try
            {
                streamReader = new StreamReader(fileName);
                sqls = streamReader.ReadToEnd();
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("读取文件{0}失败，具体信息请查看日志\r\n 错误源：{1}\r\n{2}", fileName, ex.Message, ex.StackTrace));
            }
            finally
            {
                // streamReader stays null when the constructor throws, for example on a missing
                // file, so only an opened reader is closed.
                if (streamReader != null)
                {
                    streamReader.Close();
                    streamReader.Dispose();
                }
            }
            return sqls;
        } 
    }
}
