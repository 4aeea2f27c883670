/*
 * Pairs the per-receipt row filter with datapayment.csv and its labelling writer.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class DvDataPayment : DateiverarbeiterBon
    {
        public DvDataPayment()
        {
            _CsvDateiname = "datapayment.csv";
            _Schreiber = new SchreiberDataPayment();
        }
    }
}
