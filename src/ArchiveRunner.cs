/*
 * Builds a timestamped zip name from the destination argument and launches zip.exe to recursively
 * archive the source folder. It passes an exclude list and does not wait for zip to finish.
 */
using System;
namespace archiver
{
	class ArchiveRunner
	{
		[STAThread]
		static void Main(string[] args)
		{
			string thecommand ="";
			string saveloc ="";
			string archivedest ="";
			if (args.Length < 2)
			{
				Console.WriteLine("Syntax is archiver [source] [destination]");
				Console.WriteLine("archiver.exe y:\\ n:\\destFolder\\");
				return;
			}
			saveloc = args[0];
			archivedest =args[1];
			System.Diagnostics.Process curproc = new System.Diagnostics.Process();
			curproc.EnableRaisingEvents=false;
			Console.WriteLine("archiving current dir");
			System.DateTime curtime = System.DateTime.Now;
			// The destination is joined without a separator, so it needs a trailing backslash.
			// Date parts aren't zero-padded, so hour 9 and minute 5 give "(9h5m)".
			thecommand = Quote(archivedest +"TelnoNo-"+ curtime.Month + "-"+  curtime.Day +"-"+  curtime.Year +"-("+ curtime.Hour +"h"+ curtime.Minute +"m).zip") + " " + Quote(saveloc+"*");
			Console.WriteLine("archive name is:"+thecommand);
			System.Diagnostics.Process.Start("zip.exe", " -v -r " + thecommand +" -x@exclude.lst");
			curproc.Close();
		}

		static string Quote(string value)
		{
			// Embedded double quotes are removed first, so a path can't end the quoted argument
			// early.
			return "\"" + value.Replace("\"", "") + "\"";
		}
	}
}
