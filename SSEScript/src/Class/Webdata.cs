/*
 * Downloads one file over a web request into memory and then writes it to disk. Progress is
 * reported through the static BytesDownloaded event, using a ByteArgs that holds the bytes
 * received and the expected total. The whole body is buffered before any file is created, so a
 * download that fails while reading creates no file. The URL is url and file joined directly, and
 * the target path is targetFolder and file joined the same way.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace SSEScript.Class
{
    internal class Webdata
    {
        public delegate void BytesDownloadedEventHandler(ByteArgs e);
        public static event BytesDownloadedEventHandler BytesDownloaded;

		public static bool DownloadFromWeb(string url, string file, string targetFolder)
        {
            WebResponse response = null;
            FileStream writeStream = null;
            try
            {
                // Open a connection
                response = WebRequest.Create(url + file).GetResponse();

                // Streams are used to transfer data

                Stream streamResponse = response.GetResponseStream();

                // Read streamResponse and write to FileStream
                byte[] downBuffer = new byte[1024];
                // ContentLength is -1 when the server sends no length, so Total can be -1. At the
                // end Downloaded is set to this same value, not to the number of bytes actually
                // read.
                int totalDownloadSize = (int)response.ContentLength;
                // One ByteArgs instance is reused for every event, so its values keep changing
                // after each handler returns.
                ByteArgs e = new ByteArgs
                {
                    Downloaded = 0,
                    Total = totalDownloadSize
                };
                BytesDownloaded?.Invoke(e);
                MemoryStream tempStream = new MemoryStream();
                while (true)
                {
                    if (streamResponse != null)
                    {
                        int amountDownloaded = streamResponse.Read(downBuffer, 0, downBuffer.Length);

                        // A read of zero bytes marks the end of the body. A last event then
                        // reports completion before the loop is left.
                        if (amountDownloaded == 0)
                        {
                            e.Downloaded = totalDownloadSize;
                            e.Total = totalDownloadSize;
                            BytesDownloaded?.Invoke(e);
                            break;
                        }
                        tempStream.Write(downBuffer, 0, amountDownloaded);
                        e.Downloaded += amountDownloaded;
                        e.Total = totalDownloadSize;
                        BytesDownloaded?.Invoke(e);
                    }
                }
                byte[] bytes = tempStream.ToArray();
                streamResponse.Close();
                tempStream.Close();

                // Creates a FileStream object
                writeStream = new FileStream(targetFolder + file, FileMode.Create);

                // Writes the bytes to the writeStream object
                writeStream.Write(bytes, 0, bytes.Length);

                writeStream.Close();

                return true;
            }
            catch (Exception ex)
            {
                // Any failure, from the network or from the file, is shown in a message box and
                // reported as false.
                MessageBox.Show($@"{ex} Exception caught.");
                return false;
            }
            finally
            {
                // These closes cover the failure path. On success the file stream is already
                // closed, and closing it again has no effect.
                response?.Close();
                writeStream?.Close();
            }
		}
    }

    /// <summary>
    /// Progress values passed to BytesDownloaded handlers, counted in bytes.
    /// </summary>
    public class ByteArgs : EventArgs
    {
        public int Downloaded { get; set; }
        public int Total { get; set; }
    }
}
