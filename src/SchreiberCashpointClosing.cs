/*
 * Supplies the column labels for the closing records that open each output file.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class SchreiberCashpointClosing : Schreiber
    {
        protected override void _SetzeFelder()
        {
            // Sixteen labels in CSV column order. Wandler reads the register id from position 0
            // and the closing id from position 2, which are labelled KASSE_ID and NR here. Any
            // extra column prints with a blank label.
            _Felder = new string[]
                          {
                              "KASSE_ID",
                              "ERSTELLUNG",
                              "NR",
                              "BUCHUNGSTAG",
                              "TAXONOMIE_VERSION",
                              "START_ID",
                              "ENDE_ID",
                              "NAME",
                              "STRASSE",
                              "PLZ",
                              "ORT",
                              "LAND",
                              "STNR",
                              "USTID",
                              "ZAHLUNGEN",
                              "BARZAHLUNGEN",
                            };
        }
    }
}
