/*
 * Pairs the per-receipt row filter with vat_lines.csv and its labelling writer.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class DvLinesVat : DateiverarbeiterBon
    {
        public DvLinesVat()
        {
            _CsvDateiname = "vat_lines.csv";
            _Schreiber = new SchreiberLinesVat();
        }
    }
}
