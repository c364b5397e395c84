/*
 * Static helpers that show a message box for a caught exception, one helper per exception type,
 * each pairing the exception text with a fixed caption; SkyrimPath instead shows an OK-button
 * warning when no game is selected.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Net.Http;
using AldaLia;

namespace SSEScript.Class
{
    internal static class Erreur
    {
        public static void FolderNotFound(DirectoryNotFoundException ex)
        {
            MyMessage.Show(ex.Message, "Directory Not Found Exception");
        }

        public static void FileNotFound(FileNotFoundException ex)
        {
            // Interpolating the exception embeds its ToString output, so this box shows the type,
            // stack trace and inner exceptions, where the other helpers show only Message.
            MyMessage.Show($"File Not Found Exception Check if access is not block: {ex}", "File Not Found Exception");
        }

        public static void Unauthorized(UnauthorizedAccessException ex)

        {
            MyMessage.Show(ex.Message, "Unauthorized Access Exception");
        }

        public static void HttpRequest(HttpRequestException ex)
        {
            MyMessage.Show(ex.Message, "Http Request Exception");
        }

        public static void WinException(Win32Exception ex)
        {
            // The caption is the same for every Win32Exception, whatever its error code.
            MyMessage.Show(ex.Message, "The system cannot find the file specified");
        }

        public static void IoExcep(IOException ex)
        {
            MyMessage.Show(ex.Message, "Input output exaception");
        }

        public static void Evaluate(EvaluateException ex)
        {
            MyMessage.Show(ex.Message, "Input output exaception");
        }

        /// <summary>
        /// The path is put into the message text.
        /// </summary>
        public static void SkyrimPath(string path)
        {
            MyMessage.Show($"There is no game selected please do in Game Version menu ... {path} ", "Game not selected",
                EnumMessageIcon.Windows, EnumMessageButton.OK);
        }
    }
}
