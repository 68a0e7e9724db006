/*
 * Turns a ToolStrip into a pager bar: TablePages fills the page drop-down with 1..N and the "/N"
 * label, and ThisPage holds the current page within 1..N. The page buttons and the drop-down all
 * change the page through the ThisPage setter, which raises PageChenged. The add, delete and row
 * buttons only forward their clicks to the matching public events. Set TablePages before ThisPage,
 * because ThisPage rejects any page above the stored count, which starts at zero.
 */
using System;
using System.Windows.Forms;

namespace LocalShopHelper.Tools {
    public partial class ToolPages : ToolStrip
    {

         public ToolPages()
        {
            InitializeComponent();
        }

         public ToolPages(System.ComponentModel.IContainer container)
         {
             // The control is registered with the container before its items are built.
             container.Add(this);

             InitializeComponent();
         }

        public int TablePages
        {
            get { return pages; }
            set
            {
                // Zero, negative or unchanged counts are ignored. For example, value 5 gives the
                // label "/5" and the drop-down items 1 to 5.
                if (this.pages != value && value > 0)
                {
                    pages = value;
                    PositionItem.Items.Clear();
                    CountItem.Text = '/' + value.ToString();
                    for (int i = 1; i <= pages; i++)
                    {
                        PositionItem.Items.Add(i);
                    }
                    // Selecting index 0 raises SelectedIndexChanged, which sets ThisPage to 1 and
                    // so raises PageChenged if the current page was not already 1.
                    PositionItem.SelectedIndex = 0;
                }
            }
        }

        bool visadd = true;
        public bool VisibleAddbut
        {
            get { return visadd; }
            set
            {
                // The flag is cached so the button is touched only when the value really changes.
                if (value != this.visadd)
                {
                    this.AddNewItem.Visible = value;
                    visadd = value;
                }
            }
        }

        bool visdel = true;
        public bool VisibleDelbut
        {
            get { return visdel; }
            set
            {
                if (visdel != value)
                {
                    this.DeleteItem.Visible = value;
                    visdel = value;
                }
            }
        }

        int Tpage = 1;

        public int ThisPage
        {
            get { return Tpage; }
            set
            {
                // Only a changed page within 1..pages is taken; anything else is silently dropped.
                if (Tpage != value && value > 0 && value <= pages)
                {
                    // PageChenged fires before Tpage is stored, so handlers that read ThisPage
                    // still see the old page.
                    if (_PageChenged != null && Tpage > 0)
                    {
                        _PageChenged(value);
                    }

                    Tpage = value;
                    // Any SelectedIndexChanged raised by this calls back into ThisPage with the
                    // same value and stops there.
                    this.PositionItem.Text = Tpage.ToString();
                }
            }
        }

        bool vischrow = true;
        public bool VisbleChRow
        {
            get { return this.vischrow; }
            set
            {
                if (vischrow != value)
                {
                    // Both row buttons always share one visibility.
                    this.MoveNextRow.Visible = value;
                    this.UpRow.Visible = value;
                    vischrow = value;
                }
            }
        }

        private void ToolPages_Click(object sender, EventArgs e)
        {

        }

        private void ToolStripButton_Click(object sender, EventArgs e)
        {
            if (_AddNewItem_Click != null)
            {
                // Subscribers receive the button as sender, not the pager.
                this._AddNewItem_Click(sender, e);
            }
        }

        private void ToolStripButton_Click_1(object sender, EventArgs e)
        {
            if (_DeleteItem_Click != null)
            {
                this._DeleteItem_Click(sender, e);
            }
        }

        private void ToolStripButton_Click_2(object sender, EventArgs e)
        {
            if (_MoveNextRow_Click != null)
            {
                this._MoveNextRow_Click(sender, e);
            }
        }

        private void ToolStripButton_Click_3(object sender, EventArgs e)
        {
            if (_UpRow_Click != null)
            {
                this._UpRow_Click(sender, e);
            }
        }

        private void ToolStripButton_Click_4(object sender, EventArgs e)
        {
            // On the last page a message is shown instead of moving, and subscribers are still
            // notified either way.
            if (Tpage + 1 > pages)
            {
                Util.Question_msgbox("已经是最后一页");
            }
            else
            {
                ThisPage += 1;
            }
            if (_MoveNextPage_Click != null)
            {
                this._MoveNextPage_Click(sender, e);
            }
        }

        private void ToolStripButton_Click_5(object sender, EventArgs e)
        {

            // From page 2 the page drops to 1, while on page 1 only the message appears.
            if (Tpage - 1 > 0)
            {
                ThisPage -= 1;
            }
            else
            {
                Util.Question_msgbox("已经是第一页");
            }
            if (_MoveUpPage_Click != null)
            {
                this._MoveUpPage_Click(sender, e);
            }
        }

        void chengPage(int page)
        {
            if (_PageChenged != null)
            {
                this._PageChenged(page);
            }
            // The page is announced before the drop-down text is updated.
            PositionItem.SelectedText = page.ToString();
        }

        private void PositionItem_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Items are the integers 1..pages, so the text always parses.
            this.ThisPage = int.Parse(this.PositionItem.Text);
        }
    }
}
