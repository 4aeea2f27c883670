/*
 * Pairs the per-closing row filter with location.csv and its labelling writer.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class DvLocation : DateiverarbeiterKast
    {
        public DvLocation()
        {
            _CsvDateiname = "location.csv";
            _Schreiber = new SchreiberLocation();
        }
    }
}
