/*
 * Returns a new one-item employee list, built in code on every call with no data source behind it.
 */
using System.Collections.Generic;
using TELBEFEN.Models;
namespace TELBEFEN.Data
{
    public class EmployeesServices
    {

        public List<Employee> GetEmployees()
        {
            List<Employee> list = new List<Employee>()
            {
                new Employee() { Name = "Ted" ,  Department="Bill"}

            };

            return list;
        }
    }
}
