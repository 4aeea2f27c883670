/*
 * Pairs the per-closing row filter with vat.csv and its labelling writer.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class DvVat : DateiverarbeiterKast
    {
        public DvVat()
        {
            _CsvDateiname = "vat.csv";
            _Schreiber = new SchreiberVat();
        }
    }
}
