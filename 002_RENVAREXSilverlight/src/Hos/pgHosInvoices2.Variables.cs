/*
 * Declares the state fields of the pgHosInvoices2 page: lookup lists for combo boxes, identifiers
 * and filter strings, invoice and voucher entity holders, deleted-entity lists, images, and
 * integer counters or flags. None is initialized here, so reference fields and nullable decimals
 * start as null, numeric fields as zero and bools as false until other code of the class assigns
 * them.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight;
using System.Windows.Controls.Primitives;
using System.Windows.Browser;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
namespace RENVAREX.Silverlight.Hos
{
    public partial class pgHosInvoices2 : Page
    {
        #region Variables
        private decimal _InvIdFromDet;
        /// <summary>
        /// This is public, so code outside the class can read or replace the host.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        private ChildWindow1 _ChildWindow1;
        private ObservableCollection<GenAccMainRefAccounts> _obsGenAccMainRefAccounts;
        private RENVAREXLaneguage _Lng;
        private ConnectScrolls _ScrollViewConnect;

        /// <summary>
        /// These combo lists are plain List instances, which do not notify bound controls when
        /// items are added or removed.
        /// </summary>
        private List<ListOfCombo> _lstStorIds;
        private List<ListOfCombo> _lstStorIds2;
        private List<ListOfCombo> _lstSalesManIds;
        private List<ListOfCombo> _lstCurIds;
        private List<ListOfCombo> _lstVchrTypeIds;
        private List<ListOfCombo> _lstComIdInvPriceOptions;
        private List<ListOfCombo> _lstTaxIds;
        private List<ListOfCombo> _lstAccIdOutCost;
        private List<ListOfCombo> _lstAccGuideIdInvs;
        /// <summary>
        /// Unlike the List fields around it, this ObservableCollection raises CollectionChanged, so
        /// a bound control sees additions and removals.
        /// </summary>
        private ObservableCollection<ListOfCombo> _obsAccIdCashAccounts;
        private List<ListOfCombo> _lstUnitIds;
        private List<ListOfCombo> _lstVoucherTypes;

        /// <summary>
        /// Values are typed as object, so each reader must cast to the expected type.
        /// </summary>
        Dictionary<string, object> _AttachedNo;

        /// <summary>
        /// Being nullable, null can mean no value, which is distinct from zero.
        /// </summary>
        private decimal? _AccId;
        private string _AccGetInvDetials;

        private decimal? _OldInvId;
        private decimal? _InvdId;
        private decimal? _ItmId;
        private string _InvGetVchrId;
        private string _InvGetFromVchrDate;
        private decimal? _InvGetVchrTypeId;
        private string _InvGetToVchrDate;

        ObservableCollection<Invoice_Quantity_Movement> _obsQuantityMovement;
        /// <summary>
        /// Each string key appears once; Dictionary.Add with an existing key throws, while the
        /// indexer overwrites the old value.
        /// </summary>
        Dictionary<string, double> _dicCurrentQtyOnLostFocusBonusQuantity;
        private Invoice_Quantity_Movement _Invoice_Quantity_Movement;
        private double _CurrentQuantity;

        private decimal? _InvdIdRef;
        private BitmapImage _imgPrintVchr;
        private BitmapImage _imgExcel;
        private BitmapImage _imgPrint;
        private BitmapImage _imgEmail;
        private int _sp1RowIndex;
        private double _sp1Cost;

        private int _FirstTime;
        private int _FirstNavigation;

        private string xSalesId;

        private bool _FromSearchScreen;
        private string _ScreenPerm;
        private LangPermSetting _LangPermSetting;

        private int _MybusyIndicatorCount;

        private int _ChangeInvVchrNum;

        private bool _EnableBtnFields;

        private int _CancelWithNoRows;

        private int _VchrTypeWindowScreen;
        private ListOfCombo _AccIdCashAccountsDebitAccount;

        private Invoice_Acc _OneInvoiceAcc;
        /// <summary>
        /// The namespace qualification names the INV entity type explicitly.
        /// </summary>
        private Entities.INV.InvInvoicesD _OneInvD;
        private Invoice_Acc _OneNotRoundedInvoiceAcc;
        private InvoicesD_Items _OneInvoicesDItems;
        private InvoicesD_Items _OneNotRoundedInvoicesDItems;
        private ObservableCollection<InvoicesD_Items> _obsInvoicesDItems;
        private ObservableCollection<InvoicesD_Items> _obsInvoicesDItemsPackeg;
        /// <summary>
        /// Values are nullable, so a key can map to null; TryGetValue tells a missing key apart
        /// from a stored null.
        /// </summary>
        private Dictionary<int, decimal?> _DicInvdSerialPackeg;
        private ObservableCollection<Vouchers_VouchersD_Cheques> _obsVouchersD;

        private DeletedEntityInfo _OneDeletedEntityInfo;
        /// <summary>
        /// Two separate collections keep deleted-entity records apart, one here and one in
        /// _obsDeletedEntitiesInfoVchr.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfoVchr;

        private decimal _AccIdTaxOnSalesOne;

        Entities.INV.InvInvoices _InvoiceMainAccRef;
        ObservableCollection<InvInvoicesD_Serial> _ObsInvInvoicesDMainAccRef;

        private int _CostCalculatFlagMainAccRef;
        private ObservableCollection<AccVouchersD> _ObsAccVouchersDMainAccRef;
        private int _InOutInWordAutoFillPriceMainAccRef;

        private int _DoNotSaveEveryOneRow;

        private FloatingWindow1 _FloatingWindow;

        /// <summary>
        /// Starts at zero, like the other int counters in this class.
        /// </summary>
        private int _TimerTick; 
        #endregion
    }
}
