/*
 * Holds an employee's name, ID and join date. Salary is a string rather than a number, so any
 * arithmetic on it needs a parse first, and that parse can fail on non-numeric text.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class EmployeeDetail
    {
        public string? Name
        {
            get;
            set;
        }
        public string? EmployeeID
        {
            get;
            set;
        }
        public DateTime? JoinDate
        {
            get;
            set;
        }
        public string? Salary
        {
            get;
            set;
        }
    }
}
