/*
 * A simple employee record with a name and a department string.
 */
namespace TELBEFEN.Models
{
    public class Employee
    {
        public string Name { get; set; }
        public string Department { get; set; }
    }
}
