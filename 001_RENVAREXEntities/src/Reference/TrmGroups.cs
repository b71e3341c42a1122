/*
 * Carries one group record as properties that notify on change. Each setter runs the same three
 * steps (changing notice, field write, changed notice) and skips all three when the new value
 * equals the stored one, so listeners see notice pairs only for real edits. The number and flag
 * properties read through ToolsShare.Nvl with 0, while the id and names are returned as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    /// <summary>
    /// جهة موحدة
    /// </summary>
    public class TrmGroups : INotifyPropertyChanged
    {
        
        #region Fields

        private string _CreationDate;

        private int? _EnabledFlag;

        private decimal? _GroupId;

        private string _GroupNameA;

        private string _GroupNameE;

        private int? _GroupNum;

        #endregion

        public string Creation_Date { get { return _CreationDate; } set { if (_CreationDate != value) { SendPropertyChanging(); _CreationDate = value; SendPropertyChanged("Creation_Date"); } } }

        public int? Enabled_Flag { get { return ToolsShare.Nvl(_EnabledFlag, 0); } set { if (_EnabledFlag != value) { SendPropertyChanging(); _EnabledFlag = value; SendPropertyChanged("Enabled_Flag"); } } }

        /// <summary>
        /// Group_Id is a nullable decimal returned without any defaulting, so an unset id reads
        /// back as null.
        /// </summary>
        public decimal? Group_Id { get { return _GroupId; } set { if (_GroupId != value) { SendPropertyChanging(); _GroupId = value; SendPropertyChanged("Group_Id"); } } }

        public string Group_Name_A { get { return _GroupNameA; } set { if (_GroupNameA != value) { SendPropertyChanging(); _GroupNameA = value; SendPropertyChanged("Group_Name_A"); } } }

        public string Group_Name_E { get { return _GroupNameE; } set { if (_GroupNameE != value) { SendPropertyChanging(); _GroupNameE = value; SendPropertyChanged("Group_Name_E"); } } }

        public int? Group_Num { get { return ToolsShare.Nvl(_GroupNum, 0); } set { if (_GroupNum != value) { SendPropertyChanging(); _GroupNum = value; SendPropertyChanged("Group_Num"); } } }

        #region Events
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Creates new args on each call, carrying the name passed by the setter. Each setter
        /// hard-codes that name, so renaming a property means editing its string too.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
    
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

    }
}
