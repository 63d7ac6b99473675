/*
 * Prints the name and year of every movie released in 2000 or later.
 */
using System;
using System.Linq;

namespace mySQL
{
    class Program
    {
        static void Main(string[] args)
        {
            dvdclubEntities db = new dvdclubEntities();

            // The query executes at the foreach, with the filter and projection translated to SQL.
            var query = from m in db.movies where m.Year >= 2000
                        select new { m.Name, m.Year };
            foreach (var item in query)
                Console.WriteLine(item);

        }

    }
}
