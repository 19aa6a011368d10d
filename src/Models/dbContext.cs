using System.Data.Entity;

namespace Bratatia.Models
{
    public class dbContext : DbContext
    {
        public dbContext() : base("name=dbContext")
        {
        }

        public DbSet<CautionModel> CautionModels { get; set; }
        public DbSet<ProductArrangeModel> ProductArrangeModels { get; set; }
        public DbSet<ProductModel> ProductModels { get; set; }
        public DbSet<MainCategoryModel> MainCategoryModels { get; set; }
        public DbSet<SubCategoryModel> SubCategoryModels { get; set; }
        public DbSet<CustomerModel> CustomerModels { get; set; }
        public DbSet<RegistrationModel> RegistrationModels { get; set; }
        public DbSet<DealerModel> DealerModels { get; set; }
        public DbSet<ContactModel> ContactModels { get; set; }
        public DbSet<GSTSlabModel> GSTSlabModels { get; set; }
        public DbSet<ProductPackingModel> ProductPackingModels { get; set; }
        public DbSet<SizeModel> SizeModels { get; set; }
        public DbSet<ColorModel> ColorModels { get; set; }
        public DbSet<UserModel> UserModels { get; set; }
    }
}
