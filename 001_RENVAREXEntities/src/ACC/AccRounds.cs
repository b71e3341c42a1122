/*
 * Links an account identifier to a round identifier and a Com_Id_Days value, all nullable
 * decimals. Each setter notifies listeners only when the value really changes.
 */
using System;
using System.ComponentModel;



namespace RENVAREX.Entities.ACC
{    
    public class AccRounds : INotifyPropertyChanged
    {
    	private decimal? _AccId;
    	private decimal? _AccRndId;
    	private decimal? _ComIdDays;

    
    	public decimal? Acc_Id
    	{
    	    get { return _AccId; }
    	    set 
    	    {
    	        // Decimal equality ignores trailing zeros, so assigning 1.0m over a stored 1m is
    	        // not a change. Nothing is raised, and the stored value keeps its old scale.
    	        if (this._AccId != value)
    	        {
    	            // Called before the write so handlers can still read the previous value.
    	            this.SendPropertyChanging();
    	            this._AccId = value;
    	            this.SendPropertyChanged("Acc_Id");
    	        }
    	        }
    	}
    
    	public decimal? Acc_Rnd_Id
    	{
    	    get { return _AccRndId; }
    	    set 
    	    {
    	        if (this._AccRndId != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._AccRndId = value;
    	            this.SendPropertyChanged("Acc_Rnd_Id");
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
    	            this.SendPropertyChanging();
    	            this._ComIdDays = value;
    	            this.SendPropertyChanged("Com_Id_Days");
    	        }
    	        }
    	}
    	#region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        #endregion
		#region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
		#endregion
        /// <summary>
        /// Both raise helpers are protected virtual and skip the call when no handler is attached.
        /// </summary>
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
                // A new args object per call carries the property name given by the setter.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
