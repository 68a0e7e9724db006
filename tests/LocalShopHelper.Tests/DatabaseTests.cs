/*
 * Tests DBHelper's parameter binding and paging, and the IniFile reader and writer, without any
 * forms. Parameters are passed by position and bound to placeholder names, and pages are counted
 * either from a command or from a row total. Each database test starts from TestDb.Fresh and
 * relies on the boss user it seeds.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using LocalShopHelper.DBTools;
using LocalShopHelper.Objects;
using Xunit;

namespace LocalShopHelper.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void SeededBossLogsInWithEmptyPassword()
        {
            TestDb.Fresh();

            // The query login.cs runs when the password box is empty.
            DataTable dt = DBHelper.DBselect("select * from users where username=@usna and password = ''", new object[1] { "admin" });

            // Exactly one row is found: the seeded admin has an empty password, usertype 1 and
            // CanSeeInPrice 1.
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(1, Convert.ToInt32(dt.Rows[0]["usertype"]));
            Assert.Equal(1, Convert.ToInt32(dt.Rows[0]["CanSeeInPrice"]));
        }

        [Fact]
        public void ValuesBindToTheDistinctNamesInOrderOfFirstAppearance()
        {
            TestDb.Fresh();

            // @t appears twice but is one name, so three values are enough: bob goes to @n, pw to
            // @p, and 1 to both uses of @t.
            DBHelper.ExecuteNonQuery("insert into users(username,password,usertype,CanSeeInPrice) values(@n,@p,@t,@t)", "bob", "pw", 1);
            DataTable dt = DBHelper.DBselect("select * from users where username=@n and password=@p", "bob", "pw");

            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(1, Convert.ToInt32(dt.Rows[0]["usertype"]));
            Assert.Equal(1, Convert.ToInt32(dt.Rows[0]["CanSeeInPrice"]));
        }

        [Fact]
        public void PagesSplitAQueryAndDBselectReturnsOnePage()
        {
            TestDb.Fresh();
            for (int i = 1; i <= 44; i++)
            {
                DBHelper.ExecuteNonQuery("insert into users(username) values(@n)", "u" + i);
            }
            // 45 users with the seeded boss
            SQLiteCommand cmd = DBHelper.MakeCommand("select * from users where username<>@n order by ID", "");

            // 45 rows at 20 per page give 3 pages.
            Assert.Equal(3, DBHelper.pages(cmd, 20));
            DataTable last = DBHelper.DBselect(cmd, 20, 3);
            // Page 3 holds rows 41 to 45. Ordered by ID with the boss first, row 41 is u40.
            Assert.Equal(5, last.Rows.Count);
            Assert.Equal("u40", last.Rows[0]["username"]);
            // An exact multiple of the page size adds no extra page, and an empty result still
            // counts as one page.
            Assert.Equal(2, DBHelper.pages(40, 20));
            Assert.Equal(1, DBHelper.pages(0, 20));
        }

        [Fact]
        public void IniFileKeepsSectionsInOrderAndDeletes()
        {
            // A unique name keeps the file from clashing with other runs.
            string file = Path.Combine(Path.GetTempPath(), "ini-" + Guid.NewGuid().ToString("N") + ".ini");
            IniFile ini = new IniFile(file);
            ini.WriteValue("section2", "key1", "b");
            ini.WriteValue("section1", "key1", "a");
            ini.WriteValue("section1", "key3", 1);
            // Rewriting key1 changes its value but does not move section1 ahead of section2.
            ini.WriteValue("section1", "key1", "c");

            // A second instance reads the same file, so the checks cover what the first instance
            // wrote.
            IniFile again = new IniFile(file);
            Assert.Equal(new[] { "section2", "section1" }, again.GetSectionNames());
            Assert.Equal("c", again.GetString("section1", "key1", ""));
            // The integer written earlier comes back as the string "1".
            Assert.Equal("1", again.GetString("section1", "key3", ""));

            again.DeleteKey("section1", "key1");
            // A deleted key yields the default that was passed in.
            Assert.Equal("none", again.GetString("section1", "key1", "none"));
            again.DeleteSection("section2");
            Assert.Equal(new[] { "section1" }, again.GetSectionNames());
        }

        [Fact]
        public void AProductLoadedAndSavedKeepsItsCommission()
        {
            TestDb.Fresh();
            // a commission of 5.00 a unit
            DBHelper.ExecuteNonQuery("insert into product(pru_name,pru_pin,ticType,ticvalue) values(@n,@p,0,500)", "钢笔", "P1");
            int id = Convert.ToInt32(DBHelper.DBselect("select max(ID) from product").Rows[0][0]);
            // update reports one row changed and writes ticvalue back unchanged at 500.
            Assert.Equal(1, new classProduct(id).update());
            Assert.Equal(500, Convert.ToInt32(DBHelper.DBselect("select ticvalue from product where ID=@i", id).Rows[0][0]));
        }

        [Fact]
        public void NumberedPlaceholdersBindUnderTheirWholeNames()
        {
            TestDb.Fresh();

            // @p1 and @p2 are bound under their whole names, so @p1 does not take a value meant
            // for a shorter prefix.
            DBHelper.ExecuteNonQuery("insert into users(username,password) values(@p1,@p2)", "bob", "pw");
            DataTable dt = DBHelper.DBselect("select password from users where username=@p1", "bob");

            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("pw", dt.Rows[0][0]);
        }
    }
}
