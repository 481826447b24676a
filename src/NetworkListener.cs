using System;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.Threading;

namespace LabMaster
{
    public class NetworkListener
    {
        private TcpListener listener;

        private MainForm _mainForm;

        public NetworkListener(MainForm frm)
        {
            _mainForm = frm;

            try
            {

                int port;
                for (port = MainForm.PORT; port <= 30328; port++)
                {
                    try
                    {
                        listener = new TcpListener(IPAddress.Any, port);
                        listener.Start();
                        Console.WriteLine("Server Listening: " + port);
                        MainForm.PORT = port;

                        break;
                    }
                    catch (SocketException)
                    {
                    }
                }
                
                // With every port of the range taken, no listener started and there is nothing to accept.
                if (port <= 30328)
                {
                    Thread t = new Thread(new ThreadStart(Listen));
                    t.Start();
                }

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
                System.Net.Sockets.Socket sock = listener.AcceptSocket();
                ProcessSocket(sock);
            }        
        }


        private void ProcessSocket(Socket socket)
        {
            LiveFeed livefeed = new LiveFeed();
            livefeed.ProcessSocket(socket, _mainForm);
            Thread t = new Thread(new ThreadStart(livefeed.Process));
            t.Start();
        }
    }

    public class LiveFeed
    {
        Socket socket;

        MainForm _mainForm;

        private string _hostname="";
        private string _ipaddr="";
        private string _user="";

        public LiveFeed() {
        }

        public void ProcessSocket(Socket s, MainForm mainForm) {
            socket = s;
            _mainForm = mainForm;
        }

        public void Process() {
            if (socket.Connected) {
               System.IO.StreamWriter writer = null;
                try
                {
                   Console.WriteLine(
                        "\nClient Connected!!\n==================\nClient IP {0}\n",
                        socket.RemoteEndPoint);


                   StringBuilder buffer = new StringBuilder();
                    NetworkStream ns = new NetworkStream(socket);
                    System.IO.StreamReader reader =
                        new System.IO.StreamReader(ns);

                    String s = reader.ReadLine();
                    bool firstLine = true;
                    while (s != null)
                    {
                        if (!firstLine)
                        {
                            buffer.Append("\n");
                        }
                        buffer.Append(s);
                        firstLine = false;
                        s = reader.ReadLine();
                        if (".OK.".Equals(s)) {
                            break;
                        }
                    }

                   // Write back to client
                    writer =
                        new System.IO.StreamWriter(ns);
                   writer.WriteLine("OK");

                   writer.Flush();
                   Console.WriteLine("Socket Closed");

                   ProcessImage(buffer.ToString());
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                    if (writer != null)
                    {
                        writer.WriteLine("ERROR - "+ex.Message);
                        writer.Flush();
                    }
                }
                finally
                { 
                    if (socket != null)
                    {
                       socket.Close();
                    }
                }
            }
        }

        private void ProcessImage(System.String s) {

            // Split by line feeds
            String[] lines = s.Split('\n');
            _hostname = lines[0];
            _ipaddr = lines[1];
            _user = lines[2];

            Console.WriteLine("hostname = " + lines[0]);
            Console.WriteLine("ip addr  = " + lines[1]);
            Console.WriteLine("user     = " + lines[2]);
            Console.WriteLine("timestamp= " + lines[3]);
            Console.WriteLine("bytes    = " + lines[4]);

            // Find where base64 chars start
            int k = lines[0].Length + 1 +
                lines[1].Length + 1 + 
                    lines[2].Length + 1 + 
                        lines[3].Length + 1 + 
                            lines[4].Length + 1;

            System.String base64;
            base64 = s.Substring(k);

            byte[] imageBytes = Convert.FromBase64String(base64);
                
            System.Drawing.Image img = null;
            try
            {
                System.IO.MemoryStream stream =
                    new System.IO.MemoryStream(imageBytes);
                img = new System.Drawing.Bitmap(stream);
            
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }

            _mainForm.SetLiveFeedImage(_hostname, _ipaddr, _user, img);
        }
    }

}
