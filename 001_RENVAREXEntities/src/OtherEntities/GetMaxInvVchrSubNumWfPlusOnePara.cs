/*
 * Bundles a set of inputs as properties that report changes. There are three nullable ids
 * (SalesManId, BrnchId and POSCenterKey), the non-nullable VchrTypeId, YearId and
 * VchrTypeWindowScreen, and a DighitLen and Symb text pair for each of the three ids. Every setter
 * goes through SetProperty with the property's name. Nothing here validates the values or derives
 * one from another.
 */
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.OtherEntities
{
    public class GetMaxInvVchrSubNumWfPlusOnePara:BaseClasses.BaseNotifyPropertyChanged
    {
       	#region Properties

        decimal? _SalesManId;
        public decimal? SalesManId
        {
            get { return _SalesManId; }
            set { SetProperty(ref _SalesManId, value, "SalesManId"); }
        }

        decimal? _BrnchId;
        public decimal? BrnchId
        {
            get { return _BrnchId; }
            set { SetProperty(ref _BrnchId, value, "BrnchId"); }
        }

        /// <summary>
        /// The property is backed by _PosCenterKey, but the name passed to SetProperty is the
        /// property name POSCenterKey, not the field name.
        /// </summary>
        decimal? _PosCenterKey;
        public decimal? POSCenterKey
        {
            get { return _PosCenterKey; }
            set { SetProperty(ref _PosCenterKey, value, "POSCenterKey"); }
        }

        /// <summary>
        /// VchrTypeId, YearId and VchrTypeWindowScreen are not nullable. An unset one reads as 0,
        /// which cannot be told apart from an explicit 0.
        /// </summary>
        int _VchrTypeId;
        public int VchrTypeId
        {
            get { return _VchrTypeId; }
            set { SetProperty(ref _VchrTypeId, value, "VchrTypeId"); }
        }

        decimal _YearId;
        public decimal YearId
        {
            get { return _YearId; }
            set { SetProperty(ref _YearId, value, "YearId"); }
        }

        /// <summary>
        /// The lengths are strings. int.TryParse returns false for null or non-numeric text and
        /// leaves its result at 0, while int.Parse throws on the same input.
        /// </summary>
        string _SalesManDighitLen;
        public string SalesManDighitLen
        {
            get { return _SalesManDighitLen; }
            set { SetProperty(ref _SalesManDighitLen, value, "SalesManDighitLen"); }
        }
        
        /// <summary>
        /// The Symb texts accept any string, including null or empty, and no length or content
        /// check is made here.
        /// </summary>
        string _SalesManSymb;
        public string SalesManSymb
        {
            get { return _SalesManSymb; }
            set { SetProperty(ref _SalesManSymb, value, "SalesManSymb"); }
        }
        
        string _PosCenterDighitLen;
        public string POSCenterDighitLen
        {
            get { return _PosCenterDighitLen; }
            set { SetProperty(ref _PosCenterDighitLen, value, "POSCenterDighitLen"); }
        }
        
        string _PosCenterSymb;
        public string POSCenterSymb
        {
            get { return _PosCenterSymb; }
            set { SetProperty(ref _PosCenterSymb, value, "POSCenterSymb"); }
        }
        
        string _BrnchDighitLen;
        public string BrnchDighitLen
        {
            get { return _BrnchDighitLen; }
            set { SetProperty(ref _BrnchDighitLen, value, "BrnchDighitLen"); }
        }
        
        string _BrnchSymb;
        public string BrnchSymb
        {
            get { return _BrnchSymb; }
            set { SetProperty(ref _BrnchSymb, value, "BrnchSymb"); }
        }

        int _VchrTypeWindowScreen;
        public int VchrTypeWindowScreen
        {
            get { return _VchrTypeWindowScreen; }
            set { SetProperty(ref _VchrTypeWindowScreen, value, "VchrTypeWindowScreen"); }
        }
		#endregion
    }
}
