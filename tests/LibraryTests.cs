/*
 * Exercises the WMS.Library helpers against real resources: a zip built on disk with SharpZipLib,
 * AES strings, an in-process HttpListener, the cups-pdf printer and files in a per-test temporary
 * folder. Each test builds its own inputs, calls the helper, then reads the outcome back from
 * disk, from a progress bar or from the printer's output folder, so no test depends on another.
 * Only the printing test relies on setup outside the test itself: a cups-pdf configuration file
 * and a default printer that writes into the folder it names.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using WMS.Library;
using WMS.Model;
using Xunit;

namespace WMS.Tests
{
    /// <summary>
    /// J54-J59: unzip, AES, HTTP, printing and the file helpers of WMS.Library.
    /// </summary>
    public class LibraryTests
    {
        /// <summary>
        /// Gives each test its own folder under the system temp path; the GUID in "N" form (32 hex
        /// digits, no dashes) keeps runs from sharing files.
        /// </summary>
        private static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "wms-lib-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Writes one entry into the open archive; a null text writes the entry with no data, which
        /// is how a name ending in "/" becomes a folder entry.
        /// </summary>
        private static void AddEntry(ZipOutputStream zip, string name, string text)
        {
            zip.PutNextEntry(new ZipEntry(name));
            if (text != null)
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                zip.Write(data, 0, data.Length);
            }
        }

        [Fact]
        public void UnzipExtractsRootFilesAndFoldersAndReportsBadArchives()
        {
            string dir = TempDir();
            string zipFile = Path.Combine(dir, "a.zip");
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(zipFile)))
            {
                AddEntry(zip, "first.txt", "1");
                AddEntry(zip, "sub/", null);
                AddEntry(zip, "sub/inner.txt", "2");
                AddEntry(zip, "last.txt", "3");
            }
            string target = Path.Combine(dir, "out");
            Directory.CreateDirectory(target);
            // The return value is the name of the last root-level file extracted: "last.txt" is
            // written after "first.txt", and "sub/inner.txt" does not count because it sits inside
            // a folder.
            Assert.Equal("last.txt", new ZIP().unZipFile(zipFile, target));
            Assert.Equal("1", File.ReadAllText(Path.Combine(target, "first.txt")));
            Assert.Equal("2", File.ReadAllText(Path.Combine(target, "sub", "inner.txt")));
            File.WriteAllText(Path.Combine(dir, "bad.zip"), "not a zip");
            // A file that is not a zip makes the helper return an error string starting with "1;"
            // instead of throwing.
            Assert.StartsWith("1;", new ZIP().unZipFile(Path.Combine(dir, "bad.zip"), target));
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(zipFile)))
            {
                AddEntry(zip, "new/deep.txt", "4");
            }
            // An archive whose only file is inside a folder returns an empty string, yet the
            // folder is still created and the file written, as the next assert checks.
            Assert.Equal("", new ZIP().unZipFile(zipFile, target));
            Assert.Equal("4", File.ReadAllText(Path.Combine(target, "new", "deep.txt")));
        }

        [Fact]
        public void AesRoundTripsWithShortAndLongKeysAndRefusesBadInput()
        {
            Encrypt aes = new Encrypt();
            // A three-character key is accepted, and the mixed CJK and ASCII text checks that the
            // text survives the round trip byte for byte.
            string shortKey = aes.EncodeAES("库存 stock", "key");
            Assert.NotEqual("库存 stock", shortKey);
            Assert.Equal("库存 stock", aes.DecodeAES(shortKey, "key"));
            // Decoding with the wrong key returns null rather than throwing or returning garbage.
            Assert.Null(aes.DecodeAES(shortKey, "other"));
            string longKey = new string('k', 40);
            // A 40-character key decodes with only its first 32 characters, so characters past the
            // 32nd play no part.
            Assert.Equal("text", aes.DecodeAES(aes.EncodeAES("text", longKey), longKey.Substring(0, 32)));
            Assert.Null(aes.DecodeAES("not base64!", "key"));
            // A key of non-ASCII characters makes encoding return null.
            Assert.Null(aes.EncodeAES("text", "密钥"));
            // The limit of 4 keeps "ab仓" and drops the rest, which fits a count of 1 for each
            // ASCII character and 2 for the CJK one: 1 + 1 + 2 = 4.
            Assert.Equal("ab仓", Encrypt.GetSubString("ab仓库c", 4));
            Assert.Equal("", Encrypt.GetSubString(null, 4));
        }

        [Fact]
        public void HttpTextAndDownloadComeFromALocalServer()
        {
            int port = 14400 + new Random().Next(500);
            // 5000 bytes cycling through 0 to 255, so a truncated or shifted download fails the
            // byte comparison.
            byte[] file = Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            Thread server = new Thread(() =>
            {
                // Serves exactly three requests, matching the three client calls below in order
                // (/text, /file, /chunked); with a different count either the server thread would
                // stay blocked in GetContext or a client would wait for an answer.
                for (int i = 0; i < 3; i++)
                {
                    HttpListenerContext context = listener.GetContext();
                    byte[] body = context.Request.Url.AbsolutePath == "/text" ? Encoding.UTF8.GetBytes("仓库 ok") : file;
                    // The /chunked response carries no Content-Length, so the downloader must cope
                    // without knowing the size; the other paths set ContentLength64.
                    context.Response.SendChunked = context.Request.Url.AbsolutePath == "/chunked";
                    if (!context.Response.SendChunked) context.Response.ContentLength64 = body.Length;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            });
            server.Start();
            try
            {
                Assert.Equal("仓库 ok", new WMS.Library.WebRequest().SenRequest(string.Format("http://127.0.0.1:{0}/text", port)));
                string target = Path.Combine(TempDir(), "file.bin");
                ProgressBar bar = new ProgressBar();
                new DownLoad().DownloadFile(string.Format("http://127.0.0.1:{0}/file", port), target, bar);
                Assert.Equal(file, File.ReadAllBytes(target));
                // After a sized download the bar's value and maximum both equal the 5000 bytes
                // received.
                Assert.Equal(file.Length, bar.Value);
                Assert.Equal(file.Length, bar.Maximum);
                // The chunked download is checked only for its bytes, since there is no length to
                // put on the bar.
                new DownLoad().DownloadFile(string.Format("http://127.0.0.1:{0}/chunked", port), target, new ProgressBar());
                Assert.Equal(file, File.ReadAllBytes(target));
            }
            finally
            {
                // Join has a 5-second limit so a stuck server thread cannot hang the test; Stop
                // then releases the port.
                server.Join(5000);
                listener.Stop();
            }
        }

        [Fact]
        public void AnImageIsPrintedToTheDefaultPrinter()
        {
            // Reads the cups-pdf configuration to learn where printed PDFs are written, replacing
            // ${HOME} in its Out line with the user's profile folder.
            string conf = File.ReadAllText("/etc/cups/cups-pdf.conf");
            string outDir = Regex.Match(conf, @"(?m)^Out\s+(\S+)").Groups[1].Value.Replace("${HOME}", Environment.GetFolderPath(Environment.SpecialFolder.UserProfile));
            Directory.CreateDirectory(outDir);
            // Counts the PDFs already present so files from earlier runs don't change the result.
            int before = Directory.GetFiles(outDir, "*.pdf").Length;
            // A PrintImage with no image is printed first; it must not throw, and the final count
            // of before + 2 shows it adds no PDF.
            new PrintImage().Print();
            Bitmap image = new Bitmap(200, 100);
            using (Graphics g = Graphics.FromImage(image)) g.FillRectangle(Brushes.Black, 10, 10, 100, 50);
            // CountedPrintImage counts calls to PrintPage, so each of the two jobs can be shown to
            // print exactly one page.
            CountedPrintImage printed = new CountedPrintImage { PrintObject = image };
            printed.Print();
            printed.Print();
            Assert.Equal(2, printed.Pages);
            // The printer writes files asynchronously: polls up to 60 times at 500 ms (30
            // seconds), then waits one more second so a late extra file would still break the
            // exact count.
            for (int i = 0; i < 60 && Directory.GetFiles(outDir, "*.pdf").Length < before + 2; i++) Thread.Sleep(500);
            Thread.Sleep(1000);
            Assert.Equal(before + 2, Directory.GetFiles(outDir, "*.pdf").Length);
        }

        /// <summary>
        /// Counts each page handed to the print handler before letting the base class draw it.
        /// </summary>
        private class CountedPrintImage : PrintImage
        {
            public int Pages;

            protected override void PrintPage(object sender, PrintPageEventArgs e)
            {
                Pages++;
                base.PrintPage(sender, e);
            }
        }

        [Fact]
        public void FilesAreWrittenReadLoggedSerialisedAndXmlSettingsChanged()
        {
            string dir = TempDir();
            string text = Path.Combine(dir, "t.txt");
            // Write and Reader round-trip CJK text, so both sides use the same encoding.
            Assert.True(new WriterFile().Write("内容", text));
            Assert.Equal("内容", new ReaderFile().Reader(text));
            // A missing parent folder makes Write return false instead of creating the folder.
            Assert.False(new WriterFile().Write("x", Path.Combine(dir, "missing", "t.txt")));
            // Reading a missing file throws, and the message names the file.
            Exception ex = Assert.ThrowsAny<Exception>(() => new ReaderFile().Reader(Path.Combine(dir, "none.txt")));
            Assert.Contains("none.txt", ex.Message);

            // WriteErrorLog returns a number that is also written, with the message, into a daily
            // file under the relative "error" folder named by today's date in yyyy-MM-dd form.
            string number = WriterLog.WriteErrorLog("C", "M", "boom");
            string log = File.ReadAllText(Path.Combine("error", DateTime.Now.ToString("yyyy-MM-dd") + ".txt"));
            Assert.Contains(number, log);
            Assert.Contains("boom", log);

            string cookie = Path.Combine(dir, "cookie.bin");
            UserCookieModel saved = new UserCookieModel { IsAutoLogin = true, User = new UsersModel { UserName = "u", Password = "p" } };
            // ByteSerializec writes to and reads from the stream it is given; the three restored
            // fields are compared as one array so a single assert covers them all.
            Assert.True(new ByteSerializec<UserCookieModel>().ToSerialize(saved, new FileStream(cookie, FileMode.Create)));
            UserCookieModel loaded = new ByteSerializec<UserCookieModel>().DeSerialize(new FileStream(cookie, FileMode.Open));
            Assert.Equal(new object[] { true, "u", "p" }, new object[] { loaded.IsAutoLogin, loaded.User.UserName, loaded.User.Password });

            string xml = Path.Combine(dir, "s.xml");
            // The XML holds a comment and an item with no key, so the lookup has to skip nodes
            // that lack the matched attribute.
            File.WriteAllText(xml, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<settings><!-- items --><item key=\"a\" value=\"1\" /><item value=\"0\" /><item key=\"b\" value=\"2\" /></settings>");
            XML settings = new XML();
            Assert.Equal("2", settings.GetNodeAttributes(xml, "key", "b", "value"));
            Assert.True(settings.UpdateAttributes(xml, "key", "b", "value", "3"));
            Assert.Equal("3", settings.GetNodeAttributes(xml, "key", "b", "value"));
            // Updating an item whose key value is not present returns false.
            Assert.False(settings.UpdateAttributes(xml, "key", "c", "value", "4"));
        }
    }
}
