/*
 * Builds three order items and three promotions, then defines a group join on ProductID,
 * SubProductID and ProductAttributeID but never enumerates it. Because LINQ to Objects defers
 * execution, no key is compared and no element is produced.
 */
using System.Collections.Generic;
using System.Linq;
using PredictTestResource.Shared;

namespace PredictTestResource.Tests.LinqFeature
{
    [TestFeatureAttribute(TestFeature.Linq)]
    internal class QueryWithoutInvocationTest : IRun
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
            List<ItemPromotionInfo> promotions = new List<ItemPromotionInfo>
            {
                new ItemPromotionInfo { ProductID = 8, SubProductID = 1 },
                new ItemPromotionInfo { ProductID = 9, SubProductID = 1 },
                new ItemPromotionInfo { ProductID = 5, SubProductID = 0 }
            };

            // Anonymous-type keys compare by each property's value. The into/from pair flattens
            // each group without DefaultIfEmpty, so an order item with no matching promotion
            // produces no row. Among the ids set here, only ProductID 8 with SubProductID 1
            // appears on both sides.
            var query = from oi in orderItems
                        join i in promotions
                            on new { oi.ProductID, oi.SubProductID, oi.ProductAttributeID }
                            equals new { i.ProductID, i.SubProductID, i.ProductAttributeID } into ig
                        from i in ig
                        select new
                        {
                            // i comes from ig, whose elements are the non-null promotions listed
                            // above, so both null checks pass for every row.
                            OrderItem = oi,
                            CountedForPromotion = i != null && i.CountedForPromotion,
                            AcceptsPromotion = i != null && i.AcceptsPromotion
                        };
        }

        #endregion
    }
}
