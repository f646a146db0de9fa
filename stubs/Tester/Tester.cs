// Stand-in for the withstanding-voltage / insulation tester. It reads the program's commands line
// by line on standard input and answers on standard output; socat links it to a pseudo-terminal
// that the program opens as its serial port. Its memory is read from a data file (tester.txt
// beside it, or the file named on the command line).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

class Tester
{
    string identity = "";
    string scanners = "0,0,0,0";

    static void Main(string[] args)
    {
        var tester = new Tester();
        tester.Load(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tester.txt"));
        var input = new StreamReader(Console.OpenStandardInput(), Encoding.ASCII);
        var output = new StreamWriter(Console.OpenStandardOutput(), Encoding.ASCII) { AutoFlush = true, NewLine = "\n" };
        Console.Error.WriteLine("tester ready");
        string line;
        while ((line = input.ReadLine()) != null)
        {
            Console.Error.WriteLine("> " + line);
            string reply = tester.Answer(line.Trim());
            if (reply != null) output.WriteLine(reply);
        }
    }

    void Load(string file)
    {
        foreach (string raw in File.ReadAllLines(file))
        {
            string line = raw.Trim();
            if (line == "" || line.StartsWith("#")) continue;
            int space = line.IndexOf(' ');
            string key = line.Substring(0, space), rest = line.Substring(space + 1).Trim();
            switch (key)
            {
                case "IDN": identity = rest; break;
                case "SCAN": scanners = rest; break;
            }
        }
    }

    /// <summary>The reply to one command, or null for a command that gets none.</summary>
    string Answer(string command)
    {
        switch (command.ToUpperInvariant())
        {
            case "*IDN?": return identity;
            case "GSB:SCAN?": return scanners;
        }
        if (command.EndsWith("?")) Console.Error.WriteLine("tester: unknown query " + command);
        return null;
    }
}
