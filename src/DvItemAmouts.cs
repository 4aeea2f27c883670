/*
 * Pairs the per-receipt row filter with itemamounts.csv and its labelling writer.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class DvItemAmouts : DateiverarbeiterBon
    {
        public DvItemAmouts()
        {
            _CsvDateiname = "itemamounts.csv";
            _Schreiber = new SchreiberItemAmounts();
        }
    }
}
