/*
 * Extends the PR social-security entity with an employee number and name. Both are plain strings,
 * set through the inherited SetProperty under their exact property names and left null until
 * assigned.
 */
namespace RENVAREX.Entities.OtherEntities
{
    public class PrSocialSecurity_O : RENVAREX.Entities.PR.PrSocialSecurity
    {
        #region "Properties Members Name2"

        private string _EmpNum;
        private string _EmpNameA;

        public string Emp_Num
        {
            get
            {
                return _EmpNum;
            }
            set
            {
                SetProperty(ref _EmpNum, value , "Emp_Num");
            }
        }

        public string Emp_Name_A
        {
            get
            {
                return _EmpNameA;
            }
            set
            {
                SetProperty(ref _EmpNameA, value , "Emp_Name_A");
            }
        }

    	#endregion "Properties Members Name2"        
    }
}
