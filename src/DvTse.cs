/*
 * Pairs the per-closing row filter with tse.csv and its labelling writer.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class DvTse : DateiverarbeiterKast
    {
        public DvTse()
        {
            _CsvDateiname = "tse.csv";
            _Schreiber = new SchreiberTse();
        }
    }
}
