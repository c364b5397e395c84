/*
 * Finds other running processes with the same process name as this one. GetAlreadyRunningInstance
 * returns the first one whose id differs, or null.
 */
using System.Diagnostics;

namespace SSEScript.Class
{
	static class SingleInstanceHelper
	{
		public static bool CheckInstancesFromRunningProcesses()
		{
			Process currentRunningProcess = Process.GetCurrentProcess();
			var allProcesses = Process.GetProcessesByName(currentRunningProcess.ProcessName);
			// The list includes this process, so more than one entry means another copy is
			// running.
			return allProcesses.Length > 1;
		}

		public static Process GetAlreadyRunningInstance()
		{
			Process current = Process.GetCurrentProcess();
			Process[] processes = Process.GetProcessesByName(current.ProcessName);

			foreach (Process process in processes)
			{
				if (process.Id != current.Id)
					return process;
			}

			return null;
		}
	}
}
