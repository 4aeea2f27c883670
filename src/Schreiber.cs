/*
 * Turns semicolon-separated CSV rows into readable blocks. Each block is a separator line, then
 * one line per field with a padded label and the value stripped of double quotes. Initialisiere
 * must be called first, because it fills the labels through the subclass and sets the target file.
 * Each Schreibe call then appends to that file.
 */
using System.Collections.Generic;
using System.IO;
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public abstract class Schreiber
    {
        protected string _TrennZeile = string.Empty.PadRight(60, '-');

        private const int Feldlaenge = 25;

        private string _Dateiname;

        protected string[] _Felder;

        protected abstract void _SetzeFelder();

        public void Initialisiere(string dateiname, string csvDatei)
        {
            _SetzeFelder();

            _Dateiname = dateiname;
            // Centres the CSV name in a 60-character dash line. For vat.csv, l is 26, giving 26
            // dashes, the name wrapped in spaces (35 characters so far) and 25 more dashes. A name
            // over 60 characters makes l negative, and PadRight throws.
            int l = (60 - csvDatei.Length)/2;
            _TrennZeile = string.Empty.PadRight(l, '-') + " " + csvDatei + " ";
            _TrennZeile = _TrennZeile.PadRight(60, '-');
        }

        public void Schreibe(string zeile)
        {
            string[] feldinhalt = zeile.Split(';');
                
            using var datei = new StreamWriter(_Dateiname, true);
            _SchreibeDaten(feldinhalt, datei);
            datei.Close();
        }

        public void Schreibe(List<string> zeilen)
        {
            using var datei = new StreamWriter(_Dateiname, true);
            foreach (var zeile in zeilen)
            {
                string[] feldinhalt = zeile.Split(';');
                _SchreibeDaten(feldinhalt, datei);
            }
            datei.Close();
        }

        void _SchreibeDaten(string[] inhalt, StreamWriter datei)
        {
            datei.WriteLine(_ErzeugeTrennZeile(inhalt));
            int pos = 0;
            foreach (var feldinhalt in inhalt)
            {
                var feldname = _ErmittleFeldnamen(pos);

                datei.WriteLine(feldname + " " + feldinhalt.EntferneDoubleQuotes());
                pos++;
            }
        }

        protected virtual string _ErzeugeTrennZeile(string[] inhalt)
        {
            return _TrennZeile;
        }

        /// <summary>
        /// Columns beyond the label list get a blank label, padded to 25 like the others so the
        /// values stay aligned.
        /// </summary>
        string _ErmittleFeldnamen(int pos)
        {
            string name = string.Empty;
            if (pos < _Felder.Length)
            {
                name = _Felder[pos];
            }

            return name.ErweitereAuf(Feldlaenge);
        }


    }
}
