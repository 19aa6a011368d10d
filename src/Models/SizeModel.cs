using System.ComponentModel.DataAnnotations;

namespace Bratatia.Models
{
    public class SizeModel
    {
        [Key]
        public int SizeID { get; set; }
        public string SizeName { get; set; }
    }
}
