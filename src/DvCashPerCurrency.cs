/*
 * Pairs the per-closing row filter with cash_per_currency.csv and the writer that labels its
 * columns.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class DvCashPerCurrency : DateiverarbeiterKast
     {
         public DvCashPerCurrency()
         {
             _CsvDateiname = "cash_per_currency.csv";
             _Schreiber = new SchreiberCashPerCurrency();
         }
     }
}
