/*
 * A plain data holder for one employee's details, with no behaviour of its own. It carries the
 * identity and department/section ids, three shift ids, history and user audit strings, vacation
 * balances, and flat fields for the Book, Ch, Rel, Lng, Train, Xp and Q groups.
 */
namespace RENVAREX.Vm
{
    public class EmpDetails
    {
        /// <summary>
        /// Every value type here is nullable, so null stands for "not set". Nothing in the class
        /// checks values or links them to each other.
        /// </summary>
        public decimal? Emp_Id { get; set; }
        public string Emp_Num { get; set; }
        public string Emp_Name { get; set; }
        public decimal? Dep_Id { get; set; }
        public decimal? Sec_Id { get; set; }

        /// <summary>
        /// The three shift ids are independent properties. Nothing here requires them to differ or
        /// be filled in order.
        /// </summary>
        public decimal? Shift_Id { get; set; }
        public decimal? Shift_Id2 { get; set; }
        public decimal? Shift_Id3 { get; set; }

        /// <summary>
        /// Dates and times are kept as strings, so their format is never checked here. Any caller
        /// that compares or sorts them has to parse them first.
        /// </summary>
        public string Start_Date { get; set; }
        public string End_Date { get; set; }
        public string His_Status { get; set; }
        public string User_Date { get; set; }
        public string User_Name { get; set; }
        public string User_Time { get; set; }


        /// <summary>
        /// The flag is an int? and is not limited to 0 or 1 by this class.
        /// </summary>
        public int? Auto_Shift_Flag { get; set; }
        /// <summary>
        /// Balances are double? so an unknown balance (null) stays distinct from a zero balance.
        /// </summary>
        public double? Vac_Annual_Balance { get; set; }
        public double? Vac_Annual_Sick_Balance { get; set; }
        public double? Vac_Balance { get; set; }
        public double? Vac_Prev_Balance { get; set; }
        public double? Vac_Sick_Balance { get; set; }
        public double? Vac_Hospital_Balance { get; set; }
        public double? Vac_Prev_Sick_Balance { get; set; }
        public int? Vac_Year { get; set; }


        /// <summary>
        /// Each group is flattened into single properties, so one instance holds at most one entry
        /// per group.
        /// </summary>
        public string Book_Date { get; set; }
        public string Book_Notes { get; set; }
        public string Book_Num { get; set; }
        public decimal? Book_Type_Id { get; set; }

        public string Ch_Birthday { get; set; }
        public string Ch_Name_A { get; set; }
        public string Ch_Name_E { get; set; }
        public decimal? Relation_Id { get; set; }
        public int? Insur_Flag { get; set; }
        public decimal? Lng_Level_Id { get; set; }
        public decimal? Lng_Name_Id { get; set; }
        public string Lng_Notes { get; set; }
        public string Rel_Birthday { get; set; }
        public string Rel_Name_A { get; set; }
        public string Rel_Name_E { get; set; }
        public string Train_Date_From { get; set; }
        public string Train_Date_To { get; set; }
        public string Train_Name_A { get; set; }
        public string Train_Name_E { get; set; }
        public string Train_Notes { get; set; }
        public string Xp_From_Date { get; set; }
        public string Xp_Location { get; set; }
        public string Xp_Name_A { get; set; }
        public string Xp_Name_E { get; set; }
        public string Xp_Notes { get; set; }
        /// <summary>
        /// Xp_Num is an int? while the id properties are decimal?.
        /// </summary>
        public int? Xp_Num { get; set; }
        public string Xp_To_Date { get; set; }
        public string Q_From_Date { get; set; }
        public string Q_Notes { get; set; }
        public string Q_To_Date { get; set; }
        public decimal? Qf_Id { get; set; }
    }
}
