/*
 * Supplies the column labels for tse.csv rows of a closing.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class SchreiberTse : Schreiber
    {
        protected override void _SetzeFelder()
        {
            // Fifteen labels in CSV column order, with positions 0 and 2 aligned to the filter
            // columns. Every value, however long, is written on one line after its label, changed
            // only by having its double quotes removed.
            _Felder = new string[]
                          {
                              "KASSE_ID",
                              "ERSTELLUNG",
                              "NR",
                              "TSE_ID",
                              "TSE_SERIAL",
                              "TSE_SIG_ALGO",
                              "TSE_ZEITFORMAT",
                              "TSE_PD_ENCODING",
                              "TSE_PUBLIC_KEY",
                              "TSE_ZERTIFIKAT_I",
                              "TSE_ZERTIFIKAT_II",
                              "TSE_ZERTIFIKAT_III",
                              "TSE_ZERTIFIKAT_IV",
                              "TSE_ZERTIFIKAT_V",
                              "TSE_ZERTIFIKAT_VI"
                             };
         }
     }
}
