/*
 * ClassMember holds a user's id, name, password and info table, filled by asking a remote user
 * service shared by every instance. setxml keeps two integer settings, close and remember, in
 * set.xml, resolved against the current directory. loadxml reads both into a dictionary. If the
 * file is missing, loadxml first writes it with both values 0 and then reads it again. writexml
 * rebuilds the file when it is missing or loadxml cannot read it, and otherwise only updates the
 * two values in place.
 */
using System.Collections.Generic;
using System.Data;
using LocalShopHelper.Tools.com.alvavex._0752;
using LocalShopHelper.Tools.com.zenravik.www;
using System.Xml;
using System.IO;

namespace LocalShopHelper
{
    public class ClassMember 
    {
        public static bool reflogin = false;//是否启用登录注册
        /// <summary>
        /// These static service objects are created once, before the class is first used, and all
        /// instances and callers share them.
        /// </summary>
        public static regmain userserver = new regmain();
        public static Service1 smsserver = new Service1();
        private int _id;
        private string _username;
        private string _pwd;
        private DataTable _meminfo;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string username
        {
            get { return _username; }
            set { _username = value; }
        }
        public string pwd
        {
            get { return _pwd; }
            set { _pwd = value; }
        }
        public DataTable meminfo
        {
            get { return _meminfo; }
            set { _meminfo = value; }
        }
        public ClassMember()
        {

        }
        public ClassMember(string uName, string pass)
        {
            DataTable userinfo = userserver.userinfo(uName, pass); 
            // When the service returns no rows the object keeps its defaults: id 0, and null
            // username, pwd and meminfo.
            if (userinfo.Rows.Count > 0)
            {
                _id = int.Parse(userinfo.Rows[0]["ID"].ToString());
                _username = userinfo.Rows[0]["username"].ToString();
                // The password is the one passed in, not a value read from the returned table.
                _pwd = pass;
                _meminfo = new DataTable();
                _meminfo = userinfo;
            }
        }
    }

    /// <summary>
    /// 设置XML
    /// </summary>
    public class setxml
    {
        /// <summary>
        /// Both arguments are written verbatim as attribute text. If cval is "x", the next loadxml
        /// fails int.Parse and returns null, and the next writexml call then rebuilds the whole
        /// file.
        /// </summary>
        public void writexml(string cval, string rval)
        {
            // The file is created when absent or not readable by loadxml, so the given values become
            // its first contents; otherwise only the two existing entries are updated.
            if (!System.IO.File.Exists("set.xml") || loadxml() == null)
            {
                //创建XmlDocument的对象
                XmlDocument xmlDoc = new XmlDocument();

                //创建文档声明XmlDeclaration, 并将其添加到XmlDocument中.
                XmlDeclaration xmldecl;
                xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
                xmlDoc.AppendChild(xmldecl);

                //创建一个根节点
                XmlElement root = xmlDoc.CreateElement("configuration");
                //将根节点添加到文档中
                xmlDoc.AppendChild(root);

                //创建节点node，并添加到root中
                XmlNode node = xmlDoc.CreateElement("appSettings");

                XmlElement ele1 = xmlDoc.CreateElement("add");
                ele1.SetAttribute("key", "close");
                ele1.SetAttribute("value", cval);//0:弹出 1:直接退出
                node.AppendChild(ele1);

                XmlElement ele2 = xmlDoc.CreateElement("add");
                ele2.SetAttribute("key", "remember");
                ele2.SetAttribute("value", rval);//0:不记住 1：记住
                node.AppendChild(ele2);
                
                root.AppendChild(node);
                // Save overwrites any existing set.xml, which replaces an unreadable file
                // completely.
                xmlDoc.Save("set.xml");
            }
            else
            {
                // loadxml has read both add elements, so neither cast below gives null.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load("set.xml");

                XmlNode nodeA = xmlDoc.SelectSingleNode("//add[@key='close']");
                XmlElement ceA = (XmlElement)nodeA;
                ceA.SetAttribute("value", cval);

                XmlNode nodeB = xmlDoc.SelectSingleNode("//add[@key='remember']");
                XmlElement ceB = (XmlElement)nodeB;
                ceB.SetAttribute("value", rval);

                xmlDoc.Save("set.xml");
            }

        }
        public Dictionary<string, int> loadxml()
        {
            // On success the dictionary has exactly two keys, "close" and "remember", holding the
            // parsed attribute values.
            Dictionary<string, int> myary = new Dictionary<string, int>();

            if (File.Exists("set.xml"))
            {
                XmlDocument xmlDoc = new XmlDocument();
                // An empty or malformed file makes Load throw, a missing key makes the cast element
                // null and a non-numeric value makes int.Parse throw; either way the caller gets
                // null, not a partial dictionary.
                try
                {
                    xmlDoc.Load("set.xml");
                    //退出提醒
                    XmlNode nodeA = xmlDoc.SelectSingleNode("//add[@key='close']");
                    XmlElement ceA = (XmlElement)nodeA;
                    // For value="1" this adds close = 1.
                    myary.Add("close", int.Parse(ceA.GetAttribute("value")));

                    //记住账号
                    XmlNode nodeB = xmlDoc.SelectSingleNode("//add[@key='remember']");
                    XmlElement ceB = (XmlElement)nodeB;
                    myary.Add("remember", int.Parse(ceB.GetAttribute("value")));

                    return myary;
                }
                catch
                {
                    return null;
                }
            }
            else//无文件生成
            {
                // The file is absent here, so a default file is written before the settings are
                // read.
                XmlDocument xmlDoc = new XmlDocument();
                
                //创建文档声明XmlDeclaration, 并将其添加到XmlDocument中.
                XmlDeclaration xmldecl;
                xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
                xmlDoc.AppendChild(xmldecl);

                //创建一个根节点
                XmlElement root = xmlDoc.CreateElement("configuration");
                //将根节点添加到文档中
                xmlDoc.AppendChild(root);

                //创建节点node，并添加到root中
                XmlNode node = xmlDoc.CreateElement("appSettings");

                XmlElement ele1 = xmlDoc.CreateElement("add");
                ele1.SetAttribute("key", "close");
                ele1.SetAttribute("value", "0");//0:弹出 1:直接退出
                node.AppendChild(ele1);

                XmlElement ele2 = xmlDoc.CreateElement("add");
                ele2.SetAttribute("key", "remember");
                ele2.SetAttribute("value", "0");//0:不记住 1：记住
                node.AppendChild(ele2);

                root.AppendChild(node);
                xmlDoc.Save("set.xml");

                // The second call finds the file just saved and takes the reading branch. When the
                // save succeeds this returns close = 0 and remember = 0 after a single recursion.
                return loadxml();
            }
        }
    }
}
