/*
 * Builds a borderless window with a drawn frame: the constructor paints corner and side pieces
 * from embedded bitmaps and cuts each title-bar button's image strip into three frames.
 * BorderWidth and BorderHeight resize the form and move the frame pieces by fixed offsets. winmax
 * and winrestore emulate maximizing: they save the bounds in fields, cover the primary work area,
 * and later write the saved bounds back through the same two properties. The field st records
 * which of the two states is current, and the title panel's mouse handler reads it to choose
 * between them on a double click. WndProc turns points near the edges into sizing hit codes and
 * treats a plain press on the form surface as a caption press, while OnResize clips the window
 * region after every size change.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;

namespace LocalShopHelper.Tools
{
    /// <summary>
    /// FormBorderStyle is None (set in InitializeComponent), so the title bar, frame, dragging and
    /// resizing all come from the controls and message handling in this class.
    /// </summary>
    public class tmpForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Standard Win32 hit-test codes; WndProc returns them for points near the edges so the
        /// system treats those points as sizing borders of the borderless window.
        /// </summary>
        private const int HTLEFT = 10;
        private const int HTRIGHT = 11;
        private const int HTTOP = 12;
        private const int HTTOPLEFT = 13;
        private const int HTTOPRIGHT = 14;
        private const int HTBOTTOM = 15;
        private const int HTBOTTOMLEFT = 16;
        private const int HTBOTTOMRIGHT = 17;
        /// <summary>
        /// Tracks the emulated window state: winmax and winrestore set it and panelt_MouseDown
        /// reads it, while the real WindowState is touched only by the minimize handler.
        /// </summary>
        enum stat
        {
            Normal,
            Max,
            Min
        }

        /// <summary>
        /// Bounds saved by winmax and written back by winrestore. They stay zero until winmax first
        /// runs; until then btres sits above the title panel at Top -30 and the double-click path
        /// only restores when st is Max.
        /// </summary>
        private int orginWidth = 0;
        private int orginHeight = 0;
        private int X = 0;
        private int Y = 0;
        private stat st = stat.Normal;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox ptbtl;
        protected System.Windows.Forms.Panel panelt;
        private System.Windows.Forms.PictureBox ptbtr;
        private System.Windows.Forms.PictureBox ptbml;
        private System.Windows.Forms.PictureBox ptbmr;
        private System.Windows.Forms.PictureBox ptbbl;
        private System.Windows.Forms.PictureBox ptbbr;
        private newButton btclose;
        private newButton btmax;
        private newButton btmin;
        public System.Windows.Forms.Label lbtitle;
        protected System.Windows.Forms.Panel panelb;
        private newButton btres;

        /// <summary>
        /// Hides the inherited Size with a read-only SizeF kept out of the property grid, so code
        /// typed as tmpForm cannot assign Size and must resize through BorderWidth and
        /// BorderHeight, which also move the frame pieces; a plain Form reference still reaches the
        /// base property.
        /// </summary>
        [Browsable(false)]
        public SizeF Size
        {
            get
            {
                return base.Size;
            }
        }

        public tmpForm()
        {
            // Together these styles paint each pass into an off-screen buffer and skip separate
            // background erasing, which avoids flicker across the many overlapping skin pieces.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            #region Border

            // Each side and corner piece gets its bitmap, then the magenta key colour in the image
            // read back from BackgroundImage is made transparent; the top and bottom middle strips
            // are assigned without this step.
            System.Drawing.Bitmap tmpbmp = resBitmap("LocalShopHelper.Tools.Res.border.bordertr.bmp");
            ptbtr.BackgroundImage = tmpbmp;
            Bitmap bmp = this.ptbtr.BackgroundImage as Bitmap;
            bmp.MakeTransparent(Color.FromArgb(255, 0, 255));

            tmpbmp = resBitmap("LocalShopHelper.Tools.Res.border.bordertl.bmp");
            ptbtl.BackgroundImage = tmpbmp;
            bmp = this.ptbtl.BackgroundImage as Bitmap;
            bmp.MakeTransparent(Color.FromArgb(255, 0, 255));

            tmpbmp = resBitmap("LocalShopHelper.Tools.Res.border.borderbl.bmp");
            ptbbl.BackgroundImage = tmpbmp;
            bmp = this.ptbbl.BackgroundImage as Bitmap;
            bmp.MakeTransparent(Color.FromArgb(255, 0, 255));

            tmpbmp = resBitmap("LocalShopHelper.Tools.Res.border.borderbr.bmp");
            ptbbr.BackgroundImage = tmpbmp;
            bmp = this.ptbbr.BackgroundImage as Bitmap;
            bmp.MakeTransparent(Color.FromArgb(255, 0, 255));

            tmpbmp = resBitmap("LocalShopHelper.Tools.Res.border.borderml.bmp");
            ptbml.BackgroundImage = tmpbmp;
            bmp = this.ptbml.BackgroundImage as Bitmap;
            bmp.MakeTransparent(Color.FromArgb(255, 0, 255));

            tmpbmp = resBitmap("LocalShopHelper.Tools.Res.border.bordermr.bmp");
            ptbmr.BackgroundImage = tmpbmp;
            bmp = this.ptbmr.BackgroundImage as Bitmap;
            bmp.MakeTransparent(Color.FromArgb(255, 0, 255));

            tmpbmp = resBitmap("LocalShopHelper.Tools.Res.border.bordertm.bmp");
            panelt.BackgroundImage = tmpbmp;

            tmpbmp = resBitmap("LocalShopHelper.Tools.Res.border.borderbm.png");
            panelb.BackgroundImage = tmpbmp;

            #endregion



            #region Button


            // Each button image is a horizontal strip of three equal frames, assigned left to
            // right to NormalImage, MoveImage and DownImage. Close frames are 37 px wide, starting
            // at x 0, 37 and 74, so the strip must be at least 111x22 or Clone throws.
            Bitmap btnImage = resBitmap("LocalShopHelper.Tools.Res.CloseBtn.png");
            btnImage.MakeTransparent(Color.FromArgb(255, 0, 255));

            // Clone with a pixel format yields separate bitmaps, so the source strip can be
            // disposed once all three are taken; these replace the images the designer loaded.
            Bitmap btnn = btnImage.Clone(new Rectangle(0, 0, 37, 22), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            Bitmap btnm = btnImage.Clone(new Rectangle(37, 0, 37, 22), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            Bitmap btnd = btnImage.Clone(new Rectangle(74, 0, 37, 22), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);

            this.btclose.NormalImage = btnn;
            this.btclose.MoveImage = btnm;
            this.btclose.DownImage = btnd;
            this.btclose.BackgroundImage = btnn;
            btnImage.Dispose();



            btnImage = resBitmap("LocalShopHelper.Tools.Res.MinBtn.png");
            btnImage.MakeTransparent(Color.FromArgb(255, 0, 255));

            // Minimize frames are 31 px wide, at x 0, 31 and 62.
            btnn = btnImage.Clone(new Rectangle(0, 0, 31, 22), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            btnm = btnImage.Clone(new Rectangle(31, 0, 31, 22), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            btnd = btnImage.Clone(new Rectangle(62, 0, 31, 22), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);

            this.btmin.NormalImage = btnn;
            this.btmin.MoveImage = btnm;
            this.btmin.DownImage = btnd;
            this.btmin.BackgroundImage = btnn;
            btnImage.Dispose();



            btnImage = resBitmap("LocalShopHelper.Tools.Res.MaxBtn.png");
            btnImage.MakeTransparent(Color.FromArgb(255, 0, 255));

            // Maximize and restore frames are 32 px wide, at x 0, 32 and 64, while both buttons
            // are 31x22 in the designer with a stretched background layout.
            btnn = btnImage.Clone(new Rectangle(0, 0, 32, 22), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            btnm = btnImage.Clone(new Rectangle(32, 0, 32, 22), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            btnd = btnImage.Clone(new Rectangle(64, 0, 32, 22), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);

            this.btmax.NormalImage = btnn;
            this.btmax.MoveImage = btnm;
            this.btmax.DownImage = btnd;
            this.btmax.BackgroundImage = btnn;
            btnImage.Dispose();


            btnImage = resBitmap("LocalShopHelper.Tools.Res.RestrBtn.png");
            btnImage.MakeTransparent(Color.FromArgb(255, 0, 255));

            btnn = btnImage.Clone(new Rectangle(0, 0, 32, 22), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            btnm = btnImage.Clone(new Rectangle(32, 0, 32, 22), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            btnd = btnImage.Clone(new Rectangle(64, 0, 32, 22), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);

            this.btres.NormalImage = btnn;
            this.btres.MoveImage = btnm;
            this.btres.DownImage = btnd;
            this.btres.BackgroundImage = btnn;
            btnImage.Dispose();



            #endregion



        }


        /// <summary>
        /// A copy of an embedded image; the resource stream and the image decoded from it are
        /// freed at once, so the copy is all that is kept.
        /// </summary>
        private static Bitmap resBitmap(string name)
        {
            // The decoded image is copied because an image loaded from a stream needs that stream
            // open for its whole lifetime; a resource name that is not found gives a null stream
            // and the load fails.
            using (System.IO.Stream st = Assembly.GetExecutingAssembly().GetManifestResourceStream(name))
            using (Image img = Image.FromStream(st))
                return new Bitmap(img);
        }

        #region 标题栏功能


        /// <summary>
        /// 设置窗体宽度
        /// </summary>
        [CategoryAttribute("QLFSkinDll"), DescriptionAttribute("设置窗体宽度")]
        public int BorderWidth
        {
            get { return this.Width; }

            set
            {
                // Widths under 180 are refused with a message box and leave the form and its
                // pieces unchanged; a value equal to the current width also changes nothing.
                if (value < 180)
                {
                    MessageBox.Show("宽度太小了，宽度最少是180个像素。");
                    return;
                }
                if (this.Width != value)
                {
                    // Right-side pieces are placed at fixed offsets from the new width. For the
                    // designer width 686 the right strip lands at 682, the right corners at 681,
                    // and the top and bottom panels are 677 wide. For 800 the buttons, measured
                    // inside panelt, go to 758 (close), 727 (maximize and restore) and 696
                    // (minimize).
                    int i = value;
                    this.Width = value;
                    this.ptbml.Left = 1;
                    this.ptbmr.Left = i - 4;
                    this.ptbtr.Left = i - 5;
                    this.ptbbr.Left = i - 5;
                    this.panelb.Width = i - 9;
                    this.panelt.Width = i - 9;
                    this.btclose.Left = i - 42;
                    this.btmin.Left = i - 104;
                    this.btmax.Left = i - 73;
                    this.btres.Left = i - 73;
                }
            }
        }

        /// <summary>
        /// 设置窗体高度
        /// </summary>
        [CategoryAttribute("QLFSkinDll"), DescriptionAttribute("设置窗体高度")]
        public int BorderHeight
        {
            get { return this.Height; }

            set
            {
                // Unlike the width, no minimum is enforced. Side strips start at 31 and are 60 px
                // shorter than the form, and the bottom pieces sit 29 px above its height; for 515
                // the strips are 455 tall and the bottom corners start at 486, as in the designer
                // layout.
                if (this.Height != value)
                {
                    int i = value;
                    this.Height = value;

                    this.ptbml.Height = i - 60;
                    this.ptbmr.Height = i - 60;
                    this.ptbml.Top = 31;
                    this.ptbmr.Top = 31;
                    this.panelb.Top = i - 29;
                    this.ptbbl.Top = i - 29;
                    this.ptbbr.Top = i - 29;
                }
            }
        }


        /// <summary>
        /// 设置窗体标题
        /// </summary>
        [CategoryAttribute("QLFSkinDll"), DescriptionAttribute("设置窗体标题")]
        public string FormTitle
        {
            get { return this.lbtitle.Text; }
            set
            {
                lbtitle.Text = value;
            }
        }

        /// <summary>
        /// 是否需要最大化按钮
        /// </summary>
        [CategoryAttribute("QLFSkinDll"), DescriptionAttribute("是否需要最大化按钮")]
        public bool NeedMax
        {
            get { return needMaxbt; }
            set
            {
                needMaxbt = value;
                // Hiding moves maximize to Top -50, above the title panel, and shifts minimize
                // into the slot 73 px from the right that maximize uses; showing returns maximize
                // to Top 2 and minimize to 104 px from the right edge.
                if (!value)
                {
                    btmax.Top = -50;
                    this.btmin.Left = this.Width - 73;
                }
                else
                {
                    btmax.Top = 2;
                    this.btmin.Left = this.Width - 104;
                }
            }
        }

        /// <summary>
        /// 是否需要最小化按钮
        /// </summary>
        [CategoryAttribute("QLFSkinDll"), DescriptionAttribute("是否需要最小化按钮")]
        public bool NeedMin
        {
            get { return needMinbt; }
            set
            {
                needMinbt = value;
                // Hiding moves minimize to Top -50, outside the title panel; showing sets Top 0.
                if (!value)
                {
                    btmin.Top = -50;
                }
                else
                {
                    btmin.Top = 0;
                }
            }
        }


        /// <summary>
        /// Backing values for NeedMax and NeedMin; they start true, matching the designer layout in
        /// which both buttons are visible.
        /// </summary>
        private bool needMaxbt = true;
        private bool needMinbt = true;

        #endregion

        private void panelt_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A single left press on the title panel releases mouse capture and then sends
            // WM_SYSCOMMAND to the form, so the panel no longer holds the mouse when the command
            // runs; this is skipped while st is Max.
            if (e.Clicks == 1)
            {
                if (st != stat.Max)
                    if (e.Button == MouseButtons.Left)
                    {
                        Win32.ReleaseCapture();
                        Win32.SendMessage(this.Handle, 0x0112, 0xf009, 0);
                    }
            }

            // A left double click toggles between the emulated maximized and normal states
            // according to st.
            if (e.Clicks == 2)// CLICK::Change Interface 
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (st == stat.Max)
                    {
                        this.winrestore();
                    }
                    else
                    {
                        this.winmax();
                    }
                }
            }
        }



        private void btclose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btmin_Click(object sender, System.EventArgs e)
        {
            // Minimizing uses the real WindowState and changes neither st nor the saved bounds.
            WindowState = FormWindowState.Minimized;
        }

        private void btmax_Click(object sender, System.EventArgs e)
        {
            this.winmax();
        }

        private void btres_Click(object sender, System.EventArgs e)
        {
            this.winrestore();
        }

        private void winrestore()
        {
            // Maximize is set to Top 2 outright, while restore moves up by a relative 32, from 2
            // back to -30. Location is restored first; then width and height go through
            // BorderWidth and BorderHeight so the frame pieces follow, and a saved width under 180
            // would be refused there.
            btmax.Top = 2;
            btres.Top -= 32;
            this.Left = X;
            this.Top = Y;
            this.BorderWidth = orginWidth;
            this.BorderHeight = orginHeight;
            st = stat.Normal;
        }

        /// <summary>
        /// The size and location are saved before anything changes so winrestore can put them back. The
        /// window is placed at (-1,-1) and made 4 px larger than the primary screen's work area.
        /// For a 1920x1040 area the window becomes 1924x1044.
        /// </summary>
        public void winmax()
        {
            // The buttons swap by relative moves. max goes from 2 to -30 and restore from -30 (its
            // designer Top) to 2. winrestore reverses this, so the two calls must stay paired.
            btmax.Top -= 32;
            btres.Top = 2;
            orginHeight = this.Height;
            orginWidth = this.Width;
            X = this.Location.X;
            Y = this.Location.Y;
            this.Top = -1;
            this.Left = -1;
            // BorderWidth's 180 px minimum applies here too, so a work area under 176 px wide
            // leaves the width unchanged after its message box.
            this.BorderWidth = Screen.PrimaryScreen.WorkingArea.Width + 4;
            this.BorderHeight = Screen.PrimaryScreen.WorkingArea.Height + 4;
            st = stat.Max;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The region is rebuilt on every resize to match the new size. For 686x515 it spans
            // (1,1) to (686,514), cutting the column at x 0 and the top row, in line with the
            // frame pieces that start at 1; the handle is passed on and not freed here.
            int hrgn = Win32.CreateRoundRectRgn(1, 1, this.Width, Height - 1, 1, 1);
            Win32.SetWindowRgn(this.Handle, hrgn, true);
        }

        private void tmpForm_Load(object sender, System.EventArgs e)
        {
            // GetWorkingArea picks the screen that holds the form, but only its width and height
            // are used, so the position is measured from (0,0). For a 1920x1040 area and a 686x515
            // form, Left is 617 and Top is (1040-515)/2 = 262 after integer division.
            Rectangle rect = Screen.GetWorkingArea(this);
            this.Left = (rect.Width - this.Width) / 2;
            this.Top = (rect.Height - this.Height) / 2;
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // WM_NCHITTEST: the base computes the default answer first, then points in the
                // outer band of the client area override it, up to 5 px on the left, top and
                // bottom and 6 px on the right. For 686x515 the right band starts at x 680 and the
                // bottom band at y 510; points outside every band keep the base result.
                case 0x84:

                    base.WndProc(ref m);
                    // LParam packs the screen X in the low 16 bits and Y in the high 16 bits. Both
                    // are signed 16-bit values, negative on a monitor left of or above the primary
                    // one, and are read as such before conversion to client coordinates.
                    Point vPoint = new Point((short)(int)m.LParam, (short)((int)m.LParam >> 16));
                    vPoint = PointToClient(vPoint);
                    if (vPoint.X <= 5)
                        if (vPoint.Y <= 5)
                            m.Result = (IntPtr)HTTOPLEFT;
                        else if (vPoint.Y >= ClientSize.Height - 5)
                            m.Result = (IntPtr)HTBOTTOMLEFT;
                        else m.Result = (IntPtr)HTLEFT;
                    else if (vPoint.X >= ClientSize.Width - 6)
                        if (vPoint.Y <= 5)
                            m.Result = (IntPtr)HTTOPRIGHT;
                        else if (vPoint.Y >= ClientSize.Height - 5)
                            m.Result = (IntPtr)HTBOTTOMRIGHT;
                        else m.Result = (IntPtr)HTRIGHT;
                    else if (vPoint.Y <= 5)
                        m.Result = (IntPtr)HTTOP;
                    else if (vPoint.Y >= ClientSize.Height - 5)
                        m.Result = (IntPtr)HTBOTTOM;
                    // Returning here skips the base call at the end, which would otherwise
                    // overwrite m.Result.
                    return;
                // Only presses on the form's own surface arrive here; child controls get their own
                // messages, so presses on panelt go to panelt_MouseDown instead.
                case 0x0201:		//鼠标左键按下的消息 
                    m.Msg = 0x00A1;	//更改消息为非客户区按下鼠标 
                    m.LParam = IntPtr.Zero;	//默认值 
                    m.WParam = new IntPtr(2);	//鼠标放在标题栏内 
                    base.WndProc(ref m);
                    return;
            }
            base.WndProc(ref m);
        }



        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is touched only when disposing is true, as in the standard dispose
            // pattern where other managed objects may already be gone on the finalizer path;
            // base.Dispose runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tmpForm));
            this.ptbtl = new System.Windows.Forms.PictureBox();
            this.panelt = new System.Windows.Forms.Panel();
            this.lbtitle = new System.Windows.Forms.Label();
            this.btres = new LocalShopHelper.Tools.newButton();
            this.btclose = new LocalShopHelper.Tools.newButton();
            this.btmax = new LocalShopHelper.Tools.newButton();
            this.btmin = new LocalShopHelper.Tools.newButton();
            this.ptbtr = new System.Windows.Forms.PictureBox();
            this.ptbml = new System.Windows.Forms.PictureBox();
            this.ptbmr = new System.Windows.Forms.PictureBox();
            this.ptbbl = new System.Windows.Forms.PictureBox();
            this.ptbbr = new System.Windows.Forms.PictureBox();
            this.panelb = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ptbtl)).BeginInit();
            this.panelt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbtr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbml)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbmr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbbr)).BeginInit();
            this.SuspendLayout();
            // 
            // ptbtl
            // 
            this.ptbtl.BackColor = System.Drawing.SystemColors.Control;
            this.ptbtl.Location = new System.Drawing.Point(1, 1);
            this.ptbtl.Name = "ptbtl";
            this.ptbtl.Size = new System.Drawing.Size(3, 30);
            this.ptbtl.TabIndex = 1;
            this.ptbtl.TabStop = false;
            // 
            // panelt
            // 
            this.panelt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelt.BackColor = System.Drawing.SystemColors.Control;
            this.panelt.Controls.Add(this.btres);
            this.panelt.Controls.Add(this.btclose);
            this.panelt.Controls.Add(this.btmax);
            this.panelt.Controls.Add(this.btmin);
            this.panelt.Controls.Add(this.lbtitle);
            this.panelt.Location = new System.Drawing.Point(4, 1);
            this.panelt.Name = "panelt";
            this.panelt.Size = new System.Drawing.Size(677, 30);
            this.panelt.TabIndex = 2;
            this.panelt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelt_MouseDown);
            // 
            // lbtitle
            // 
            this.lbtitle.AutoSize = true;
            this.lbtitle.BackColor = System.Drawing.Color.Transparent;
            this.lbtitle.Location = new System.Drawing.Point(6, 9);
            this.lbtitle.Name = "lbtitle";
            this.lbtitle.Size = new System.Drawing.Size(41, 12);
            this.lbtitle.TabIndex = 3;
            this.lbtitle.Text = "label1";
            // 
            // btres
            // 
            this.btres.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btres.BackColor = System.Drawing.Color.Transparent;
            this.btres.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btres.BackgroundImage")));
            this.btres.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btres.Caption = "";
            this.btres.DownImage = ((System.Drawing.Image)(resources.GetObject("btres.DownImage")));
            this.btres.Location = new System.Drawing.Point(608, -30);
            this.btres.MoveImage = ((System.Drawing.Image)(resources.GetObject("btres.MoveImage")));
            this.btres.Name = "btres";
            this.btres.NormalImage = ((System.Drawing.Image)(resources.GetObject("btres.NormalImage")));
            this.btres.Size = new System.Drawing.Size(31, 22);
            this.btres.TabIndex = 7;
            this.btres.Click += new System.EventHandler(this.btres_Click);
            // 
            // btclose
            // 
            this.btclose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btclose.BackColor = System.Drawing.Color.Transparent;
            this.btclose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btclose.BackgroundImage")));
            this.btclose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btclose.Caption = "";
            this.btclose.DownImage = ((System.Drawing.Image)(resources.GetObject("btclose.DownImage")));
            this.btclose.Location = new System.Drawing.Point(638, 2);
            this.btclose.MoveImage = ((System.Drawing.Image)(resources.GetObject("btclose.MoveImage")));
            this.btclose.Name = "btclose";
            this.btclose.NormalImage = ((System.Drawing.Image)(resources.GetObject("btclose.NormalImage")));
            this.btclose.Size = new System.Drawing.Size(37, 22);
            this.btclose.TabIndex = 6;
            this.btclose.Click += new System.EventHandler(this.btclose_Click);
            // 
            // btmax
            // 
            this.btmax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btmax.BackColor = System.Drawing.Color.Transparent;
            this.btmax.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btmax.BackgroundImage")));
            this.btmax.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btmax.Caption = "";
            this.btmax.DownImage = ((System.Drawing.Image)(resources.GetObject("btmax.DownImage")));
            this.btmax.Location = new System.Drawing.Point(608, 2);
            this.btmax.MoveImage = ((System.Drawing.Image)(resources.GetObject("btmax.MoveImage")));
            this.btmax.Name = "btmax";
            this.btmax.NormalImage = ((System.Drawing.Image)(resources.GetObject("btmax.NormalImage")));
            this.btmax.Size = new System.Drawing.Size(31, 22);
            this.btmax.TabIndex = 5;
            this.btmax.Click += new System.EventHandler(this.btmax_Click);
            // 
            // btmin
            // 
            this.btmin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btmin.BackColor = System.Drawing.Color.Transparent;
            this.btmin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btmin.BackgroundImage")));
            this.btmin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btmin.Caption = "";
            this.btmin.DownImage = ((System.Drawing.Image)(resources.GetObject("btmin.DownImage")));
            this.btmin.Location = new System.Drawing.Point(577, 2);
            this.btmin.MoveImage = ((System.Drawing.Image)(resources.GetObject("btmin.MoveImage")));
            this.btmin.Name = "btmin";
            this.btmin.NormalImage = ((System.Drawing.Image)(resources.GetObject("btmin.NormalImage")));
            this.btmin.Size = new System.Drawing.Size(31, 22);
            this.btmin.TabIndex = 4;
            this.btmin.Click += new System.EventHandler(this.btmin_Click);
            // 
            // ptbtr
            // 
            this.ptbtr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ptbtr.BackColor = System.Drawing.Color.Transparent;
            this.ptbtr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ptbtr.Location = new System.Drawing.Point(681, 1);
            this.ptbtr.Name = "ptbtr";
            this.ptbtr.Size = new System.Drawing.Size(3, 30);
            this.ptbtr.TabIndex = 3;
            this.ptbtr.TabStop = false;
            // 
            // ptbml
            // 
            this.ptbml.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.ptbml.Location = new System.Drawing.Point(1, 31);
            this.ptbml.Name = "ptbml";
            this.ptbml.Size = new System.Drawing.Size(2, 455);
            this.ptbml.TabIndex = 4;
            this.ptbml.TabStop = false;
            // 
            // ptbmr
            // 
            this.ptbmr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ptbmr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ptbmr.Location = new System.Drawing.Point(682, 31);
            this.ptbmr.Name = "ptbmr";
            this.ptbmr.Size = new System.Drawing.Size(2, 456);
            this.ptbmr.TabIndex = 5;
            this.ptbmr.TabStop = false;
            // 
            // ptbbl
            // 
            this.ptbbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ptbbl.BackColor = System.Drawing.Color.Transparent;
            this.ptbbl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ptbbl.Location = new System.Drawing.Point(1, 486);
            this.ptbbl.Name = "ptbbl";
            this.ptbbl.Size = new System.Drawing.Size(3, 27);
            this.ptbbl.TabIndex = 7;
            this.ptbbl.TabStop = false;
            // 
            // ptbbr
            // 
            this.ptbbr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ptbbr.BackColor = System.Drawing.SystemColors.Control;
            this.ptbbr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ptbbr.Location = new System.Drawing.Point(681, 486);
            this.ptbbr.Name = "ptbbr";
            this.ptbbr.Size = new System.Drawing.Size(3, 27);
            this.ptbbr.TabIndex = 9;
            this.ptbbr.TabStop = false;
            // 
            // panelb
            // 
            this.panelb.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelb.Location = new System.Drawing.Point(0, 512);
            this.panelb.Name = "panelb";
            this.panelb.Size = new System.Drawing.Size(686, 3);
            this.panelb.TabIndex = 11;
            // 
            // tmpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 515);
            this.Controls.Add(this.panelb);
            this.Controls.Add(this.ptbbl);
            this.Controls.Add(this.ptbmr);
            this.Controls.Add(this.ptbml);
            this.Controls.Add(this.ptbtr);
            this.Controls.Add(this.panelt);
            this.Controls.Add(this.ptbtl);
            this.Controls.Add(this.ptbbr);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "tmpForm";
            this.Text = "temForm";
            this.Load += new System.EventHandler(this.tmpForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ptbtl)).EndInit();
            this.panelt.ResumeLayout(false);
            this.panelt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbtr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbml)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbmr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbbr)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        #endregion

    }
}
