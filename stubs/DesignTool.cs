// Stand-in for the desktop design tool that a debug build links to: a server on this machine that
// sends the game commands in the link's frames ("SMSG", name, Int32 length, payload), serves files
// from a folder and prints every frame the game sends.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

public sealed class DesignTool : IDisposable {
    readonly TcpListener listener;
    TcpClient game;
    BinaryReader reader;
    BinaryWriter writer;

    public DesignTool(int port) {
        listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
    }

    public int Port {
        get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
    }

    public void Accept() {
        var waiting = listener.AcceptTcpClientAsync();
        if (!waiting.Wait(10000))
            throw new TimeoutException("the game did not connect");
        game = waiting.Result;
        game.ReceiveTimeout = 10000;
        reader = new BinaryReader(game.GetStream());
        writer = new BinaryWriter(game.GetStream());
    }

    public void Send(string name, params object[] values) {
        var payload = new MemoryStream();
        var w = new BinaryWriter(payload);
        foreach (object value in values) {
            if (value is int i) w.Write(i);
            else if (value is bool b) w.Write(b);
            else if (value is string s) w.Write(s);
            else { byte[] data = (byte[])value; w.Write(data.Length); w.Write(data); }
        }
        writer.Write(Encoding.ASCII.GetBytes("SMSG"));
        writer.Write(name);
        writer.Write((int)payload.Length);
        writer.Write(payload.ToArray());
        writer.Flush();
    }

    public void ListPages() { Send("interfaceList"); }
    public void PageTree(int page) { Send("interfacePageTree", page); }
    public void MoveElement(int page, int tree, int source, int element, int target, int index) { Send("moveElement", page, tree, source, element, target, index); }
    public void RemoveChild(int page, int tree, int parent, int index) { Send("removeChild", page, tree, parent, index); }

    /// <summary>Reads frames until one with the given name, printing each; returns its payload.</summary>
    public BinaryReader Next(string name) {
        while (true) {
            string magic = Encoding.ASCII.GetString(reader.ReadBytes(4));
            string got = reader.ReadString();
            byte[] data = reader.ReadBytes(reader.ReadInt32());
            Console.WriteLine(magic + " " + got + " " + data.Length);
            if (got == name)
                return new BinaryReader(new MemoryStream(data));
        }
    }

    /// <summary>Answers the game's next file request from the folder.</summary>
    public void ServeFile(string folder) {
        string path = Next("fileLoader").ReadString();
        string file = Path.Combine(folder, path);
        if (File.Exists(file))
            Send("fileLoaderAnswer", path, true, File.ReadAllBytes(file));
        else
            Send("fileLoaderAnswer", path, false, "no file " + file);
    }

    public void Dispose() {
        game?.Close();
        listener.Stop();
    }
}
