using System;
using System.Configuration;
using System.Data;
using System.IO;

namespace Seo
{
    /// <summary>
    /// One online customer service entry (在线客服). The entries are kept in a DataTable written as
    /// XML to the data file that App.config's EntryFile names, in the program's folder.
    /// </summary>
    public class EntryRecord
    {
        public static string DataFile = ConfigurationManager.AppSettings["EntryFile"];

        private readonly DataTable table = Load();

        private DataRow row;

        public EntryRecord()
        {
            row = table.NewRow();
        }

        /// <summary>All the entries, as the data file holds them.</summary>
        public static DataTable Load()
        {
            DataTable table = new DataTable("Entry");
            table.Columns.Add("Id", typeof(int));
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Code", typeof(string));
            table.Columns.Add("Number1", typeof(int));
            table.Columns.Add("Number2", typeof(int));
            table.Columns.Add("AddedBy", typeof(string));
            table.Columns.Add("OrderNo", typeof(int));
            table.Columns.Add("AddedTime", typeof(DateTime));
            table.PrimaryKey = new DataColumn[] { table.Columns["Id"] };
            if (File.Exists(FullPath()))
            {
                table.ReadXml(FullPath());
            }
            return table;
        }

        private static string FullPath()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DataFile);
        }

        /// <summary>Selects the entry with this id.</summary>
        public void Select(int id) { row = table.Rows.Find(id); }

        public void SetName(string name) { row["Name"] = name; }

        public void SetCode(string code) { row["Code"] = code; }

        public void SetNumber1(int? number1) { row["Number1"] = number1; }

        public void SetNumber2(int? number2) { row["Number2"] = number2; }

        public void SetAddedBy(string addedBy) { row["AddedBy"] = addedBy; }

        public void SetOrderNo(int? orderNo) { row["OrderNo"] = orderNo; }

        public void SetAddedTime(DateTime? addedTime) { row["AddedTime"] = addedTime; }

        public string GetName() { return (string)row["Name"]; }

        public int GetOrderNo() { return (int)row["OrderNo"]; }

        /// <summary>Adds the entry as a new one, with the next free id.</summary>
        public void Add()
        {
            row["Id"] = table.Rows.Count == 0 ? 1 : (int)table.Compute("Max(Id)", "") + 1;
            table.Rows.Add(row);
            Save();
        }

        /// <summary>Writes the selected entry's fields back.</summary>
        public void Update()
        {
            Save();
        }

        private void Save()
        {
            table.WriteXml(FullPath(), XmlWriteMode.WriteSchema);
        }
    }
}
