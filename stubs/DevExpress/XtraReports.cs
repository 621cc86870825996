// Stand-in for DevExpress XtraReports (DevExpress.XtraReports.UI, DevExpress.XtraPrinting), written from
// MdlCajaBanco's callers only: a plain text renderer. CreateDocument lays the report's bands out as text
// pages (Pages[i].Lines / Text, XtraReport.Lines); ReportPrintTool.ShowPreview shows them in a window.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrinting
{
    /// <summary>Text alignment of a report control inside its width (honoured by the text layout).</summary>
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    /// <summary>One laid-out page: its text lines.</summary>
    public class Page
    {
        internal Page(string[] lines) { Lines = lines; }
        /// <summary>
        /// Lines and Text exist only in this stub; a DevExpress page holds laid-out graphic bricks
        /// rather than text lines.
        /// </summary>
        public string[] Lines { get; }
        public string Text => string.Join(Environment.NewLine, Lines);
    }

    /// <summary>The pages of a report's document. AddRange takes another report's pages; that report's
    /// document is created first when it has no pages yet.</summary>
    public class PageList : IEnumerable<Page>
    {
        private readonly List<Page> _pages = new List<Page>();
        private readonly DevExpress.XtraReports.UI.XtraReport _owner;
        internal PageList(DevExpress.XtraReports.UI.XtraReport owner) { _owner = owner; }
        public int Count => _pages.Count;
        public Page this[int index] => _pages[index];
        public void AddRange(PageList pages)
        {
            if (pages == null || pages == this) return;
            if (pages.Count == 0 && pages._owner != null) pages._owner.CreateDocument();
            _pages.AddRange(pages._pages.ToList());
        }
        internal void Add(Page page) => _pages.Add(page);
        internal void Clear() => _pages.Clear();
        public IEnumerator<Page> GetEnumerator() => _pages.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace DevExpress.XtraReports.UI
{
    public class XRControlCollection : Collection<XRControl> { public void AddRange(XRControl[] items) { foreach (var i in items) Add(i); } }
    public class BandCollection : Collection<Band> { public void AddRange(Band[] items) { foreach (var i in items) Add(i); } }
    public class XRTableRowCollection : Collection<XRTableRow> { public void AddRange(XRTableRow[] items) { foreach (var i in items) Add(i); } }
    public class XRTableCellCollection : Collection<XRTableCell> { public void AddRange(XRTableCell[] items) { foreach (var i in items) Add(i); } }
    public class GroupFieldCollection : Collection<GroupField> { public void AddRange(GroupField[] items) { foreach (var i in items) Add(i); } }

    /// <summary>Binds a control property ("Text") to a data member: "COLUMN", "TABLE.COLUMN" or
    /// "TABLE.RELATION.COLUMN". DataSource may be null (the report's data); FormatString as "{0:n2}" or "n2".</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString; }
        public string PropertyName { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public XRBinding Add(string propertyName, object dataSource, string dataMember) => Add(propertyName, dataSource, dataMember, null);
        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            var b = new XRBinding(propertyName, dataSource, dataMember, formatString);
            Add(b);
            return b;
        }
        public XRBinding this[string propertyName] => this.FirstOrDefault(b => b.PropertyName == propertyName);
    }

    /// <summary>Base of report controls and bands. Position and size are in hundredths of an inch; the text
    /// layout puts one character per 8 units.</summary>
    public class XRControl
    {
        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public PointF LocationF { get; set; }
        public SizeF SizeF { get; set; }
        public float WidthF { get => SizeF.Width; set => SizeF = new SizeF(value, SizeF.Height); }
        public float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public bool Visible { get; set; } = true;
        public Font Font { get; set; }
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
    }

    public enum SummaryRunning { None, Group, Report, Page }
    public enum SummaryFunc { Sum, Count, Avg, Min, Max }

    /// <summary>A summary over the label's "Text" binding. Group: the rows of the current group;
    /// Report and Page: all rows of the report (or of the detail report band).</summary>
    public class XRSummary
    {
        public XRSummary() { }
        public XRSummary(SummaryRunning running, SummaryFunc func, string formatString)
        { Running = running; Func = func; FormatString = formatString; }
        /// <summary>
        /// Running Page here sums every row of the report or detail report band, unlike DevExpress,
        /// where a Page summary covers only the rows printed on the current page.
        /// </summary>
        public SummaryRunning Running { get; set; } = SummaryRunning.None;
        public SummaryFunc Func { get; set; } = SummaryFunc.Sum;
        public string FormatString { get; set; }
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; } = new XRSummary();
    }

    public class XRTableCell : XRLabel { }

    public class XRTableRow : XRControl
    {
        public XRTableCellCollection Cells { get; } = new XRTableCellCollection();
    }

    /// <summary>Each row is one text line; cells follow each other from the table's left, WidthF wide.</summary>
    public class XRTable : XRControl
    {
        public XRTableRowCollection Rows { get; } = new XRTableRowCollection();
    }

    /// <summary>Laid out as "[imagen]" when it has an image or an image binding.</summary>
    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
    }

    public abstract class Band : XRControl
    {
        public XRControlCollection Controls { get; } = new XRControlCollection();
    }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    /// <summary>Repeated at the top of every page (on the first page after the report header).</summary>
    public class PageHeaderBand : Band { }
    /// <summary>Repeated at the bottom of every page.</summary>
    public class PageFooterBand : Band { }
    /// <summary>Laid out once per data row.</summary>
    public class DetailBand : Band { }

    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName) { FieldName = fieldName; }
        public string FieldName { get; set; }
    }

    /// <summary>Starts a group each time the values of GroupFields change (rows keep their order, they are
    /// not sorted). With several groups the highest Level is the outermost.</summary>
    public class GroupHeaderBand : Band
    {
        /// <summary>
        /// Rows are grouped in the order they arrive and are never sorted here, unlike DevExpress,
        /// whose GroupField sorts its group ascending by default.
        /// </summary>
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
        public int Level { get; set; }
    }
    /// <summary>Closes the group header of the same Level.</summary>
    public class GroupFooterBand : Band
    {
        public int Level { get; set; }
    }

    /// <summary>A nested report laid out after each detail row of its owner. DataMember names a relation
    /// ("RELATION" or "MASTER.RELATION") or a child table: the owner row's child rows. Without a relation
    /// the named table, or its own DataSource, is laid out whole.</summary>
    public class DetailReportBand : Band
    {
        public BandCollection Bands { get; } = new BandCollection();
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public int Level { get; set; }
    }

    /// <summary>Report: DataSource is a DataSet (DataMember names the table, else the first table), a
    /// DataTable or a DataView. CreateDocument lays the bands out into Pages of up to 50 lines.</summary>
    public class XtraReport : Component
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public BandCollection Bands { get; } = new BandCollection();
        public PageList Pages { get; }

        public XtraReport() { Pages = new PageList(this); }

        /// <summary>All laid-out lines of all pages, in order.</summary>
        public string[] Lines => Pages.SelectMany(p => p.Lines).ToArray();

        /// <summary>
        /// Pages here are cut at a fixed 50 text lines, and fonts, paper size and margins are
        /// ignored, unlike DevExpress, which paginates by the printed height of the bands on the
        /// page.
        /// </summary>
        public void CreateDocument()
        {
            Pages.Clear();
            foreach (var page in ReportRenderer.Render(this)) Pages.Add(page);
        }
    }

    /// <summary>Shows a report's pages in a window with a read-only monospaced text box
    /// (the document is created first when it has no pages).</summary>
    public class ReportPrintTool
    {
        public ReportPrintTool(XtraReport report) { Report = report; }
        public XtraReport Report { get; }
        /// <summary>
        /// The stub stores this flag but never reads it, so no parameters panel is ever shown,
        /// whatever its value.
        /// </summary>
        public bool AutoShowParametersPanel { get; set; } = true;

        public void ShowPreview() => CreatePreviewForm().Show();

        public void ShowPreviewDialog()
        {
            using (var form = CreatePreviewForm()) form.ShowDialog();
        }

        /// <summary>
        /// The preview is a plain window holding one read-only text box of all pages, unlike the
        /// DevExpress document viewer, which draws the pages and offers printing and export.
        /// </summary>
        private Form CreatePreviewForm()
        {
            if (Report.Pages.Count == 0) Report.CreateDocument();
            var text = new StringBuilder();
            for (int i = 0; i < Report.Pages.Count; i++)
            {
                text.Append("----- Página ").Append(i + 1).Append(" de ").Append(Report.Pages.Count).Append(" -----\r\n");
                foreach (var line in Report.Pages[i].Lines) text.Append(line).Append("\r\n");
                text.Append("\r\n");
            }
            var box = new TextBox
            {
                Name = "txtVistaPrevia",
                Multiline = true,
                ReadOnly = true,
                WordWrap = false,
                ScrollBars = ScrollBars.Both,
                Dock = DockStyle.Fill,
                Font = new Font(FontFamily.GenericMonospace, 9f),
                Text = text.ToString()
            };
            var form = new Form
            {
                Name = "ReportPreview",
                Text = "Vista previa - " + Report.GetType().Name,
                Size = new Size(900, 700),
                StartPosition = FormStartPosition.CenterScreen,
                Tag = Report
            };
            form.Controls.Add(box);
            form.Shown += (s, e) => box.Select(0, 0);
            return form;
        }
    }

    internal static class ReportRenderer
    {
        private const int LinesPerPage = 50;
        private const float UnitsPerChar = 8f;

        public static List<Page> Render(XtraReport report)
        {
            bool hasSource = report.DataSource != null;
            var rows = RowsOf(report.DataSource, report.DataMember, out var ds);
            var first = rows.FirstOrDefault();
            var head = new List<string>();
            foreach (var b in report.Bands.OfType<ReportHeaderBand>()) RenderBand(b, first, rows, ds, head);
            var pageHeader = new List<string>();
            foreach (var b in report.Bands.OfType<PageHeaderBand>()) RenderBand(b, first, rows, ds, pageHeader);
            var pageFooter = new List<string>();
            foreach (var b in report.Bands.OfType<PageFooterBand>()) RenderBand(b, first, rows, ds, pageFooter);
            var body = new List<string>();
            LayoutContainer(report.Bands, rows, hasSource, ds, body, false);

            var pages = new List<Page>();
            if (report.Bands.Count == 0) return pages;
            int pos = 0;
            do
            {
                var lines = new List<string>();
                if (pages.Count == 0) lines.AddRange(head);
                lines.AddRange(pageHeader);
                int room = Math.Max(1, LinesPerPage - lines.Count - pageFooter.Count);
                int take = Math.Min(room, body.Count - pos);
                lines.AddRange(body.GetRange(pos, take));
                pos += take;
                lines.AddRange(pageFooter);
                pages.Add(new Page(lines.ToArray()));
            } while (pos < body.Count);
            return pages;
        }

        private static List<DataRow> RowsOf(object source, string member, out DataSet ds)
        {
            ds = null;
            DataTable table = null;
            if (source is DataSet set)
            {
                ds = set;
                var name = string.IsNullOrEmpty(member) ? null : member.Split('.')[0];
                table = name != null && set.Tables.Contains(name) ? set.Tables[name] : (set.Tables.Count > 0 ? set.Tables[0] : null);
            }
            else if (source is DataTable t) { table = t; ds = t.DataSet; }
            else if (source is DataView v)
            {
                ds = v.Table?.DataSet;
                return v.Cast<DataRowView>().Select(r => r.Row).ToList();
            }
            return table == null ? new List<DataRow>() : table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToList();
        }

        private static void LayoutContainer(IList<Band> bands, List<DataRow> rows, bool hasSource, DataSet ds, List<string> output, bool withHeaders)
        {
            var first = rows.FirstOrDefault();
            if (withHeaders)
                foreach (var b in bands.OfType<ReportHeaderBand>()) RenderBand(b, first, rows, ds, output);
            var groups = bands.OfType<GroupHeaderBand>().OrderByDescending(g => g.Level).ToList();
            var detailRows = !hasSource && rows.Count == 0 ? new List<DataRow> { null } : rows;
            LayoutGroups(bands, groups, 0, detailRows, ds, output);
            foreach (var b in bands.OfType<ReportFooterBand>()) RenderBand(b, first, rows, ds, output);
        }

        private static void LayoutGroups(IList<Band> bands, List<GroupHeaderBand> groups, int level, List<DataRow> rows, DataSet ds, List<string> output)
        {
            if (level == groups.Count)
            {
                foreach (var row in rows)
                {
                    foreach (var d in bands.OfType<DetailBand>()) RenderBand(d, row, new List<DataRow> { row }, ds, output);
                    foreach (var sub in bands.OfType<DetailReportBand>().Where(s => s.Visible).OrderBy(s => s.Level))
                    {
                        var childRows = sub.DataSource != null ? RowsOf(sub.DataSource, sub.DataMember, out _) : ChildRows(row, sub.DataMember, ds);
                        LayoutContainer(sub.Bands, childRows, true, ds, output, true);
                    }
                }
                return;
            }
            var g = groups[level];
            var parts = new List<List<DataRow>>();
            var byKey = new Dictionary<string, List<DataRow>>();
            foreach (var row in rows)
            {
                var key = string.Join("\u0001", g.GroupFields.Select(f => Convert.ToString(Resolve(f.FieldName, null, row, ds))));
                if (!byKey.TryGetValue(key, out var part)) { part = new List<DataRow>(); byKey[key] = part; parts.Add(part); }
                part.Add(row);
            }
            var footer = bands.OfType<GroupFooterBand>().FirstOrDefault(f => f.Level == g.Level);
            foreach (var part in parts)
            {
                RenderBand(g, part[0], part, ds, output);
                LayoutGroups(bands, groups, level + 1, part, ds, output);
                if (footer != null) RenderBand(footer, part[0], part, ds, output);
            }
        }

        private static List<DataRow> ChildRows(DataRow parent, string member, DataSet ds)
        {
            var name = (member ?? "").Split('.').Last();
            if (parent != null)
            {
                var rel = parent.Table.ChildRelations.Cast<DataRelation>()
                    .FirstOrDefault(r => r.RelationName == name || r.ChildTable.TableName == name);
                if (rel != null) return parent.GetChildRows(rel).ToList();
            }
            if (ds != null && ds.Tables.Contains(name)) return ds.Tables[name].Rows.Cast<DataRow>().ToList();
            return new List<DataRow>();
        }

        private struct Item { public float Y; public int Sub; public float X; public float W; public string Text; public TextAlignment Align; }

        private static void RenderBand(Band band, DataRow row, List<DataRow> scope, DataSet ds, List<string> output)
        {
            if (!band.Visible || band.Controls.Count == 0) return;
            var items = new List<Item>();
            foreach (var c in band.Controls.Where(c => c.Visible))
            {
                if (c is XRTable table)
                {
                    float y = table.LocationF.Y;
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        var tr = table.Rows[i];
                        float x = table.LocationF.X;
                        foreach (var cell in tr.Cells)
                        {
                            if (cell.Visible)
                                items.Add(new Item { Y = y, Sub = i, X = x, W = cell.WidthF, Text = Eval(cell, row, scope, ds), Align = cell.TextAlignment });
                            x += cell.WidthF;
                        }
                        y += tr.HeightF;
                    }
                }
                else
                    items.Add(new Item { Y = c.LocationF.Y, Sub = 0, X = c.LocationF.X, W = c.WidthF, Text = Eval(c, row, scope, ds), Align = c.TextAlignment });
            }
            foreach (var line in items.GroupBy(i => new { i.Y, i.Sub }).OrderBy(l => l.Key.Y).ThenBy(l => l.Key.Sub))
            {
                var sb = new StringBuilder();
                foreach (var it in line.OrderBy(i => i.X))
                {
                    int col = (int)Math.Round(it.X / UnitsPerChar), width = (int)(it.W / UnitsPerChar);
                    string text = it.Text;
                    if (text.Length < width)
                    {
                        var a = it.Align.ToString();
                        if (a.EndsWith("Right")) text = text.PadLeft(width);
                        else if (a.EndsWith("Center")) text = text.PadLeft(text.Length + (width - text.Length) / 2);
                    }
                    int start = sb.Length == 0 ? col : Math.Max(col, sb.Length + 1);
                    sb.Append(' ', start - sb.Length).Append(text);
                }
                output.Add(sb.ToString().TrimEnd());
            }
        }

        private static string Eval(XRControl c, DataRow row, List<DataRow> scope, DataSet ds)
        {
            string text;
            var binding = c.DataBindings["Text"];
            if (c is XRPictureBox)
                text = c.Text != "" ? c.Text : (((XRPictureBox)c).Image != null || c.DataBindings.Count > 0 ? "[imagen]" : "");
            else if (binding == null)
                text = c.Text ?? "";
            else if (c is XRLabel label && label.Summary != null && label.Summary.Running != SummaryRunning.None)
                text = Format(Aggregate(label.Summary.Func, scope.Where(r => r != null)
                    .Select(r => Resolve(binding.DataMember, binding.DataSource, r, ds))
                    .Where(v => v != null && !(v is DBNull)).ToList()), label.Summary.FormatString ?? binding.FormatString);
            else
                text = Format(Resolve(binding.DataMember, binding.DataSource, row, ds), binding.FormatString);
            // Line breaks in a value become spaces, and text longer than its control is neither
            // wrapped nor clipped; it pushes later items on the line to the right. DevExpress
            // labels instead keep their text inside their own bounds.
            return text.Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' ');
        }

        private static object Aggregate(SummaryFunc func, List<object> values)
        {
            switch (func)
            {
                case SummaryFunc.Count: return values.Count;
                case SummaryFunc.Sum: return values.Sum(v => Convert.ToDecimal(v, CultureInfo.InvariantCulture));
                case SummaryFunc.Avg: return values.Count == 0 ? null : (object)values.Average(v => Convert.ToDecimal(v, CultureInfo.InvariantCulture));
                case SummaryFunc.Min: return values.Count == 0 ? null : values.Min();
                default: return values.Count == 0 ? null : values.Max();
            }
        }

        private static string Format(object value, string format)
        {
            if (value == null || value is DBNull) return "";
            if (string.IsNullOrEmpty(format)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            if (!format.Contains("{0")) format = "{0:" + format + "}";
            return string.Format(CultureInfo.CurrentCulture, format, value);
        }

        /// <summary>Value of a data member for a row: the row's own column, else the nearest parent row
        /// holding it; a member whose table is not the row's (nor an ancestor's) reads that table's first row.</summary>
        private static object Resolve(string member, object source, DataRow row, DataSet ds)
        {
            if (string.IsNullOrEmpty(member)) return null;
            var parts = member.Split('.');
            var column = parts[parts.Length - 1];
            if (source is DataTable st && ds == null) ds = st.DataSet;
            if (source is DataSet sds) ds = sds;
            DataTable owner = source as DataTable;
            if (parts.Length > 1 && ds != null && ds.Tables.Contains(parts[0]))
            {
                owner = ds.Tables[parts[0]];
                for (int i = 1; i < parts.Length - 1; i++)
                {
                    var rel = owner.ChildRelations.Cast<DataRelation>().FirstOrDefault(r => r.RelationName == parts[i]);
                    if (rel == null) break;
                    owner = rel.ChildTable;
                }
            }
            if (row != null)
            {
                if (owner == null || owner == row.Table)
                {
                    if (TryFromRow(row, column, null, out var v)) return v;
                }
                else if (TryFromRow(row, column, owner, out var v)) return v;
            }
            if (owner != null && owner.Columns.Contains(column) && owner.Rows.Count > 0) return owner.Rows[0][column];
            return null;
        }

        private static bool TryFromRow(DataRow row, string column, DataTable wanted, out object value)
        {
            if ((wanted == null || wanted == row.Table) && row.Table.Columns.Contains(column))
            {
                value = row[column];
                return true;
            }
            foreach (DataRelation rel in row.Table.ParentRelations)
            {
                var parent = row.GetParentRow(rel);
                if (parent != null && TryFromRow(parent, column, wanted, out value)) return true;
            }
            value = null;
            return false;
        }
    }
}
