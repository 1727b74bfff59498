/*
 * Parses optimum coordinates from CSV text, whether read from a file, given as an inline string
 * whose rows are separated by "|", or supplied as a config value that names a file. Each cell is
 * read as a double using the invariant culture, so "1.5" parses the same under any locale. Each
 * row becomes one coordinate array. The Fill methods add each row as a dictionary key with an
 * empty list, while CreateFromConfigValue returns the rows as a list.
 */
using Com.StellmanGreene.CSVReader;
using System.Collections.Generic;
using System;
using System.Text;
using System.IO;

namespace nGSO.Utils
{
    public class OptimumCsvProvider
    {
        public void FillFromFile(Dictionary<double[], List<double[]>> container, string fileName)
        {
            // The whole file is read as UTF-8; the pipe replacement in FillFromString also applies
            // to the file contents.
            string encoded = File.ReadAllText(fileName, UTF8Encoding.UTF8);

            FillFromString(container, encoded);
        }

        private static void FillLocs(IDictionary<double[], List<double[]>> container, System.Data.DataTable dt)
        {
            for (int rowIdx = 0; rowIdx < dt.Rows.Count; rowIdx++)
            {
                var row = dt.Rows[rowIdx];
                var columnsCount = row.ItemArray.Length;
                var rowValues = new double[columnsCount];
                for (int columnIdx = 0; columnIdx < columnsCount; columnIdx++)
                {
                    var value = row.ItemArray[columnIdx].ToString();
                    rowValues[columnIdx] = Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                // Keys are arrays, which compare by reference, so identical rows become separate
                // keys. A non-numeric cell makes Convert throw before anything is added for that
                // row.
                container.Add(rowValues, new List<double[]>());
            }
        }

        public void FillFromString(IDictionary<double[], List<double[]>> container, string encodedCsv)
        {
            // Turning "|" into line breaks lets a single-line value hold several rows; for
            // example, "1,2|3,4" gives the rows (1,2) and (3,4).
            var reader = new CSVReader(encodedCsv.Replace("|", "\r\n"));
            var dt = reader.CreateDataTable(false);

            FillLocs(container, dt);
        }

        public List<double[]> CreateFromConfigValue(string encodedOptima)
        {
            // A value shaped like @file=path@ redirects to a CSV file. Because .+ is greedy, the
            // path runs up to the last @ in the value.
            var match = System.Text.RegularExpressions.Regex.Match(encodedOptima, "@file=(.+)@");
            var optimum = new List<double[]>();
            CSVReader reader = null;
            if (match.Success)
            {
                reader = new CSVReader(new FileInfo(match.Groups[1].Value));
            }
            else
            {
                // Inline form, using the same pipe convention as FillFromString.
                reader = new CSVReader(encodedOptima.Replace("|", "\r\n"));
            }

            var dt = reader.CreateDataTable(false);

            // Same per-cell conversion as FillLocs, but the rows go into the returned list in
            // source order.
            for (int rowIdx = 0; rowIdx < dt.Rows.Count; rowIdx++)
            {
                var row = dt.Rows[rowIdx];
                var columnsCount = row.ItemArray.Length;
                var rowValues = new double[columnsCount];
                for (int columnIdx = 0; columnIdx < columnsCount; columnIdx++)
                {
                    var value = row.ItemArray[columnIdx].ToString();
                    rowValues[columnIdx] = Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                optimum.Add(rowValues);
            }

            return optimum;
        }
    }
}
