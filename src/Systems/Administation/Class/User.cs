/*
 * Carries one login account for the adapters: username, password, active flag and group, plus
 * nested Branch and Employee objects from which names, position and branch description are read
 * and written.
 */
using GARVEREL.General_Information.Class;
using GARVEREL.HumanResource.Class;
using GARVEREL.Systems.Setup.Class;

namespace GARVEREL.Systems.Administation.Class
{
    class User
    {
        public Branch branch { get; set; }
  

        public Employee employee { get; set; }
     
        public string position { get; set; }
        public string employeeID { get; set; }
        public string userGroup { get; set; }
        public int userNum { get; set; }
      
        public string username { get; set; }
     
        public string password { get; set; }
      
        public bool isActive { get; set; }
    }
}
