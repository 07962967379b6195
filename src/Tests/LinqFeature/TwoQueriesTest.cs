/*
 * Builds three order items and three promotions, then combines two identical group-join queries
 * with ?? and never enumerates the result.
 */
using System.Collections.Generic;
using System.Linq;
using PredictTestResource.Shared;

namespace PredictTestResource.Tests.LinqFeature
{
    [TestFeatureAttribute(TestFeature.Linq)]
    internal class TwoQueriesTest : IRun
    {
        #region IRun Members

        public void Run()
        {
            List<OrderItemNewContract> orderItems = new List<OrderItemNewContract>
            {
                new OrderItemNewContract { IsLicense = true, SubProductID = 1, ProductID = 8 },
                new OrderItemNewContract { IsLicense = true, SubProductID = 1, ProductID = 6 },
                new OrderItemNewContract { IsLicense = true, SubProductID = 1, ProductID = 7 }
            };
            // Only the first promotion, ProductID 8 with SubProductID 1, shares those two values
            // with an order item.
            List<ItemPromotionInfo> promotions = new List<ItemPromotionInfo>
            {
                new ItemPromotionInfo { ProductID = 8, SubProductID = 1 },
                new ItemPromotionInfo { ProductID = 9, SubProductID = 1 },
                new ItemPromotionInfo { ProductID = 5, SubProductID = 0 }
            };

            // LINQ query operators return a non-null enumerable, so ?? keeps the left query and
            // never builds the right one. Nothing is enumerated, so neither join runs.
            var result = (from oi in orderItems
                          join i in promotions
                              on new { oi.ProductID, oi.SubProductID, oi.ProductAttributeID }
                              equals new { i.ProductID, i.SubProductID, i.ProductAttributeID } into ig
                          from i in ig
                          select new
                          {
                              // Anonymous-type keys compare by value. Without DefaultIfEmpty, an
                              // order item with no promotion sharing its key produces no row. i is
                              // never null here because ig holds only listed promotions.
                              OrderItem = oi,
                              CountedForPromotion = i != null && i.CountedForPromotion,
                              AcceptsPromotion = i != null && i.AcceptsPromotion
                          })
                         ??
                         (from oi in orderItems
                          join i in promotions
                              on new { oi.ProductID, oi.SubProductID, oi.ProductAttributeID }
                              equals new { i.ProductID, i.SubProductID, i.ProductAttributeID } into ig
                          from i in ig
                          select new
                          {
                              // Both anonymous result types have the same property names, types
                              // and order in one assembly, so they are one type, as ?? needs for
                              // its two operands.
                              OrderItem = oi,
                              CountedForPromotion = i != null && i.CountedForPromotion,
                              AcceptsPromotion = i != null && i.AcceptsPromotion
                          });
        }

        #endregion
    }
}
