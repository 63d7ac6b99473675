/*
 * Employee entity linked to the leases they handled, matched through lease.EmployeeID.
 */
namespace mySQL
{
    using System.Collections.Generic;
    
    public class employee
    {
        public employee()
        {
            // An empty set lets a new employee record leases before saving.
            this.leases = new HashSet<lease>();
        }
    
        public int ID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    
        public virtual ICollection<lease> leases { get; set; }
    }
}
