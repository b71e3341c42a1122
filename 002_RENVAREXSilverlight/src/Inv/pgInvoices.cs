/*
 * Holds the per-instance state of the pgInvoices Silverlight page: lookup lists for combo boxes,
 * observable collections of invoice lines, serials, quantity movements and deleted-entity records,
 * single cached entities, integer flags and counters, and button images. Only _DicRefStore, the
 * two quantity-movement dictionaries, _Lng, _DicInvdSerialPackeg and _DicGetOfflineSerial are
 * created at construction. Every other reference field starts null, numeric fields start at zero
 * and bools at false. Code that reads these fields must therefore assign them first or allow for
 * those defaults.
 */
using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net.Http;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Imaging;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        // ############################################################
        //هذا القاموس لحفظ الكميات المأخوذة في حالة كون متغير
        //إنتسب لمن في المستودع مفعل
        private Dictionary<decimal, Dictionary<decimal, decimal>> _DicRefStore = new Dictionary<decimal, Dictionary<decimal, decimal>>();
        //إغلاق الشاشة دون التسليم
        public bool IsClosed = false;
        private Control _FocusedControlAfterClosed;
        //حفظ الموظف الحالي
        private decimal? _EmpId;
        //حفظ التكلفة القديمة
        private double _InvdJoinInvCost;
        /// <summary>
        /// Like _InvdJoinInvCost above, this is a plain double that starts at 0.0 rather than null,
        /// so a stored zero cannot be told apart from a value never set.
        /// </summary>
        private double _FillLblGetInvPercentDiscount;
        //Variable to save InvId from FillFormData,
        //بسبب الحالات التي يكون فيها الفاتورة بدون أسطر
        //فهو غير قادر على جلب معرف الفاتورة
        private decimal _InvIdFromDet;
        /// <summary>
        /// The decimal id starts at 0 while the string key beside it starts null, so the two fields
        /// need different "unset" checks.
        /// </summary>
        private decimal _InvIdPrime;
        private string _InvKeyPrime;
        private double _InvTotal;
        //للنص إذا كان "مشاهدة فقط"
        //مع التعديل
        // متغير لمنع البيع بأقل من سعر التكلفة
        //متغير لتحويل الكتابة على خصم نسبة بعد الضريبة لتفادي الخصم غير الصحيح
        //لإظهار الصندوق الطافي
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;     
        private Silverlight.Controls.ChildWindow1 _ChildWindow1;
        /// <summary>
        /// Not created here, so reading or adding through it before assignment throws
        /// NullReferenceException.
        /// </summary>
        private Dictionary<decimal, string> _DicUsername;
        //العملاء المهمة
        private ObservableCollection<Entities.OtherEntities.GenAccMainRefAccounts> _obsGenAccMainRefAccounts;
        //يستعمل عند حفظ السند:·
        //obsInvHousekeeper_AccTmp إلى  obsInvHousekeeper_Acc نسخ تلقائي من
        private ObservableCollection<Entities.OtherEntities.InvHousekeeper_Acc> _obsInvHousekeeper_Acc;
        /// <summary>
        /// Shares its element type with _obsInvHousekeeper_Acc, so items can be moved between the
        /// two without conversion.
        /// </summary>
        private ObservableCollection<Entities.OtherEntities.InvHousekeeper_Acc> _obsInvHousekeeper_AccTmp;
        /// <summary>
        /// Both quantity dictionaries are created empty with the page, so they never need a null
        /// check, but reading a missing key through the indexer still throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, decimal> xDicQtyMov = new Dictionary<string, decimal>();
        private Dictionary<string, decimal> xDicQtyMov176 = new Dictionary<string, decimal>();
        private RENVAREXLaneguage _Lng = new RENVAREXLaneguage();
        private Utilities.ConnectScrolls _ScrollViewConnect;
        /// <summary>
        /// All the ListOfCombo lists from here to _lstVchrTypeIdsReturnFrom52 stay null until
        /// assigned.
        /// </summary>
        private List<ListOfCombo> _lstStorIds;
        private List<ListOfCombo> _lstStorIds2;
        private List<ListOfCombo> _lstSp1StorIds;
        private List<ListOfCombo> _lstSp1StorIds2;
        private List<ListOfCombo> _lstBrnchIds;
        private List<ListOfCombo> _lstSalesManIds;
        private List<ListOfCombo> _lstCurIds;
        private List<ListOfCombo> _lstVchrTypeIds;
        private List<ListOfCombo> _lstComIdInvPriceOptions;
        private List<ListOfCombo> _lstTaxIds;
        /// <summary>
        /// Maps a decimal key to a double, unlike _lstTaxIds above, which holds ListOfCombo items.
        /// </summary>
        private Dictionary<decimal, double> _DicTaxIds;
        private List<ListOfCombo> _lstAccIdOutCost;
        private List<ListOfCombo> _lstAccGuideIdInvs;
        /// <summary>
        /// The only ObservableCollection among these lookup fields, so a control bound to it is
        /// told of each add or remove.
        /// </summary>
        private ObservableCollection<ListOfCombo> _obsAccIdCashAccounts;
        private List<ListOfCombo> _lstUnitIds;
        private List<ListOfCombo> _LstInvDrivers;
        private List<ListOfCombo> _lstBourse;
        private List<ListOfCombo> _lstStoresSetting;
        private List<ListOfCombo> _lstVoucherTypes;
        private List<ListOfCombo> _lstVchrTypeIdsReturnFrom50;
        private List<ListOfCombo> _lstVchrTypeIdsReturnFrom52;
        /// <summary>
        /// Values are typed as object, so every read must cast to the expected type.
        /// </summary>
        private Dictionary<string, object> _AttachedNo;
        //من أجل عدد مرات التعديل في سعر البيع في كل صف
        //لعرض الرسالة لمرة واحدة
        //يحفظ حسب نوع الفاتورة الحفظ أويكون معرف الحساب الحسب التيار
        private decimal? _AccId;        
        /// <summary>
        /// These nullable decimals use null for an unset value, which is distinct from an id of 0;
        /// reading .Value while one is null throws InvalidOperationException.
        /// </summary>
        private decimal? _AccIdHK;  
        private decimal? _AccIdSupplier;
        private string _AccGetInvDetials;
        private decimal? _OldInvId;
        private decimal? _InvdId;
        private decimal? _ComIdItemClass;
        private decimal? _ComIdItemClassOriginalValu;
        private decimal? _ItmId;
        private decimal? _AccIdD;
        private decimal? _AccIdD2;
        private decimal? _ComIdClassification;
        //التحرير بالنسبة إلى الصنف
        private int _StartInput;
        /// <summary>
        /// The vouchers' dates are kept as strings rather than DateTime, so any date comparison
        /// needs a parse first.
        /// </summary>
        private string _InvGetVchrId;
        private string _InvGetFromVchrDate;
        private string _InvGetToVchrDate;
        //تُستعمل في الجلب من الأصناف
        private string _ItmNumBalanceTmp;
        private double _InvCmsnAmount;
        private double _InvCmsnPrcnt;
        private int _LenBalanceItem;
        private ObservableCollection<Entities.OtherEntities.Invoice_Quantity_Movement> _obsQuantityMovement;
        private ObservableCollection<Entities.OtherEntities.Invoice_Quantity_Movement> _obsQuantityMovement176;
        private ObservableCollection<Entities.INV.InvCustomeValues> _obsInvCustomeValues;
        private Dictionary<string, double> _dicCurrentQtyOnLostFocusBonusQuantity;
        private Entities.OtherEntities.Invoice_Quantity_Movement _Invoice_Quantity_Movement;
        private double _CurrentQuantity;
        private double _DiffQuantityBudget;
        //التغيير من المتحرك إلى من الفاتورة
        private int _ChangInvoicedFlag;
        //جلب الفواتير المتكررة
        private decimal? _InvdIdRef;
        //صور
        private BitmapImage _imgPrintVchr;
        private BitmapImage _imgExcel;
        private BitmapImage _imgPrint;
        private BitmapImage _imgEmail;
        private BitmapImage _imgBarcode;
        //from design layout
        private int _sp1RowIndex;
        private decimal _sp1InvStorRefId;
        private double _sp1Cost;
        //Show child window first time or second time or ... n time
        private int _FirstTime;
        //From search screen
        private int _FirstNavigation;
        //التكلفة التحليلية
        //من شاشة البحث
        private bool _FromSearchScreen;
        //لحفظ التعديلات داخل الفاتورة قبل فتح الشاشة الطافية
        //Save after close ChildWindow
        private bool _SaveAfterSerial;
        //screen الصلاحية 
        private string _ScreenPerm;
        private LangPermSetting _LangPermSetting;
        //المصاريف
        private double _Expenses;
        private double _CustomsExpenses;
        private double _TaxExpenses;
        private double InvCustValValueSum;
        /// <summary>
        /// An int counter that starts at zero.
        /// </summary>
        private int _MybusyIndicatorCount;
        //عند الإلغاء نظهر 1 لكي لا نعيد ترقيم الفاتورة
        private int _ChangeInvVchrNum;
        private bool _EnableBtnFields;
        //عند زيارة الرسالة لصف فارغ وتطبيق الحفظ
        private int _CancelWithNoRows;
        //لمعرفة الشاشة المفتوحة من جهة الرئيسية أم من شاشة حسابات الفترة
        private int _VchrTypeWindowScreen; 
        private Entities.OtherEntities.ListOfCombo _AccIdCashAccountsDebitAccount;
        private Entities.OtherEntities.Invoice_Acc _OneInvoiceAcc;
        private Entities.INV.InvInvoicesD _OneInvD;
        private Entities.OtherEntities.Invoice_Acc _OneNotRoundedInvoiceAcc;
        private Entities.OtherEntities.InvoicesD_Items _OneInvoicesDItems;
        private Entities.OtherEntities.InvoicesD_Items _OneNotRoundedInvoicesDItems;
        private ObservableCollection<Entities.OtherEntities.InvoicesD_Items> _ObsInvoicesDItems;
        private ObservableCollection<Entities.OtherEntities.InvoicesD_Items> _ObsInvoicesDItemsTmp;
        private ObservableCollection<Entities.OtherEntities.InvoicesD_Items> _obsInvoicesDItemsPackeg;
        /// <summary>
        /// Created empty with the page, and its values are nullable, so finding a key does not
        /// guarantee that a value is present.
        /// </summary>
        private Dictionary<int,decimal?>_DicInvdSerialPackeg=new Dictionary<int,decimal?>();
        private ObservableCollection<Entities.OtherEntities.Vouchers_VouchersD_Cheques> _obsVouchersD;
        private BasicEntities.DeletedEntityInfo _OneDeletedEntityInfo;
        private ObservableCollection<BasicEntities.DeletedEntityInfo> _obsDeletedEntitiesInfo;
        private ObservableCollection<BasicEntities.DeletedEntityInfo> _obsDeletedEntitiesInfoVchr;
        /// <summary>
        /// A non-nullable decimal, so its default of 0 stands in for "not set".
        /// </summary>
        private decimal _AccIdTaxOnSalesOne;
        //in trans saving
        private Entities.INV.InvInvoices _InvoiceMainAccRef;
        /// <summary>
        /// The fields ending in MainAccRef form one group: an invoice, its serial lines, its
        /// voucher lines and two int flags, all null or zero until set.
        /// </summary>
        private ObservableCollection<Entities.OtherEntities.InvInvoicesD_Serial>  _ObsInvInvoicesDMainAccRef;
        private int _CostCalculatFlagMainAccRef;
        private ObservableCollection<Entities.ACC.AccVouchersD> _ObsAccVouchersDMainAccRef;
        private int _InOutInWordAutoFillPriceMainAccRef;
        
        //لإيقاف الحفظ عند الإنتقال إلى الشاشة الأخرى
        private int _DoNotSaveEveryOneRow;
        //لإيقاف الحفظ عند الإنتقال إلى الشاشة الأخرى
        //من الشاشة الأساسية
        private int _DoNotSaveEveryOneRowTmp;
        private string _State;
        /// <summary>
        /// Same type as the field named window further down; the two are separate references and
        /// can point to different windows.
        /// </summary>
        private Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Public despite its underscore name, so other classes can read it and overwrite it.
        /// </summary>
        public bool _Result = false;
        //جلب خدمة التسلسلات من الخدمة الموجودة; لنستعملها في السطر الأخير بدلاً من 
        //جلب التسلسل من قاعدة البيانات مباشرة بسبب تأخير عملية الجلب،
        private ObservableCollection<Entities.INV.InvItemsSerials> _obsInvItemsSerials;
        //مراقبة تغيير من المستودع
        private int _cmbStorIdChangeFlag;
        //تأخير نداء الخصم
        private int _TimerTick;
        /// <summary>
        /// The offline-serial flag and count start at zero, while the dictionary beside them is
        /// created empty with the page.
        /// </summary>
        private int _GetOfflineSerialFlag;
        private int _GetOfflineSerialCount;
        private Dictionary<string, object> _DicGetOfflineSerial = new Dictionary<string, object>();

        /// <summary>
        /// Int change flags that start at zero, declared alongside _cmbStorIdChangeFlag above.
        /// </summary>
        private int _cmbBrnchIdChangeFlag;
        private int _cmbSalesmanIdChangeFlag;

    /// <summary>
    /// Declared as a public field rather than with the event keyword, so any holder of the page can
    /// invoke or replace the delegate, not just subscribe. It is null until assigned, so invoking
    /// it needs a null check.
    /// </summary>
    public EventHandler OpenScreenFromMainProject;
       //خاص لتعديل منهج التبويب عندما تظهر رسالة "هل تريد التعديل"
       private int _IsUpdatedTab1 = 0;
       /// <summary>
       /// The explicit = 0 on these tab fields only restates the int default.
       /// </summary>
       private int _IsUpdatedTab2 = 0;
       private int _IsUpdatedTab3 = 0;
       /// <summary>
       /// A second FloatingWindow1 reference, declared between the tab flags, that stays null until
       /// assigned.
       /// </summary>
       private Silverlight.Controls.FloatingWindow1 window;
       private int _IsUpdatedTab5 = 0;
       //اللون الأزرق
       private int _IsUpdatedMain1 = 0;
       //اللون الأحمر
       private int _IsUpdatabSub1 = 0;
    }
}
