// Stand-in for a Symbol CS1504 memory scanner (and a CipherLab reader, which 011 talks to the same
// way) on a serial port. It holds barcodes and answers the commands that 011's SymbolCs1504 sends:
// interrogate (0x01), clear codes (0x02), power down (0x05), get codes (0x07), each as
// [command, STX, 0x00, CRC-16]. Answers: [ACK, STX, blocks of (length, bytes), 0x00, CRC-16]; a
// command with a wrong checksum gets NAK.
// On this machine it sits on one end of a pseudo-terminal pair:
//   socat -d -d pty,raw,echo=0,link=/tmp/ttyA pty,raw,echo=0,link=/tmp/ttyB
//   mono Cs1504Device.exe /tmp/ttyB 9600 4006381333931 9783161484100
// and the program reads /tmp/ttyA.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace Cs1504Device
{
    public class Cs1504Device
    {
        private const byte Stx = 0x02, Ack = 0x06, Nak = 0x15;
        private static readonly byte[] SerialNumber = Encoding.ASCII.GetBytes("SIM01504");

        private readonly SerialPort _port;
        private Thread _thread;
        private volatile bool _stop;

        public Cs1504Device(string portName, int baudRate, IEnumerable<string> barcodes)
        {
            _port = new SerialPort(portName, baudRate, Parity.None, 8, StopBits.One) { ReadTimeout = 200 };
            Barcodes = new List<string>(barcodes);
        }

        /// <summary>The codes the scanner holds.</summary>
        public List<string> Barcodes { get; }

        public void Start()
        {
            _port.Open();
            _thread = new Thread(Serve) { IsBackground = true };
            _thread.Start();
        }

        public void Stop()
        {
            _stop = true;
            _thread?.Join();
            _port.Close();
        }

        private void Serve()
        {
            var command = new List<byte>();
            while (!_stop)
            {
                int b;
                try
                {
                    b = _port.ReadByte();
                }
                catch (TimeoutException)
                {
                    command.Clear();
                    continue;
                }
                if (b < 0)
                    return;
                command.Add((byte)b);
                if (command.Count < 5)
                    continue;
                var packet = command.ToArray();
                command.Clear();
                int crc = (packet[3] << 8) | packet[4];
                if (crc != Crc16(packet, 3) || packet[1] != Stx)
                {
                    _port.Write(new[] { Nak }, 0, 1);
                    continue;
                }
                var blocks = new List<byte[]>();
                switch (packet[0])
                {
                    case 0x01:
                        blocks.Add(SerialNumber);
                        break;
                    case 0x02:
                        lock (Barcodes)
                            Barcodes.Clear();
                        break;
                    case 0x05:
                        break;
                    case 0x07:
                        lock (Barcodes)
                            foreach (var code in Barcodes)
                                blocks.Add(Record(code));
                        break;
                    default:
                        _port.Write(new[] { Nak }, 0, 1);
                        continue;
                }
                var answer = new List<byte> { Ack, Stx };
                foreach (var block in blocks)
                {
                    answer.Add((byte)block.Length);
                    answer.AddRange(block);
                }
                answer.Add(0);
                int answerCrc = Crc16(answer.ToArray(), answer.Count);
                answer.Add((byte)(answerCrc >> 8));
                answer.Add((byte)answerCrc);
                _port.Write(answer.ToArray(), 0, answer.Count);
            }
        }

        /// <summary>Symbology (0x16: EAN-13), the code, 4 bytes time of the scan (seconds since 2000).</summary>
        private static byte[] Record(string code)
        {
            var record = new List<byte> { 0x16 };
            record.AddRange(Encoding.ASCII.GetBytes(code));
            var seconds = (uint)(DateTime.UtcNow - new DateTime(2000, 1, 1)).TotalSeconds;
            record.AddRange(new[] { (byte)(seconds >> 24), (byte)(seconds >> 16), (byte)(seconds >> 8), (byte)seconds });
            return record.ToArray();
        }

        private static int Crc16(byte[] data, int count)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return crc;
        }

        /// <summary>Cs1504Device PORT BAUD CODE...: serves until a line is read or input ends.</summary>
        public static void Main(string[] args)
        {
            var codes = new List<string>();
            for (int i = 2; i < args.Length; i++)
                codes.Add(args[i]);
            var device = new Cs1504Device(args[0], int.Parse(args[1]), codes);
            device.Start();
            Console.WriteLine("CS1504 stand-in on {0} holds {1} codes", args[0], codes.Count);
            Console.ReadLine();
            device.Stop();
        }
    }
}
