/*
 * Database-first context that exposes the five dvdclub tables as queryable sets; the model comes
 * from designer metadata rather than code.
 */
namespace mySQL
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class dvdclubEntities : DbContext
    {
        /// <summary>
        /// Reads the named connection string from app config, and that entry carries the model
        /// metadata.
        /// </summary>
        public dvdclubEntities()
            : base("name=dvdclubEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<customer> customers { get; set; }
        public DbSet<employee> employees { get; set; }
        public DbSet<genre> genres { get; set; }
        public DbSet<lease> leases { get; set; }
        public DbSet<movie> movies { get; set; }
    }
}
