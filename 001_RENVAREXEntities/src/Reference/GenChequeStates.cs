/*
 * Keeps eight values for one cheque state, including two name strings, a description and comments,
 * and publishes each through a change-notifying property. Three getters (the identifier, the
 * number and the enabled flag) return ToolsShare.Nvl applied to the field with a zero argument.
 * The other five return their field unchanged. Every setter follows compare, notify changing,
 * assign, notify changed, and skips all three steps when the value equals what is stored. Fields
 * start null because no constructor sets them.
 */
namespace RENVAREX.Entities.Reference
{
    #region
    using RENVAREX.Entities;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    #endregion


    // ======================================================================
    // Class : GenChequeStates
    // Database : RENVAREX_SOFT
    // Template Name : SilverLight_POCO_Automation
    // Creation Date : 05/03/2015 11:16:29
    // Description : Table "Gen_Cheque_States" Bind to "GenChequeState" Business Object
    // ======================================================================


    public class GenChequeStates : INotifyPropertyChanged
    {
        #region Queries

        #endregion
        #region Fields

        private decimal? _ChqStatesId;
        private int? _ChqStatesNum;
        private string _ChqStatesNameA;
        private string _ChqStatesNameE;
        private string _ChqStatesDescription;
        private string _ChqStatesComments;
        private int? _EnabledFlag;
        private string _CreationDate;
        /// <summary>
        /// Uses the platform's PropertyChangingEventHandler. Subscribers need a GenChequeStates
        /// reference, since the implemented interface covers only PropertyChanged.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
        #region PublicMethods


        /// <summary>
        /// All eight setters call this, so an override here can suppress or extend the pre-change
        /// notice for every property together.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {

                PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion
        #region Public Properties
        /// <summary>
        /// A single shared instance with an empty property name: every PropertyChanging handler
        /// gets the same object, whichever property changes.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);


        public decimal? Chq_States_Id
        {
            get
            {
                // The identifier itself is passed through ToolsShare.Nvl with a decimal 0. The
                // setter's comparison below still uses the raw field.
                return ToolsShare.Nvl(this._ChqStatesId, (decimal)0);
            }
            set
            {
                // A stored null versus an incoming 0 is unequal under lifted comparison, so the
                // events fire and the field becomes 0.
                if ((this._ChqStatesId != value))
                {

                    this.SendPropertyChanging();
                    this._ChqStatesId = value;
                    this.SendPropertyChanged("Chq_States_Id");

                }
            }
        }

        public int? Chq_States_Num
        {
            get
            {
                return ToolsShare.Nvl(this._ChqStatesNum, 0);
            }
            set
            {
                if ((this._ChqStatesNum != value))
                {

                    // Handlers on PropertyChanging run before the write and can still read the old
                    // number. Handlers on PropertyChanged, raised after it, see the new one.
                    this.SendPropertyChanging();
                    this._ChqStatesNum = value;
                    this.SendPropertyChanged("Chq_States_Num");

                }
            }
        }

        public string Chq_States_Name_A
        {
            get
            {
                return this._ChqStatesNameA;
            }
            set
            {
                if ((this._ChqStatesNameA != value))
                {

                    this.SendPropertyChanging();
                    this._ChqStatesNameA = value;
                    this.SendPropertyChanged("Chq_States_Name_A");

                }
            }
        }

        public string Chq_States_Name_E
        {
            get
            {
                return this._ChqStatesNameE;
            }
            set
            {
                if ((this._ChqStatesNameE != value))
                {

                    this.SendPropertyChanging();
                    this._ChqStatesNameE = value;
                    this.SendPropertyChanged("Chq_States_Name_E");

                }
            }
        }

        public string Chq_States_Description
        {
            get
            {
                return this._ChqStatesDescription;
            }
            set
            {
                // The whole text is compared, so assigning an identical description string raises
                // nothing.
                if ((this._ChqStatesDescription != value))
                {
                    this.SendPropertyChanging();
                    this._ChqStatesDescription = value;
                    this.SendPropertyChanged("Chq_States_Description");

                }
            }
        }

        public string Chq_States_Comments
        {
            get
            {
                return this._ChqStatesComments;
            }
            set
            {
                if ((this._ChqStatesComments != value))
                {

                    this.SendPropertyChanging();
                    this._ChqStatesComments = value;
                    this.SendPropertyChanged("Chq_States_Comments");

                }
            }
        }

        public int? Enabled_Flag
        {
            get
            {
                return ToolsShare.Nvl(this._EnabledFlag, 0);
            }
            set
            {
                if ((this._EnabledFlag != value))
                {

                    this.SendPropertyChanging();
                    this._EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");

                }
            }
        }

        public string Creation_Date
        {
            get
            {
                // Date text is returned exactly as it was stored, with no parsing.
                return this._CreationDate;
            }
            set
            {
                if ((this._CreationDate != value))
                {

                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");

                }
            }
        }

        #endregion

    }

}
