/*
 * Checks small helpers from the tools namespace. It covers a grid cell that keeps a value only
 * when its handler accepts it, and the description text of BillType values. It also covers
 * converting any value to hundredths and getting the pinyin initials of Chinese text.
 */
using System;
using System.Windows.Forms;
using LocalShopHelper.Objects;
using LocalShopHelper.Tools;
using Xunit;

namespace LocalShopHelper.Tests
{
    public class ToolsTests
    {
        [Fact]
        public void DGWTextCellKeepsOnlyValuesItsHandlerAccepts()
        {
            // The rule BillRow uses for counts: a negative value is refused.
            DGWTextCell cell = new DGWTextCell();
            // The handler marks a value as accepted when it is zero or more in hundredths.
            cell.OnValueSet += delegate(object value, out bool esc) { esc = Util.anyToint100(value) >= 0; };
            DataGridView grid = new DataGridView();
            grid.Columns.Add("c", "c");
            grid.AllowUserToAddRows = false;
            DataGridViewRow row = new DataGridViewRow();
            row.Cells.Add(cell);
            // The cell is placed in a grid row before any value is set.
            grid.Rows.Add(row);

            cell.Value = 2.5;
            cell.Value = -1;

            // 2.5 was accepted and -1 was refused, so the cell still holds 2.5.
            Assert.Equal(2.5, cell.Value);
        }

        [Fact]
        public void GetEnumNameGivesTheDescription()
        {
            Assert.Equal("销售出货单", Util.GetEnumName(BillType.Sale));
            Assert.Equal("调账单", Util.GetEnumName(BillType.Tune));
            // A cast number gives the same description as the named member with that value.
            Assert.Equal("采购进货单", Util.GetEnumName((BillType)3));
        }

        [Fact]
        public void AnyToint100RoundsToHundredths()
        {
            // 2.345 becomes 234.5 hundredths and is rounded away from zero to 235, and likewise to
            // -235 for the negative value.
            Assert.Equal(235, Util.anyToint100("2.345"));
            Assert.Equal(-235, Util.anyToint100("-2.345"));
            Assert.Equal(101, Util.anyToint100(1.005));
            // DBNull and text that is not a number both give 0.
            Assert.Equal(0, Util.anyToint100(DBNull.Value));
            Assert.Equal(0, Util.anyToint100("abc"));
        }

        [Fact]
        public void GetPYStringGivesPinyinInitials()
        {
            Assert.Equal("xsd", Util.GetPYString("销售单"));
            // Characters that are not Chinese, such as "A1", are kept as they are.
            Assert.Equal("klA1", Util.GetPYString("可乐A1"));
        }
    }
}
