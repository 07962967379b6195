/*
 * Builds order items and promotion entries and defines a left outer group join on a three-part
 * anonymous key. Each row carries the order item plus two flags that fall back to false.
 */
using System.Collections.Generic;
using System.Linq;
using PredictTestResource.Shared;

namespace PredictTestResource.Tests.LinqFeature
{
    [TestFeature(TestFeature.Linq)]
    class QueryWithInvocationButNotInTheEndTest : IRun
    {
        public void Run()
        {
            List<OrderItemNewContract> list1 = new List<OrderItemNewContract>() {
      new OrderItemNewContract() { IsLicense = true, SubProductID = 1, ProductID = 8 },
      new OrderItemNewContract() { IsLicense = true, SubProductID = 1, ProductID = 6 },
      new OrderItemNewContract() { IsLicense = true, SubProductID = 1, ProductID = 7 },
      };
            List<ItemPromotionInfo> list2 = new List<ItemPromotionInfo>() {
        new ItemPromotionInfo() { ProductID = 8, SubProductID = 1 },
        new ItemPromotionInfo() { ProductID = 9, SubProductID = 1 },
        new ItemPromotionInfo() { ProductID = 5, SubProductID = 0 },
      };

            // DefaultIfEmpty keeps order items with no match. ProductIDs 6 and 7 have no partner,
            // so their i is the default value. The query is deferred and never enumerated here.
            var list3 =
                from oi in list1
                join i in list2
                    on new { oi.ProductID, oi.SubProductID, oi.ProductAttributeID }
                    equals new { i.ProductID, i.SubProductID, i.ProductAttributeID }
                    into ig
                from i in ig.DefaultIfEmpty()
                select new
                {
                    // Each row holds the order item itself. The (bool?) cast lets ?? yield false
                    // when a flag value is null.
                    oi,
                    IsCountedForPromotion = (bool?)i.CountedForPromotion ?? false,
                    AcceptsPromotion = (bool?)i.AcceptsPromotion ?? false
                };

        }
    }
}
