/*
 * Sends a string to another process's main window as a WM_COPYDATA message. The text is copied to
 * unmanaged memory as UTF-16 and described by a struct laid out like COPYDATASTRUCT. Both
 * unmanaged blocks are freed once SendMessage returns.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace SSEScript.Class
{
	[StructLayout(LayoutKind.Sequential)]
	struct Copydatastruct
	{
		public IntPtr dwData;
		public int cbData;
		public IntPtr lpData;
	}

	static class MessageHelper
	{
		public const int WmCopydata = 0x004A;

		public static void SendDataMessage(Process targetProcess, string msg)
		{
			IntPtr sendBuffer = Marshal.StringToHGlobalUni(msg);
			// cbData counts bytes with no terminating null, so "abc" gives 3 × 2 = 6.
			var cds = new Copydatastruct()
			{
				dwData = IntPtr.Zero,
				lpData = sendBuffer,
				cbData = msg.Length * sizeof(char),
			};
			var ipcds = IntPtrAlloc(cds);
			SendMessage(targetProcess.MainWindowHandle, WmCopydata, IntPtr.Zero, ipcds);

			// SendMessage waits until the target window has handled the message, so the buffers
			// can be freed only after it returns.
			Marshal.FreeHGlobal(ipcds);
			Marshal.FreeHGlobal(sendBuffer);
		}

		private static IntPtr IntPtrAlloc<T>(T param)
		{
			IntPtr retval = Marshal.AllocHGlobal(Marshal.SizeOf(param));
			Marshal.StructureToPtr(param, retval, false);
			return retval;
		}

		[DllImport("user32", EntryPoint = "SendMessageA")]
		private static extern int SendMessage(
			IntPtr hwnd, // handle to destination window
			int wMsg, // message
			IntPtr wParam, // first message parameter
			IntPtr lParam // second message parameter
		);
	}
}
