using System;

namespace example
{
	public class Program
	{
		public static void Main(String[] args)
		{
			// One reader instance serves both reads; checkname is static.
			readpid.PidConfigReader reader = new readpid.PidConfigReader();
			Console.WriteLine("checkname: " + checkname.ExplorerProcessChecker.checkname());
			Console.WriteLine("readpid: " + reader.readpid());
			Console.WriteLine("readbuyid: " + reader.readbuyid());
		}
	}
}
