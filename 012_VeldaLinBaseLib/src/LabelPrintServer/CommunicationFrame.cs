/*
 * Serializable data holder pairing a label print type with an ID and a count.
 */
using System;

namespace VeldaLin.BaseLib.LabelPrintServer
{
    [Serializable]
    public class CommunicationFrame
    {
        public LabelPrintType PrintType { get; set; }

        public int ID { get; set; }

        public int Count { get; set; }
    }
}
