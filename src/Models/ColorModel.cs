using System.ComponentModel.DataAnnotations;

namespace Bratatia.Models
{
    public class ColorModel
    {
        [Key]
        public int ColorID { get; set; }
        public string ColorName { get; set; }
    }
}
