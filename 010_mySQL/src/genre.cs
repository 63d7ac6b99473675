/*
 * Genre entity holding only a Name, linked many-to-many with movie through movie.genres.
 */
namespace mySQL
{
    using System.Collections.Generic;
    
    public class genre
    {
        public genre()
        {
            this.movies = new HashSet<movie>();
        }
    
        public string Name { get; set; }
    
        public virtual ICollection<movie> movies { get; set; }
    }
}
