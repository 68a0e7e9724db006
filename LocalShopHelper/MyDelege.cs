/*
 * Declares delegate signatures for the LocalShopHelper namespace; most take no arguments, and the
 * rest pass a string, an int list, a double or a classClient.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.SQLite;
using LocalShopHelper.DBTools;
using LocalShopHelper.Objects;

namespace LocalShopHelper
{
    public delegate void DaddCtype();//加载产品类别数据代理  
    public delegate void mydege();
    public delegate void delegePtype(string addtext);
    public delegate void degePchoose(List<int> Plist);
    public delegate void prvdelegate();
    public delegate void Dim();
    public delegate void Dword();
    public delegate void addDelegate();
    public delegate void degeUni();

    public delegate void jfdh();

    public delegate void note();
    public delegate void TxmNotFind(string txm);

    /// <summary>
    /// degeA and updege have the same shape but are distinct types, so an instance of one cannot be
    /// assigned to the other.
    /// </summary>
    public delegate void degeA(double advalue);
    public delegate void updege(double upvalue);

    public delegate void DeClient(classClient ClientRow);
}
