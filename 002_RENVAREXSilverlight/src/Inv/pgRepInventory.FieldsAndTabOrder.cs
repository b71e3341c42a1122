/*
 * Holds the page's state: option lists of ListOfCombo entries, paired From/To bounds for items,
 * main items, accounts and stores, and a first-time flag. It also has two setup helpers.
 * MyToolTips attaches hover hints to three check boxes. TabOrder registers the page's input
 * controls with the tabOrder helper in a fixed sequence for keyboard navigation.
 */
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using System.ServiceModel;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgRepInventory : Page
    {
        private RENVAREXLaneguage _Lng;
        private BitmapImage _imgPrint, _imgExcel;
        private LangPermSetting _LangPermSetting;
        private int _DisAppearCost;  
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private List<RENVAREX.Entities.OtherEntities.ListOfCombo> _lstOrderBy;
        private List<RENVAREX.Entities.OtherEntities.ListOfCombo> _lstOrderByAll;
        private List<RENVAREX.Entities.OtherEntities.ListOfCombo> _lstUnitTypes;
        private List<RENVAREX.Entities.OtherEntities.ListOfCombo> _lstCreditOptions;
        private List<RENVAREX.Entities.OtherEntities.ListOfCombo> _lstVoucherTypes;
        private List<RENVAREX.Entities.OtherEntities.ListOfCombo> _lstStatementType;
        private List<RENVAREX.Entities.OtherEntities.ListOfCombo> _lstTaxIds;
        private List<RENVAREX.Entities.OtherEntities.ListOfCombo> _lstSalesMan;
        private List<RENVAREX.Entities.OtherEntities.ListOfCombo> _lstInvDrivers;
        private List<RENVAREX.Entities.OtherEntities.ListOfCombo> _lstDateOptions;
        private string _ItmNumBalanceTmp;
        private int _LenBalanceItem;
        private List<RENVAREX.Entities.OtherEntities.ListOfCombo> _lstVoucherTypesSub;
        /// <summary>
        /// The From/To fields hold range bounds for a filter; being nullable, each starts as null
        /// until assigned.
        /// </summary>
        private decimal? _ItmIdFrom;
        private decimal? _ItmIdTo;
        private string _ItmLevelFrom;
        private string _ItmOrderkeyFrom;
        private decimal? _ItmIdMainFrom;
        private decimal? _ItmIdMainTo;
        private decimal? _AccIdFrom;
        private decimal? _AccIdTo;
        private decimal? _StorIdFrom;
        private decimal? _StorIdTo;
        private int? _StorNumFrom;
        private int? _StorNumTo;
        /// <summary>
        /// Starts false by default, since it is a bool field with no initializer.
        /// </summary>
        private bool _FirstTimeFlag;
        string _ScreenType;
        decimal? _AreaId;

        #region [Methodes]
        //----------------------------------------
        private void MyToolTips()
        {
            // Hover hints for the print, export-to-Excel and inquiry check boxes; the texts come
            // from RENVAREXMessages, so wording changes belong there.
            ToolTipService.SetToolTip(ckbPrint2, RENVAREXMessages.ToolTipBtnPrint2);
            ToolTipService.SetToolTip(ckbToExcel, RENVAREXMessages.ckbToExcel);
            ToolTipService.SetToolTip(ckbStatementQuery, RENVAREXMessages.ToolTipCkbInquiry);

        }
        //----------------------------------------
        private void TabOrder()
        {
            // Clears earlier registrations first, so running TabOrder again rebuilds the sequence
            // instead of adding to an old one.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            // The counter is set to 1 before any control is added and reduced by one after the
            // last add, so the two steps belong together.
            tabOrder.TabOderedCount = 1;

            // The order of these calls is the navigation order: voucher combos, then filters, the
            // item range, the account range, the dates, the store range, the main-item range, the
            // area, the unit type, the sort order and the print button.
            tabOrder.ControlLstAdd(cmbVoucherTypes);
            tabOrder.ControlLstAdd(cmbVoucherTypesSub);
            tabOrder.ControlLstAdd(cmbStatementType);
            tabOrder.ControlLstAdd(cmbOtherFilter);
            tabOrder.ControlLstAdd(txtInvVchrNum);
            tabOrder.ControlLstAdd(txtItmNumFrom);
            tabOrder.ControlLstAdd(txtItmNameFrom);
            tabOrder.ControlLstAdd(txtItmNumTo);
            tabOrder.ControlLstAdd(txtItmNameTo);
            tabOrder.ControlLstAdd(txtAccNumFrom);
            tabOrder.ControlLstAdd(txtAccNameFrom);
            tabOrder.ControlLstAdd(txtAccNumTo);
            tabOrder.ControlLstAdd(txtAccNameTo);
            tabOrder.ControlLstAdd(dtpFromDate);
            tabOrder.ControlLstAdd(dtpToDate);
            tabOrder.ControlLstAdd(txtStorNameFrom);
            tabOrder.ControlLstAdd(txtStorNameTo);
            tabOrder.ControlLstAdd(txtItmNameMainFrom);
            tabOrder.ControlLstAdd(txtItmNameMainTo);
            tabOrder.ControlLstAdd(txtAreaName);
            tabOrder.ControlLstAdd(cmbUnitTypes);
            tabOrder.ControlLstAdd(cmbOrderBy);
            tabOrder.ControlLstAdd(btnPrint);
            // btnPrint is registered a second time here, with the extra argument "#1".
            tabOrder.ControlLstAdd(btnPrint, "#1");

            // Reduces the counter by one after all controls have been registered.
            tabOrder.TabOderedCount -= 1;
        }
        //----------------------------------------
        
        #endregion
    }
}
