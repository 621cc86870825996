// Stand-in for the Infragistics grid (summaries and formulas), written from this project's callers only.
// Summary values are computed from the grid's rows when read; formulas are simple arithmetic over [NAME] references.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    public class SummarySettings
    {
        private readonly string sourceColumnKey;
        private UltraGridColumn sourceColumn;

        /// <summary>Designer form.</summary>
        public SummarySettings(string key, SummaryType summaryType, object customSummaryCalculator, string sourceColumnKey, int sourceColumnIndex,
            bool sourceColumnIsInBand, string bandKey, int bandIndex, SummaryPosition summaryPosition, string summaryPositionColumnKey,
            int summaryPositionColumnIndex, bool summaryPositionColumnIsInBand)
        {
            Key = key; SummaryType = summaryType; this.sourceColumnKey = sourceColumnKey; SummaryPosition = summaryPosition;
            SummaryPositionColumnKey = summaryPositionColumnKey;
        }

        internal SummarySettings(string key, SummaryType type, UltraGridColumn source, string formula, SummaryPosition position, UltraGridColumn positionColumn)
        {
            Key = key; SummaryType = type; sourceColumn = source; sourceColumnKey = source == null ? null : source.Key; Formula = formula;
            SummaryPosition = position; SummaryPositionColumn = positionColumn;
            SummaryPositionColumnKey = positionColumn == null ? null : positionColumn.Key;
        }

        public string Key { get; set; }
        public SummaryType SummaryType { get; set; }
        public string Formula { get; set; }
        public string DisplayFormat { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance GroupBySummaryValueAppearance { get; set; } = new Appearance();
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public SummaryPosition SummaryPosition { get; set; }
        public UltraGridColumn SummaryPositionColumn { get; set; }
        internal string SummaryPositionColumnKey { get; private set; }
        public string ToolTipText { get; set; }
        public object Tag { get; set; }
        public SummarySettingsCollection ParentCollection { get; internal set; }
        public UltraGridBand Band { get { return ParentCollection == null ? null : ParentCollection.Band; } }

        /// <summary>The column summed (resolved by key against the band's current columns).</summary>
        public UltraGridColumn SourceColumn
        {
            get
            {
                var band = Band;
                if (band != null && sourceColumnKey != null)
                {
                    var c = band.Columns.Find(sourceColumnKey);
                    if (c != null) return c;
                }
                return sourceColumn;
            }
        }

        internal string SourceColumnKey { get { return sourceColumnKey; } }
        public override string ToString() { return Key; }
    }

    public class SummarySettingsCollection : IEnumerable<SummarySettings>, IEnumerable
    {
        private readonly List<SummarySettings> list = new List<SummarySettings>();
        internal SummarySettingsCollection(UltraGridBand band) { Band = band; }

        public UltraGridBand Band { get; private set; }
        public int Count { get { return list.Count; } }
        public SummarySettings this[int index] { get { return list[index]; } }
        public SummarySettings this[string key]
        {
            get
            {
                var s = Find(key);
                if (s == null) throw new ArgumentException("Key not found: " + key, "key");
                return s;
            }
        }

        internal SummarySettings Find(string key) { return list.Find(s => string.Equals(s.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public bool Exists(string key) { return Find(key) != null; }

        public SummarySettings Add(string key, SummaryType summaryType, object customSummaryCalculator, UltraGridColumn sourceColumn, SummaryPosition summaryPosition, UltraGridColumn summaryPositionColumn)
        {
            // The customSummaryCalculator argument is dropped here, so a SummaryType.Custom
            // summary gets no calculator in this stub, unlike Infragistics, which uses the given
            // ICustomSummaryCalculator to compute that summary.
            return Add(new SummarySettings(key, summaryType, sourceColumn, null, summaryPosition, summaryPositionColumn));
        }

        public SummarySettings Add(SummaryType summaryType, UltraGridColumn sourceColumn)
        {
            return Add(null, summaryType, null, sourceColumn, SummaryPosition.UseSummaryPositionColumn, sourceColumn);
        }

        /// <summary>A formula summary, e.g. "[Suma Este Pago]", "'Total'" or "1000 - sum([Este Pago])".</summary>
        public SummarySettings Add(string key, string formula, SummaryPosition summaryPosition, UltraGridColumn summaryPositionColumn)
        {
            return Add(new SummarySettings(key, SummaryType.Formula, null, formula, summaryPosition, summaryPositionColumn));
        }

        private SummarySettings Add(SummarySettings s)
        {
            if (s.Key != null && Exists(s.Key)) throw new ArgumentException("A summary with key '" + s.Key + "' already exists.");
            if (s.Key == null) s.Key = "Summary" + list.Count;
            s.ParentCollection = this;
            list.Add(s);
            Changed();
            return s;
        }

        public void AddRange(SummarySettings[] summaries)
        {
            foreach (var s in summaries) { s.ParentCollection = this; list.Add(s); }
            Changed();
        }

        public void Remove(SummarySettings s) { list.Remove(s); Changed(); }
        public void Remove(string key) { var s = Find(key); if (s != null) Remove(s); }
        public void Clear() { list.Clear(); Changed(); }

        private void Changed() { if (Band.Grid != null) Band.Grid.OnSummariesChanged(); }

        public IEnumerator<SummarySettings> GetEnumerator() { return list.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SummaryValue
    {
        private readonly UltraGridBase grid;
        internal SummaryValue(UltraGridBase grid, SummarySettings settings) { this.grid = grid; SummarySettings = settings; }

        public SummarySettings SummarySettings { get; private set; }
        public string Key { get { return SummarySettings.Key; } }
        /// <summary>Computed from the current rows.</summary>
        public object Value { get { return grid.ComputeSummary(SummarySettings, null); } }
        public string SummaryText { get { return UltraGridBase.FormatSummary(SummarySettings, Value); } }
        public Appearance Appearance { get { return SummarySettings.Appearance; } }
        public object Tag { get; set; }
        public override string ToString() { return SummaryText; }
    }

    public class SummaryValuesCollection : IEnumerable<SummaryValue>, IEnumerable
    {
        private readonly UltraGridBase grid;
        private readonly Dictionary<SummarySettings, SummaryValue> values = new Dictionary<SummarySettings, SummaryValue>();
        internal SummaryValuesCollection(UltraGridBase grid) { this.grid = grid; }

        /// <summary>
        /// Summary values always come from the first band's summaries and are read at grid level;
        /// in Infragistics each rows collection has its own SummaryValues, so child bands and
        /// group-by rows carry their own values.
        /// </summary>
        private SummarySettingsCollection Settings { get { return grid.DisplayLayout.Bands[0].Summaries; } }
        public int Count { get { return Settings.Count; } }
        public SummaryValue this[int index] { get { return Of(Settings[index]); } }
        public SummaryValue this[string key] { get { return Of(Settings[key]); } }
        public bool Exists(string key) { return Settings.Exists(key); }

        internal SummaryValue Of(SummarySettings s)
        {
            SummaryValue v;
            if (!values.TryGetValue(s, out v)) { v = new SummaryValue(grid, s); values[s] = v; }
            return v;
        }

        public IEnumerator<SummaryValue> GetEnumerator() { return Settings.Select(Of).ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Evaluates +, -, *, /, parentheses, numbers, 'text', [NAME] references and sum/count/avg/min/max/abs/round([COLUMN]).</summary>
    internal sealed class FormulaEvaluator
    {
        private readonly string text;
        private int pos;
        private readonly Func<string, object> reference;
        private readonly Func<string, string, object> aggregate;

        private FormulaEvaluator(string text, Func<string, object> reference, Func<string, string, object> aggregate)
        {
            this.text = text; this.reference = reference; this.aggregate = aggregate;
        }

        public static object Evaluate(string formula, Func<string, object> reference, Func<string, string, object> aggregate)
        {
            if (string.IsNullOrWhiteSpace(formula)) return DBNull.Value;
            try
            {
                var ev = new FormulaEvaluator(formula, reference, aggregate);
                var v = ev.Expr();
                ev.Skip();
                return ev.pos < ev.text.Length ? DBNull.Value : v;
            }
            catch (FormatException) { return DBNull.Value; }
            catch (InvalidCastException) { return DBNull.Value; }
            catch (ArgumentException) { return DBNull.Value; }
            catch (OverflowException) { return DBNull.Value; }
        }

        private void Skip() { while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++; }
        private bool Eat(char c) { Skip(); if (pos < text.Length && text[pos] == c) { pos++; return true; } return false; }

        private object Expr()
        {
            var v = Term();
            while (true)
            {
                if (Eat('+')) { var r = Term(); v = (v is string || r is string) ? (object)(Convert.ToString(v) + Convert.ToString(r)) : Num(v) + Num(r); }
                else if (Eat('-')) v = Num(v) - Num(Term());
                else if (Eat('&')) v = Convert.ToString(v) + Convert.ToString(Term());
                else return v;
            }
        }

        private object Term()
        {
            var v = Factor();
            while (true)
            {
                if (Eat('*')) v = Num(v) * Num(Factor());
                else if (Eat('/')) { var d = Num(Factor()); v = d == 0 ? 0.0 : Num(v) / d; }
                else return v;
            }
        }

        private object Factor()
        {
            Skip();
            if (pos >= text.Length) throw new FormatException();
            char c = text[pos];
            if (c == '-') { pos++; return -Num(Factor()); }
            if (c == '+') { pos++; return Num(Factor()); }
            if (c == '(') { pos++; var v = Expr(); if (!Eat(')')) throw new FormatException(); return v; }
            if (c == '\'' || c == '"')
            {
                int end = text.IndexOf(c, pos + 1);
                if (end < 0) throw new FormatException();
                var s = text.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                return s;
            }
            if (c == '[') return reference(ReadRef());
            if (char.IsDigit(c) || c == '.' || c == ',')
            {
                int start = pos;
                while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.' || text[pos] == ',')) pos++;
                return double.Parse(text.Substring(start, pos - start).Replace(',', '.'), CultureInfo.InvariantCulture);
            }
            if (char.IsLetter(c))
            {
                int start = pos;
                while (pos < text.Length && char.IsLetterOrDigit(text[pos])) pos++;
                var name = text.Substring(start, pos - start).ToLowerInvariant();
                if (!Eat('(')) throw new FormatException();
                Skip();
                object result;
                if (pos < text.Length && text[pos] == '[' && (name == "sum" || name == "count" || name == "avg" || name == "average" || name == "min" || name == "max"))
                {
                    var r = ReadRef();
                    result = aggregate(name, r);
                }
                else
                {
                    var arg = Num(Expr());
                    double digits = 0;
                    if (Eat(',')) digits = Num(Expr());
                    switch (name)
                    {
                        case "abs": result = Math.Abs(arg); break;
                        case "round": result = Math.Round(arg, (int)digits, MidpointRounding.AwayFromZero); break;
                        default: throw new FormatException();
                    }
                }
                if (!Eat(')')) throw new FormatException();
                return result;
            }
            throw new FormatException();
        }

        private string ReadRef()
        {
            int end = text.IndexOf(']', pos);
            if (end < 0) throw new FormatException();
            var name = text.Substring(pos + 1, end - pos - 1).Trim();
            pos = end + 1;
            // "[Band 0/Column]" style paths: the last part names the column.
            int slash = name.LastIndexOf('/');
            return slash >= 0 ? name.Substring(slash + 1) : name;
        }

        internal static double Num(object v)
        {
            if (v == null || v is DBNull) return 0;
            if (v is string s) { double d; return double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : 0; }
            if (v is bool b) return b ? 1 : 0;
            return Convert.ToDouble(v, CultureInfo.InvariantCulture);
        }
    }
}
