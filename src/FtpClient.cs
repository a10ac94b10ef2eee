using Scales_Cloud.Properties;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

//Class For FTP File Transfer

public class FtpClient
{
    /// <summary>
    /// Login must succeed before Put, Get or Close, since they all use the control streams it
    /// opens.
    /// </summary>
    private string _host;
    private int _port;
    private string _username;
    private string _password;

    private TcpClient _controlClient;
    private StreamReader _controlReader;
    private StreamWriter _controlWriter;

    public FtpClient(string host, int port = 21, string username = "admin", string password = "admin")
    {
        _host = host;
        _port = port;
        _username = username;
        _password = password;
    }

    public void Login()
    {
        try
        {
            // Connect to the FTP server
            _controlClient = new TcpClient(_host, _port);
            _controlReader = new StreamReader(_controlClient.GetStream());
            // AutoFlush sends each command at once; otherwise it would sit in the buffer while
            // ReadResponse waits for a reply.
            _controlWriter = new StreamWriter(_controlClient.GetStream()) { AutoFlush = true };

            // Read the welcome message
            string response = ReadResponse();
            if (!response.StartsWith("220"))
            {
                throw new Exception("Unexpected response: " + response);
            }

            // Send the username
            SendCommand("USER " + _username);
            response = ReadResponse();
            // 331 asks for a password. A server that answers 230 to USER alone skips PASS, and the
            // check below accepts both paths.
            if (response.StartsWith("331"))
            {
                // Send the password
                SendCommand("PASS " + _password);
                response = ReadResponse();
            }

            if (!response.StartsWith("230"))
            {
                throw new Exception("Authentication failed: " + response);
            }

            Console.WriteLine("Connected to " + _host);
        }
        catch (Exception ex)
        {
            Console.WriteLine("Error connecting to " + _host + ": " + ex.Message);
            throw;
        }
    }

    public void Put(string localFilePath)
    {
        try
        {
            // Get the file name without the path
            string fileName = Path.GetFileName(localFilePath);

            // Set the data connection type to binary
            SendCommand("TYPE I");
            // The reply is read even though it is not checked, so each later ReadResponse still
            // pairs with its own command.
            ReadResponse();

            // Create a new data connection for the file transfer
            var dataListener = CreateDataConnection();

            // Open the file and start the transfer
            SendCommand("STOR " + fileName);
            string response = ReadResponse();
            // 150 and 125 mean the server is opening or has opened the data connection; only then
            // is the accept below expected to return.
            if (!response.StartsWith("150") && !response.StartsWith("125"))
            {
                throw new Exception("Error initiating file transfer: " + response);
            }

            // Transfer the file data
            using (TcpClient dataClient = dataListener.AcceptTcpClient()) // Accept the incoming data connection
            using (NetworkStream dataStream = dataClient.GetStream()) // Get the data stream
            using (FileStream fileStream = File.OpenRead(localFilePath))
            {
                fileStream.CopyTo(dataStream);
            }

            dataListener.Stop();

            // Wait for the transfer to complete
            response = ReadResponse();
            // For STOR the server sees end of file when the using block closes the data
            // connection, so 226 can only arrive after that.
            if (!response.StartsWith("226"))
            {
                throw new Exception("File transfer failed: " + response);
            }

            Console.WriteLine("Uploaded " + fileName + " to " + _host);
        }
        catch (Exception ex)
        {
            Console.WriteLine("Error uploading file: " + ex.Message);
            throw;
        }
        finally
        {

        }
    }

    public void Get(string remoteFileName)
    {
        try
        {
            // Set the data connection type to binary
            SendCommand("TYPE I");
            ReadResponse();

            // Create a new data connection for the file transfer
            var dataListener = CreateDataConnection();

            // Open the file and start the transfer
            SendCommand("RETR " + remoteFileName);
            string response = ReadResponse();
            if (!response.StartsWith("150") && !response.StartsWith("125"))
            {
                throw new Exception("Error initiating file transfer: " + response);
            }

            // Transfer the file data
            using (TcpClient dataClient = dataListener.AcceptTcpClient()) // Accept the incoming data connection
            using (NetworkStream dataStream = dataClient.GetStream()) // Get the data stream
            using (FileStream fileStream = File.Create(remoteFileName))
            {
                // The download goes to the current directory under the remote name, and
                // File.Create replaces any file already there.
                dataStream.CopyTo(fileStream);
            }

            dataListener.Stop();

            // Wait for the transfer to complete
            response = ReadResponse();
            if (!response.StartsWith("226"))
            {
                throw new Exception("File transfer failed: " + response);
            }

            Console.WriteLine("Downloaded " + remoteFileName + " to current directory");
        }
        catch (Exception ex)
        {
            Console.WriteLine("Error downloading file: " + ex.Message);
            throw;
        }
    }

    private TcpListener CreateDataConnection()
    {
        // Create a listener for the data connection
        TcpListener dataListener = new TcpListener(IPAddress.Any, 0);
        // Active mode: the client listens and the server connects back. Port 0 lets the OS pick a
        // free port, read back below.
        dataListener.Start();

        // Get the local endpoint of the data connection listener
        int dataPort = ((IPEndPoint)dataListener.LocalEndpoint).Port;

        // Get the local endpoint of the control connection, which has the correct IP address
        IPAddress controlIP = ((IPEndPoint)_controlClient.Client.LocalEndPoint).Address;

        // Send the PORT command to tell the server which IP and port to use for the data connection
        byte[] ipBytes = controlIP.GetAddressBytes();
        // PORT sends four address bytes, then the port as high and low byte: 50000 becomes 195,80
        // (195*256+80). Only the first four address bytes are sent, so the control connection must
        // be IPv4.
        string portCommand = string.Format("PORT {0},{1},{2},{3},{4},{5}",
            ipBytes[0], ipBytes[1], ipBytes[2], ipBytes[3], dataPort / 256, dataPort % 256);
        SendCommand(portCommand);
        string response = ReadResponse();
        if (!response.StartsWith("200"))
        {
            // The caller never receives the listener on failure, so it is stopped here.
            dataListener.Stop();
            throw new Exception("Failed to set up data connection: " + response);
        }

        return dataListener;
    }

    private void SendCommand(string command)
    {
        // The password is masked in the console log.
        Console.WriteLine(">> " + (command.StartsWith("PASS ") ? "PASS ****" : command));
        _controlWriter.WriteLine(command);
    }

    private string ReadResponse()
    {
        string response = _controlReader.ReadLine();
        Console.WriteLine("<< " + response);
        // A multi-line reply starts with "xyz-" and ends with a line starting "xyz ".
        if (response != null && response.Length >= 4 && response[3] == '-')
        {
            string endPrefix = response.Substring(0, 3) + " ";
            string line = response;
            while (line != null && !line.StartsWith(endPrefix))
            {
                line = _controlReader.ReadLine();
                Console.WriteLine("<< " + line);
            }
        }
        return response;
    }

    public void Close()
    {
        // Send the QUIT command to close the control connection
        SendCommand("QUIT");

        _controlClient.Close();
        Console.WriteLine("FTP connection closed");
    }

}
