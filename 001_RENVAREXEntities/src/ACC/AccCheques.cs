/*
 * Holds one cheque record as nullable backing fields, each exposed through a property whose setter
 * raises change notifications. Every setter compares the new value with its backing field. Only
 * when they differ does it call SendPropertyChanging, write the field, then call
 * SendPropertyChanged with the property's own name, so listeners get one notification pair per
 * real change. Two getters, Chq_Amount and Enabled_Flag, pass the stored value through
 * ToolsShare.Nvl with a default instead of returning the field directly. The date-named fields are
 * plain strings, so change detection on them is string equality.
 */
using System;
using System.ComponentModel;



namespace RENVAREX.Entities.ACC
{    
    public class AccCheques : INotifyPropertyChanged
    {
    	/// <summary>
    	/// Every backing field starts as null, so a new instance has no values set until its
    	/// properties are assigned.
    	/// </summary>
    	private decimal? _BankId;
    	private double? _ChqAmount;
    	private decimal? _ChqDrawerId;
    	private string _ChqDueDate;
    	private decimal? _ChqId;
    	private string _ChqNum;
    	private decimal? _ChqStatesId;
    	private string _ChqToOrder;
    	private string _CreationDate;
    	private string _CreditDebitFlag;
    	private int? _EnabledFlag;
    	private decimal? _VchrId;
    	private decimal? _VchrdId;
    	private string _ChqNoteDrawer;
    	private decimal? _BankSubId;

    
    	public decimal? Bank_Id
    	{
    	    get { return _BankId; }
    	    set 
    	    {
    	        // The lifted != on decimal? treats two nulls as equal and null versus a value as
    	        // different, so assigning null to an already-null field raises nothing, while null
    	        // to 5 raises both events.
    	        if (this._BankId != value)
    	        {
    	            // Raised before the write so a PropertyChanging handler still reads the old
    	            // value through the getter.
    	            this.SendPropertyChanging();
    	            this._BankId = value;
    	            // The name string must match the property name exactly; renaming the property
    	            // without changing this literal leaves listeners refreshing the wrong name.
    	            this.SendPropertyChanged("Bank_Id");
    	        }
    	        }
    	}
    
    	public double? Chq_Amount
    	{
    	    // The getter returns ToolsShare.Nvl of the field with 0.0, but the setter compares
    	    // against the raw field. So when the field is null, assigning 0.0 still counts as a
    	    // change, stores 0.0 and raises both events.
    	    get { return ToolsShare.Nvl(_ChqAmount, 0.0); }
    	    set 
    	    {
    	        if (this._ChqAmount != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._ChqAmount = value;
    	            this.SendPropertyChanged("Chq_Amount");
    	        }
    	        }
    	}
    
    	public decimal? Chq_Drawer_Id
    	{
    	    get { return _ChqDrawerId; }
    	    set 
    	    {
    	        if (this._ChqDrawerId != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._ChqDrawerId = value;
    	            this.SendPropertyChanged("Chq_Drawer_Id");
    	        }
    	        }
    	}
    
    	public string Chq_Due_Date
    	{
    	    get { return _ChqDueDate; }
    	    set 
    	    {
    	        // String != compares contents, not references, so a new string with the same
    	        // characters raises nothing, while a differently written form of the same date
    	        // does raise both events.
    	        if (this._ChqDueDate != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._ChqDueDate = value;
    	            this.SendPropertyChanged("Chq_Due_Date");
    	        }
    	        }
    	}
    
    	public decimal? Chq_Id
    	{
    	    get { return _ChqId; }
    	    set 
    	    {
    	        if (this._ChqId != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._ChqId = value;
    	            this.SendPropertyChanged("Chq_Id");
    	        }
    	        }
    	}
    
    	public string Chq_Num
    	{
    	    get { return _ChqNum; }
    	    set 
    	    {
    	        if (this._ChqNum != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._ChqNum = value;
    	            this.SendPropertyChanged("Chq_Num");
    	        }
    	        }
    	}
    
    	public decimal? Chq_States_Id
    	{
    	    get { return _ChqStatesId; }
    	    set 
    	    {
    	        if (this._ChqStatesId != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._ChqStatesId = value;
    	            this.SendPropertyChanged("Chq_States_Id");
    	        }
    	        }
    	}
    
    	public string Chq_To_Order
    	{
    	    get { return _ChqToOrder; }
    	    set 
    	    {
    	        if (this._ChqToOrder != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._ChqToOrder = value;
    	            this.SendPropertyChanged("Chq_To_Order");
    	        }
    	        }
    	}
    
    	public string Creation_Date
    	{
    	    get { return _CreationDate; }
    	    set 
    	    {
    	        if (this._CreationDate != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._CreationDate = value;
    	            this.SendPropertyChanged("Creation_Date");
    	        }
    	        }
    	}
    
    	public string Credit_Debit_Flag
    	{
    	    get { return _CreditDebitFlag; }
    	    set 
    	    {
    	        if (this._CreditDebitFlag != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._CreditDebitFlag = value;
    	            this.SendPropertyChanged("Credit_Debit_Flag");
    	        }
    	        }
    	}
    
    	public int? Enabled_Flag
    	{
    	    // Same pattern as Chq_Amount with an int default of 0: assigning 0 over a null field
    	    // raises both events and stores 0.
    	    get { return ToolsShare.Nvl(_EnabledFlag, 0); }
    	    set 
    	    {
    	        if (this._EnabledFlag != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._EnabledFlag = value;
    	            this.SendPropertyChanged("Enabled_Flag");
    	        }
    	        }
    	}
    
    	public decimal? Vchr_Id
    	{
    	    get { return _VchrId; }
    	    set 
    	    {
    	        if (this._VchrId != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._VchrId = value;
    	            this.SendPropertyChanged("Vchr_Id");
    	        }
    	        }
    	}
    
    	public decimal? Vchrd_Id
    	{
    	    get { return _VchrdId; }
    	    set 
    	    {
    	        if (this._VchrdId != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._VchrdId = value;
    	            this.SendPropertyChanged("Vchrd_Id");
    	        }
    	        }
    	}
    
    	public string Chq_Note_Drawer
    	{
    	    get { return _ChqNoteDrawer; }
    	    set 
    	    {
    	        if (this._ChqNoteDrawer != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._ChqNoteDrawer = value;
    	            this.SendPropertyChanged("Chq_Note_Drawer");
    	        }
    	        }
    	}
    
    	public decimal? Bank_Sub_Id
    	{
    	    get { return _BankSubId; }
    	    set 
    	    {
    	        if (this._BankSubId != value)
    	        {
    	            this.SendPropertyChanging();
    	            this._BankSubId = value;
    	            this.SendPropertyChanged("Bank_Sub_Id");
    	        }
    	        }
    	}
    	#region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// One shared args instance with an empty property name is reused for every
        /// PropertyChanging call, so handlers of that event cannot tell which property is about to
        /// change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        #endregion
		#region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
		#endregion
        /// <summary>
        /// Protected virtual so a subclass can change how notifications are raised; the null check
        /// skips the call when nobody has subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
				this.PropertyChanging(this, emptychanging);
            }
        }
        
        /// <summary>
        /// Allocates fresh PropertyChangedEventArgs per call carrying the specific name, unlike the
        /// shared empty-name args used for PropertyChanging.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
