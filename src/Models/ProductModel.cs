using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Bratatia.Models
{
    public class ProductModel
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ProductID { get; set; }
        public string ProductName { get; set; }
        public string ShortDescription { get; set; }
        public string FullDescription { get; set; }
        public string Picture { get; set; }
        public int MainCategoryID { get; set; }
        public int SubCategoryID { get; set; }
        public int UnitID { get; set; }
        public int GSTSlabID { get; set; }
        public double Rate { get; set; }
        public double MRP { get; set; }
        public double DeliveryCharge { get; set; }
        public bool IsNew { get; set; }
        public bool IsSeal { get; set; }
        public int View { get; set; }
        public int Like { get; set; }
        public int DisLike { get; set; }
        public double Rating { get; set; }
    }
}
