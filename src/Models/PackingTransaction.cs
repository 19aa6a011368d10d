namespace Bratatia.Models
{
    // One packing line of a product as the packing page lists it.
    public class PackingTransaction
    {
        public PackingTransaction(int serNo, int productID, string productName, string sizeName, string colorName, string rate, double stock)
        {
            SerNo = serNo;
            ProductID = productID;
            ProductName = productName;
            SizeName = sizeName;
            ColorName = colorName;
            Rate = rate;
            Stock = stock;
        }

        public int SerNo { get; set; }
        public int ProductID { get; set; }
        public string ProductName { get; set; }
        public string SizeName { get; set; }
        public string ColorName { get; set; }
        public string Rate { get; set; }
        public double Stock { get; set; }
    }
}
