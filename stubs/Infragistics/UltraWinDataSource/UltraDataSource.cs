// Stand-in for the Infragistics UltraDataSource, written from this project's callers only.
// Used as a design-time schema: a grid bound to it gets its columns (and no rows unless some are added).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataSource : Component, ISupportInitialize, IListSource
    {
        public UltraDataSource() { Band = new UltraDataBand(); }
        public UltraDataSource(IContainer container) : this() { if (container != null) container.Add(this); }

        public UltraDataBand Band { get; private set; }
        public bool AllowAdd { get; set; } = true;
        public bool AllowDelete { get; set; } = true;
        /// <summary>
        /// AllowAdd, AllowDelete and ReadOnly, here and on the band and columns, are only stored;
        /// the view handed to grids does not enforce them, as the Infragistics component does.
        /// </summary>
        public bool ReadOnly { get; set; }
        public object Tag { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>A new empty DataTable with the band's columns (each bind starts empty, as the designer schema has no rows).</summary>
        public DataTable GetTable()
        {
            var t = new DataTable(string.IsNullOrEmpty(Band.Key) ? "Band 0" : Band.Key);
            foreach (var c in Band.Columns)
            {
                if (t.Columns.Contains(c.Key)) continue;
                var dc = t.Columns.Add(c.Key, c.DataType ?? typeof(string));
                if (c.DefaultValue != null) try { dc.DefaultValue = c.DefaultValue; } catch (Exception) { }
            }
            return t;
        }

        bool IListSource.ContainsListCollection { get { return false; } }
        /// <summary>
        /// A fresh table is built per call, so rows entered through one binding are lost to the
        /// next; the Infragistics component keeps its rows itself, in a Rows collection this stub
        /// lacks.
        /// </summary>
        IList IListSource.GetList() { return GetTable().DefaultView; }
    }

    public class UltraDataBand
    {
        internal UltraDataBand() { Columns = new UltraDataColumnsCollection(); }
        public string Key { get; set; }
        public UltraDataColumnsCollection Columns { get; private set; }
        public DefaultableBoolean AllowAdd { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean ReadOnly { get; set; }
    }

    public class UltraDataColumn
    {
        public UltraDataColumn(string key) { Key = key; }
        public string Key { get; set; }
        public Type DataType { get; set; } = typeof(string);
        public object DefaultValue { get; set; }
        public DefaultableBoolean AllowDBNull { get; set; }
        public DefaultableBoolean ReadOnly { get; set; }
        public object Tag { get; set; }
        public override string ToString() { return Key; }
    }

    public class UltraDataColumnsCollection : IEnumerable<UltraDataColumn>, IEnumerable
    {
        private readonly List<UltraDataColumn> list = new List<UltraDataColumn>();
        public int Count { get { return list.Count; } }
        public UltraDataColumn this[int index] { get { return list[index]; } }
        public UltraDataColumn this[string key] { get { return list.Find(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); } }
        public bool Exists(string key) { return this[key] != null; }
        public UltraDataColumn Add(string key) { return Add(key, typeof(string)); }
        public UltraDataColumn Add(string key, Type dataType) { var c = new UltraDataColumn(key) { DataType = dataType }; list.Add(c); return c; }
        public void AddRange(object[] columns) { foreach (var o in columns) if (o is UltraDataColumn c) list.Add(c); }
        public void Clear() { list.Clear(); }
        public IEnumerator<UltraDataColumn> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}
