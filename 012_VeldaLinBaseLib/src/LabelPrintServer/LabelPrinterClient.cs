using System.Collections.Generic;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;

namespace VeldaLin.BaseLib.LabelPrintServer
{
    /// <summary>
    /// Sends print requests to the label print server: one connection per batch, each frame
    /// serialized on its own.
    /// </summary>
    public class LabelPrinterClient
    {
        private readonly string _host;
        private readonly int _port;

        public LabelPrinterClient(string host, int port)
        {
            _host = host;
            _port = port;
        }

        public void SendData(List<CommunicationFrame> frames)
        {
            using (TcpClient client = new TcpClient(_host, _port))
            using (NetworkStream stream = client.GetStream())
            {
                BinaryFormatter formatter = new BinaryFormatter();
                foreach (CommunicationFrame frame in frames)
                {
                    formatter.Serialize(stream, frame);
                }
                stream.Flush();
            }
        }
    }
}
