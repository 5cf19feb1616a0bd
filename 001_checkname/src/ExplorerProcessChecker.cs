/*
 * Returns false if any running process, its name uppercased, is named "EXPLORES"; otherwise true.
 */
using System;
namespace checkname
{
	public class ExplorerProcessChecker
	{
		public static bool checkname()
		{
			bool retorno = true;
			System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcesses();
			foreach (System.Diagnostics.Process process in processes)
			{
				// ToUpper makes the match ignore case; the loop keeps scanning after a match.
				if (process.ProcessName.ToUpper() == "EXPLORES")
				{
					retorno = false;
				}
			}
			return retorno;
		}
	}
}
