/*
 * Pairs the per-receipt row filter with lines.csv and its labelling writer.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class DvLines : DateiverarbeiterBon
    {
        public DvLines()
        {
            _CsvDateiname = "lines.csv";
            _Schreiber = new SchreiberLines();
        }
    }
}
