// Stand-in for the ERP application server's database: one in-memory DataSet read from an XML data file.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Erp.BO;

namespace Erp.Stubs
{
    /// <summary>
    /// The data file is read with DataSet.ReadXml: a root element holding one element per row, named
    /// after its table (Warehse, WhseBin, CCPeriodDefn, Part, AttributeSet, TranDocType, LegalNumCnfg,
    /// PlantConfCtrl, PartTran, CCHdr, CCDtl, CCPCID, CCTag), with one child element per column;
    /// a missing column takes its default. By default the file is CountCycleData.xml next to this
    /// assembly; the environment variable COUNT_CYCLE_DATA names another file.
    /// Changes stay in memory; Load reads a file afresh.
    /// </summary>
    public static class ServerStore
    {
        public const string EnvironmentVariable = "COUNT_CYCLE_DATA";
        public const string DefaultFileName = "CountCycleData.xml";

        static DataSet data;

        public static DataSet Data => data ?? (data = Read(DataFile()));

        public static void Load(string path)
        {
            data = Read(path);
        }

        public static string DataFile()
        {
            var path = Environment.GetEnvironmentVariable(EnvironmentVariable);
            if (!string.IsNullOrEmpty(path))
            {
                return path;
            }
            var assembly = typeof(ServerStore).Assembly;
            var folders = new[] { Path.GetDirectoryName(new Uri(assembly.CodeBase).LocalPath), Path.GetDirectoryName(assembly.Location), AppDomain.CurrentDomain.BaseDirectory };
            return folders.Select(f => Path.Combine(f, DefaultFileName)).FirstOrDefault(File.Exists) ?? Path.Combine(folders[0], DefaultFileName);
        }

        static DataSet Read(string path)
        {
            var ds = new DataSet("CountCycleData");
            Schema.Add(ds, "Warehse", "Company Plant WarehouseCode Description");
            Schema.Add(ds, "WhseBin", "Company WarehouseCode BinNum Description NonNettable:b");
            Schema.Add(ds, "CCPeriodDefn", "Company Plant WarehouseCode PeriodYear:i PeriodSeq:i PeriodDesc PeriodStart:t PeriodEnd:t");
            Schema.Add(ds, "Part", "Company PartNum PartDescription IUM TrackSerialNum:b TrackLots:b AttrClassID");
            Schema.Add(ds, "AttributeSet", Schema.AttributeSet);
            Schema.Add(ds, "TranDocType", "Company TranDocTypeID Description SystemTranID LegalNumberID Inactive:b");
            Schema.Add(ds, "LegalNumCnfg", "Company LegalNumberID Description Prefix LastNumber:i");
            Schema.Add(ds, "PlantConfCtrl", "Company Plant SerialTracking:i");
            Schema.Add(ds, "PartTran", "Company Plant TranNum:i TranType TranDate:t PartNum AttributeSetID:i WareHouseCode BinNum TranQty:d UM "
                + "TranReference CCYear:i CCMonth:i CycleSeq:i");
            Schema.Add(ds, "CCHdr", Schema.CCHdr);
            Schema.Add(ds, "CCDtl", Schema.CCDtl + " BinNum");
            Schema.Add(ds, "CCPCID", Schema.CCPCID);
            Schema.Add(ds, "CCTag", Schema.CCTag);
            ds.ReadXml(path, XmlReadMode.IgnoreSchema);
            foreach (DataTable table in ds.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    foreach (DataColumn column in table.Columns)
                    {
                        if (row.IsNull(column) && column.DefaultValue != DBNull.Value)
                        {
                            row[column] = column.DefaultValue;
                        }
                    }
                    if (table.Columns.Contains("SysRowID") && (string)row["SysRowID"] == string.Empty)
                    {
                        row["SysRowID"] = Guid.NewGuid().ToString();
                    }
                }
                if (table.Columns.Contains("SysRowID"))
                {
                    Schema.Keyed(table);
                }
            }
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>A value quoted for a filter: 'O''Brien'.</summary>
        public static string Quote(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }

        /// <summary>"Name = value AND …" from name/value pairs; strings are quoted.</summary>
        public static string Where(params object[] namesAndValues)
        {
            var parts = new string[namesAndValues.Length / 2];
            for (int i = 0; i < parts.Length; i++)
            {
                var value = namesAndValues[2 * i + 1];
                parts[i] = namesAndValues[2 * i] + " = " + (value is string s ? Quote(s) : Convert.ToString(value, CultureInfo.InvariantCulture));
            }
            return string.Join(" AND ", parts);
        }

        public static DataRow[] Select(string table, string filter, string sort = "")
        {
            return Data.Tables[table].Select(filter, sort ?? string.Empty);
        }

        public static DataRow First(string table, string filter)
        {
            return Select(table, filter).FirstOrDefault();
        }

        public static string Lookup(string table, string filter, string column)
        {
            var row = First(table, filter);
            return row == null ? string.Empty : Convert.ToString(row[column], CultureInfo.InvariantCulture);
        }

        public static DataRow Add(string table, params object[] namesAndValues)
        {
            var rows = Data.Tables[table];
            var row = rows.NewRow();
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                row[(string)namesAndValues[i]] = namesAndValues[i + 1] ?? DBNull.Value;
            }
            if (rows.Columns.Contains("SysRowID"))
            {
                row["SysRowID"] = Guid.NewGuid().ToString();
            }
            rows.Rows.Add(row);
            row.AcceptChanges();
            return row;
        }
    }
}
