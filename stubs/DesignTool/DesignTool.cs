// Stand-in for the desktop design tool that a debug build links to: a server on this machine that
// waits for the game, sends it commands in the link's frames ("SMSG", name, Int32 length, payload)
// and prints the answers.
//   dotnet run --project stubs/DesignTool -- [--port N] [COMMAND ...]
// Port: --port, else DESIGN_TOOL_PORT, else 7777. Commands, one per argument, else one per line of
// standard input: list; tree PAGE; move PAGE TREE SOURCE ELEMENT TARGET INDEX;
// remove PAGE TREE PARENT CHILD; wait SECONDS. Tree 0 is a page's main tree; element ids are the
// ids the tree shows.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public sealed class DesignTool : IDisposable {
    readonly TcpListener listener;
    TcpClient game;
    BinaryReader reader;
    BinaryWriter writer;
    public TextWriter output = Console.Out;
    static readonly string[] Commands = { "list", "tree", "move", "remove" };
    static readonly string[] Names = { "interfaceList", "interfacePageTree", "moveElement", "removeChild" };

    static int Main(string[] args) {
        int port = int.Parse(Environment.GetEnvironmentVariable("DESIGN_TOOL_PORT") ?? "7777");
        if (args.Length > 1 && args[0] == "--port") { port = int.Parse(args[1]); args = args[2..]; }
        using var tool = new DesignTool(port);
        Console.WriteLine("waiting for the game on 127.0.0.1:" + tool.Port);
        tool.Accept(Timeout.Infinite);
        Console.WriteLine("game connected");
        foreach (string command in args.Length > 0 ? args : Lines(Console.In))
            tool.Run(command);
        return 0;
    }

    static System.Collections.Generic.IEnumerable<string> Lines(TextReader input) {
        for (string line; (line = input.ReadLine()) != null;) yield return line;
    }

    public DesignTool(int port) {
        listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
    }

    public int Port {
        get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
    }

    public void Accept(int milliseconds) {
        var waiting = listener.AcceptTcpClientAsync();
        if (!waiting.Wait(milliseconds))
            throw new TimeoutException("the game did not connect");
        game = waiting.Result;
        game.ReceiveTimeout = 5000;
        reader = new BinaryReader(game.GetStream());
        writer = new BinaryWriter(game.GetStream());
    }

    /// <summary>Sends one command and prints its answer: the texts of the answer names and tags are the
    /// hidden-string stand-in's (list "1610", tree "1693", move "1658", remove "1853").</summary>
    public void Run(string command) {
        string[] word = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (word.Length == 0) return;
        int[] n = word.Skip(1).Select(int.Parse).ToArray();
        output.WriteLine("> " + command);
        if (word[0] == "wait") { Thread.Sleep(n[0] * 1000); return; }
        int kind = Array.IndexOf(Commands, word[0]);
        if (kind < 0) { output.WriteLine("unknown command"); return; }
        string name;
        BinaryReader answer;
        try {
            Send(Names[kind], n);
            answer = Next(out name);
        } catch (IOException) {
            output.WriteLine("no answer");
            return;
        }
        if (name == "error") output.WriteLine("error " + answer.ReadString());
        else if (word[0] == "list")
            for (int i = answer.ReadInt32(); i > 0; i--) output.WriteLine("page " + answer.ReadInt32() + " " + answer.ReadString());
        else if (word[0] == "tree") {
            Tree(answer);
            for (int i = answer.ReadInt32(); i > 0; i--) Tree(answer);
        } else output.WriteLine("done " + name);
    }

    void Send(string name, params int[] values) {
        var payload = new MemoryStream();
        var w = new BinaryWriter(payload);
        foreach (int value in values) w.Write(value);
        writer.Write(Encoding.ASCII.GetBytes("SMSG"));
        writer.Write(name);
        writer.Write((int)payload.Length);
        writer.Write(payload.ToArray());
        writer.Flush();
    }

    /// <summary>The next frame that is not a keep-alive ("2618").</summary>
    BinaryReader Next(out string name) {
        while (true) {
            reader.ReadBytes(4);
            name = reader.ReadString();
            byte[] data = reader.ReadBytes(reader.ReadInt32());
            if (name != "2618") return new BinaryReader(new MemoryStream(data));
        }
    }

    void Tree(BinaryReader r) {
        output.WriteLine("tree " + r.ReadString() + " " + r.ReadInt64());
        Element(r, 1);
    }

    /// <summary>An element as the game's serialiser writes it: its marked members, then its children
    /// under a kind tag: list "1740", repeater "700", page leaf "1759".</summary>
    void Element(BinaryReader r, int depth) {
        var line = new StringBuilder(new string(' ', 2 * depth) + "element");
        for (int i = r.ReadInt32(); i > 0; i--) line.Append(" " + r.ReadString() + "=" + Value(r));
        string kind = r.ReadString();
        output.WriteLine(line + " " + kind);
        if (kind == "1740")
            for (int i = r.ReadInt32(); i > 0; i--) Element(r, depth + 1);
        else if (kind == "700") {
            output.WriteLine(new string(' ', 2 * depth + 2) + r.ReadString() + " " + r.ReadString() + " " + r.ReadInt32());
            Element(r, depth + 1);
        } else if (kind == "1759") output.WriteLine(new string(' ', 2 * depth + 2) + r.ReadString());
    }

    static string Value(BinaryReader r) {
        string type = r.ReadString();
        switch (type) {
            case "Int32": return r.ReadInt32().ToString();
            case "String": return r.ReadString();
            case "Boolean": return r.ReadBoolean().ToString();
            case "Single": return r.ReadSingle().ToString(CultureInfo.InvariantCulture);
            default: return "(" + type + ")";
        }
    }

    public void Dispose() {
        game?.Close();
        listener.Stop();
    }
}
