// Stand-in for the NIST daytime server (time.nist.gov, TCP port 13) that
// ConfigOperations.GetCurrentDateFromOnline asks, which this machine cannot reach. It listens on
// 127.0.0.1 port 13 and answers each connection with one line in the NIST daytime format, computed
// from this machine's clock, then closes the connection. A line "127.0.0.1 time.nist.gov" in
// /etc/hosts points the name here.
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace DaytimeServer
{
    static class Program
    {
        static void Main()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 13);
            listener.Start();
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    DateTime now = DateTime.UtcNow;
                    // The Modified Julian Day counts days from 17 November 1858.
                    int mjd = (int)(now.Date - new DateTime(1858, 11, 17)).TotalDays;
                    string line = "\n" + mjd + " " + now.ToString("yy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " 00 0 0   0.0 UTC(NIST) * \n";
                    byte[] bytes = Encoding.ASCII.GetBytes(line);
                    client.GetStream().Write(bytes, 0, bytes.Length);
                }
            }
        }
    }
}
