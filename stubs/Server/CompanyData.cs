// Stand-in for the application server's company database: CompanyData.xml (books and their charts,
// segment values, journal codes, report styles, agent schedules, archive periods, date tokens), and
// a folder of the session where saved defaults and tasks are kept between runs.
using System;
using System.Data;
using System.IO;
using System.Linq;

namespace Ice.Core
{
    internal static class TableSchema
    {
        /// <summary>Adds columns given as "Name" (text) or "Name:Type"; each but a date defaults to empty, 0 or false.</summary>
        internal static DataTable AddColumns(DataTable table, params string[] columns)
        {
            foreach (var spec in columns)
            {
                var parts = spec.Split(':');
                var column = table.Columns.Add(parts[0], parts.Length > 1 ? Type.GetType("System." + parts[1]) : typeof(string));
                if (column.DataType != typeof(DateTime)) column.DefaultValue = Convert.ChangeType(column.DataType == typeof(string) ? "" : (object)0, column.DataType);
            }
            return table;
        }
    }

    internal static class CompanyData
    {
        static DataSet data;

        internal static DataTable Table(string name)
        {
            if (data == null)
            {
                var set = new DataSet("CompanyData");
                set.Tables.Add(TableSchema.AddColumns(new DataTable("Book"), "BookID", "Description", "MainBook:Boolean", "COACode"));
                set.Tables.Add(TableSchema.AddColumns(new DataTable("COASegValues"), "COACode", "SegmentNbr:Int32", "SegmentCode", "SegmentName"));
                set.Tables.Add(TableSchema.AddColumns(new DataTable("Journal"), "JournalCode", "Description"));
                set.Tables.Add(TableSchema.AddColumns(new DataTable("ReportStyle"), "StyleNum:Int32", "StyleDescription"));
                set.Tables.Add(TableSchema.AddColumns(new DataTable("AgentSchedule"), "AgentSchedNum:Int64", "SchedDesc"));
                set.Tables.Add(TableSchema.AddColumns(new DataTable("ArchivePeriod"), "ArchiveCode:Int32", "Description"));
                set.Tables.Add(TableSchema.AddColumns(new DataTable("DateToken"), "Token"));
                set.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CompanyData.xml"), XmlReadMode.IgnoreSchema);
                data = set;
            }
            return data.Tables[name];
        }

        /// <summary>The rows of a search adapter's table ("COASegValuesAdapter": COASegValues) that the filter expression selects.</summary>
        internal static DataSet Search(string adapterName, string filter)
        {
            var table = Table(adapterName.Replace("Adapter", ""));
            var found = table.Clone();
            found.TableName = table.TableName + "List";
            foreach (var row in table.Select(filter)) found.ImportRow(row);
            var result = new DataSet();
            result.Tables.Add(found);
            return result;
        }
    }

    internal static class ServerStore
    {
        static string PathOf(Session session, string name)
        {
            Directory.CreateDirectory(session.ServerFolder);
            return Path.Combine(session.ServerFolder, name + ".xml");
        }

        internal static void Save(Session session, string name, DataSet data) => data.WriteXml(PathOf(session, name));

        internal static bool Load(Session session, string name, DataSet into)
        {
            var path = PathOf(session, name);
            if (!File.Exists(path)) return false;
            into.ReadXml(path, XmlReadMode.IgnoreSchema);
            return true;
        }

        internal static void Remove(Session session, string name) => File.Delete(PathOf(session, name));

        /// <summary>The next free number of the files named prefix + number.</summary>
        internal static int Next(Session session, string prefix)
        {
            PathOf(session, prefix);
            return Directory.GetFiles(session.ServerFolder, prefix + "*.xml")
                .Select(f => int.TryParse(Path.GetFileNameWithoutExtension(f).Substring(prefix.Length), out var n) ? n : 0)
                .DefaultIfEmpty(0).Max() + 1;
        }
    }
}
