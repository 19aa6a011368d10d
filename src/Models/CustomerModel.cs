using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Bratatia.Models
{
    public class CustomerModel
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int CustomerID { get; set; }
        public string Mobile { get; set; }
        [Display(Name = "Name")]
        public string CustomerName { get; set; }
        public string Address { get; set; }
        public string Area { get; set; }
        public string Pin { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        [Display(Name = "Address Type")]
        public string AddressType { get; set; }
        [Display(Name = "Delivery Time")]
        public string DeliveryTime { get; set; }
    }
}
