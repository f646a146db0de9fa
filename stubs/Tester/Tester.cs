// Stand-in for the withstanding-voltage / insulation tester. It reads the program's commands line
// by line on standard input and answers on standard output; socat links it to a pseudo-terminal
// that the program opens as its serial port. Its memory (identity, scanner units, auto patterns
// and manual steps) is read from a data file: tester.txt beside it, or the file named on the
// command line. A test run takes each step's ramp and test time in real time; the readings come
// from the device under test given on the command line:
//   --ir <Mohm>    insulation resistance (default 500); ACW and DCW read kV / Mohm in mA
//   --gb <mohm>    earth-bond resistance (default 50)
//   --interlock    the interlock is open: no test starts and MEASure answers "InterLock"
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

class Tester
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    class Auto { public string Name = ""; public List<int> Steps = new List<int>(); }

    class Manual : Dictionary<string, string>
    {
        public double Num(string key) => double.Parse(this[key], Inv);
        public bool On(string key) => this[key] == "ON";
    }

    string identity = "";
    string scanners = "0,0,0,0";
    readonly Dictionary<int, Auto> autos = new Dictionary<int, Auto>();
    readonly Dictionary<int, Manual> manuals = new Dictionary<int, Manual>();
    int autoNo = 1, manualNo = 1;

    double insulationMohm = 500, earthBondMohm = 50;
    bool interlock;

    // The run of the selected auto pattern: the step under way, when it began, and the results
    // of the steps already judged.
    bool running, held;
    int current;
    DateTime stepStart;
    readonly List<string> results = new List<string>();

    static void Main(string[] args)
    {
        var tester = new Tester();
        string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tester.txt");
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--ir": tester.insulationMohm = double.Parse(args[++i], Inv); break;
                case "--gb": tester.earthBondMohm = double.Parse(args[++i], Inv); break;
                case "--interlock": tester.interlock = true; break;
                default: data = args[i]; break;
            }
        }
        tester.Load(data);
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
            string[] f = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            switch (f[0])
            {
                case "IDN": identity = f[1]; break;
                case "SCAN": scanners = f[1]; break;
                case "AUTO":
                    autos[int.Parse(f[1])] = new Auto { Name = f[2], Steps = f.Skip(3).Select(int.Parse).ToList() };
                    break;
                case "MANU":
                    var m = new Manual { ["ref"] = "0", ["arc"] = "0", ["freq"] = "60", ["pass"] = "OFF", ["fail"] = "STOP",
                        ["maxhold"] = "OFF", ["arcmode"] = "OFF", ["ground"] = "OFF", ["hi"] = "0", ["lo"] = "0", ["name"] = "" };
                    foreach (string kv in f.Skip(2)) m[kv.Substring(0, kv.IndexOf('='))] = kv.Substring(kv.IndexOf('=') + 1);
                    manuals[int.Parse(f[1])] = m;
                    break;
            }
        }
    }

    /// <summary>The reply to one command, or null for a command that gets none.</summary>
    string Answer(string command)
    {
        string c = command.ToUpperInvariant();
        Match n;
        Advance();
        if (c == "*IDN?") return identity;
        if (c == "GSB:SCAN?") return scanners;
        if (c == "AUTO:STEP?") return autoNo.ToString();
        if (c == "AUTO:NAME?") return Pattern().Name;
        if (c == "MANU:NAME?") return Step(manualNo)["name"];
        if (c == "FUNCTION:TEST ON") { Start(); return null; }
        if (c == "FUNCTION:TEST OFF") { running = held = false; return null; }
        if ((n = Regex.Match(c, @"^AUTO:STEP (\d+)$")).Success) { autoNo = int.Parse(n.Groups[1].Value); return null; }
        if ((n = Regex.Match(c, @"^MANU:STEP (\d+)$")).Success) { manualNo = int.Parse(n.Groups[1].Value); return null; }
        if ((n = Regex.Match(c, @"^AUTO(\d+):PAGE:SHOW\?$")).Success) return Page(int.Parse(n.Groups[1].Value));
        if ((n = Regex.Match(c, @"^MANU(\d+):EDIT:SHOW\?$")).Success) return Edit(Step(int.Parse(n.Groups[1].Value)));
        if ((n = Regex.Match(c, @"^MANU:(ACW|DCW|IR|GB):(FREQUENCY|REF|ARCCURRENT)\?$")).Success) return Parameter(Step(manualNo), n.Groups[2].Value);
        if ((n = Regex.Match(c, @"^MANU:UTILITY:(\w+)\?$")).Success) return Utility(Step(manualNo), n.Groups[1].Value);
        if ((n = Regex.Match(c, @"^GSB(\d+):(HI|LOW)\?$")).Success)
            return Step(int.Parse(n.Groups[1].Value))[n.Groups[2].Value == "HI" ? "hi" : "lo"];
        if ((n = Regex.Match(c, @"^MEASURE(\d+)\?$")).Success) return Measure(int.Parse(n.Groups[1].Value) - 1);
        if (c.EndsWith("?")) Console.Error.WriteLine("tester: unknown query " + command);
        return null;
    }

    Auto Pattern() => autos.TryGetValue(autoNo, out Auto a) ? a : new Auto();

    Manual Step(int no) => manuals.TryGetValue(no, out Manual m) ? m : throw new InvalidDataException("no manual step " + no);

    /// <summary>Sixteen "NN:<manual step>" fields over four lines; an empty number ends the pattern.</summary>
    string Page(int no)
    {
        autos.TryGetValue(no, out Auto a);
        var fields = Enumerable.Range(0, 16).Select(i => (i + 1).ToString("D2") + ":" + (a != null && i < a.Steps.Count ? a.Steps[i].ToString("D3") : "")).ToList();
        return string.Join("\n", Enumerable.Range(0, 4).Select(l => string.Join(",", fields.Skip(4 * l).Take(4)) + (l < 3 ? "," : "")));
    }

    string Edit(Manual m) => string.Join(",", m["mode"], Setting(m, m.Num("set")), "H=" + Limit(m, m.Num("high")), "L=" + Limit(m, m.Num("low")),
        "R=" + m.Num("ramp").ToString("0.0", Inv) + "S", "T=" + m.Num("time").ToString("0.0", Inv) + "S");

    static string Setting(Manual m, double v) => m["mode"] == "GB" ? v.ToString("0.0", Inv) + "A" : v.ToString("0.000", Inv) + "kV";

    static string Limit(Manual m, double v)
    {
        switch (m["mode"])
        {
            case "IR": return v >= 1000 ? (v / 1000).ToString("0.00", Inv) + "G" : v.ToString("0.0", Inv) + "M";
            case "GB": return v.ToString("0.0", Inv) + "mohm";
            default: return v.ToString("0.000", Inv) + "mA";
        }
    }

    static string Parameter(Manual m, string name) =>
        name == "FREQUENCY" ? m["freq"] + "Hz" : Limit(m, m.Num(name == "REF" ? "ref" : "arc"));

    static string Utility(Manual m, string name)
    {
        switch (name)
        {
            case "ARCMODE": return "ARC " + m["arcmode"];
            case "GROUNDMODE": return m["ground"];
            case "PASSHOLD": return m["pass"];
            case "FAILMODE": return m["fail"];
            case "MAXHOLD": return m["maxhold"];
        }
        return "";
    }

    void Start()
    {
        if (interlock) return;
        if (held) { held = false; Next(DateTime.Now); return; }
        results.Clear();
        running = Pattern().Steps.Count > 0;
        current = 0;
        stepStart = DateTime.Now;
    }

    void Next(DateTime at)
    {
        current++;
        stepStart = at;
        running = current < Pattern().Steps.Count;
    }

    /// <summary>Judges each step whose ramp and test time have run out; holds or stops where its utility flags say so.</summary>
    void Advance()
    {
        while (running && !held)
        {
            Manual m = Step(Pattern().Steps[current]);
            DateTime end = stepStart.AddSeconds(m.Num("ramp") + m.Num("time"));
            if (DateTime.Now < end) return;
            bool pass = Judge(m, Reading(m, m.Num("set")));
            results.Add(Result(m, pass ? "PASS" : "FAIL", m.Num("set"), "T=" + m.Num("time").ToString("0.0", Inv) + "S"));
            if (!pass && m["fail"] == "STOP") running = false;
            else if (pass ? m.On("pass") : m["fail"] == "HOLD") held = true;
            else Next(end);
        }
    }

    double Reading(Manual m, double set)
    {
        switch (m["mode"])
        {
            case "IR": return insulationMohm;
            case "GB": return earthBondMohm;
            default: return set / insulationMohm;
        }
    }

    static bool Judge(Manual m, double x) => m.Num("low") <= x && (m.Num("high") <= 0 || x <= m.Num("high"));

    string Result(Manual m, string judge, double set, string time)
    {
        double x = Reading(m, set);
        string reading = m["mode"] == "IR" ? (x >= 1000 ? (x / 1000).ToString("0.00", Inv) + "Gohm" : x.ToString("0.0", Inv) + "Mohm")
            : m["mode"] == "GB" ? x.ToString("0.0", Inv) + "mohm" : x.ToString("0.000", Inv) + "mA";
        return string.Join(",", m["mode"], judge, Setting(m, set), reading, time);
    }

    /// <summary>Step <paramref name="i"/> of the run: judged, under test, or "--" where not reached.</summary>
    string Measure(int i)
    {
        if (interlock) return "InterLock";
        if (i < results.Count) return results[i];
        var steps = Pattern().Steps;
        if (i >= steps.Count) return "--,--,--,--,--";
        Manual m = Step(steps[i]);
        if (!running || held || i != current) return m["mode"] + ",--,--,--,--";
        double e = (DateTime.Now - stepStart).TotalSeconds, ramp = m.Num("ramp");
        return e < ramp ? Result(m, "TEST", m.Num("set") * e / ramp, "R=" + e.ToString("0.0", Inv) + "S")
            : Result(m, "TEST", m.Num("set"), "T=" + (e - ramp).ToString("0.0", Inv) + "S");
    }
}
