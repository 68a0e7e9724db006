using System;
using System.Data;
using LocalShopHelper.DBTools;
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

            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(1, Convert.ToInt32(dt.Rows[0]["usertype"]));
            Assert.Equal(1, Convert.ToInt32(dt.Rows[0]["CanSeeInPrice"]));
        }
    }
}
