/*
 * Appends a readable report of an exception, including its whole chain of inner exceptions, to
 * ErrorLog.txt, resolved against the current working directory. LogErrorToText builds the report
 * in memory and opens the file only to append it. If the file does not exist yet, CreateNewFile
 * first writes a header describing the application and machine. That header therefore appears
 * once, at the top, ahead of every later report.
 */
using System;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using System.Management;

namespace EltaVia.Class
{
    /// <summary>
    /// Class to log ErrorLogs to a text file in the current working directory
    /// </summary>
    public static class ErrorLog
    {
        public static void LogErrorToText(Exception ex)
        {
            // The report is assembled fully before any file access, so the file is opened once per
            // call.
            StringBuilder errorMessages = new StringBuilder();
            errorMessages.Append(Environment.NewLine);
            errorMessages.Append(Environment.NewLine);

            //Time
            errorMessages.AppendFormat("__________________________ Error Log - {0}__________________________", DateTime.Now);
            errorMessages.Append(Environment.NewLine);
            errorMessages.Append(Environment.NewLine);


            //Exception
            errorMessages.Append("Exception Type : " + ex.GetType().Name);
            errorMessages.Append(Environment.NewLine);
            errorMessages.Append("Error Message : " + ex.Message);
            errorMessages.Append(Environment.NewLine);
            errorMessages.Append("Error Source : " + ex.Source);
            errorMessages.Append(Environment.NewLine);

            // StackTrace is null for an exception that was created but never thrown; the trace
            // line is then left out.
            if (ex.StackTrace != null)
            {
                errorMessages.Append("Error Trace : " + ex.StackTrace);
            }

            Exception innerException = ex.InnerException;

            // Walks the chain from outermost to innermost, giving each level the same fields after
            // a blank line. For A wrapping B wrapping C, the report lists A, then B, then C.
            while (innerException != null)
            {
                errorMessages.Append(Environment.NewLine);
                errorMessages.Append(Environment.NewLine);

                errorMessages.Append("Exception Type : " + innerException.GetType().Name);
                errorMessages.Append(Environment.NewLine);
                errorMessages.Append("Error Message : " + innerException.Message);
                errorMessages.Append(Environment.NewLine);
                errorMessages.Append("Error Source : " + innerException.Source);
                errorMessages.Append(Environment.NewLine);
                if (innerException.StackTrace != null)
                {
                    errorMessages.Append("Error Trace : " + innerException.StackTrace);
                }

                innerException = innerException.InnerException;
            }


            // The existence check is what keeps the header to a single write. File.AppendText
            // would also create a missing file, but without the header.
            if (!File.Exists("ErrorLog.txt"))
            {
                CreateNewFile();
            }

            StreamWriter sw = File.AppendText("ErrorLog.txt");
            sw.WriteLine(errorMessages.ToString());
            sw.Flush();
            sw.Close();
        }


        private static void CreateNewFile()
        {
            // The WMI query does not run here; it runs when Get() is enumerated below.
            ManagementObjectSearcher mosProcessor = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_Processor");

            // This StreamWriter constructor creates the file, or overwrites one that exists. It is
            // only reached when File.Exists returned false.
            StreamWriter sw = new StreamWriter("ErrorLog.txt");
            StringBuilder errorMessages = new StringBuilder(string.Empty);

            Version vrs = Assembly.GetExecutingAssembly().GetName().Version;

            string version = String.Format("V. {0}", vrs);
            errorMessages.AppendFormat("------------------------- {0} {1} -------------------------", Application.ProductName, version);
            errorMessages.Append(Environment.NewLine);
            errorMessages.Append(Environment.NewLine);

            errorMessages.AppendFormat("Application Path:  {0}", Application.StartupPath);
            errorMessages.Append(Environment.NewLine);
            errorMessages.AppendFormat("Operation System:  {0} ", Environment.OSVersion);
            // This is appended without a newline, so the bitness text sits on the same line as the
            // OS version.
            errorMessages.AppendFormat(Environment.Is64BitOperatingSystem ? "64 Bit Operating System" : "32 Bit Operating System");
            errorMessages.Append(Environment.NewLine);
            errorMessages.AppendFormat("SystemDirectory:  {0}", Environment.SystemDirectory);
            errorMessages.Append(Environment.NewLine);
            // Each processor instance returned by WMI adds its Name in turn, all on the current
            // line.
            foreach (var proc in mosProcessor.Get())
            {
                ManagementObject mo_proc = (ManagementObject)proc;
                errorMessages.AppendFormat("Processor Name: {0}", mo_proc["Name"]);
            }

            errorMessages.Append(Environment.NewLine);
            errorMessages.AppendFormat("ProcessorCount:  {0}", Environment.ProcessorCount);
            errorMessages.Append(Environment.NewLine);
            errorMessages.AppendFormat("SystemPageSize:  {0}", Environment.SystemPageSize);
            errorMessages.Append(Environment.NewLine);
            // Environment.Version is the common language runtime version, not the assembly version
            // shown in the heading.
            errorMessages.AppendFormat("Version:  {0}", Environment.Version);


            sw.WriteLine(errorMessages.ToString());
            sw.Flush();
            sw.Close();
        }
    }
}
