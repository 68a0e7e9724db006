// Stand-in for the print engine (grproLib GridppReport). It ignores the template's layout: on
// Print it raises Initialize and FetchRecord, so the project's handlers fill the header texts
// and the detail records, and prints them as a plain table through System.Drawing.Printing on
// the default printer.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace grproLib
{
    public class GridppReport
    {
        private readonly IGRDetailGrid detailGrid = new IGRDetailGrid();
        private readonly List<IGRField> fields = new List<IGRField>();
        private readonly List<IGRControl> controls = new List<IGRControl>();
        private int nextRecord;
        private bool headerPrinted;

        public event _IGridppReportEvents_InitializeEventHandler Initialize;
        public event _IGridppReportEvents_FetchRecordEventHandler FetchRecord;

        public IGRDetailGrid DetailGrid
        {
            get { return detailGrid; }
        }

        /// <summary>
        /// The template only names the layout, which this stand-in does not use.
        /// </summary>
        public bool LoadFromFile(string path)
        {
            return true;
        }

        /// <summary>
        /// The field of that name; created on first use.
        /// </summary>
        public IGRField FieldByName(string name)
        {
            IGRField f = fields.Find(x => x.Name == name);
            if (f == null)
            {
                f = new IGRField(name, detailGrid.Recordset);
                fields.Add(f);
            }
            return f;
        }

        /// <summary>
        /// The header control of that name; created on first use.
        /// </summary>
        public IGRControl ControlByName(string name)
        {
            IGRControl c = controls.Find(x => x.Name == name);
            if (c == null)
            {
                c = new IGRControl(name);
                controls.Add(c);
            }
            return c;
        }

        public void Print(bool showPrintDialog)
        {
            detailGrid.Recordset.Records.Clear();
            if (Initialize != null)
            {
                Initialize();
            }
            if (FetchRecord != null)
            {
                FetchRecord();
            }
            PrintDocument pd = new PrintDocument();
            if (showPrintDialog)
            {
                PrintDialog dlg = new PrintDialog();
                dlg.Document = pd;
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            pd.BeginPrint += (s, e) => { nextRecord = 0; headerPrinted = false; };
            pd.PrintPage += PrintPage;
            pd.Print();
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            // Drawn in points: Mono's printer graphics do not scale its default unit to the page.
            // MarginBounds is in hundredths of an inch, a point 1/72 inch.
            e.Graphics.PageUnit = GraphicsUnit.Point;
            Font font = new Font("宋体", 9);
            float lineHeight = font.GetHeight(e.Graphics) + 2;
            Rectangle m = e.MarginBounds;
            RectangleF area = new RectangleF(m.X * 0.72f, m.Y * 0.72f, m.Width * 0.72f, m.Height * 0.72f);
            float y = area.Top;
            if (!headerPrinted)
            {
                headerPrinted = true;
                foreach (IGRControl c in controls)
                {
                    e.Graphics.DrawString(c.Name + "：" + c.AsStaticBox.Text, font, Brushes.Black, area.Left, y);
                    y += lineHeight;
                }
                y += lineHeight;
            }
            float colWidth = fields.Count == 0 ? area.Width : area.Width / fields.Count;
            DrawRow(e.Graphics, font, area.Left, y, colWidth, fields.ConvertAll(f => f.Name));
            y += lineHeight;
            List<Dictionary<string, object>> records = detailGrid.Recordset.Records;
            while (nextRecord < records.Count && y + lineHeight <= area.Bottom)
            {
                Dictionary<string, object> r = records[nextRecord];
                DrawRow(e.Graphics, font, area.Left, y, colWidth, fields.ConvertAll(f => Format(r, f.Name)));
                y += lineHeight;
                nextRecord++;
            }
            e.HasMorePages = nextRecord < records.Count;
            font.Dispose();
        }

        private static void DrawRow(Graphics g, Font font, float x, float y, float colWidth, List<string> cells)
        {
            for (int i = 0; i < cells.Count; i++)
            {
                // NoClip: Mono's printing drops text clipped to a rectangle.
                g.DrawString(cells[i], font, Brushes.Black, new RectangleF(x + i * colWidth, y, colWidth, font.GetHeight(g) + 2), new StringFormat(StringFormatFlags.NoClip));
            }
        }

        private static string Format(Dictionary<string, object> record, string name)
        {
            object v;
            if (!record.TryGetValue(name, out v) || v == null)
            {
                return "";
            }
            return v is double ? ((double)v).ToString("0.##") : v.ToString();
        }
    }
}
