/*
 * Movie entity with year and rating, linked to its leases and genres.
 */
namespace mySQL
{
    using System.Collections.Generic;
    
    public class movie
    {
        public movie()
        {
            // Empty sets let a new movie take leases and genres before saving.
            this.leases = new HashSet<lease>();
            this.genres = new HashSet<genre>();
        }
    
        public int ID { get; set; }
        public string Name { get; set; }
        public short Year { get; set; }
        public float Rating { get; set; }
    
        public virtual ICollection<lease> leases { get; set; }
        public virtual ICollection<genre> genres { get; set; }
    }
}
