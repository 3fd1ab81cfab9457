/*
 * Holds one employee's code, card, name, department, centre and an Exists flag.
 */
namespace Utils
{
    public struct Employee
    {
        public string Code;//Key
        public string Card;//Key
        public string Name;
        public string DepartmentId;
        public string CenterId;
        public bool Exists;
    }
} 
