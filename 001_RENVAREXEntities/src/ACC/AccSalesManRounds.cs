/*
 * Records one entry tying an account identifier and a Sales_Man_Id to a round identifier, with a
 * date-named string, a Com_Id_Days value and a note string. Each setter follows the same guarded
 * sequence: compare with the backing field, raise PropertyChanging, store, then raise
 * PropertyChanged with the property's name. Nothing validates the date-named string, so any text,
 * including empty or null, is stored as given.
 */
using System;
using System.ComponentModel;



namespace RENVAREX.Entities.ACC
{    
    public class AccSalesManRounds : INotifyPropertyChanged
    {
    	private decimal? _AccId;
    	private string _SalesRndDate;
    	private decimal? _SalesRndId;
    	private decimal? _SalesManId;
    	private decimal? _ComIdDays;
    	private string _SalesRndNote;

    
    	public decimal? Acc_Id
    	{
    	    get { return _AccId; }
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
    
    	public string Sales_Rnd_Date
    	{
    	    get { return _SalesRndDate; }
    	    set 
    	    {
    	        // Equality is ordinal on content, so changing only letter case or whitespace
    	        // counts as a change and raises both events.
    	        if (this._SalesRndDate != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._SalesRndDate = value;
    	            this.SendPropertyChanged("Sales_Rnd_Date");
    	        }
    	        }
    	}
    
    	public decimal? Sales_Rnd_Id
    	{
    	    get { return _SalesRndId; }
    	    set 
    	    {
    	        if (this._SalesRndId != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._SalesRndId = value;
    	            this.SendPropertyChanged("Sales_Rnd_Id");
    	        }
    	        }
    	}
    
    	public decimal? Sales_Man_Id
    	{
    	    get { return _SalesManId; }
    	    set 
    	    {
    	        // An unchanged Sales_Man_Id, including null over null, skips both events and
    	        // leaves listeners untouched.
    	        if (this._SalesManId != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._SalesManId = value;
    	            this.SendPropertyChanged("Sales_Man_Id");
    	        }
    	        }
    	}
    
    	public decimal? Com_Id_Days
    	{
    	    get { return _ComIdDays; }
    	    set 
    	    {
    	        if (this._ComIdDays != value)
    	        {
    	            // Setting Com_Id_Days to 7m when it holds null raises PropertyChanging, stores
    	            // 7, then raises PropertyChanged with "Com_Id_Days".
    	            this.SendPropertyChanging();
    	            this._ComIdDays = value;
    	            this.SendPropertyChanged("Com_Id_Days");
    	        }
    	        }
    	}
    
    	public string Sales_Rnd_Note
    	{
    	    get { return _SalesRndNote; }
    	    set 
    	    {
    	        if (this._SalesRndNote != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._SalesRndNote = value;
    	            this.SendPropertyChanged("Sales_Rnd_Note");
    	        }
    	        }
    	}
    	#region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Static empty-name args shared by every instance, so PropertyChanging listeners learn
        /// only which object is changing.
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
            // The null check lets an object with no subscribers be updated without raising
            // anything.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
