// Stand-in for the maker's Torvoza libraries and the KingShop server.
using System.Data;
using System.Threading.Tasks;

namespace Torvoza.Eip
{
    public enum KingshopVersion { }

    public class GlobalObject
    {
        public static int UserID;
        public static KingshopVersion KingshopVersion;
    }
}

namespace Torvoza.Common
{
    public class BusinessCommon
    {
        public static readonly DataTable Rights = new DataTable { Columns = { { "User", typeof(int) }, { "Platform", typeof(int) }, "Customer" } };

        public static DataTable GetCustomerList(int userID, bool distinct, string filter) =>
            new DataView(Rights) { RowFilter = "User = " + userID + (filter == null ? "" : " AND " + filter) }.ToTable(distinct, "Customer");
    }
}

namespace Torvoza.Kingshop.Agent
{
    public class KS2_Customer
    {
        public static Task<DataSet> GetRightCustomerByPlatform(int userID, int platform) =>
            Task.FromResult(new DataSet { Tables = { Common.BusinessCommon.GetCustomerList(userID, true, "Platform = " + platform) } });
    }
}
