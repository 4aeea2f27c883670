/*
 * Runs Wandler.Wandle end to end on small semicolon-separated exports, each written into a fresh
 * temp folder, and then reads the reports from its DSFinVK subfolder. Each test builds its files
 * with _LegeExportAn, calls Wandle, checks the output and deletes the folder. _Abschnitte reduces
 * a report to its divider lines, so the order of file sections and receipts can be compared
 * without the field lines.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace DsFinVKTextWandler.Tests
{
    /// <summary>
    /// Runs the whole conversion on small exports written into a temp folder.
    /// </summary>
    public class WandlerTests
    {
        [Fact]
        public void Wandle_SchreibtJeAbschlussEinenBerichtMitSeinenAbschnittenUndBons()
        {
            // The first three columns tie a row to a closing. Here K1/7 owns receipts B1 and B2,
            // B3 goes to K1/8 and B4 to K2/7, even though the rows are mixed and partly quoted.
            string pfad = _LegeExportAn(new Dictionary<string, string>
            {
                ["cashpointclosing.csv"] = "\"K1\";2026-01-01;7\n\"K1\";2026-01-02;8\n\"K2\";2026-01-01;7",
                ["vat.csv"] = "K1;x;7;1\nK1;x;8;1\nK2;x;7;1",
                ["transactions.csv"] = "\"K1\";x;7;\"B1\"\nK2;x;7;B4\nK1;x;8;B3\nK1;x;7;B2",
                ["lines.csv"] = "K1;x;7;B1;1\nK1;x;7;B2;1\nK1;x;8;B3;1\nK2;x;7;B1;1",
                ["vat_lines.csv"] = "K1;x;7;B1;1",
                ["subitems.csv"] = "K1;x;7;B1;1;A1;G1;\"Schraube\"",
                ["transactions_tse.csv"] = "K1;x;7;B1;T1"
            });

            new Wandler().Wandle(pfad);

            string ziel = Path.Combine(pfad, "DSFinVK");
            // Each closing row gets one report, named after its cash register and number. The
            // names are sorted because GetFiles gives no fixed order.
            Assert.Equal(new[] { "Abschluss.K1.7.txt", "Abschluss.K1.8.txt", "Abschluss.K2.7.txt" },
                         Directory.GetFiles(ziel).Select(Path.GetFileName).OrderBy(n => n));
            string[] bericht = File.ReadAllLines(Path.Combine(ziel, "Abschluss.K1.7.txt"));
            // The closing and vat sections come first, then one divider per receipt with its own
            // line, tax, subitem and TSE sections.
            Assert.Equal(new[]
                         {
                             "-cashpointclosing.csv", "-vat.csv",
                             "=Transactions B1", "-lines.csv", "-vat_lines.csv", "-subitems.csv", "-transactions_tse.csv",
                             "=Transactions B2", "-lines.csv"
                         },
                         _Abschnitte(bericht));
            // The divider title is padded with spaces, so " Transactions B1 " finds it. The four
            // lines after it are the key fields: each name is padded to 25 characters, followed by
            // a space and the value with its quotes removed.
            int bon = System.Array.FindIndex(bericht, z => z.Contains(" Transactions B1 "));
            Assert.Equal(new[] { "KASSE_ID".PadRight(25) + " K1", "ERSTELLUNG".PadRight(25) + " x",
                                 "NR".PadRight(25) + " 7", "BON_ID".PadRight(25) + " B1" },
                         bericht.Skip(bon + 1).Take(4));
            Assert.Contains("ZI_NAME".PadRight(25) + " Schraube", bericht);
            Assert.Equal(new[] { "-cashpointclosing.csv", "-vat.csv", "=Transactions B3", "-lines.csv" },
                         _Abschnitte(File.ReadAllLines(Path.Combine(ziel, "Abschluss.K1.8.txt"))));
            // lines.csv has a row K2;x;7;B1, but K2/7's only receipt is B4, so that row must not
            // show up under any receipt.
            Assert.Equal(new[] { "-cashpointclosing.csv", "-vat.csv", "=Transactions B4" },
                         _Abschnitte(File.ReadAllLines(Path.Combine(ziel, "Abschluss.K2.7.txt"))));
            Directory.Delete(pfad, true);
        }

        [Fact]
        public void Wandle_OhneTransactionsUndZweimal_SchreibtJedenAbschnittEinmalOhneBons()
        {
            string pfad = _LegeExportAn(new Dictionary<string, string>
            {
                ["cashpointclosing.csv"] = "K1;x;7",
                ["vat.csv"] = "K1;x;7;1"
            });

            // Running twice must still give each section once. This shows that the second run does
            // not add to the existing report.
            new Wandler().Wandle(pfad);
            new Wandler().Wandle(pfad);

            Assert.Equal(new[] { "-cashpointclosing.csv", "-vat.csv" },
                         _Abschnitte(File.ReadAllLines(Path.Combine(pfad, "DSFinVK", "Abschluss.K1.7.txt"))));
            Directory.Delete(pfad, true);
        }

        [Fact]
        public void Wandle_MitZNrInAnfuehrungszeichen_FindetAbschnitteUndBons()
        {
            // A quoted number "7" must still match the closing, and the report is named with the
            // bare 7.
            string pfad = _LegeExportAn(new Dictionary<string, string>
            {
                ["cashpointclosing.csv"] = "K1;x;\"7\"",
                ["vat.csv"] = "K1;x;\"7\";1",
                ["transactions.csv"] = "K1;x;\"7\";B1"
            });

            new Wandler().Wandle(pfad);

            Assert.Equal(new[] { "-cashpointclosing.csv", "-vat.csv", "=Transactions B1" },
                         _Abschnitte(File.ReadAllLines(Path.Combine(pfad, "DSFinVK", "Abschluss.K1.7.txt"))));
            Directory.Delete(pfad, true);
        }

        [Theory]
        [InlineData("cashpointclosing.csv", "K1;x")]
        [InlineData("vat.csv", "K1;x")]
        [InlineData("transactions.csv", "K1;x;7")]
        [InlineData("lines.csv", "K1;x;7")]
        public void Wandle_MitZuKurzerZeile_WirftUndSchliesstAlleDateien(string csvDatei, string zeile)
        {
            var dateien = new Dictionary<string, string>
            {
                ["cashpointclosing.csv"] = "K1;x;7",
                ["transactions.csv"] = "K1;x;7;B1"
            };
            // One file at a time is replaced by a row that is too short to hold its key columns.
            dateien[csvDatei] = zeile;
            string pfad = _LegeExportAn(dateien);

            Assert.Throws<System.IndexOutOfRangeException>(() => new Wandler().Wandle(pfad));

            foreach (string datei in Directory.GetFiles(pfad, "*", SearchOption.AllDirectories))
            {
                // Opening with FileShare.None fails if the conversion left any handle open, so
                // this proves every file was closed despite the exception. Directory.Delete also
                // needs this.
                new FileStream(datei, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
            }
            Directory.Delete(pfad, true);
        }

        /// <summary>
        /// Writes the given CSV files into a new temp folder and returns its path.
        /// </summary>
        static string _LegeExportAn(Dictionary<string, string> dateien)
        {
            string pfad = Directory.CreateTempSubdirectory("dsfinvk").FullName;
            foreach (var datei in dateien)
            {
                // The trailing newline makes every file end in a line break.
                File.WriteAllText(Path.Combine(pfad, datei.Key), datei.Value + "\n");
            }
            return pfad;
        }

        /// <summary>
        /// The report's dividers in order, each as its fill character and its title.
        /// </summary>
        static IEnumerable<string> _Abschnitte(string[] bericht)
        {
            // Dividers are exactly 60 characters wide, filled with '-' for file sections or '='
            // for receipts. Trimming keeps the fill character and the title, for example
            // "-vat.csv".
            return bericht.Where(z => z.Length == 60 && (z[0] == '-' || z[0] == '='))
                          .Select(z => z[0] + z.Trim('-', '=', ' '));
        }
    }
}
