/*
 * Customer entity whose leases collection holds every rental the customer has taken out.
 */
namespace mySQL
{
    using System.Collections.Generic;
    
    public class customer
    {
        public customer()
        {
            // An empty set lets a new customer take leases before it is saved.
            this.leases = new HashSet<lease>();
        }
    
        public int ID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public short YearOfBirth { get; set; }
    
        public virtual ICollection<lease> leases { get; set; }
    }
}
