using System;
using System.IO;
using System.Net;
using System.Text;
using AldaLia;

namespace SSEScript.Class
{
	class PostLog
	{
		/// <summary>
		/// Sends parameters as an ASCII form-encoded body. Request and response errors are shown
		/// rather than thrown, and null is returned whenever the request or response step fails.
		/// </summary>
		public static string HttpPost(string uri, string parameters)
		{
			WebRequest webRequest = WebRequest.Create(uri);
			webRequest.ContentType = "application/x-www-form-urlencoded";
			webRequest.Method = "POST";
			byte[] bytes = Encoding.ASCII.GetBytes(parameters);
			Stream os = null;
			try
			{
				webRequest.ContentLength = bytes.Length;
				os = webRequest.GetRequestStream();
				os.Write(bytes, 0, bytes.Length);
			}
			catch (WebException ex)
			{
				MyMessage.Show(ex.Message, "HttpPost: Request error");
				return null;
			}
			finally
			{
				if (os != null) os.Close();
			}

			try
			{
				using (WebResponse webResponse = webRequest.GetResponse())
				{
					return new StreamReader(webResponse.GetResponseStream()).ReadToEnd().Trim();
				}
			}
			catch (WebException ex)
			{
				MyMessage.Show(ex.Message, "HttpPost: Response error");
			}
			return null;
		}
	}
}
