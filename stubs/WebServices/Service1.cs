// Stand-in for the maker's SMS web service (a generated web service client). The program only
// creates it, so it has no members.
namespace LocalShopHelper.Tools.com.zenravik.www
{
    public class Service1
    {
    }
}
