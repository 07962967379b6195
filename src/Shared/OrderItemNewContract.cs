/*
 * Flat data contract for one order line: identifiers, prices, dates kept as strings, product names
 * and boolean classification flags, with no behaviour of its own.
 */
namespace PredictTestResource.Shared
{
    public class OrderItemNewContract
    {
        public int ID { get; set; }
        public int OrderID { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// Nullable, unlike Price, so it may hold no value at all.
        /// </summary>
        public decimal? PaymentAmount { get; set; }
        public int ProductID { get; set; }
        public int SubProductID { get; set; }
        /// <summary>
        /// Dates are plain strings, and no format is imposed or parsed here.
        /// </summary>
        public string InitialMeetingDate { get; set; }
        public string EvalDate { get; set; }
        public decimal ListPrice { get; set; }
        public decimal? CustomerPrice { get; set; }
        public decimal? PriceLocal { get; set; }
        public bool IsLicense { get; set; }
        /// <summary>
        /// Nullable ID, the same type as ProductAttributeID in ItemPromotionInfo.
        /// </summary>
        public int? ProductAttributeID { get; set; }
        public decimal? Period { get; set; }
        public bool Booking { get; set; }
        public decimal Days { get; set; }
        public bool IsProfessionalService { get; set; }
        public bool IsSupport { get; set; }
        public bool IsBundle { get; set; }
        public bool IsEnterprise { get; set; }
        public bool IsActive { get; set; }
        public string ProductName { get; set; }
        public string SubProductName { get; set; }
        public string ProductAttributeName { get; set; }
        public string RenewedInvoiceNumber { get; set; }
        public string InvoiceNumber { get; set; }
        public string BundleName { get; set; }
        /// <summary>
        /// A double, unlike the decimal money fields.
        /// </summary>
        public double? PercentFromBundle { get; set; }
        public string Currency { get; set; }
    }
}
