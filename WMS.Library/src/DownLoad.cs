/*
 * Downloads a URL to a local file in 1024-byte chunks and moves an optional WinForms progress bar
 * as bytes arrive. The target file is created or overwritten. Exceptions from the request, the
 * streams or the file reach the caller unchanged.
 */
using System;
using System.Net;
using System.Windows.Forms;
using System.IO;


namespace WMS.Library
{
    public class DownLoad
    {
        public void DownloadFile(string URL, string filename, ProgressBar prog)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)System.Net.WebRequest.Create(URL);
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                long totalBytes = response.ContentLength;
                // ContentLength is -1 when the server sends no length, so the bar is then left
                // untouched.
                if (prog != null && totalBytes >= 0)
                {
                    prog.Maximum = (int)totalBytes;
                }
                Stream responseStream = response.GetResponseStream();
                Stream fileStream = new FileStream(filename, System.IO.FileMode.Create);
                long totalDownloadedByte = 0;
                byte[] buffer = new byte[1024];
                int size = responseStream.Read(buffer, 0, buffer.Length);
                while (size > 0)
                {
                    totalDownloadedByte = size + totalDownloadedByte;
                    // DoEvents lets the form repaint and handle input between chunks, since the
                    // loop runs on the calling UI thread.
                    System.Windows.Forms.Application.DoEvents();
                    fileStream.Write(buffer, 0, size);
                    if (prog != null && totalBytes >= 0)
                    {
                        prog.Value = (int)totalDownloadedByte;
                    }
                    size = responseStream.Read(buffer, 0, buffer.Length);
                }
                fileStream.Close();
                responseStream.Close();
            }
            catch (System.Exception)
            {
                throw;
            }
        } 
    }
}
