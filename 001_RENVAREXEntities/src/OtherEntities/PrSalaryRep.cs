/*
 * Holds one employee's salary summary row for reporting. It carries the employee's id, number and
 * name, the year and month as strings, total, deduction and net amounts, and nineteen numbered
 * double columns Text1 to Text19. Unlike the nullable entities beside it, the amounts and numbered
 * columns are non-nullable double. A new row therefore starts at 0 in each of them, and null
 * cannot be stored. Every setter hands its field by reference and its own name to the inherited
 * SetProperty. No value is computed from another, so NetSalary is whatever the caller sets, not
 * TotalSalary minus DeductSalary.
 */
using RENVAREX.BaseClasses;


namespace RENVAREX.Entities.OtherEntities
{
    public class PrSalaryRep : BaseNotifyPropertyChanged
    {
        #region "Properties Members Name2"

        /// <summary>
        /// EmpId is the only nullable numeric field. Year and Month are strings and compare as
        /// text, so in an ordinal string comparison "10" sorts before "9".
        /// </summary>
        private decimal? _EmpId;
        private string _EmpNum;
        private string _EmpName;
        private string _Year;
        private string _Month;
        private double _TotalSalary;
        private double _DeductSalary;
        private double _NetSalary;
        private double _Text1;
        private double _Text2;
        private double _Text3;
        private double _Text4;
        private double _Text5;
        private double _Text6;
        private double _Text7;
        private double _Text8;
        private double _Text9;
        private double _Text10;
        private double _Text11;
        private double _Text12;
        private double _Text13;
        private double _Text14;
        private double _Text15;
        private double _Text16;
        private double _Text17;
        private double _Text18;
        private double _Text19;

        /// <summary>
        /// Property names here have no underscores (EmpId, EmpNum), unlike the other entities, and
        /// each name string passed to SetProperty matches that spelling.
        /// </summary>
        public decimal? EmpId
        {
            get
            {
                return _EmpId;
            }
            set
            {
                SetProperty(ref _EmpId , value , "EmpId");
            }
        }

        public string EmpNum
        {
            get
            {
                return _EmpNum;
            }
            set
            {
                SetProperty(ref _EmpNum , value , "EmpNum");
            }
        }

        public string EmpName
        {
            get
            {
                return _EmpName;
            }
            set
            {
                SetProperty(ref _EmpName , value , "EmpName");
            }
        }

        public string Year
        {
            get
            {
                return _Year;
            }
            set
            {
                SetProperty(ref _Year , value , "Year");
            }
        }

        public string Month
        {
            get
            {
                return _Month;
            }
            set
            {
                SetProperty(ref _Month , value , "Month");
            }
        }

        /// <summary>
        /// TotalSalary, DeductSalary and NetSalary are stored independently. If a caller sets 1000
        /// and 150, NetSalary stays 0 until it is explicitly set to 850.
        /// </summary>
        public double TotalSalary
        {
            get
            {
                return _TotalSalary;
            }
            set
            {
                SetProperty(ref _TotalSalary , value , "TotalSalary");
            }
        }

        public double DeductSalary
        {
            get
            {
                return _DeductSalary;
            }
            set
            {
                SetProperty(ref _DeductSalary , value , "DeductSalary");
            }
        }

        public double  NetSalary
        {
            get
            {
                return _NetSalary;
            }
            set
            {
                SetProperty(ref _NetSalary , value , "NetSalary");
            }
        }

        /// <summary>
        /// Text1 to Text19 each hold a double defaulting to 0.0. This class attaches no label or
        /// meaning to any slot, so which value lands in which slot is decided by whatever fills the
        /// row.
        /// </summary>
        public double Text1
        {
            get
            {
                return _Text1;
            }
            set
            {
                SetProperty(ref _Text1 , value , "Text1");
            }
        }

        public double Text2
        {
            get
            {
                return _Text2;
            }
            set
            {
                SetProperty(ref _Text2 , value , "Text2");
            }
        }

        public double Text3
        {
            get
            {
                return _Text3;
            }
            set
            {
                SetProperty(ref _Text3 , value , "Text3");
            }
        }

        public double Text4
        {
            get
            {
                return _Text4;
            }
            set
            {
                SetProperty(ref _Text4 , value , "Text4");
            }
        }

        public double Text5
        {
            get
            {
                return _Text5;
            }
            set
            {
                SetProperty(ref _Text5 , value , "Text5");
            }
        }

        public double Text6
        {
            get
            {
                return _Text6;
            }
            set
            {
                SetProperty(ref _Text6 , value , "Text6");
            }
        }

        public double Text7
        {
            get
            {
                return _Text7;
            }
            set
            {
                SetProperty(ref _Text7 , value , "Text7");
            }
        }

        public double Text8
        {
            get
            {
                return _Text8;
            }
            set
            {
                SetProperty(ref _Text8 , value , "Text8");
            }
        }

        public double Text9
        {
            get
            {
                return _Text9;
            }
            set
            {
                SetProperty(ref _Text9 , value , "Text9");
            }
        }

        /// <summary>
        /// Slots ten to nineteen repeat the same getter and setter shape as the first nine. Adding
        /// a Text20 would need a new field plus a property whose SetProperty name string matches
        /// it.
        /// </summary>
        public double Text10
        {
            get
            {
                return _Text10;
            }
            set
            {
                SetProperty(ref _Text10 , value , "Text10");
            }
        }

        public double Text11
        {
            get
            {
                return _Text11;
            }
            set
            {
                SetProperty(ref _Text11 , value , "Text11");
            }
        }

        public double Text12
        {
            get
            {
                return _Text12;
            }
            set
            {
                SetProperty(ref _Text12 , value , "Text12");
            }
        }

        public double Text13
        {
            get
            {
                return _Text13;
            }
            set
            {
                SetProperty(ref _Text13 , value , "Text13");
            }
        }

        public double Text14
        {
            get
            {
                return _Text14;
            }
            set
            {
                SetProperty(ref _Text14 , value , "Text14");
            }
        }

        public double Text15
        {
            get
            {
                return _Text15;
            }
            set
            {
                SetProperty(ref _Text15 , value , "Text15");
            }
        }

        public double Text16
        {
            get
            {
                return _Text16;
            }
            set
            {
                SetProperty(ref _Text16 , value , "Text16");
            }
        }

        public double Text17
        {
            get
            {
                return _Text17;
            }
            set
            {
                SetProperty(ref _Text17 , value , "Text17");
            }
        }

        public double Text18
        {
            get
            {
                return _Text18;
            }
            set
            {
                SetProperty(ref _Text18 , value , "Text18");
            }
        }

        /// <summary>
        /// Text19 is the last slot; with exactly nineteen, a row with more values than that has
        /// nowhere to put them in this type.
        /// </summary>
        public double Text19
        {
	        get
	        { 
		        return _Text19;
	        }
	        set
	        {
		        SetProperty(ref _Text19, value , "Text19");
	        }
        }

        #endregion "Properties Members Name2"
    }
}
