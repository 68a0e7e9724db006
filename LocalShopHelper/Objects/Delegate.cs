/*
 * Declares the delegate signatures used as event types, such as SetCheck for ProductRow.Check and
 * selectcheng for the selection cell's onSelect.
 */
namespace LocalShopHelper.Objects
{
    public delegate void SetCellValue(object value, out bool esc);

    public delegate void SetCheck(ProductInfo Pf, bool v);

    public delegate void Allset(int index, double thisrowsum);

    public delegate void selectcheng(bool s);

    public delegate void Dinformation();

    public delegate bool CheckID(ProductInfo pf);

}
