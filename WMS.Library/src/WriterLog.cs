/*
 * Appends an error record to a daily text file in a folder named error and returns the record's
 * GUID, so a caller can show or match that record.
 */
using System;
using System.IO;

namespace WMS.Library
{
    public class WriterLog
    {
        /// <summary>
        /// 写错误日志 如硬盘剩余空间不足可能引发的错误
        /// </summary>
        /// <param name="errorClass">错误发生类</param>
        /// <param name="errorFunction">错误发生方法</param>
        /// <param name="errorContent">错误详细内容</param>
        public static string WriteErrorLog(string errorClass, string errorFunction, string errorContent)
        {
            // A relative path, so the folder is created under the current working directory.
            string path = "error";

            //取当前时间 组合成文件名
            string strDt = DateTime.Now.ToString("yyyy-MM-dd");

            // One file per calendar day, named in the yyyy-MM-dd format.
            string fileName = path + "/" + strDt + ".txt";

            //创建目录及文件夹,如果存在不创建
            CreateDirAndFile(path, fileName);
            // Opens in append mode, so records from the same day add to one file.
            using (StreamWriter sw = new StreamWriter(fileName, true))
            {
                string number = "错误日志编号未生成";
                try
                {
                    number = Guid.NewGuid().ToString();
                    
                    sw.WriteLine(number);
                    sw.WriteLine("发生时间：" + DateTime.Now);
                    sw.WriteLine("错误发生类或文件：" + errorClass);
                    sw.WriteLine("错误发生方法：" + errorFunction);
                    sw.WriteLine("错误内容：" + errorContent);
                    sw.WriteLine("----------------------------------------------------------------");

                    // The explicit Close comes before using disposes the writer, and disposing an
                    // already closed writer has no further effect.
                    sw.Close();
                }
                catch (Exception)
                {
                    sw.Close();
                    sw.Dispose();
                    // A failed write surfaces as an exception with a fixed message and no GUID.
                    throw new Exception("写错误日志时发生错误！");
                }
                return number;
            }
        }

        /// <summary>
        /// 创建 目录 文件夹
        /// </summary>
        /// <param name="path"></param>
        /// <param name="fileName"></param>
        private static void CreateDirAndFile(string path, string fileName)
        {
            // Creates the folder and an empty file only when they are missing.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            FileInfo fileInfo = new FileInfo(fileName);
            if (!fileInfo.Exists)
            {
                fileInfo.Create().Close();
            }
        }
    }
}
