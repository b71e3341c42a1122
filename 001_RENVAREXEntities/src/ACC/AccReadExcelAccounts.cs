/*
 * Holds an account number string and a nullable identifier. Each setter raises PropertyChanging,
 * then PropertyChanged, only when the assigned value differs from the stored one.
 */
using System;
using System.ComponentModel;



namespace RENVAREX.Entities.ACC
{    
    public class AccReadExcelAccounts : INotifyPropertyChanged
    {
    	private string _AccNum;
    	private decimal? _AccReadExcelId;

    
    	public string Acc_Num
    	{
    	    get { return _AccNum; }
    	    set 
    	    {
    	        // String comparison is by content; assigning null over a non-null number counts as
    	        // a change and raises both events.
    	        if (this._AccNum != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._AccNum = value;
    	            this.SendPropertyChanged("Acc_Num");
    	        }
    	        }
    	}
    
    	public decimal? Acc_Read_Excel_Id
    	{
    	    get { return _AccReadExcelId; }
    	    set 
    	    {
    	        if (this._AccReadExcelId != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._AccReadExcelId = value;
    	            // This literal must track the property name for bindings to refresh.
    	            this.SendPropertyChanged("Acc_Read_Excel_Id");
    	        }
    	        }
    	}
    	#region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// The empty-name args instance is static, so it is shared across all instances of the
        /// class.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        #endregion
		#region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
		#endregion
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
				this.PropertyChanging(this, emptychanging);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
