/*
 * Builds a list of order items and a list of promotion entries and group-joins them on a
 * three-part anonymous key. Each matched pair is projected with two promotion flags that default
 * to false.
 */
using System.Collections.Generic;
using System.Linq;
using PredictTestResource.Shared;

namespace PredictTestResource.Tests.LinqFeature
{
    [TestFeature(TestFeature.Linq)]
    class JoinIntoQueryTest : IRun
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

            // Anonymous keys match only when all three members are equal. Following the "join ...
            // into ig" with "from i in ig" keeps only order items that have a match, so it acts as
            // an inner join. Only ProductID 8 with SubProductID 1 appears on both sides, so at
            // most one row results. ToArray runs the query at once.
            var list3 = (
                from oi in list1
                join i in list2 on new
                {
                    oi.ProductID,
                    oi.SubProductID,
                    oi.ProductAttributeID
                } equals new
                {
                    i.ProductID,
                    i.SubProductID, 
                    i.ProductAttributeID
                } into ig
    from i in ig
    select new
    {
                            oi,
                            IsCountedForPromotion = (bool?)i.CountedForPromotion ?? false,
                            AcceptsPromotion = (bool?)i.AcceptsPromotion ?? false,
                        }).ToArray();
        }
    }
}
