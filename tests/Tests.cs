using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace tests
{
	public class Tests
	{
		[Fact]
		public void checknameIsFalseWhileExploresRuns()
		{
			// This assumes no Explores process is running before the test starts.
			Assert.True(checkname.ExplorerProcessChecker.checkname());
			String link = Path.Combine(Path.GetTempPath(), "Explores");
			File.Delete(link);
			// The process takes the link's name, so sleep runs as Explores.
			File.CreateSymbolicLink(link, "/bin/sleep");
			Process process = Process.Start(link, "30");
			try
			{
				Assert.False(checkname.ExplorerProcessChecker.checkname());
			}
			finally
			{
				process.Kill();
				File.Delete(link);
			}
		}

		[Fact]
		public void readpidReadsConfigOrDefault()
		{
			readpid.PidConfigReader reader = new readpid.PidConfigReader();
			String path = Path.Combine(AppContext.BaseDirectory, "config.txt");
			File.Delete(path);
			// A missing config file yields the default id.
			Assert.Equal("mm_00000000_0000000_0000000", reader.readpid());
			try
			{
				File.WriteAllText(path, "mm_1 \n");
				// Content is returned unchanged, with trailing space and newline kept.
				Assert.Equal("mm_1 \n", reader.readpid());
				File.WriteAllText(path, "");
				// An empty file also falls back to the default.
				Assert.Equal("mm_00000000_0000000_0000000", reader.readpid());
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void readbuyidReadsConfig2()
		{
			String path = Path.Combine(AppContext.BaseDirectory, "config2.txt");
			File.WriteAllText(path, "777");
			try
			{
				Assert.Equal("777", new readpid.PidConfigReader().readbuyid());
			}
			finally
			{
				File.Delete(path);
			}
		}
	}
}
