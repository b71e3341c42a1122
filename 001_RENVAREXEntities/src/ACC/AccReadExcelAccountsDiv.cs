/*
 * Holds two account identifiers, a record identifier and a percentage, each behind a
 * change-notifying setter. The percentage getter passes its stored value through ToolsShare.Nvl
 * with 0.0 instead of returning it directly.
 */
using System;
using System.ComponentModel;



namespace RENVAREX.Entities.ACC
{    
    public class AccReadExcelAccountsDiv : INotifyPropertyChanged
    {
    	private decimal? _AccId1;
    	private decimal? _AccId2;
    	private decimal? _AccReadExcelDivId;
    	private double? _AccReadExcelDivPercent;

    
    	public decimal? Acc_Id1
    	{
    	    get { return _AccId1; }
    	    set 
    	    {
    	        if (this._AccId1 != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._AccId1 = value;
    	            this.SendPropertyChanged("Acc_Id1");
    	        }
    	        }
    	}
    
    	public decimal? Acc_Id2
    	{
    	    get { return _AccId2; }
    	    set 
    	    {
    	        if (this._AccId2 != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._AccId2 = value;
    	            this.SendPropertyChanged("Acc_Id2");
    	        }
    	        }
    	}
    
    	public decimal? Acc_Read_Excel_Div_Id
    	{
    	    get { return _AccReadExcelDivId; }
    	    set 
    	    {
    	        if (this._AccReadExcelDivId != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._AccReadExcelDivId = value;
    	            this.SendPropertyChanged("Acc_Read_Excel_Div_Id");
    	        }
    	        }
    	}
    
    	public double? Acc_Read_Excel_Div_Percent
    	{
    	    // The setter compares the raw field, not the getter result, so when the field is null,
    	    // assigning 0.0 raises both events and stores 0.0 where null was held. No range is
    	    // enforced: any double, including negative values, is stored as given.
    	    get { return ToolsShare.Nvl(_AccReadExcelDivPercent, 0.0); }
    	    set 
    	    {
    	        // NaN never equals itself, so assigning double.NaN raises both events on every
    	        // assignment, even when NaN is already stored.
    	        if (this._AccReadExcelDivPercent != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._AccReadExcelDivPercent = value;
    	            this.SendPropertyChanged("Acc_Read_Excel_Div_Percent");
    	        }
    	        }
    	}
    	#region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// The same empty-name args instance is reused for every PropertyChanging raise.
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
