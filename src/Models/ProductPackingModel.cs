using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Bratatia.Models
{
    public class ProductPackingModel
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ProductPackingID { get; set; }
        public int ProductID { get; set; }
        public int SizeID { get; set; }
        public int ColorID { get; set; }
        public double Rate { get; set; }
        public double Stock { get; set; }
        public int RetailQty { get; set; }
        public int SellingQty { get; set; }
        public bool DisplayWeb { get; set; }
        public bool DisplayApp { get; set; }
        public int LastStock { get; set; }
    }
}
