/*
 * Pings a host once and returns an "On Line" or "Off Line" status string. It records either the
 * reply status or the caught exception's type and message in a static field, which callers read
 * afterwards through NetworkMessage. Because that field is static and overwritten on each call, it
 * holds only the outcome of the most recent call.
 */
using System;
using System.Net.NetworkInformation;

namespace Scales_Cloud
{
    class Network
    {
        static string networkMessage;
        public Network() { }

        public static string NetworkMessage
        {
            set { networkMessage = value; }
            get { return networkMessage; }
        }

        public static string PingScale(string host)
        {
            // Stays "Off Line" for any non-success reply, such as a timeout, and for every caught
            // exception.
            string DeviceStatus = "Off Line";
            Ping ping = new Ping();
            PingReply reply = null;
            try
            {
                // Waits at most 1000 ms for a reply.
                reply = ping.Send(host, 1000);
                if (reply.Status == IPStatus.Success)
                {
                    DeviceStatus = "On Line";
                }
                NetworkMessage = reply.Status.ToString();
            }
            catch (PingException ex)
            {
                NetworkMessage = "PingException: " + ex.Message;
            }
            catch (ObjectDisposedException ex)
            {
                NetworkMessage = "ObjectDisposedException: " + ex.Message;
            }
            catch (ArgumentNullException ex)
            {
                NetworkMessage = "ArgumentNullException: " + ex.Message;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                NetworkMessage = "ArgumentOutOfRangeException: " + ex.Message;
            }
            catch (InvalidOperationException ex)
            {
                NetworkMessage = "InvalidOperationException: " + ex.Message;
            }
            return DeviceStatus;
        }
    }
}
