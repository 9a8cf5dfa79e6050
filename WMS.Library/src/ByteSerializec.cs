/*
 * Writes an object of type T to a file stream with BinaryFormatter and reads it back. Both methods
 * close and dispose the stream they are given, so a caller needs a fresh stream for each call.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace WMS.Library
{
    public class ByteSerializec<T> where T : new()
    {
        /// <summary>
        /// 序列号对象
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="stream"></param>
        /// <returns></returns>
        public bool ToSerialize(T obj, FileStream stream)
        {
            // Any failure propagates as an exception, so when the method returns, the result is
            // always true.
            bool isExcute = false;
            try
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(stream, obj);
                isExcute = true;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The stream is closed even on success, so the caller cannot keep writing to it.
                if (stream != null)
                {
                    stream.Close();
                    stream.Dispose();
                }
            }
            return isExcute;
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public T DeSerialize(FileStream stream)
        {
            T ret = default(T);
            try
            {
                // An empty file returns default(T), which is null for a class, without calling the
                // formatter.
                if (stream.Length > 0)
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    // If the file holds a different type, the cast throws InvalidCastException.
                    // The stream is still closed by the finally block.
                    ret = (T)formatter.Deserialize(stream);
                }
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                    stream.Dispose();
                }
            }
            return ret;
        }
    }
}
