// Stand-in for DevExpress.XtraPrinting.BarCode's symbologies: Code128Generator encodes the
// barcode text as Code 128 (character set B, the set of printable ASCII characters) into bar
// modules that XRBarCode draws.
using System.Collections.Generic;

namespace DevExpress.XtraPrinting.BarCode
{
    public abstract class BarCodeGeneratorBase
    {
        /// <summary>The modules of the symbol, true for a bar.</summary>
        internal abstract bool[] Encode(string text);
    }

    public class Code128Generator : BarCodeGeneratorBase
    {
        public Code128Charset CharacterSet { get; set; } = Code128Charset.CharsetAuto;

        // Bar and space widths of the symbol values 0..105, then the stop pattern.
        private static readonly string[] Patterns = {
            "212222","222122","222221","121223","121322","131222","122213","122312","132212","221213",
            "221312","231212","112232","122132","122231","113222","123122","123221","223211","221132",
            "221231","213212","223112","312131","311222","321122","321221","312212","322112","322211",
            "212123","212321","232121","111323","131123","131321","112313","132113","132311","211313",
            "231113","231311","112133","112331","132131","113123","113321","133121","313121","211331",
            "231131","213113","213311","213131","311123","311321","331121","312113","312311","332111",
            "314111","221411","431111","111224","111422","121124","121421","141122","141221","112214",
            "112412","122114","122411","142112","142211","241211","221114","413111","241112","134111",
            "111242","121142","121241","114212","124112","124211","411212","421112","421211","212141",
            "214121","412121","111143","111341","131141","114113","114311","411113","411311","113141",
            "114131","311141","411131","211412","211214","211232","2331112" };

        internal override bool[] Encode(string text)
        {
            // Every character set is written as set B: values are the characters 32..127 less 32.
            var values = new List<int> { 104 };
            foreach (char c in text)
                values.Add(c >= 32 && c <= 127 ? c - 32 : '?' - 32);
            int sum = 104;
            for (int i = 1; i < values.Count; i++) sum += i * values[i];
            values.Add(sum % 103);
            values.Add(106);
            var bars = new List<bool>();
            foreach (int v in values)
            {
                string p = Patterns[v];
                for (int i = 0; i < p.Length; i++)
                    for (int k = 0; k < p[i] - '0'; k++) bars.Add(i % 2 == 0);
            }
            return bars.ToArray();
        }
    }
}
