// Stand-in for the scale maker's transfer tool DIGIWTCP.exe (a device-side program, not served),
// which Scales_Cloud runs beside itself. It takes the command lines the program writes for it:
//   WTL <ip>.25.DAT <scale no> [<ip>.25.DAT <scale no> ...]   (Upload.TWS_Command)
//   DEL 37 <ip>.25.DAT <scale no> [...]                        (Upload.TWS_Del_Command)
//   DEL 37 <ip>                                                (Import.Delete_PLUs' batch lines)
// WTL sends each named file from the current directory to the scale whose IP starts the name;
// DEL <n> sends that scale's delete file SM<ip>F<n>.DAT. "Sending" copies the file, under its own
// name, into the scale's folder scales/<ip>/ under the current directory. A scale is reachable
// when its IP is a loopback address (127.0.0.0/8) on this machine; nothing goes on the network.
// Exit code: 0 all sent, 1 a file is missing, 2 a scale cannot be reached, 3 an unknown command.
using System;
using System.IO;
using System.Net;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 2 || (args[0] != "WTL" && args[0] != "DEL"))
        {
            Console.Error.WriteLine("usage: DIGIWTCP WTL <file> <scale no> ... | DEL <file no> <ip> ...");
            return 3;
        }
        int result = 0;
        int first = args[0] == "DEL" ? 2 : 1;
        for (int i = first; i < args.Length; i++)
        {
            // Scale numbers follow their file names; the scale is found by the IP in the name.
            if (args[i].IndexOf('.') < 0)
                continue;
            string[] part = args[i].Split('.');
            string ip = part[0] + "." + part[1] + "." + part[2] + "." + part[3];
            string file = args[0] == "DEL" ? "SM" + ip + "F" + args[1] + ".DAT" : args[i];

            IPAddress address;
            if (!IPAddress.TryParse(ip, out address) || !IPAddress.IsLoopback(address))
            {
                Console.WriteLine(ip + ": scale cannot be reached");
                result = Math.Max(result, 2);
                continue;
            }
            if (!File.Exists(file))
            {
                Console.WriteLine(ip + ": " + file + " not found");
                result = Math.Max(result, 1);
                continue;
            }
            string folder = Path.Combine(Environment.CurrentDirectory, "scales", ip);
            Directory.CreateDirectory(folder);
            File.Copy(file, Path.Combine(folder, Path.GetFileName(file)), true);
            Console.WriteLine(ip + ": " + file + " sent");
        }
        return result;
    }
}
