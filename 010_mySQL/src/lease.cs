/*
 * Records one rental: the movie, customer, employee, start date and day count.
 */
namespace mySQL
{
    using System;
    
    public class lease
    {
        public int ID { get; set; }
        public int MovieID { get; set; }
        public int CustomerID { get; set; }
        public System.DateTime LeaseDate { get; set; }
        public short LeaseDays { get; set; }
        public int EmployeeID { get; set; }
    
        /// <summary>
        /// These navigation properties mirror the three ID columns, and being virtual lets EF load
        /// them lazily.
        /// </summary>
        public virtual customer customer { get; set; }
        public virtual employee employee { get; set; }
        public virtual movie movie { get; set; }
    }
}
