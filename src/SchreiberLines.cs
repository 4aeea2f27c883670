/*
 * Supplies the column labels for receipt line rows, the longest list among the per-receipt
 * writers.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class SchreiberLines : Schreiber
    {
        protected override void _SetzeFelder()
        {
            // Twenty-one labels matched to fields by position; position 3 is BON_ID, the column
            // used to pick a receipt's lines. A row with fewer fields prints fewer lines, because
            // the writer loops over the row's fields rather than over these labels.
            _Felder = new string[]
                          {
                              "KASSE_ID",
                              "ERSTELLUNG",
                              "NR",
                              "BON_ID",
                              "POS_ZEILE",
                              "GUTSCHEIN_NR",
                              "ARTIKELTEXT",
                              "POS_TERMINAL_ID",
                              "GV_TYP",
                              "GV_NAME",
                              "INHAUS",
                              "P_STORNO",
                              "AGENTUR_ID",
                              "ART_NR",
                              "GTIN",
                              "WARENGR_ID",
                              "WARENGR",
                              "MENGE",
                              "FAKTOR",
                              "EINHEIT",
                              "STK_BR",
                          };
            }
     }
}
