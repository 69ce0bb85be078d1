// Starts the game and reads one command a line from standard input, or prints a rules document.
using System;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length > 0 && args[0] == "rules")
            return args.Length == 2 ? Rules.Print(args[1], Console.Out) : Usage();
        if (args.Length > 0)
            return Usage();
        Game game = new Game();
        string line;
        while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            Console.Write(game.Run(line));
        return 0;
    }

    static int Usage()
    {
        Console.Error.WriteLine("usage: dotnet run --project example [-- rules FILE]");
        return 2;
    }
}
