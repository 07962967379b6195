/*
 * Data holder for the promotion flags of a product and sub-product, with an optional attribute ID.
 */
namespace PredictTestResource.Shared
{
    public class ItemPromotionInfo
    {
        public int ProductID { get; set; }
        public int SubProductID { get; set; }
        public int? ProductAttributeID { get; set; }
        public bool CountedForPromotion { get; set; }
        public bool AcceptsPromotion { get; set; }
    }
}
