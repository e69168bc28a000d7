// Stand-in for the outside player app that add-in 009 launches (extra/dynamoplayer.exe --port=N ...).
// It connects to ws://127.0.0.1:<--port>/, announces its pid, plays the script its user picks (the
// PLAYER_SCRIPT variable names it) and prints each message the add-in sends, one a line, to the file
// PLAYER_ANSWERS names, until the answer with a result; then it closes and exits.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.WebSockets;
using System.Text;
using System.Threading;

static class PlayerApp
{
    static int Main(string[] args)
    {
        string port = args.Where(a => a.StartsWith("--port=")).Select(a => a.Substring(7)).FirstOrDefault();
        string script = Environment.GetEnvironmentVariable("PLAYER_SCRIPT");
        var ws = new ClientWebSocket();
        ws.Options.AddSubProtocol("text");
        ws.ConnectAsync(new Uri("ws://127.0.0.1:" + port + "/"), CancellationToken.None).Wait();
        Send(ws, "{\"pid\":\"" + Process.GetCurrentProcess().Id + "\"}");
        Send(ws, "{\"id\":\"1\",\"path\":\"" + script.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\",\"action\":\"play\"}");
        using (var answers = new StreamWriter(Environment.GetEnvironmentVariable("PLAYER_ANSWERS"), true))
        {
            string msg;
            while ((msg = Read(ws)) != null)
            {
                answers.WriteLine(msg);
                answers.Flush();
                if (msg.Contains("\"result\":"))
                    break;
            }
        }
        ws.CloseAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None).Wait();
        return 0;
    }

    static void Send(ClientWebSocket ws, string text)
    {
        ws.SendAsync(new ArraySegment<byte>(Encoding.UTF8.GetBytes(text)), WebSocketMessageType.Text, true, CancellationToken.None).Wait();
    }

    /// <summary>One whole text message, or null once the add-in closes.</summary>
    static string Read(ClientWebSocket ws)
    {
        var buffer = new byte[8192];
        var text = new MemoryStream();
        WebSocketReceiveResult part;
        do
        {
            part = ws.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None).Result;
            if (part.MessageType == WebSocketMessageType.Close)
                return null;
            text.Write(buffer, 0, part.Count);
        } while (!part.EndOfMessage);
        return Encoding.UTF8.GetString(text.ToArray());
    }
}
