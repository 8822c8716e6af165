/*
 * Stand-in for the game's high-score server: plain, in-memory, a restart forgets every user.
 * Usage: HighScoreServer [port]   (default 8087). Runs until the process is killed.
 */
using System;
using System.Threading;

namespace HighScoreServer
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			int port = 8087;
			if (args.Length > 0)
			{
				port = int.Parse(args[0]);
			}
			Server server = new Server(port);
			server.Start();
			Console.WriteLine("High-score server stand-in on http://127.0.0.1:" + port);
			new ManualResetEvent(false).WaitOne();
		}
	}
}
