/*
 * Holds a record of five values: a creation date kept as text, an id, two names and a number. Each
 * change is reported through notification events. Every setter compares the incoming value with
 * its backing field and does nothing when they are equal. On a real change it raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property's name, so
 * listeners see the old value first and the new one after. The number is the only value read back
 * through ToolsShare.Nvl instead of straight from its field.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.LGS
{
    #region Interface Definition
    public class LgsLoadingUnloading : INotifyPropertyChanged
    {
        private string _CreationDate;
        private decimal? _LgsLdUnldId;
        private string _LgsLdUnldNameA;
        private string _LgsLdUnldNameE;
        private int? _LgsLdUnldNum;

        public string Creation_Date
        {
            get { return this._CreationDate; }
            set
            {
                // String != compares contents, so assigning an equal string raises nothing, while
                // null and an empty string count as different and do raise both events.
                if (this._CreationDate != value)
                {
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }

        public decimal? Lgs_Ld_Unld_Id
        {
            get { return this._LgsLdUnldId; }
            set
            {
                // The lifted decimal? comparison treats null against null as equal and null
                // against 0 as different, so clearing an already empty id is silent.
                if (this._LgsLdUnldId != value)
                {
                    this.SendPropertyChanging();
                    this._LgsLdUnldId = value;
                    this.SendPropertyChanged("Lgs_Ld_Unld_Id");
                }
            }
        }

        public string Lgs_Ld_Unld_Name_A
        {
            get { return this._LgsLdUnldNameA; }
            set
            {
                if (this._LgsLdUnldNameA != value)
                {
                    this.SendPropertyChanging();
                    this._LgsLdUnldNameA = value;
                    this.SendPropertyChanged("Lgs_Ld_Unld_Name_A");
                }
            }
        }

        public string Lgs_Ld_Unld_Name_E
        {
            get { return this._LgsLdUnldNameE; }
            set
            {
                if (this._LgsLdUnldNameE != value)
                {
                    this.SendPropertyChanging();
                    this._LgsLdUnldNameE = value;
                    this.SendPropertyChanged("Lgs_Ld_Unld_Name_E");
                }
            }
        }

        public int? Lgs_Ld_Unld_Num
        {
            // The getter hands the raw field and 0 to ToolsShare.Nvl, but the setter below still
            // compares against the raw field. For example, a stored null replaced by 0 counts as a
            // change and raises both events.
            get { return ToolsShare.Nvl(this._LgsLdUnldNum, 0); }
            set
            {
                if (this._LgsLdUnldNum != value)
                {
                    this.SendPropertyChanging();
                    this._LgsLdUnldNum = value;
                    this.SendPropertyChanged("Lgs_Ld_Unld_Num");
                }
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// One shared args object with an empty name serves every PropertyChanging call, so a
        /// handler of that event cannot tell which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// The literal passed here must match the property name exactly; renaming a property
        /// without its string leaves listeners waiting on a name that is never sent.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion INotifyPropertyChanged Members

        #region Constructors
        /// <summary>
        /// Leaves every field at its default, so the id, names, date and raw number all start as
        /// null until a setter assigns a differing value.
        /// </summary>
        public LgsLoadingUnloading() { }
        #endregion
    }
    #endregion
}
