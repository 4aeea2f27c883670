/*
 * Pairs the per-closing row filter with businesscases.csv and the writer that labels its columns.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class DvBusinessCases : DateiverarbeiterKast
    {
        public DvBusinessCases()
        {
            _CsvDateiname = "businesscases.csv";
            _Schreiber = new SchreiberBusinessCases();
        }
    }
}
