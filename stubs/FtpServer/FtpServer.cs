// Stand-in for a label scale's FTP service, the peer that src/FtpClient.cs talks to (a device-side
// program, not part of Scales_Cloud and not served). A small FTP server on a loopback address that
// serves the scale's folder scales/<ip>/ under the current directory (the folder the DIGIWTCP
// stand-in writes to). It answers only what FtpClient sends: USER, PASS (admin/admin, FtpClient's
// default), TYPE, PORT (active mode), STOR, RETR and QUIT.
// As a program (FtpServer.csproj beside this file, which defines FTPSERVER_PROGRAM):
//   mono FtpServer.exe [ip] [port]   (127.0.0.1 and 21 by default) serves until it is killed.
// In tests (this file compiled in): var s = new FtpServer("127.0.0.1", port); s.Start(); ... s.Stop();
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

public class FtpServer
{
    private readonly TcpListener _listener;
    private readonly string _folder;

    public FtpServer(string ip, int port = 21)
    {
        _folder = Path.Combine(Environment.CurrentDirectory, "scales", ip);
        _listener = new TcpListener(IPAddress.Parse(ip), port);
    }

    public void Start()
    {
        Directory.CreateDirectory(_folder);
        _listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    public void Stop()
    {
        _listener.Stop();
    }

    private void Serve()
    {
        try
        {
            while (true)
            {
                TcpClient client = _listener.AcceptTcpClient();
                new Thread(() =>
                {
                    // A client that goes away without QUIT ends its session.
                    try { Session(client); }
                    catch (IOException) { }
                    catch (SocketException) { }
                    finally { client.Close(); }
                }) { IsBackground = true }.Start();
            }
        }
        catch (SocketException) { }      // the listener was stopped
        catch (ObjectDisposedException) { }
    }

    private void Session(TcpClient client)
    {
        NetworkStream stream = client.GetStream();
        StreamReader reader = new StreamReader(stream);
        StreamWriter writer = new StreamWriter(stream) { AutoFlush = true, NewLine = "\r\n" };
        string user = null;
        bool loggedIn = false;
        IPEndPoint dataEnd = null;

        writer.WriteLine("220 Scale FTP service ready");
        string line;
        while ((line = reader.ReadLine()) != null)
        {
            int space = line.IndexOf(' ');
            string verb = (space < 0 ? line : line.Substring(0, space)).ToUpperInvariant();
            string arg = space < 0 ? "" : line.Substring(space + 1);

            if (verb == "QUIT")
            {
                writer.WriteLine("221 Goodbye");
                return;
            }
            if (verb == "USER")
            {
                user = arg;
                writer.WriteLine("331 Password required for " + arg);
            }
            else if (verb == "PASS")
            {
                loggedIn = user == "admin" && arg == "admin";
                writer.WriteLine(loggedIn ? "230 User logged in" : "530 Login incorrect");
            }
            else if (!loggedIn)
            {
                writer.WriteLine("530 Not logged in");
            }
            else if (verb == "TYPE")
            {
                writer.WriteLine("200 Type set to " + arg);
            }
            else if (verb == "PORT")
            {
                string[] p = arg.Split(',');
                dataEnd = new IPEndPoint(IPAddress.Parse(p[0] + "." + p[1] + "." + p[2] + "." + p[3]),
                                         int.Parse(p[4]) * 256 + int.Parse(p[5]));
                writer.WriteLine("200 PORT command successful");
            }
            else if (verb == "STOR" || verb == "RETR")
            {
                string path = Path.Combine(_folder, Path.GetFileName(arg));
                if (dataEnd == null)
                {
                    writer.WriteLine("425 Use PORT first");
                    continue;
                }
                if (verb == "RETR" && !File.Exists(path))
                {
                    writer.WriteLine("550 " + arg + ": No such file");
                    continue;
                }
                writer.WriteLine("150 Opening BINARY mode data connection for " + arg);
                using (TcpClient data = new TcpClient())
                {
                    data.Connect(dataEnd);
                    using (NetworkStream dataStream = data.GetStream())
                    {
                        if (verb == "STOR")
                        {
                            using (FileStream file = File.Create(path))
                                dataStream.CopyTo(file);
                        }
                        else
                        {
                            using (FileStream file = File.OpenRead(path))
                                file.CopyTo(dataStream);
                        }
                    }
                }
                dataEnd = null;
                writer.WriteLine("226 Transfer complete");
            }
            else
            {
                writer.WriteLine("502 Command not implemented");
            }
        }
    }

#if FTPSERVER_PROGRAM
    public static void Main(string[] args)
    {
        string ip = args.Length > 0 ? args[0] : "127.0.0.1";
        int port = args.Length > 1 ? int.Parse(args[1]) : 21;
        FtpServer server = new FtpServer(ip, port);
        server.Start();
        Console.WriteLine("Serving " + server._folder + " on " + ip + ":" + port);
        Thread.Sleep(Timeout.Infinite);
    }
#endif
}
