/*
 * Adds each argument from the third on as a comma-separated User,Platform,Customer rights row,
 * sets the user ID and KingShop version from the first two, then prints the first column of each
 * seller and customer row.
 */
#:project src
using System.Data;
using Torvoza.Common;
using Torvoza.Eip;
using Torvoza.KingShop.O2oCustomer;

// The host's part: rights, then sign-in.
foreach (var right in args[2..])
    BusinessCommon.Rights.Rows.Add(right.Split(','));
GlobalObject.UserID = int.Parse(args[0]);
GlobalObject.KingshopVersion = (KingshopVersion)int.Parse(args[1]);
foreach (DataRow row in CacheData.DtKS2_Seller.Rows)
    Console.WriteLine("Seller: " + row[0]);
foreach (DataRow row in CacheData.DtKS2_Customer.Rows)
    Console.WriteLine("Customer: " + row[0]);
