/*
 * Extends PrOtherAddDeducts with extra display and audit fields: user name, user date and time,
 * status, department and employee names, employee number, account id and a deletion flag.
 * SetProperty is reached through the PrOtherAddDeducts base rather than declared in this file.
 * Each setter passes its backing field, the value and the property name to it. All the added
 * fields are strings except the decimal? account id and the int? flag, so dates and times arrive
 * as text and are not parsed here.
 */
using RENVAREX.Entities.PR;

namespace RENVAREX.Entities.OtherEntities
{
    public class PrOtherAddDeducts_O: PrOtherAddDeducts
    {
        /// <summary>
        /// User_Time and User_Date are separate strings, so combining or comparing them is left to
        /// callers.
        /// </summary>
        private string _User_Time; public string
            User_Time
        {
            set
            {
                SetProperty(ref _User_Time, value, "User_Time");
            }
            get { return _User_Time; }
        }
        private string _User_Date; public string
           User_Date
        {
            set
            {
                SetProperty(ref _User_Date, value, "User_Date");
            }
            get { return _User_Date; }
        }
        private string _Status; public string
             Status
        {
            set
            {
                SetProperty(ref _Status, value, "Status");
            }
            get { return _Status; }
        }
        private string _User_Name; public string
            User_Name
        {
            set
            {
                SetProperty(ref _User_Name, value, "User_Name");
            }
            get { return _User_Name; }
        }

        private string _Dep_Name_A; public string
             Dep_Name_A
        {
            set
            {
                SetProperty(ref _Dep_Name_A, value, "Dep_Name_A");
            }
            get { return _Dep_Name_A; }
        }

        private string _Dep_Name_E; public string
             Dep_Name_E
        {
            set
            {
                SetProperty(ref _Dep_Name_E, value, "Dep_Name_E");
            }
            get { return _Dep_Name_E; }
        }

        private string _Emp_Name_A; public string
             Emp_Name_A
        {
            set
            {
                SetProperty(ref _Emp_Name_A, value, "Emp_Name_A");
            }
            get { return _Emp_Name_A; }
        }

        private string _Emp_Name_E; public string
             Emp_Name_E
        {
            set
            {
                SetProperty(ref _Emp_Name_E, value, "Emp_Name_E");
            }
            get { return _Emp_Name_E; }
        }
        private string _Emp_Num; public string
            Emp_Num
        {
            set
            {
                SetProperty(ref _Emp_Num, value, "Emp_Num");
            }
            get { return _Emp_Num; }
        }
        private decimal? _AccId; public decimal? Acc_Id
        {
            set
            {
                SetProperty(ref _AccId, value, "Acc_Id");
            }
            get { return _AccId; }
        }

        /// <summary>
        /// Del_Flag is an int? left null until set, and this class gives no meaning to particular
        /// values. Placing the getter before the setter has no effect in C#.
        /// </summary>
        private int? _Del_Flag; public int? Del_Flag
        {
            get { return _Del_Flag; }
            set
            {
                SetProperty(ref _Del_Flag, value, "Del_Flag");
            }
        }



    }
}
