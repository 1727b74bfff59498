// Stand-in for Com.StellmanGreene.CSVReader, outside code that can't be had here: only the members
// that nGSO calls, parsing through Microsoft.VisualBasic.FileIO.TextFieldParser.
using System.Data;
using System.IO;
using Microsoft.VisualBasic.FileIO;

namespace Com.StellmanGreene.CSVReader
{
    public class CSVReader
    {
        private readonly TextReader _reader;

        /// <summary>
        /// Reads the CSV text itself, not a file name.
        /// </summary>
        public CSVReader(string csv)
        {
            _reader = new StringReader(csv);
        }

        public CSVReader(FileInfo file)
        {
            _reader = file.OpenText();
        }

        /// <summary>
        /// One string column per field; with headerRow the first row names the columns.
        /// </summary>
        public DataTable CreateDataTable(bool headerRow)
        {
            var table = new DataTable();
            using (var parser = new TextFieldParser(_reader))
            {
                parser.SetDelimiters(",");
                if (headerRow && !parser.EndOfData)
                {
                    foreach (var name in parser.ReadFields())
                    {
                        table.Columns.Add(name);
                    }
                }
                while (!parser.EndOfData)
                {
                    var fields = parser.ReadFields();
                    while (table.Columns.Count < fields.Length)
                    {
                        table.Columns.Add();
                    }
                    table.Rows.Add(fields);
                }
            }
            return table;
        }
    }
}
