using System;

namespace Example
{
	/// <summary>
	/// dotnet run --project example [-- LANGUAGE]: starts the game and reads a player's commands,
	/// one a line, from standard input (see README).
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			Host.Launch(args.Length > 0 ? args[0] : null);
			string line;
			while ((line = Console.ReadLine()) != null)
				Host.Run(line);
		}
	}
}
