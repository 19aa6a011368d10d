using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Bratatia.Models
{
    public class DealerModel
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int DealerID { get; set; }
        [Required]
        [Display(Name = "Dealer Type")]
        public string DealerType { get; set; }
        [Required]
        [Display(Name = "Dealer Name")]
        public string DealerName { get; set; }
        [Required]
        [Display(Name = "City")]
        public string CityId { get; set; }
        [Required]
        [Display(Name = "State")]
        public string StateId { get; set; }
        [Required]
        public string Country { get; set; }
        [Required]
        [StringLength(10)]
        public string Mobile { get; set; }
        public string Picture { get; set; }
    }
}
