namespace Bratatia.Models
{
    // One line of the shopping cart as the cart page shows it; the last four carry the running
    // totals up to this line.
    public class ShopTransaction
    {
        public ShopTransaction(int serNo, int itemID, string itemName, string itemShortDescription, string itemPicture,
            double quantity, string unit, string rate, string amount, double gstSlab, string gstAmount,
            string deliveryCharge, string totalAmount, string totalGST, string grossAmount, string totalDeliveryCharge)
        {
            SerNo = serNo;
            ItemID = itemID;
            ItemName = itemName;
            ItemShortDescription = itemShortDescription;
            ItemPicture = itemPicture;
            Quantity = quantity;
            Unit = unit;
            Rate = rate;
            Amount = amount;
            GSTSlab = gstSlab;
            GSTAmount = gstAmount;
            DeliveryCharge = deliveryCharge;
            TotalAmount = totalAmount;
            TotalGST = totalGST;
            GrossAmount = grossAmount;
            TotalDeliveryCharge = totalDeliveryCharge;
        }

        public int SerNo { get; set; }
        public int ItemID { get; set; }
        public string ItemName { get; set; }
        public string ItemShortDescription { get; set; }
        public string ItemPicture { get; set; }
        public double Quantity { get; set; }
        public string Unit { get; set; }
        public string Rate { get; set; }
        public string Amount { get; set; }
        public double GSTSlab { get; set; }
        public string GSTAmount { get; set; }
        public string DeliveryCharge { get; set; }
        public string TotalAmount { get; set; }
        public string TotalGST { get; set; }
        public string GrossAmount { get; set; }
        public string TotalDeliveryCharge { get; set; }
    }
}
