/*
 * Carries an account row with a number, two name strings and three nullable identifiers. Only the
 * identifier properties raise change notifications, using the same compare, notify-changing,
 * write, notify-changed sequence as the other entities.
 */
using System;
using System.ComponentModel;



namespace RENVAREX.Entities.ACC
{    
    public class AccConnected : INotifyPropertyChanged
    {
    	/// <summary>
    	/// Acc_Num, Acc_Name_A and Acc_Name_E are auto-properties, so assigning them raises no
    	/// PropertyChanged and a bound view will not refresh when only these change.
    	/// </summary>
    	public string Acc_Num { get; set; }
    
    	public string Acc_Name_A { get; set; }
    
    	public string Acc_Name_E { get; set; }
    	private decimal? _AccId;
    	private decimal? _AccId2;
    	private decimal? _Id;

    
    	public decimal? Acc_Id
    	{
    	    get { return _AccId; }
    	    set 
    	    {
    	        // Nothing is raised when the value is unchanged, including null assigned over
    	        // null.
    	        if (this._AccId != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._AccId = value;
    	            this.SendPropertyChanged("Acc_Id");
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
    
    	public decimal? Id
    	{
    	    get { return _Id; }
    	    set 
    	    {
    	        if (this._Id != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._Id = value;
    	            this.SendPropertyChanged("Id");
    	        }
    	        }
    	}
    	#region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Shared empty-name args, so PropertyChanging handlers get no property name.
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
                // Reports the exact property name passed in by the calling setter.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
