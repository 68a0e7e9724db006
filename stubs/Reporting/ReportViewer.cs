// Stand-in for the report viewer control (Microsoft.Reporting.WinForms ReportViewer). It ignores
// the report definition: RefreshReport shows the parameters as a header and each data source as
// a read-only grid, then raises RenderingComplete. It needs no window handle, so it works when
// called from the parent's Load.
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly LocalReport localReport = new LocalReport();

        public event RenderingCompleteEventHandler RenderingComplete;

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        public void RefreshReport()
        {
            SuspendLayout();
            while (Controls.Count > 0)
            {
                Controls[0].Dispose();
            }
            TableLayoutPanel table = new TableLayoutPanel();
            table.Dock = DockStyle.Fill;
            table.ColumnCount = 1;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            StringBuilder header = new StringBuilder();
            foreach (ReportParameter p in localReport.Parameters)
            {
                header.AppendLine(p.Name + "：" + p.Value);
            }
            Label label = new Label();
            label.AutoSize = true;
            label.Text = header.ToString().TrimEnd();
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.Controls.Add(label, 0, 0);
            int row = 1;
            foreach (ReportDataSource source in localReport.DataSources)
            {
                DataGridView grid = new DataGridView();
                grid.Name = source.Name;
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.DataSource = source.Value;
                table.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / localReport.DataSources.Count));
                table.Controls.Add(grid, 0, row++);
            }
            table.RowCount = row;
            Controls.Add(table);
            ResumeLayout();
            if (RenderingComplete != null)
            {
                RenderingComplete(this, new RenderingCompleteEventArgs());
            }
        }
    }
}
