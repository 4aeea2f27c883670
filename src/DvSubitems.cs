/*
 * Pairs the per-receipt row filter with subitems.csv and its labelling writer.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class DvSubitems : DateiverarbeiterBon
    {
        public DvSubitems()
        {
            _CsvDateiname = "subitems.csv";
            _Schreiber = new SchreiberSubitems();
        }
    }
}
