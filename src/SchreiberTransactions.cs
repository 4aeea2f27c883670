/*
 * Supplies the column labels for transaction rows and replaces the section separator with one that
 * names the receipt.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class SchreiberTransactions : Schreiber
    {
        protected override void _SetzeFelder()
        {
            // Twenty-three labels in CSV column order. BON_ID at position 3 is also the value the
            // custom separator reads.
            _Felder = new string[]
                          {
                              "KASSE_ID",
                              "ERSTELLUNG",
                              "NR",
                              "BON_ID",
                              "BON_NR",
                              "BON_TYP",
                              "BON_NAME",
                              "TERMINAL_ID",
                              "BON_STORNO",
                              "BON_START",
                              "BON_ENDE",
                              "BEDIENER_ID",
                              "BEDIENER_NAME",
                              "UMS_BRUTTO",
                              "KUNDE_NAME",
                              "KUNDE_ID",
                              "KUNDE_TYP",
                              "KUNDE_STRASSE",
                              "KUNDE_PLZ",
                              "KUNDE_ORT",
                              "KUNDE_LAND",
                              "KUNDE_USTID",
                              "BON_NOTIZ"
                             };
            }

        /// <summary>
        /// Builds a 60-character '=' line around "Transactions " plus the unquoted receipt id from
        /// field 3. For id 42 the text has 15 characters and l is 22, so 22 signs, the text wrapped
        /// in spaces and 21 more signs fill the width. This also overwrites _TrennZeile, replacing
        /// the name-based separator set by Initialisiere. A row with fewer than four fields throws.
        /// </summary>
        protected override string _ErzeugeTrennZeile(string[] inhalt)
        {
            string bon = ("Transactions " + inhalt[3].EntferneDoubleQuotes());
            int l = (60 - bon.Length) / 2;
            _TrennZeile = string.Empty.PadRight(l, '=') + " " + bon + " ";
            _TrennZeile = _TrennZeile.PadRight(60, '=');
            return _TrennZeile;
         }
     }
}
