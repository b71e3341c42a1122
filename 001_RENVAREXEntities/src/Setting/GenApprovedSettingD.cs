/*
 * Holds one account row that carries an Approved_Set_Id of the same name and type as
 * GenApprovedSetting's, using the same hand-written notification steps. Each setter compares
 * against the field, raises PropertyChanging with an empty name, stores the value, then raises
 * PropertyChanged with the property name. The class does not look up the matching
 * GenApprovedSetting or check that it exists.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
namespace RENVAREX.Entities.Setting
{
    public class GenApprovedSettingD : INotifyPropertyChanged
    {

        private int? _AccAmountFlag;
        /// <summary>
        /// Id and Approved_Set_Id are non-nullable decimals, so an unfilled row reads 0 for both.
        /// Acc_Id is decimal? and reads null until set.
        /// </summary>
        private decimal _Id;
        private decimal _ApprovedSetId;
        /// <summary>
        /// Acc_Amount_Flag_Name_A is a separate string from the Acc_Amount_Flag number. Setting the
        /// flag does not update the name, so callers must keep the two consistent.
        /// </summary>
        private string _AccAmountFlagNameA;
        private decimal? _AccId;
        /// <summary>
        /// Acc_Num and Acc_Name likewise sit beside Acc_Id as independent strings, with no lookup
        /// done here.
        /// </summary>
        private string _AccNum;
        private string _AccName;





        public int? Acc_Amount_Flag
        {
            get { return ToolsShare.Nvl(this._AccAmountFlag, 0); }
            set
            {
                // The comparison uses the raw field, not the Nvl-wrapped getter, so a null field
                // and a new value of 0 count as different and both events fire.
                if (_AccAmountFlag != value)
                {
                    SendPropertyChanging();
                    this._AccAmountFlag = value;
                    SendPropertyChanged("Acc_Amount_Flag");
                }
            }
        }

        public decimal Id
        {
            get { return this._Id; }
            set
            {
                if (_Id != value)
                {
                    SendPropertyChanging();
                    this._Id = value;
                    SendPropertyChanged("Id");
                }
            }
        }

        public string Acc_Amount_Flag_Name_A
        {
            get { return this._AccAmountFlagNameA; }
            set
            {
                if (_AccAmountFlagNameA != value)
                {
                    SendPropertyChanging();
                    this._AccAmountFlagNameA = value;
                    SendPropertyChanged("Acc_Amount_Flag_Name_A");
                }
            }
        }

        public decimal? Acc_Id
        {
            get { return this._AccId; }
            set
            {
                if (_AccId != value)
                {
                    SendPropertyChanging();
                    this._AccId = value;
                    SendPropertyChanged("Acc_Id");
                }
            }
        }

        public decimal Approved_Set_Id
        {
            get { return this._ApprovedSetId; }
            set
            {
                if (_ApprovedSetId != value)
                {
                    SendPropertyChanging();
                    this._ApprovedSetId = value;
                    SendPropertyChanged("Approved_Set_Id");
                }
            }
        }

        public string Acc_Num
        {
            get { return this._AccNum; }
            set
            {
                if (_AccNum != value)
                {
                    SendPropertyChanging();
                    this._AccNum = value;
                    SendPropertyChanged("Acc_Num");
                }
            }
        }

        public string Acc_Name
        {
            get { return this._AccName; }
            set
            {
                if (_AccName != value)
                {
                    SendPropertyChanging();
                    this._AccName = value;
                    SendPropertyChanged("Acc_Name");
                }
            }
        }



        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        protected virtual void SendPropertyChanging() { if ((this.PropertyChanging != null)) { this.PropertyChanging(this, emptychanging); } }
        protected virtual void SendPropertyChanged(String propertyname) { if ((this.PropertyChanged != null)) { this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname)); } }
    }
}
