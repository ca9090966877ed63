/*
 * Loads two customer tables on first read and keeps them in static fields, so later reads reuse
 * that data even if the current user changes.
 */
using System.Data;
using Torvoza.Kingshop.Agent;
using Torvoza.Eip;
using Torvoza.Common;

namespace Torvoza.KingShop.O2oCustomer
{
    public class CacheData
    {
        private static DataTable _DtKS2_Seller;
        private static DataTable _DtKS2_Customer;


        public static DataTable DtKS2_Seller
        {
            get
            {
                // .Result blocks the caller until the query finishes; only the first table of the
                // returned set is kept.
                if (_DtKS2_Seller == null)
                    _DtKS2_Seller = KS2_Customer.GetRightCustomerByPlatform(GlobalObject.UserID, (int)GlobalObject.KingshopVersion).Result.Tables[0];
                return _DtKS2_Seller;
            }
        }


        public static DataTable DtKS2_Customer
        {
            get
            {
                // If this returns null, the next read queries again.
                if (_DtKS2_Customer == null)
                    _DtKS2_Customer = BusinessCommon.GetCustomerList(GlobalObject.UserID, true, null);
                return _DtKS2_Customer;
            }
        }
    }
}
