/*
 * Pairs the per-closing row filter with cashregister.csv and its labelling writer.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class DvCashregister : DateiverarbeiterKast
    {
        public DvCashregister()
        {
            _CsvDateiname = "cashregister.csv";
            _Schreiber = new SchreiberCashregister();
        }
    }
}
