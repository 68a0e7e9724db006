/*
 * A WinForms user control that shows a set of picture-box tiles and highlights whichever tile the
 * mouse is over. Each MouseEnter handler paints its tile LightSteelBlue and the matching
 * MouseLeave handler sets it back to Transparent. When the control loads, it checks
 * Objects.ClassUser.LoginedUser.IsBoss. For a non-boss user it hides several tiles and moves the
 * remaining ones so the layout has no gaps.
 */
using System.Windows.Forms;

namespace LocalShopHelper
{
    public partial class FirstpageControl : UserControl
    {
        public FirstpageControl()
        {
            // Creates the picture boxes that every handler below reads or changes, so no handler
            // can run before this call.
            InitializeComponent();
        }

        private void pictureBox8_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Hover tinting comes in Enter/Leave pairs. A tile with only the Enter half would keep its
        /// blue background after the pointer moves away.
        /// </summary>
        private void pictureBox1_MouseEnter(object sender, System.EventArgs e)
        {
            this.pictureBox1.BackColor = System.Drawing.Color.LightSteelBlue;
        }

        private void pictureBox1_MouseLeave(object sender, System.EventArgs e)
        {
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
        }

        private void pictureBox7_MouseEnter(object sender, System.EventArgs e)
        {
            this.pictureBox7.BackColor = System.Drawing.Color.LightSteelBlue;
        }

        private void pictureBox8_MouseEnter(object sender, System.EventArgs e)
        {
            this.pictureBox8.BackColor = System.Drawing.Color.LightSteelBlue;

        }

        private void pictureBox3_MouseEnter(object sender, System.EventArgs e)
        {
            this.pictureBox3.BackColor = System.Drawing.Color.LightSteelBlue;
        }

        private void pictureBox9_MouseEnter(object sender, System.EventArgs e)
        {
            this.pictureBox9.BackColor = System.Drawing.Color.LightSteelBlue;
        }

        private void pictureBox10_MouseEnter(object sender, System.EventArgs e)
        {
            this.pictureBox10.BackColor = System.Drawing.Color.LightSteelBlue;
        }

        private void pictureBox5_MouseEnter(object sender, System.EventArgs e)
        {
            this.pictureBox5.BackColor = System.Drawing.Color.LightSteelBlue;
        }

        private void pictureBox8_MouseLeave(object sender, System.EventArgs e)
        {
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
        }

        private void pictureBox3_MouseLeave(object sender, System.EventArgs e)
        {
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
        }

        private void pictureBox9_MouseLeave(object sender, System.EventArgs e)
        {
            this.pictureBox9.BackColor = System.Drawing.Color.Transparent;
        }

        private void pictureBox10_MouseLeave(object sender, System.EventArgs e)
        {
            this.pictureBox10.BackColor = System.Drawing.Color.Transparent;
        }

        private void pictureBox5_MouseLeave(object sender, System.EventArgs e)
        {
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
        }

        private void pictureBox7_MouseLeave(object sender, System.EventArgs e)
        {
            this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
        }

        private void pictureBox11_MouseEnter(object sender, System.EventArgs e)
        {
            this.pictureBox11.BackColor = System.Drawing.Color.LightSteelBlue;
        }

        /// <summary>
        /// The handler name does not match the control it changes: pictureBox13_MouseEnter tints
        /// pbVipserves. Its Leave partner below does the same.
        /// </summary>
        private void pictureBox13_MouseEnter(object sender, System.EventArgs e)
        {
            this.pbVipserves.BackColor = System.Drawing.Color.LightSteelBlue;
        }

        /// <summary>
        /// Likewise pictureBox14_MouseEnter tints pcbMoney, not a control named pictureBox14.
        /// </summary>
        private void pictureBox14_MouseEnter(object sender, System.EventArgs e)
        {
            this.pcbMoney.BackColor = System.Drawing.Color.LightSteelBlue;
        }

        private void pictureBox15_MouseEnter(object sender, System.EventArgs e)
        {
            this.pictureBox15.BackColor = System.Drawing.Color.LightSteelBlue;
        }

        private void pictureBox11_MouseLeave(object sender, System.EventArgs e)
        {
            this.pictureBox11.BackColor = System.Drawing.Color.Transparent;
        }

        private void pictureBox13_MouseLeave(object sender, System.EventArgs e)
        {
            this.pbVipserves.BackColor = System.Drawing.Color.Transparent;
        }

        private void pictureBox14_MouseLeave(object sender, System.EventArgs e)
        {
            this.pcbMoney.BackColor = System.Drawing.Color.Transparent;
        }

        private void pictureBox15_MouseLeave(object sender, System.EventArgs e)
        {
            this.pictureBox15.BackColor = System.Drawing.Color.Transparent;
        }

        private void pictureBox11_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Runs when the control first loads, so the layout is adjusted once for the user logged in
        /// at that moment. Boss users keep the designer layout unchanged.
        /// </summary>
        private void FirstpageControl_Load(object sender, System.EventArgs e)
        {
            if (!Objects.ClassUser.LoginedUser.IsBoss)
            {
                // A chained assignment hands the same false to every listed tile.
                this.pictureBox1.Visible = this.pictureBox2.Visible = this.pictureBox6.Visible =
                this.pictureBox7.Visible = this.pictureBox8.Visible =false;
                // These tiles have hover handlers, but hidden controls get no mouse events, so
                // their highlights never show for non-boss users.
                this.pbVipserves.Visible=this.pcbMoney.Visible=this.pictureBox15.Visible=false;
                // Centres the one tile kept in its own spot, using the control's width at load
                // time. For example, Width 600 and tile width 100 give Left = (600 - 100) / 2 =
                // 250.
                this.pictureBox11.Left = (this.Width - this.pictureBox11.Width) / 2;
                // The other six visible tiles are all moved left by the same number of pixels. A
                // tile at Left 400 ends at 282, and their spacing relative to each other does not
                // change.
                int shift = 118;
                this.pictureBox3.Left -= shift;
                this.pictureBox9.Left -= shift;
                this.pictureBox10.Left -= shift;
                this.pictureBox12.Left -= shift;
                this.pictureBox4.Left -= shift;
                this.pictureBox5.Left -= shift;
            }
        }
    }
}
