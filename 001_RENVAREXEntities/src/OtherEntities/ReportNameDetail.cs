/*
 * Holds one selectable entry: an EntityName, an IdName, a Num with a string NumUpperCase beside
 * it, two name strings NameA and NameE, and an IsChecked bool. Every setter passes through
 * SetProperty with its own property name.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class ReportNameDetail : BaseNotifyPropertyChanged
    {
        #region Fields

        private string _EntityName;
        private string _NumUpperCase;
        private string _IdName;

        /// <summary>
        /// This is a bool, so a new instance starts unchecked (false), unlike the other fields,
        /// which start as null.
        /// </summary>
        private bool _IsChecked;
        /// <summary>
        /// Num is an int? while NumUpperCase is a string. The class does not derive one from the
        /// other, so each must be set on its own.
        /// </summary>
        private int? _Num;
        private string _NameA;
        private string _NameE;
        #endregion

        #region Properties
        public string EntityName
        {
            get { return _EntityName; }
            set
            {
                this.SetProperty(ref _EntityName, value, "EntityName");
            }
        }

        public string NumUpperCase
        {
            get { return _NumUpperCase; }
            set
            {
                this.SetProperty(ref _NumUpperCase, value, "NumUpperCase");
            }
        }

        public string IdName
        {
            get { return _IdName; }
            set
            {
                this.SetProperty(ref _IdName, value, "IdName");
            }
        }
        public bool IsChecked
        {
            get { return _IsChecked; }
            set
            {
                this.SetProperty(ref _IsChecked, value, "IsChecked");
            }
        }
        public int? Num
        {
            get { return _Num; }
            set
            {
                this.SetProperty(ref _Num, value, "Num");
            }
        }

        public string NameA
        {
            get { return _NameA; }
            set
            {
                this.SetProperty(ref _NameA, value, "NameA");
            }
        }
        public string NameE
        {
            get { return _NameE; }
            set
            {
                this.SetProperty(ref _NameE, value, "NameE");
            }
        }
        #endregion
    }
}
