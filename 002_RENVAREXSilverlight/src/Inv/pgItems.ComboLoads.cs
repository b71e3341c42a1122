/*
 * Handles the reply of the service call that loads all lookup lists for the item page. The reply
 * is one list of ListOfCombo rows tagged by EntityName, which is split per tag into lists kept in
 * fields and bound to the page's combo boxes. Each box then gets a display column for the current
 * language and a starting selection. Grid columns are then given price formats and row-to-name
 * lookups built on those same lists, and the item list is requested. GetPerm_Completed handles the
 * permissions reply: it applies language and permission settings, then makes the page visible.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;

using System.Windows.Data;
using RENVAREX.Entities;
using System.Windows.Controls.Primitives;
using System.ServiceModel;

using RENVAREX.Silverlight.InvItemsService;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItems : Page
    {
         #region Methods

        /// <summary>
        /// Runs when the FillComboes call returns and prepares every lookup control before the item
        /// data is requested, since the grid converters below read the lists filled here.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {


            // Reading e.Result raises the call's error when the service call failed, so the rest
            // of this handler runs only on success.
            ObservableCollection<ListOfCombo> LstCombo = e.Result;

            // Each list is a new filtered copy chosen by its EntityName tag; a tag absent from the
            // reply gives an empty list, not null.
            _lstGroup = LstCombo.Where(p => (p.EntityName == "lstGroups")).ToList();

            


            _lstComIdCutterType = LstCombo.Where(p => (p.EntityName == "lstComIdCutterType")).ToList();
            cmbComIdCutterType.ItemsSource = _lstComIdCutterType;
            // With SelectedValuePath set to Id, SelectedValue reads and matches the Id of each
            // ListOfCombo row rather than the row itself.
            cmbComIdCutterType.SelectedValuePath = "Id";



            List<ListOfCombo> _lstVchr = LstCombo.Where(p => (p.EntityName == "lstVchrTypeIdPurchaseVia")).ToList();
            cmbVchrTypeIdPurchaseVia.ItemsSource = _lstVchr;
            cmbVchrTypeIdPurchaseVia.SelectedValuePath = "Id";

            _lstInvClassification = LstCombo.Where(p => (p.EntityName == "lstInvClassification")).ToList();
            cmbComIdClassification.ItemsSource = _lstInvClassification;
            cmbComIdClassification.SelectedValuePath = "Id";

            _lstItemLevel = LstCombo.Where(p => (p.EntityName == "lstItemLevel")).ToList();
            cmbComIdItemLevel.ItemsSource = _lstItemLevel;
            cmbComIdItemLevel.SelectedValuePath = "Id";


            _lstUnits = LstCombo.Where(p => (p.EntityName == "lstUnits")).ToList();
            cmbUnitId.ItemsSource = _lstUnits;
            cmbUnitId.SelectedValuePath = "Id";



            // The unit lists are filtered again for each box, so these boxes hold separate list
            // objects built from the same rows.
            _lstUnitsStor = LstCombo.Where(p => (p.EntityName == "lstUnits")).ToList();
            cmbUnitIdStor.ItemsSource = _lstUnits;
            cmbUnitIdStor.SelectedValuePath = "Id";



            _lstBrcUnits = LstCombo.Where(p => (p.EntityName == "lstUnits")).ToList();
            sp7cmbUnitId.ItemsSource = _lstBrcUnits;
            sp7cmbUnitId.SelectedValuePath = "Id";

            _lstOfferUnits = LstCombo.Where(p => (p.EntityName == "lstUnits")).ToList();
            sp8cmbUnitId.ItemsSource = _lstOfferUnits;
            sp8cmbUnitId.SelectedValuePath = "Id";

            _lstItmPrint = LstCombo.Where(p => (p.EntityName == "lstItmPrint")).ToList();
            cmbItmPrint.ItemsSource = _lstItmPrint;
            cmbItmPrint.SelectedValuePath = "Id";

            _lstUnitsSp1 = LstCombo.Where(p => (p.EntityName == "lstUnits")).ToList();
            sp1cmbUnitId.ItemsSource = _lstUnitsSp1;
            sp1cmbUnitId.SelectedValuePath = "Id";

            _lstUnitsSp6 = LstCombo.Where(p => (p.EntityName == "lstUnits")).ToList();
            sp6cmbUnitId.ItemsSource = _lstUnitsSp6;
            sp6cmbUnitId.SelectedValuePath = "Id";


            // _lstUnitsSp6 is filtered again here, and the new list is shared by sp5cmbUnitId and,
            // further down, sp4cmbUnitId; sp6cmbUnitId keeps the earlier list.
            _lstUnitsSp6 = LstCombo.Where(p => (p.EntityName == "lstUnits")).ToList();
            sp5cmbUnitId.ItemsSource = _lstUnitsSp6;
            sp5cmbUnitId.SelectedValuePath = "Id";




            // cmbStorId and sp6cmbStorId are both bound to the same _lstSp6InvStores list object.
            _lstInvStores = LstCombo.Where(p => (p.EntityName == "lstInvStores")).ToList();
            _lstSp6InvStores = LstCombo.Where(p => (p.EntityName == "lstInvStores")).ToList();
            sp6cmbStorId.ItemsSource = _lstSp6InvStores;
            sp6cmbStorId.SelectedValuePath = "Id";

            cmbStorId.ItemsSource = _lstSp6InvStores;
            cmbStorId.SelectedValuePath = "Id";

            List<ListOfCombo> _lstStor = LstCombo.Where(p => (p.EntityName == "lstStoreReferences")).ToList();
            cmbInvStorRefId.ItemsSource = _lstStor;
            cmbInvStorRefId.SelectedValuePath = "Id";

            _lstTaxs = LstCombo.Where(p => (p.EntityName == "lstTaxs")).ToList();
            cmbTaxId.ItemsSource = _lstTaxs;
            cmbTaxId.SelectedValuePath = "Id";

            _lstBrands = LstCombo.Where(p => (p.EntityName == "lstBrands")).ToList();
            cmbBrndId.ItemsSource = _lstBrands;
            cmbBrndId.SelectedValuePath = "Id";

            _lstCountries = LstCombo.Where(p => (p.EntityName == "lstCountries")).ToList();
            cmbCountryId.ItemsSource = _lstCountries;
            cmbCountryId.SelectedValuePath = "Id";

            _lstVchrType = LstCombo.Where(p => (p.EntityName == "lstVchrTypeIds")).ToList();
            sp3cmbVchrTypeId.ItemsSource = _lstVchrType;
            sp3cmbVchrTypeId.SelectedValuePath = "Id";


            _lstCommonItemClass = LstCombo.Where(p => (p.EntityName == "lstCommonItemClass")).ToList();
            cmbComIdItemClass.ItemsSource = _lstCommonItemClass;
            cmbComIdItemClass.SelectedValuePath = "Id";

            sp4cmbUnitId.ItemsSource = _lstUnitsSp6;
            sp4cmbUnitId.SelectedValuePath = "Id";

            // Only Arabic and English set DisplayMemberPath; for any other value of _Lng the boxes
            // keep whatever display path they already had.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                
                cmbUnitId.DisplayMemberPath = "NameA";
                cmbUnitIdStor.DisplayMemberPath = "NameA";

                sp7cmbUnitId.DisplayMemberPath = "NameA";
                sp8cmbUnitId.DisplayMemberPath = "NameA";
                sp1cmbUnitId.DisplayMemberPath = "NameA";
                cmbTaxId.DisplayMemberPath = "NameA";
                sp3cmbVchrTypeId.DisplayMemberPath = "NameA";
                cmbComIdItemClass.DisplayMemberPath = "NameA";
                cmbBrndId.DisplayMemberPath = "NameA";
                cmbCountryId.DisplayMemberPath = "NameA";
                
                sp4cmbUnitId.DisplayMemberPath = "NameA";
                sp6cmbStorId.DisplayMemberPath = "NameA";
                sp6cmbUnitId.DisplayMemberPath = "NameA";
                sp5cmbUnitId.DisplayMemberPath = "NameA";
                cmbComIdCutterType.DisplayMemberPath = "NameA";
                cmbComIdItemLevel.DisplayMemberPath = "NameA";
                cmbComIdClassification.DisplayMemberPath = "NameA";
                cmbItmPrint.DisplayMemberPath = "NameA";
                cmbInvStorRefId.DisplayMemberPath = "NameA";
                cmbStorId.DisplayMemberPath = "NameA";
                cmbVchrTypeIdPurchaseVia.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                
                cmbUnitId.DisplayMemberPath = "NameE";
                cmbUnitIdStor.DisplayMemberPath = "NameE";

                sp7cmbUnitId.DisplayMemberPath = "NameE";
                sp8cmbUnitId.DisplayMemberPath = "NameE";
                sp1cmbUnitId.DisplayMemberPath = "NameE";
                cmbTaxId.DisplayMemberPath = "NameE";
                sp3cmbVchrTypeId.DisplayMemberPath = "NameE";
                cmbComIdItemClass.DisplayMemberPath = "NameE";
                cmbBrndId.DisplayMemberPath = "NameE";
                cmbCountryId.DisplayMemberPath = "NameE";
                
                sp4cmbUnitId.DisplayMemberPath = "NameE";
                sp6cmbStorId.DisplayMemberPath = "NameE";
                sp6cmbUnitId.DisplayMemberPath = "NameE";
                sp5cmbUnitId.DisplayMemberPath = "NameE";
                cmbComIdCutterType.DisplayMemberPath = "NameE";
                cmbComIdItemLevel.DisplayMemberPath = "NameE";
                cmbComIdClassification.DisplayMemberPath = "NameE";
                cmbItmPrint.DisplayMemberPath = "NameE";
                cmbInvStorRefId.DisplayMemberPath = "NameE";
                cmbStorId.DisplayMemberPath = "NameE";
                cmbVchrTypeIdPurchaseVia.DisplayMemberPath = "NameE";
            }

            // The starting selections come after ItemsSource and SelectedValuePath, because a
            // value can only be matched against rows that are already bound.
            cmbItmPrint.SelectedItem = 0;

            // The m suffix makes each value a decimal, and a box selects the row whose Id equals
            // it; for example, 0m selects the row with Id 0 if the list has one.
            cmbUnitId.SelectedValue = 0m;
            cmbUnitIdStor.SelectedValue = 0m;
            sp7cmbUnitId.SelectedValue = 0m;
            sp8cmbUnitId.SelectedValue = 0m;
            sp1cmbUnitId.SelectedValue = 0m;
            cmbTaxId.SelectedValue = 0m;
            cmbComIdItemClass.SelectedValue = 120m;
            sp3cmbVchrTypeId.SelectedValue = 0m;
            cmbBrndId.SelectedValue = 0m;
            cmbCountryId.SelectedValue = 0m;
            // These boxes are set by position instead, so index 0 is the first row of their bound
            // list.
            sp4cmbUnitId.SelectedIndex = 0;
            sp6cmbStorId.SelectedValue = 0m;
            sp5cmbUnitId.SelectedValue = 0m;
            cmbComIdCutterType.SelectedValue = 0m;
            cmbComIdItemLevel.SelectedValue = 0m;
            cmbComIdClassification.SelectedValue = 310m;
            sp6cmbUnitId.SelectedIndex = 0;
            cmbInvStorRefId.SelectedIndex = 0;
            cmbStorId.SelectedIndex = 0;
            cmbVchrTypeIdPurchaseVia.SelectedValue = -1m;

            // Tools.GetColFromColName looks up the grid column by name, and the result is cast to
            // a text column so its binding's StringFormat can be set to the shared price format.
            dg1txtItmUnitPrice1 = Tools.GetColFromColName(dg1, "dg1txtItmUnitPrice1") as DataGridTextColumn;
            dg1txtItmUnitPrice1.Binding.StringFormat = CommonValues.PriceDigitFormat;

            dg1txtItmUnitPrice2 = Tools.GetColFromColName(dg1, "dg1txtItmUnitPrice1") as DataGridTextColumn;

            dg1txtItmUnitPrice2.Binding.StringFormat = CommonValues.PriceDigitFormat;

            dg1txtItmUnitPrice3 = Tools.GetColFromColName(dg1, "dg1txtItmUnitPrice1") as DataGridTextColumn;
            dg1txtItmUnitPrice3.Binding.StringFormat = CommonValues.PriceDigitFormat;

            dg1txtItmUnitPrice4 = Tools.GetColFromColName(dg1, "dg1txtItmUnitPrice1") as DataGridTextColumn;
            dg1txtItmUnitPrice4.Binding.StringFormat = CommonValues.PriceDigitFormat;

            dg1txtItmUnitBuyPrice = Tools.GetColFromColName(dg1, "dg1txtItmUnitBuyPrice") as DataGridTextColumn;
            dg1txtItmUnitBuyPrice.Binding.StringFormat = CommonValues.PriceDigitFormat;


            // The converter is built with the row field Unit_Id, the list key Id and a name
            // column; any language other than English gets NameA here.
            RowIDToNameConverter<ListOfCombo, InvItemsUnits> CnvrUnitLkUp = new RowIDToNameConverter<ListOfCombo, InvItemsUnits>("Unit_Id", "Id", _Lng == RENVAREXLaneguage.English ? "NameE" : "NameA");
            // The converter is handed the same list object bound to cmbUnitId.
            CnvrUnitLkUp.ComboList = _lstUnits;
            dg1txtUnitId = Tools.GetColFromColName(dg1, "dg1txtUnitId") as DataGridTextColumn;
            // A Binding with no Path passes the whole row object to the converter, and OneWay
            // means the cell only displays the result and never writes a value back to the row.
            dg1txtUnitId.Binding = new Binding()
            {
                Converter = CnvrUnitLkUp,
                Mode = BindingMode.OneWay
            };


            // dg4 uses the same unit lookup, built over InvAdditional_Items rows.
            RowIDToNameConverter<ListOfCombo, InvAdditional_Items> CnvrUnitLkUp1 = new RowIDToNameConverter<ListOfCombo, InvAdditional_Items>("Unit_Id", "Id", _Lng == RENVAREXLaneguage.English ? "NameE" : "NameA");
            CnvrUnitLkUp1.ComboList = _lstUnits;
            dg4txtUnitId = Tools.GetColFromColName(dg4, "dg4txtUnitId") as DataGridTextColumn;
            dg4txtUnitId.Binding = new Binding()
            {
                Converter = CnvrUnitLkUp1,
                Mode = BindingMode.OneWay
            };


            // dg3 shows voucher type names for InvItemsAccRef_Accounts rows, looked up by
            // Vchr_Type_Id in _lstVchrType.
            RowIDToNameConverter<ListOfCombo, InvItemsAccRef_Accounts> CnvrUnitLkUp2 = new RowIDToNameConverter<ListOfCombo, InvItemsAccRef_Accounts>("Vchr_Type_Id", "Id", _Lng == RENVAREXLaneguage.English ? "NameE" : "NameA");
            CnvrUnitLkUp2.ComboList = _lstVchrType;
            dg3txtVchrTypeId = Tools.GetColFromColName(dg3, "dg3txtVchrTypeId") as DataGridTextColumn;
            dg3txtVchrTypeId.Binding = new Binding()
            {
                Converter = CnvrUnitLkUp2,
                Mode = BindingMode.OneWay
            };


            // This step and Binding(0) run only after all lists and converters above are in place.
            BuildColumnInDataGrid();
            Binding(0);

            // A client is made through HitWcfFactory, and the item list is requested for
            // _ItmMainIdScreen; its reply is handled by ListInvItems_Completed.
            svcItemsClient svcItems = HitWcfFactory.Create<svcItemsClient>();

            // TimeSpan(2, 20, 0) is 2 hours 20 minutes, so a long item list load is not cut off by
            // the default send timeout.
            svcItems.Endpoint.Binding.SendTimeout = new TimeSpan(2, 20, 0);
            svcItems.ListInvItemsCompleted += ListInvItems_Completed;
            svcItems.ListInvItemsAsync(_ItmMainIdScreen);

            // The offer grid shows dates through a DateConverter that receives the whole row, with
            // ConverterParameter naming the row field to read.
            DateConverter<InvItemsOffer> CnvrDate = new DateConverter<InvItemsOffer>();
            dg5txtItmOfrStartDate = Tools.GetColFromColName(dg5, "dg5txtItmOfrStartDate") as DataGridTextColumn;
            dg5txtItmOfrStartDate.Binding = new Binding()
            {
                Converter = CnvrDate,
                ConverterParameter = "Itm_Ofr_Start_Date",
                Mode = BindingMode.OneWay
            };

            // The end date column gets its own DateConverter object, created the same way and
            // given Itm_Ofr_End_Date as its field name.
            CnvrDate = new DateConverter<InvItemsOffer>();
            dg5txtItmOfrEndDate = Tools.GetColFromColName(dg5, "dg5txtItmOfrEndDate") as DataGridTextColumn;
            dg5txtItmOfrEndDate.Binding = new Binding()
            {
                Converter = CnvrDate,
                ConverterParameter = "Itm_Ofr_End_Date",
                Mode = BindingMode.OneWay
            };


            
        }

        /// <summary>
        /// Runs when the permission call returns; the call's error state is not read here.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Language captions are applied first, then the screen's permission settings, called
            // here with the "HIDDEN" argument.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            // Setting opacity to 1 makes the page visible only once language and permission
            // settings have been applied.
            LayoutRoot.Opacity = 1d;

        }

        #endregion methods


    }
}
