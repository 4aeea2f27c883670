/*
 * Pairs the per-closing row filter with payment.csv and its labelling writer.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class DvPayment : DateiverarbeiterKast
    {
         public DvPayment()
         {
             _CsvDateiname = "payment.csv";
             _Schreiber = new SchreiberPayment();
         }
    }
}
