/*
 * Runs a gold-invoice search page: the user picks a year and voucher type and types a number, and
 * matches appear in dg2, while dg3, dg4 and dg5 list invoices whose status is NEW, MODIFY and
 * DELETE. Startup is one chain of asynchronous calls, each begun from the previous handler's
 * finally block: combos, then years, then NEW, MODIFY and DELETE lists, then an optional search
 * from the constructor arguments. Every service call uses a fresh client, so each completion
 * handler fires once. Clicking a dg2 row opens the invoice editor in a floating window on
 * FloatingWinHst.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Data;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.GoldInvoicesService;

using RENVAREX.Silverlight.SettingYearsService;
using SilverFlow.Controls;
using RENVAREX.Silverlight.RefFillComboEntityService;

namespace RENVAREX.Silverlight.Gold
{
    public partial class pgHGldInvoiceSearch : Page
    {
        #region Screen Variables
        /// <summary>
        /// Set by the code that creates this page; dg2btnViewDGRow_Click adds windows to it, so it
        /// must be assigned before a result row is opened.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Holds every combo row returned in one service call, each tagged by tableName;
        /// conveterFoCombos filters it per table to build the grid converters.
        /// </summary>
        private ObservableCollection<ComboEntity> listCombos;
        /// <summary>
        /// Stays null until ListYears_Completed runs, and LoadHVouchers returns early while it is
        /// null, so selection changes during startup send no search.
        /// </summary>
        private ObservableCollection<GenYears> _YearsList;
        
        #endregion

        #region Parameters

        /// <summary>
        /// With _TypeId and _Num, used only at the end of the startup chain: a search runs
        /// automatically only when all three are set.
        /// </summary>
        private decimal _Year=0;
        private decimal _TypeId=0;
        private string _Num;

        #endregion

        /// <summary>
        /// Shared by reference with the TextChangeFlag helper built in the constructor;
        /// TxtNum_OnLostFocus reads it and resets it after starting a search.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        private string _Status = "NEW";

        /// <summary>
        /// Last non-empty search result, kept so LoadDg2 can rebind dg2 to it.
        /// </summary>
        private ObservableCollection<HGoldInvoices> _HGoldInvoicesList;

        public pgHGldInvoiceSearch(decimal vYear, decimal vTypeId, string vNum)
        {
            InitializeComponent();
          
            _Year = vYear;
            _TypeId = vTypeId;
            _Num = vNum;
            // The helper is not stored; it is given the number box and the shared flag it works
            // with.
            new TextChangeFlag(txtNum, _TextChangedFlag);
            // Turned on here and cleared only at the end of a search or of the startup chain.
            MybusyIndicator.IsBusy = true;
            GetComboes();
        }

        #region Load Comboes with ws

        /// <summary>
        /// Asks for both combo sources in one request: gold-invoice voucher types ordered by
        /// VCHR_TYPE_NUM, and the years table.
        /// </summary>
        private void GetComboes()
        {
            var vRefComboParam = new ObservableCollection<ComboEntityParameter>();
            vRefComboParam.Add(Tools.AddCombo("GEN_VOUCHER_TYPES", "VCHR_TYPE_ID", "VCHR_TYPE_NAME_A",
                "GEN_VOUCHER_TYPES",
                "VCHR_TYPE_APPLICATION='GOLD' AND VCHR_TYPE_SCREEN='GOLD_INVOICE' ORDER BY VCHR_TYPE_NUM"));
            vRefComboParam.Add(Tools.AddCombo("GEN_YEARS", "YEAR_ID", "YEAR_DESCRIPTION"));
            
            var vClient = HitWcfFactory.Create<svcFillComboEntityClient>();
            vClient.FillComboEntityCompleted += FillComboEntity_Completed;
            vClient.FillComboEntityAsync(vRefComboParam);
        }

        private void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                listCombos = e.Result;
                Tools.PrepareCombo(cmbVoucherType, listCombos, "GEN_VOUCHER_TYPES");
                Tools.PrepareCombo(cmbYear, listCombos, "GEN_YEARS");
             
                // Setting the selection raises SelectionChanged and so LoadHVouchers, which does
                // nothing yet because _YearsList is still null.
                cmbVoucherType.SelectedIndex = 0;
                // Selects the id of the last GEN_YEARS row in returned order; Last throws
                // InvalidOperationException if no year rows came back.
                cmbYear.SelectedValue = listCombos.Where(x => x.tableName.ToUpper().Equals("GEN_YEARS")).Last().id;
                // Must come after listCombos is assigned, since the converters are built from it.
                conveterFoCombos();
         
            }
            catch
            {
                throw;
            }
            finally
            {
                // In finally so the startup chain goes on to the years list even when combo setup
                // throws.
                LoadYearsList();
            }
          
        }

       
        #endregion

        #region Retrieve Years

        private void LoadYearsList()
        {
            try
            {
                var ws = HitWcfFactory.Create<svcYearsClient>();
                ws.ListYearsCompleted += ListYears_Completed;
                ws.ListYearsAsync();

            }
            catch (Exception ex)
            {

                System.Console.WriteLine(ex);
                throw;
            }
        }

        /// <summary>
        /// Reading e.Result rethrows a service error from the generated proxy; the finally still
        /// starts the NEW list so the later grids load.
        /// </summary>
        private void ListYears_Completed(object sender, ListYearsCompletedEventArgs e)
        {
            try
            {
                this._YearsList = e.Result;
            }
            catch (Exception ex)
            {

                System.Console.WriteLine(ex);
                throw;
            }
            finally
            {
                LoadHGoldInvoicesNew();
              
            }
        }

        #endregion
        #region Retrieve Invoices

        /// <summary>
        /// Sends the main search for dg2 with the selected year id, the typed number and the
        /// selected voucher type, adding no extra condition through " 1=1 ".
        /// </summary>
        private void LoadHVouchers()
        {
            // Nothing is sent until the years list has arrived and the number text, through
            // ToolsShare.Nvl with default 0, is non-zero; these early returns leave the busy
            // indicator as it was.
            if (_YearsList == null) return;
            if (ToolsShare.Nvl(txtNum.Text, 0) == 0) return;
            MybusyIndicator.IsBusy = true;
            try
            {
                var ws = HitWcfFactory.Create<svcGoldInvoicesClient>();
                ws.LoadHGoldInvoicesListCompleted += LoadHGoldInvoicesList_Completed;
                ws.LoadHGoldInvoicesListAsync(ToolsShare.Nvl(cmbYear.SelectedValue,0m), ToolsShare.Nvl(txtNum.Text,""),
                     ToolsShare.Nvl(cmbVoucherType.SelectedValue,0m), " 1=1 ");
            }
            catch (Exception ex)
            {

                System.Console.WriteLine(ex);
                throw;
            }
        }
        private void LoadHVouchers2()
        {
             if (_YearsList == null) return;
           
            try
            {
                var ws = HitWcfFactory.Create<svcGoldInvoicesClient>();
                ws.LoadHGoldInvoicesListCompleted += LoadHGoldInvoicesList_Completed2;
                decimal mYearCode =
                    ToolsShare.Nvl(_YearsList.Where(x => x.Year_Description.Equals(ToolsShare.Nvl(cmbYear.SelectedValue, ""))).FirstOrDefault().Year_Id,
                        0m);
                ws.LoadHGoldInvoicesListAsync(mYearCode, ToolsShare.Nvl(txtNum.Text,""),
                     ToolsShare.Nvl(cmbVoucherType.SelectedValue,0m), "1=1");
            }
            catch (Exception ex)
            {

                System.Console.WriteLine(ex);
                throw;
            }
        }
        /// <summary>
        /// A non-empty result replaces _HGoldInvoicesList and is shown; an empty one clears dg2 but
        /// keeps the stored list; a null result leaves both unchanged.
        /// </summary>
        private void LoadHGoldInvoicesList_Completed(object sender, LoadHGoldInvoicesListCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    if (e.Result.Count > 0)
                    {
                        _HGoldInvoicesList = e.Result;
                        LoadDg2();
                        
                    }
                    else
                    {
                        dg2.ItemsSource = null;
                    }
                }

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex);
                throw;
            }
            finally
            {
                // Always clears the busy indicator, including after a faulted call.
                MybusyIndicator.IsBusy = false;
            }
        }

        
              #endregion

        #region Load NEW

        /// <summary>
        /// Passes a where-clause string to the service; the MODIFY and DELETE loads use the same
        /// call with a different status.
        /// </summary>
        private void LoadHGoldInvoicesNew()
        {
            try
            {
                var ws = HitWcfFactory.Create<svcGoldInvoicesClient>();
                ws.LoadHGoldInvoicesAllCompleted += LoadHGoldInvoicesNew_Completed;

                ws.LoadHGoldInvoicesAllAsync("Status='NEW'");
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void LoadHGoldInvoicesNew_Completed(object sender, LoadHGoldInvoicesAllCompletedEventArgs e)
        {
            try
            {
                // Bound directly, so a null result empties dg3.
                dg3.ItemsSource = e.Result;
            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                // Continues the chain to the MODIFY list whether or not the NEW list loaded.
                LoadHGoldInvoicesModify();
            }
        }

        #endregion

        #region Load MODIFY

       

        private void LoadHGoldInvoicesModify_Completed(object sender,
            LoadHGoldInvoicesAllCompletedEventArgs e)
        {
            try
            {
                dg4.ItemsSource = e.Result;
            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                // Continues the chain to the DELETE list, the last grid of startup.
                LoadHGoldInvoicesDeleted();
            }
        }

        #endregion

        #region Load DELETE

        private void LoadHGoldInvoicesDeleted()
        {
            try
            {
                var ws = HitWcfFactory.Create<svcGoldInvoicesClient>();
                ws.LoadHGoldInvoicesAllCompleted += LoadHGoldInvoicesDeleted_Completed;

                ws.LoadHGoldInvoicesAllAsync("Status='DELETE'");
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void LoadHGoldInvoicesDeleted_Completed(object sender,
            LoadHGoldInvoicesAllCompletedEventArgs e)
        {
            try
            {
                dg5.ItemsSource = e.Result;
            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                // Runs only when the page was created with a non-blank number and a positive type
                // and year; for example (5, 2, "17") fills the box with 17, selects year 5 and
                // type 2, and searches.
                if (ToolsShare.Nvl(_Num, "").Trim().Length > 0
                    && ToolsShare.Nvl(_TypeId, 0m) > 0 && ToolsShare.Nvl(_Year, 0m) > 0)
                {
                    txtNum.Text = _Num;
                    // Each of these two assignments raises SelectionChanged, which calls
                    // LoadHVouchers as well, so more than one search request can be sent here.
                    cmbYear.SelectedValue = _Year;
                    cmbVoucherType.SelectedValue = _TypeId;
                    LoadHVouchers();
                }
                else
                {
                    // With no starting search the chain ends here, so the indicator is turned off.
                    MybusyIndicator.IsBusy = false;
                }
                
            }
        }

       

        
        #endregion

        /// <summary>
        /// Loads dg4's MODIFY list; its completion handler starts the DELETE load.
        /// </summary>
        private void LoadHGoldInvoicesModify()
        {
            try
            {
                var ws = HitWcfFactory.Create<svcGoldInvoicesClient>();
                ws.LoadHGoldInvoicesAllCompleted += LoadHGoldInvoicesModify_Completed;

                ws.LoadHGoldInvoicesAllAsync("Status='MODIFY'");
            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        private void LoadHGoldInvoicesList_Completed2(object sender, LoadHGoldInvoicesListCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Replaces the bindings of named text columns so they show readable values: each grid's
        /// user date goes through DateConverter with parameter "User_Date", and dg3 to dg5 also map
        /// their voucher type and year ids to names. Each named column must exist in its grid as a
        /// DataGridTextColumn, or the cast gives null and the following Binding assignment throws.
        /// </summary>
        private void conveterFoCombos()
        {
            DateConverter<HGoldInvoices> vdg2UserDateC =
                new DateConverter<HGoldInvoices>();
            this.dg2UserDate =
                Tools.GetColFromColName(this.dg2, "dg2UserDate") as DataGridTextColumn;
            this.dg2UserDate.Binding = new Binding
            {
                Converter = vdg2UserDateC,
                ConverterParameter = "User_Date",
                Mode = BindingMode.OneWay
            };

            DateConverter<HGoldInvoices> vdg3UserDateC =
                new DateConverter<HGoldInvoices>();
            this.dg3UserDate =
                Tools.GetColFromColName(this.dg3, "dg3UserDate") as DataGridTextColumn;
            this.dg3UserDate.Binding = new Binding
            {
                Converter = vdg3UserDateC,
                ConverterParameter = "User_Date",
                Mode = BindingMode.OneWay
            };

            DateConverter<HGoldInvoices> vdg4UserDateC =
                new DateConverter<HGoldInvoices>();
            this.dg4UserDate =
                Tools.GetColFromColName(this.dg4, "dg4UserDate") as DataGridTextColumn;
            this.dg4UserDate.Binding = new Binding
            {
                Converter = vdg4UserDateC,
                ConverterParameter = "User_Date",
                Mode = BindingMode.OneWay
            };

            DateConverter<HGoldInvoices> vdg5UserDateC =
                new DateConverter<HGoldInvoices>();
            this.dg5UserDate =
                Tools.GetColFromColName(this.dg5, "dg5UserDate") as DataGridTextColumn;
            this.dg5UserDate.Binding = new Binding
            {
                Converter = vdg5UserDateC,
                ConverterParameter = "User_Date",
                Mode = BindingMode.OneWay
            };

            // Each grid's converter gets its own filtered list of voucher types; the converter
            // looks up the row's Vchr_Type_Id among the entries' id values and shows that entry's
            // nameA.
            List<ComboEntity> vRefComboList3 = listCombos
                .Where(p => p.tableName == "GEN_VOUCHER_TYPES").ToList();
            RowIDToNameConverter<ComboEntity, HGoldInvoices> vdg3VchrTypeC =
                new RowIDToNameConverter<ComboEntity, HGoldInvoices>("Vchr_Type_Id", "id", "nameA");
            vdg3VchrTypeC.ComboList = vRefComboList3;
            this.dg3VchrType =
                Tools.GetColFromColName(this.dg3, "dg3VchrType") as DataGridTextColumn;
            this.dg3VchrType.Binding = new Binding
            {
                Converter = vdg3VchrTypeC,
                Mode = BindingMode.OneWay
            };

            List<ComboEntity> vRefComboList4 = listCombos
                .Where(p => p.tableName == "GEN_VOUCHER_TYPES").ToList();
            RowIDToNameConverter<ComboEntity, HGoldInvoices> vdg4VchrTypeC =
                new RowIDToNameConverter<ComboEntity, HGoldInvoices>("Vchr_Type_Id", "id", "nameA");
            vdg4VchrTypeC.ComboList = vRefComboList4;
            this.dg4VchrType =
                Tools.GetColFromColName(this.dg4, "dg4VchrType") as DataGridTextColumn;
            this.dg4VchrType.Binding = new Binding
            {
                Converter = vdg4VchrTypeC,
                Mode = BindingMode.OneWay
            };

            List<ComboEntity> vRefComboList5 = listCombos
                .Where(p => p.tableName == "GEN_VOUCHER_TYPES").ToList();
            RowIDToNameConverter<ComboEntity, HGoldInvoices> vdg5VchrTypeC =
                new RowIDToNameConverter<ComboEntity, HGoldInvoices>("Vchr_Type_Id", "id", "nameA");
            vdg5VchrTypeC.ComboList = vRefComboList5;
            this.dg5VchrType =
                Tools.GetColFromColName(this.dg5, "dg5VchrType") as DataGridTextColumn;
            this.dg5VchrType.Binding = new Binding
            {
                Converter = vdg5VchrTypeC,
                Mode = BindingMode.OneWay
            };

            // Same lookup for years: the row's Year_Id is matched against GEN_YEARS ids to show
            // the year's nameA.
            List<ComboEntity> vRefComboList3Y = listCombos.Where(p => p.tableName == "GEN_YEARS").ToList();
            RowIDToNameConverter<ComboEntity, HGoldInvoices> vdg3YearC =
               new RowIDToNameConverter<ComboEntity, HGoldInvoices>("Year_Id", "id", "nameA");
           
            vdg3YearC.ComboList = vRefComboList3Y;
            this.dg3Year =
                Tools.GetColFromColName(this.dg3, "dg3Year") as DataGridTextColumn;
            this.dg3Year.Binding = new Binding
            {
                Converter = vdg3YearC,
                Mode = BindingMode.OneWay
            };

            List<ComboEntity> vRefComboList4Y = listCombos.Where(p => p.tableName == "GEN_YEARS").ToList();
            RowIDToNameConverter<ComboEntity, HGoldInvoices> vdg4YearC =
               new RowIDToNameConverter<ComboEntity, HGoldInvoices>("Year_Id", "id", "nameA");

            vdg4YearC.ComboList = vRefComboList4Y;

            this.dg4Year =
                Tools.GetColFromColName(this.dg4, "dg4Year") as DataGridTextColumn;
            this.dg4Year.Binding = new Binding
            {
                Converter = vdg4YearC,
                Mode = BindingMode.OneWay
            };
            List<ComboEntity> vRefComboList5Y = listCombos.Where(p => p.tableName == "GEN_YEARS").ToList();
            RowIDToNameConverter<ComboEntity, HGoldInvoices> vdg5YearC =
               new RowIDToNameConverter<ComboEntity, HGoldInvoices>("Year_Id", "id", "nameA");

            vdg5YearC.ComboList = vRefComboList5Y;

            this.dg5Year =
                Tools.GetColFromColName(this.dg5, "dg5Year") as DataGridTextColumn;
            this.dg5Year.Binding = new Binding
            {
                Converter = vdg5YearC,
                Mode = BindingMode.OneWay
            };
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Rebinds dg2 to the last stored search result without calling the service.
        /// </summary>
        private void dg1btnViewDGRow_Click(object sender, RoutedEventArgs e)
        {
            LoadDg2();
        }

        private void LoadDg2()
        {
            
            try
            {
                dg2.ItemsSource = _HGoldInvoicesList;

            }
            catch (Exception ex)
            {

                System.Console.WriteLine(ex);
                throw;
            }
        }

        /// <summary>
        /// Opens the invoice editor for the clicked row; the button's DataContext is the
        /// HGoldInvoices row it sits in.
        /// </summary>
        private void dg2btnViewDGRow_Click(object sender, RoutedEventArgs e)
        {
            FloatingWindow1 vFloatingWindow;
           vFloatingWindow = new FloatingWindow1();
            HGoldInvoices vRow = (HGoldInvoices)((FrameworkElement)sender).DataContext;
            // Missing ids fall back to 0 before being passed to the editor.
            decimal _Gld_Inv_Id = ToolsShare.Nvl(vRow.Gld_Inv_Id, 0m);
            decimal _H_Gld_Id = ToolsShare.Nvl(vRow.H_Gld_Id, 0m);
            // The editor receives the row's voucher type, an empty string, the invoice id and the
            // header id, in that order.
            var vUserControl = new RENVAREX.Silverlight.Gold.pgGoldInvoices(ToolsShare.Nvl(vRow.Vchr_Type_Id, 0),
                "", _Gld_Inv_Id, _H_Gld_Id);
            vFloatingWindow.rootGrid.Children.Add(vUserControl);
            vFloatingWindow.Width = 1029;
            vFloatingWindow.Height = 550;
            // Passing the same host on lets the editor open further floating windows of its own.
            vUserControl.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(vFloatingWindow);

            vFloatingWindow.Show();
        }
        private void TxtNum_OnLostFocus(object vSender, RoutedEventArgs vE)
        {
            // Searches only if the number changed since the last search started here, so tabbing
            // through an unchanged box sends nothing.
            if (_TextChangedFlag.Value)
            {
                LoadHVouchers();
                // Reset right after the asynchronous request is sent, not when its result arrives.
                _TextChangedFlag.Value = false;
            }
        }

        private void CmbYear_OnSelectionChanged(object vSender, SelectionChangedEventArgs vE)
        {
            // The null check covers SelectionChanged firing while InitializeComponent has not yet
            // assigned the named fields.
            if (cmbYear != null)
                LoadHVouchers();
         
        }

        private void CmbVoucherType_OnSelectionChanged(object vSender, SelectionChangedEventArgs vE)
        {
            if (cmbVoucherType != null)
                LoadHVouchers();
        }

        #region TabIndex Ordering

        private readonly TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// Rebuilds the tab sequence on each page load, clearing it first: number box, voucher
        /// type, year, the number box again tagged "#1", then dg2.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtNum);
            tabOrder.ControlLstAdd(cmbVoucherType);
            tabOrder.ControlLstAdd(cmbYear);
            tabOrder.ControlLstAdd(txtNum, "#1");
            tabOrder.ControlLstAdd(dg2);
            // TabOderedCount starts at 1 and is decreased by one after the controls are added.
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }
        #endregion
    }
}
