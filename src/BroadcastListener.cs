using System;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.Threading;

namespace LabMaster
{
    /// <summary>
    /// Answers LAN discovery: each UDP datagram that reaches MainForm.PORT, broadcasts included,
    /// gets the viewer's TCP port back as text, so a client finds this viewer's address and port.
    /// </summary>
    public class BroadcastListener
    {
        private UdpClient udp;

        public BroadcastListener()
        {
            try
            {
                udp = new UdpClient(new IPEndPoint(IPAddress.Any, MainForm.PORT));
                udp.EnableBroadcast = true;
                Console.WriteLine("Broadcast Listening: " + MainForm.PORT);

                Thread t = new Thread(new ThreadStart(Listen));
                t.Start();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        public void Listen()
        {
            while (true)
            {
                try
                {
                    IPEndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                    udp.Receive(ref remote);
                    Console.WriteLine("Broadcast from " + remote);

                    byte[] answer = Encoding.ASCII.GetBytes("" + MainForm.PORT);
                    udp.Send(answer, answer.Length, remote);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
            }
        }
    }
}
