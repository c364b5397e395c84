/*
 * Turns a byte count into a short text with a unit suffix; one overload reads the count from a
 * file on disk, and SizeLength returns the raw length.
 */
using System;
using System.IO;

namespace SSEScript.Class
{
    public static class FileSize
    {
        private static readonly string[] Suffixes =
        {
            "Bytes", "KB", "MB", "GB", "TB", "PB"
        };
        public static string FormatSize(string fileName)
        {
            var fi = new FileInfo(fileName);
            var counter = 0;
            
            var number = (decimal)fi.Length;
            
            // Divides by 1024 while the rounded quotient is at least 1: 1536 gives 1.5KB, but 600
            // gives 0.6KB because 0.59 rounds to 1, and 512 stays 512.0Bytes because 0.5 rounds to
            // even.
            while (Math.Round(number / 1024) >= 1)
            {
                number = number / 1024;
                counter++;
            }
            
            return $"{number:n1}{Suffixes[counter]}";
        }
        public static long SizeLength(string fileName)
        {
            var fi = new FileInfo(fileName);
            return fi.Length;
        }
        public static string FormatSize(long bytes)
        {
            var counter = 0;
 
            var number = (decimal)bytes;

            while (Math.Round(number / 1024) >= 1)
            {
                number = number / 1024;
                counter++;
            }
            
            return $"{number:n1}{Suffixes[counter]}";
        }
    }
}
