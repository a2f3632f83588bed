using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;

namespace VeldaLin.BarcodeScanner.Scanner.Motorola
{
    /// <summary>
    /// Symbol (Motorola) CS1504 memory scanner on a serial port.
    /// A command is [command, STX, 0x00] followed by its CRC-16. The scanner answers
    /// [ACK, STX], then blocks of [length, bytes...], then 0x00 and the CRC-16 (NAK instead of ACK
    /// when it refuses). Interrogate answers one block (serial number and version), GetBarcodes one
    /// block per stored code: [symbology, code..., 4 bytes time of the scan].
    /// </summary>
    public class SymbolCs1504
    {
        private const byte Interrogate = 0x01;
        private const byte ClearBarcodes = 0x02;
        private const byte PowerDown = 0x05;
        private const byte GetBarcodesCommand = 0x07;
        private const byte Stx = 0x02;
        private const byte Ack = 0x06;

        private readonly int _baudRate;
        private SerialPort _port;
        private List<string> _barcodes = new List<string>();

        public SymbolCs1504() : this(9600)
        {
        }

        public SymbolCs1504(int baudRate)
        {
            _baudRate = baudRate;
        }

        /// <summary>
        /// Opens the port
        /// </summary>
        /// <param name="interrogate">TRUE: the scanner must answer an interrogation, else the port is closed again</param>
        /// <param name="portName">serial port</param>
        /// <returns>TRUE if connected</returns>
        public bool Connect(bool interrogate, string portName)
        {
            _port = new SerialPort(portName, _baudRate, Parity.None, 8, StopBits.One) { ReadTimeout = 3000, WriteTimeout = 3000 };
            _port.Open();
            if (!interrogate)
                return true;
            try
            {
                Send(Interrogate);
                return true;
            }
            catch (IOException)
            {
            }
            catch (TimeoutException)
            {
            }
            Disconnect();
            return false;
        }

        /// <summary>
        /// Reads the stored codes from the scanner
        /// </summary>
        /// <returns>number of codes</returns>
        public int GetAvailableBarcodes()
        {
            var codes = new List<string>();
            foreach (var block in Send(GetBarcodesCommand))
            {
                // symbology, code, 4 bytes time
                codes.Add(Encoding.ASCII.GetString(block, 1, block.Length - 5));
            }
            _barcodes = codes;
            return codes.Count;
        }

        /// <summary>
        /// The codes read by GetAvailableBarcodes
        /// </summary>
        public List<string> GetBarcodes()
        {
            return _barcodes;
        }

        /// <summary>
        /// Deletes the stored codes in the scanner
        /// </summary>
        public void ClearData()
        {
            Send(ClearBarcodes);
            _barcodes = new List<string>();
        }

        /// <summary>
        /// Powers the scanner down and closes the port
        /// </summary>
        public void Disconnect()
        {
            if (_port == null)
                return;
            try
            {
                if (_port.IsOpen)
                    Send(PowerDown);
            }
            catch (Exception)
            {
                // a scanner that does not answer any more is closed all the same
            }
            finally
            {
                _port.Close();
                _port = null;
            }
        }

        private List<byte[]> Send(byte command)
        {
            _port.DiscardInBuffer();
            var packet = AddCrc(new byte[] { command, Stx, 0x00 });
            _port.Write(packet, 0, packet.Length);

            var answer = new List<byte>();
            var blocks = new List<byte[]>();
            answer.Add(ReadByte());
            if (answer[0] != Ack)
                throw new IOException(string.Format("CS1504 refused command 0x{0:X2}", command));
            answer.Add(ReadByte());
            for (int length = ReadByte(); length != 0; length = ReadByte())
            {
                answer.Add((byte)length);
                var block = new byte[length];
                for (int i = 0; i < length; i++)
                    block[i] = ReadByte();
                answer.AddRange(block);
                blocks.Add(block);
            }
            answer.Add(0);
            int crc = (ReadByte() << 8) | ReadByte();
            if (crc != Crc16(answer.ToArray(), answer.Count))
                throw new IOException("CS1504 answer has a wrong checksum");
            return blocks;
        }

        private byte ReadByte()
        {
            return (byte)_port.ReadByte();
        }

        /// <summary>
        /// The packet followed by its CRC-16, high byte first
        /// </summary>
        private static byte[] AddCrc(byte[] data)
        {
            var crc = Crc16(data, data.Length);
            var packet = new byte[data.Length + 2];
            Array.Copy(data, packet, data.Length);
            packet[data.Length] = (byte)(crc >> 8);
            packet[data.Length + 1] = (byte)crc;
            return packet;
        }

        /// <summary>
        /// CRC-16 (polynomial 0xA001, start 0xFFFF)
        /// </summary>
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
    }
}
