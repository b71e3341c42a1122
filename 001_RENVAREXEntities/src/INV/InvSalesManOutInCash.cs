/*
 * Holds one cash-box movement for a sales man: the amount, a flag, an account, the cash box id and
 * key, a note and two ids. Setters raise PropertyChanging, store the value and raise
 * PropertyChanged only when it differs from the field. The amount and flag getters do not return
 * their fields directly but pass them with a fallback of 0 through ToolsShare.Nvl. What a reader
 * gets back can therefore differ from what the setter compares against.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvSalesManOutInCash : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared across all instances; the changing notification never identifies the property.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        private decimal? _AccId;
        private decimal? _SalesManCshBoxId;
        private string _SalesManCshBoxKey;
        /// <summary>
        /// A double? amount: NaN never equals itself, so assigning NaN over a stored NaN still
        /// passes the setter's test and raises both events every time.
        /// </summary>
        private double? _SalesOutInAmount;
        private int? _SalesOutInFlag;
        /// <summary>
        /// Unlike the other ids this one is a non-nullable decimal, so a new object starts at 0
        /// rather than null.
        /// </summary>
        private decimal _SalesOutInId;
        private decimal? _SalesOutInIdOn;
        private string _SalesOutInNote;

        public decimal? Acc_Id
        {
            get
            {
                return this._AccId;
            }
            set
            {
                if (this._AccId != value)
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }

        public decimal? Sales_Man_Csh_Box_Id
        {
            get
            {
                return this._SalesManCshBoxId;
            }
            set
            {
                if (this._SalesManCshBoxId != value)
                {
                    this.SendPropertyChanging();
                    this._SalesManCshBoxId = value;
                    this.SendPropertyChanged("Sales_Man_Csh_Box_Id");
                }
            }
        }

        public string Sales_Man_Csh_Box_Key
        {
            get
            {
                return this._SalesManCshBoxKey;
            }
            set
            {
                if (this._SalesManCshBoxKey != value)
                {
                    this.SendPropertyChanging();
                    this._SalesManCshBoxKey = value;
                    this.SendPropertyChanged("Sales_Man_Csh_Box_Key");
                }
            }
        }

        public double? Sales_Out_In_Amount
        {
            get
            {
                // Hands the raw field and a fallback of 0 to ToolsShare.Nvl. The setter below
                // still tests against the raw field, not against this result.
                return ToolsShare.Nvl(this._SalesOutInAmount, 0);
            }
            set
            {
                // Comparison uses the raw field. If the field is null, assigning 0 counts as a
                // change and raises events, even though the getter's result passes through Nvl
                // with 0 as its fallback.
                if (this._SalesOutInAmount != value)
                {
                    this.SendPropertyChanging();
                    this._SalesOutInAmount = value;
                    this.SendPropertyChanged("Sales_Out_In_Amount");
                }
            }
        }

        public int? Sales_Out_In_Flag
        {
            get
            {
                // The flag goes through the same Nvl call with a fallback of 0 as the amount.
                return ToolsShare.Nvl(this._SalesOutInFlag, 0);
            }
            set
            {
                if (this._SalesOutInFlag != value)
                {
                    this.SendPropertyChanging();
                    this._SalesOutInFlag = value;
                    this.SendPropertyChanged("Sales_Out_In_Flag");
                }
            }
        }

        public decimal Sales_Out_In_Id
        {
            get
            {
                return this._SalesOutInId;
            }
            set
            {
                // Decimal equality ignores scale: a stored 3 and an incoming 3.00 are equal, so
                // nothing is raised and the field keeps 3.
                if (this._SalesOutInId != value)
                {
                    this.SendPropertyChanging();
                    this._SalesOutInId = value;
                    this.SendPropertyChanged("Sales_Out_In_Id");
                }
            }
        }

        public decimal? Sales_Out_In_Id_On
        {
            get
            {
                return this._SalesOutInIdOn;
            }
            set
            {
                if (this._SalesOutInIdOn != value)
                {
                    this.SendPropertyChanging();
                    this._SalesOutInIdOn = value;
                    this.SendPropertyChanged("Sales_Out_In_Id_On");
                }
            }
        }

        public string Sales_Out_In_Note
        {
            get
            {
                return this._SalesOutInNote;
            }
            set
            {
                if (this._SalesOutInNote != value)
                {
                    this.SendPropertyChanging();
                    this._SalesOutInNote = value;
                    this.SendPropertyChanged("Sales_Out_In_Note");
                }
            }
        }

        #region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Fires before the field write with the shared empty-name args; it does nothing when no
        /// handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {

            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Reports the literal name passed by the setter; a mismatch between that literal and the
        /// real property name would go unnoticed by the compiler.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
    }
}
