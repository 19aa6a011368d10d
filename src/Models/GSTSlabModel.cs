using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Bratatia.Models
{
    public class GSTSlabModel
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int GSTSlabID { get; set; }
        public double PercentValue { get; set; }
    }
}
