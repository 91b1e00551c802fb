/*
 * The design table of the STA module (Bemessungstabelle) as a DataSet. It is shipped as the plain
 * tab-separated text file Data/Bemessungstabelle.txt beside the program: a header line with the
 * column names, then one line per row; an empty cell is a missing value (DBNull), lines starting
 * with '#' are comments. DataSetSTA.DataSet loads it once on first use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Solmelix.Data
{
    public class DataSetSTA : System.Data.DataSet
    {
        private static DataSetSTA _dataSet;

        /// <summary>
        /// The table file shipped with the program (beside the assembly's original file, also when
        /// the assembly runs from a shadow copy).
        /// </summary>
        public static string DefaultTableFile =>
            Path.Combine(Path.GetDirectoryName(new Uri(typeof(DataSetSTA).Assembly.CodeBase).LocalPath) ?? "", "Data", "Bemessungstabelle.txt");

        /// <summary>
        /// The shared design table, loaded from DefaultTableFile on first use.
        /// </summary>
        public static DataSetSTA DataSet => _dataSet ?? (_dataSet = Load(DefaultTableFile));

        public BemessungstabelleDataTable Bemessungstabelle { get; }

        public DataSetSTA()
        {
            DataSetName = nameof(DataSetSTA);
            Bemessungstabelle = new BemessungstabelleDataTable();
            Tables.Add(Bemessungstabelle);
        }

        /// <summary>
        /// Reads a table file; columns are matched by the names in its header line.
        /// </summary>
        public static DataSetSTA Load(string fileName)
        {
            var dataSet = new DataSetSTA();
            var table = dataSet.Bemessungstabelle;
            string[] header = null;
            foreach (var line in File.ReadAllLines(fileName))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#")) continue;
                var cells = line.Split('\t');
                if (header == null)
                {
                    header = cells.Select(c => c.Trim()).ToArray();
                    continue;
                }
                var row = table.NewRow();
                for (int i = 0; i < header.Length && i < cells.Length; i++)
                {
                    var cell = cells[i].Trim();
                    if (cell.Length == 0) continue;
                    var column = table.Columns[header[i]];
                    row[column] = Convert.ChangeType(cell, column.DataType, CultureInfo.InvariantCulture);
                }
                table.Rows.Add(row);
            }
            dataSet.AcceptChanges();
            return dataSet;
        }

        public class BemessungstabelleDataTable : DataTable, IEnumerable<BemessungstabelleRow>
        {
            private static readonly string[] ShortColumns =
            {
                "VrdMontage", "Grundmodul", "Steghoehe", "Plattenstaerke", "AnzBewehrung", "DurchmBewehrung",
                "BuegelDurchmesser", "SchlaufeDurchmesser", "SteckbuegelDurchmesser"
            };

            private static readonly string[] ClassColumns =
            {
                "QuerkraftEndzustand", "AsErf", "AusnutzungBuegelkappen", "Verhaeltniswert", "VorhVerankerungsl"
            };

            public BemessungstabelleDataTable() : base("Bemessungstabelle")
            {
                foreach (var name in ShortColumns)
                    Columns.Add(name, typeof(short));
                foreach (var name in ClassColumns)
                foreach (var klasse in new[] { "C2025", "C2530", "C3037" })
                    Columns.Add(name + klasse, typeof(double));
            }

            public BemessungstabelleRow this[int index] => (BemessungstabelleRow)Rows[index];

            protected override Type GetRowType() => typeof(BemessungstabelleRow);

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new BemessungstabelleRow(builder);

            public IEnumerator<BemessungstabelleRow> GetEnumerator() => Rows.Cast<BemessungstabelleRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        }

        public class BemessungstabelleRow : DataRow
        {
            internal BemessungstabelleRow(DataRowBuilder builder) : base(builder)
            {
            }

            public short VrdMontage => (short)this["VrdMontage"];
            public short Grundmodul => (short)this["Grundmodul"];
            public short Steghoehe => (short)this["Steghoehe"];
            public short Plattenstaerke => (short)this["Plattenstaerke"];
            public short AnzBewehrung => (short)this["AnzBewehrung"];
            public short DurchmBewehrung => (short)this["DurchmBewehrung"];
            public short BuegelDurchmesser => (short)this["BuegelDurchmesser"];
            public short SchlaufeDurchmesser => (short)this["SchlaufeDurchmesser"];
            public short SteckbuegelDurchmesser => (short)this["SteckbuegelDurchmesser"];

            public double QuerkraftEndzustandC2025 => (double)this["QuerkraftEndzustandC2025"];
            public double QuerkraftEndzustandC2530 => (double)this["QuerkraftEndzustandC2530"];
            public double QuerkraftEndzustandC3037 => (double)this["QuerkraftEndzustandC3037"];
            public double AsErfC2025 => (double)this["AsErfC2025"];
            public double AsErfC2530 => (double)this["AsErfC2530"];
            public double AsErfC3037 => (double)this["AsErfC3037"];
            public double AusnutzungBuegelkappenC2025 => (double)this["AusnutzungBuegelkappenC2025"];
            public double AusnutzungBuegelkappenC2530 => (double)this["AusnutzungBuegelkappenC2530"];
            public double AusnutzungBuegelkappenC3037 => (double)this["AusnutzungBuegelkappenC3037"];
            public double VerhaeltniswertC2025 => (double)this["VerhaeltniswertC2025"];
            public double VerhaeltniswertC2530 => (double)this["VerhaeltniswertC2530"];
            public double VerhaeltniswertC3037 => (double)this["VerhaeltniswertC3037"];
            public double VorhVerankerungslC2025 => (double)this["VorhVerankerungslC2025"];
            public double VorhVerankerungslC2530 => (double)this["VorhVerankerungslC2530"];
            public double VorhVerankerungslC3037 => (double)this["VorhVerankerungslC3037"];

            public bool IsQuerkraftEndzustandC2025Null() => IsNull("QuerkraftEndzustandC2025");
            public bool IsQuerkraftEndzustandC2530Null() => IsNull("QuerkraftEndzustandC2530");
            public bool IsQuerkraftEndzustandC3037Null() => IsNull("QuerkraftEndzustandC3037");
        }
    }
}
