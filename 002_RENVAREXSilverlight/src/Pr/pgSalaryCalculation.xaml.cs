/*
 * Runs a payroll screen that calculates, shows and deletes one month's salary lines for either one
 * employee or a range of employees, and keeps a separate per-month list of PrSalaryMonthPayed
 * records. Startup is a set of asynchronous service chains: company info leads to FillComboes, the
 * claim flag loads on its own, and special settings lead through the department and branch combos
 * and the closed-month list to the paid list. Calculate and delete first test the selected month
 * against the cached closed months, then ask the server, and only then start the long-running
 * operation. Most callbacks share page fields: the employee ids, the selected month's date range
 * and the busy indicator. They read month and year back from the combos instead of receiving them
 * as arguments.
 */
using RENVAREX.Entities;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.PR;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.PrSalaryTransactionService;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight.SerSServeService;

namespace RENVAREX.Silverlight.Pr
{
  public partial class pgSalaryCalculation : Page
  {
    /// <summary>
    /// Set to 1 by btnCalculate_Click and back to 0 when an employee number is looked up.
    /// GetPrSalaryMonthsByEmpIdMonthYear_Completed reads it to tell a reload after a calculation
    /// from a plain lookup.
    /// </summary>
    private int _CalcFlag;
    /// <summary>
    /// Closed payroll months, filled by GetAllCloseMonths_Completed near the end of the startup
    /// chain. The calculate and delete buttons need it to be loaded before they run.
    /// </summary>
    private List<PrCloseMonth> _ListAllCloseMonths;
    /// <summary>
    /// First and last day of the selected month, set by PrepareDate. For February 2024 they hold
    /// 2024-02-01 and 2024-02-29. They are used only for the local closed-month test.
    /// </summary>
    private DateTime _DateFrom;
    private DateTime _DateTo;
    public FloatingWindowHost FloatingWinHst;
    private ObservableCollection<PrSalariesTransactions> SalaryTransactionVs;
    private ObservableCollection<PrSalaryMonth_O> _ListSalaryMonths;
    private ObservableCollection<PrSalaryMonthPayed> _ListPrSalaryMonthPayed;
    /// <summary>
    /// Ids of the From and To employees behind txtEmpNum1 and txtEmpNum2, where 0 means no employee
    /// is chosen. In the first cmbAllEmp mode, lookups copy the first id into the second.
    /// </summary>
    private decimal _EmpId1;
    private decimal _EmpId2;
    /// <summary>
    /// Employee chosen in the paid-records section. It stays 0 until a number lookup, a search or
    /// the edit button sets it.
    /// </summary>
    private decimal _EmpId3;
    /// <summary>
    /// Id of the paid record loaded by the edit button. While it is 0, FillPrSalaryMonthPayed
    /// leaves the record's Id unset. ClearPayed resets it.
    /// </summary>
    private decimal _Id;
    /// <summary>
    /// Copied into txtEmpNum1 by FillComboes_Completed. The page only ever gives it its empty
    /// starting value.
    /// </summary>
    private string empNum = "";
    private FloatingWindow1 _FloatingWindowHosted;
    private ChildWindow _ChildWindowHosted;
    private Companies _Companies;
    private RENVAREXLaneguage _Lng;
    private string _ScreenPerm;
    private LangPermSetting _LangPermSetting;
    private ObservableCollection<ComboEntity> listCombos;
    /// <summary>
    /// One flag shared by all six employee number and name boxes. Each LostFocus handler acts only
    /// while the flag is true and then sets it back to false, so a single setting of the flag
    /// triggers at most one lookup or search.
    /// </summary>
    private RefBool _TextChangedFlag = new RefBool(false);
    /// <summary>
    /// Records which name box opened the search window ("Name1", "Name2" or "Name3").
    /// frmSearchOneColumn_Closed reads it to decide which row receives the chosen employee.
    /// </summary>
    private string _SearchType = "";
    /// <summary>
    /// Server payroll settings. Its Comp_Claim_Flag decides whether btnCalculate2 is shown.
    /// </summary>
    private PrSpecialSetting _PrSpecialSetting;
    private TabInexOrder tabOrder = new TabInexOrder();
    private TabInexOrder tabOrder3 = new TabInexOrder();
    /// <summary>
    /// dg3 row index saved by the paid-row edit and delete buttons.
    /// </summary>
    private int rowIndex3;

    public bool? DialogResult { get; set; }

    public bool CloseWhenCountZero { get; set; }

    /// <summary>
    /// Setting a window also subscribes to its Closed event. Assigning the same window again adds a
    /// second handler.
    /// </summary>
    public ChildWindow ChildWindowHosted
    {
      get
      {
        return this._ChildWindowHosted;
      }
      set
      {
        this._ChildWindowHosted = value;
        this._ChildWindowHosted.Closed += new EventHandler(this.ChildWindowHosted_Closed);
      }
    }

    /// <summary>
    /// Setting a window also subscribes to its Closed event, so assigning it twice makes
    /// MethodClosed run twice.
    /// </summary>
    public FloatingWindow1 FloatingWindowHosted
    {
      get
      {
        return this._FloatingWindowHosted;
      }
      set
      {
        this._FloatingWindowHosted = value;
        this._FloatingWindowHosted.Closed += new EventHandler(this.FloatingWindowHosted_Closed);
      }
    }

    public pgSalaryCalculation()
    {
      this._Lng = CommonValues.Lng;
      this.InitializeComponent();
      this._ScreenPerm = "mnuPRSalaryCalculation";
      if (this._Lng == RENVAREXLaneguage.Arabic)
        this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
      else if (this._Lng == RENVAREXLaneguage.English)
        this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
      // Language and permission settings load asynchronously. GetPerm_Completed applies them and
      // makes the layout visible again.
      this._LangPermSetting = new LangPermSetting(this.LayoutRoot, this._ScreenPerm);
      this._LangPermSetting.AddDG(this.dg1, "");
      this._LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(this.GetPerm_Completed);
      this._LangPermSetting.GetPermAsync();
      // The layout stays invisible until GetPerm_Completed sets opacity back to 1.
      this.LayoutRoot.Opacity = 0.0;
      // The culture is cloned first because the thread's culture object can be read-only. The
      // changes apply to the whole current thread, not only to this page: three currency decimals,
      // "/" as the currency separator, yyyy/MM/dd short dates.
      Thread.CurrentThread.CurrentCulture = (CultureInfo) Thread.CurrentThread.CurrentCulture.Clone();
      Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
      Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
      Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
      Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";
      // Months are added as the strings "1" to "12". Later code sets and reads SelectedValue as
      // these same strings, converting them with Nvl.
      for (int index = 1; index <= 12; ++index)
        this.cmbMonth.Items.Add(index.ToString());
      // Years run from ten before to ten after the current year, 21 entries; in 2024 that is 2014
      // to 2034.
      for (int index = -10; index <= 10; ++index)
        this.cmbYear.Items.Add((DateTime.Today.Date.Year + index).ToString());
      // The handlers treat index 0 as single-employee mode, where the second row mirrors the first
      // and is disabled. They treat index 1 as range mode, where both rows are enabled and the
      // server supplies the first and last employee.
      this.cmbAllEmp.Items.Add("احتساب موظف");
      this.cmbAllEmp.Items.Add("احتساب جميع الموظفين");
      // The year is set while no month is selected yet, so a year handler running now finds month
      // 0 and skips PrepareDate. Setting the month next gives both values, so the month handler
      // fills _DateFrom and _DateTo for the current month.
      this.cmbYear.SelectedValue = DateTime.Today.Date.Year.ToString();
      this.cmbMonth.SelectedValue = DateTime.Today.Date.Month.ToString();
      this.cmbAllEmp.SelectedIndex = 0;
      // All six boxes are tied to the same _TextChangedFlag instance.
      new TextChangeFlag(this.txtEmpNum1, this._TextChangedFlag);
      new TextChangeFlag(this.txtEmpName1, this._TextChangedFlag);
      new TextChangeFlag(this.txtEmpNum2, this._TextChangedFlag);
      new TextChangeFlag(this.txtEmpName2, this._TextChangedFlag);
      new TextChangeFlag(this.txtEmpNum3, this._TextChangedFlag);
      new TextChangeFlag(this.txtEmpName3, this._TextChangedFlag);
      this.MybusyIndicator.BusyContent = RENVAREXMessages.Process;
      // The busy indicator raised here is cleared by FillComboes_Completed at the end of the
      // company-info chain.
      this.MybusyIndicator.IsBusy = true;
      // Three independent startup chains begin here: company info then FillComboes; the claim
      // flag; and special settings, which continue through the combos and closed months to the
      // paid list. Their callbacks can complete in any order.
      svcSServeClient sserveClient = RenvarexWcfFactory.Create<svcSServeClient>();
      sserveClient.GetCompanyInfoCompleted += new EventHandler<GetCompanyInfoCompletedEventArgs>(this.GetCompanyInfo_Completed);
      sserveClient.GetCompanyInfoAsync();
      this.MyToolTips();
      this.FindCompanyClaimFlag();
      this.FindPrSpecialSetting();
    }

    private void FindPrSpecialSetting()
    {
      try
      {
        svcSalaryTransactionClient salaryTransactionClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
        salaryTransactionClient.FindPrSpecialSettingCompleted += new EventHandler<FindPrSpecialSettingCompletedEventArgs>(this.FindPrSpecialSetting_Completed);
        salaryTransactionClient.FindPrSpecialSettingAsync();
      }
      catch (Exception ex)
      {
        throw;
      }
    }

    private void FindPrSpecialSetting_Completed(object sender, FindPrSpecialSettingCompletedEventArgs e)
    {
      try
      {
        // A null result skips the button setup. The finally block still calls GetComboes, so the
        // startup chain continues either way.
        if (e.Result == null)
          return;
        this._PrSpecialSetting = e.Result;
        // Only a flag of exactly 1 shows btnCalculate2. A null flag counts as 0 and hides it.
        if (ToolsShare.Nvl(this._PrSpecialSetting.Comp_Claim_Flag, 0) == 1)
          this.btnCalculate2.Visibility = Visibility.Visible;
        else
          this.btnCalculate2.Visibility = Visibility.Collapsed;
      }
      catch (Exception ex)
      {
        throw;
      }
      finally
      {
        this.GetComboes();
      }
    }

    private void GetComboes()
    {
      // Department and branch rows are requested in one call. Each returned row carries its table
      // name, which PrepareCombo and the lookup below use to tell the two lists apart.
      ObservableCollection<ComboEntityParameter> vdata = new ObservableCollection<ComboEntityParameter>();
      vdata.Add(Tools.AddCombo("HR_DEPARTMENTS", "Dep_Id", "Dep_Name_A"));
      vdata.Add(Tools.AddCombo("HR_BRANCHES", "BRANCH_Id", "BRANCH_Name_A"));
      svcFillComboEntityClient fillComboEntityClient = RenvarexWcfFactory.Create<svcFillComboEntityClient>();
      fillComboEntityClient.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(this.FillComboEntity_Completed);
      fillComboEntityClient.FillComboEntityAsync(vdata);
    }

    private void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
    {
      try
      {
        this.listCombos = e.Result;
        // Adds an id-0 placeholder to the branch list and renames the department row that has id
        // 0. First throws if the server returned no such department row; the exception is
        // rethrown, but the finally block still calls FindAllCloseMonths.
        this.listCombos.Add(new ComboEntity()
        {
          id = 0M,
          nameA = "غير محدد",
          tableName = "HR_BRANCHES"
        });
        this.listCombos.Where<ComboEntity>((Func<ComboEntity, bool>) (x =>
        {
          if (x.id == 0M)
            return x.tableName.Equals("HR_DEPARTMENTS");
          return false;
        })).First<ComboEntity>().nameA = "جميع الدوائر";
        Tools.PrepareCombo(this.cmbDepName, this.listCombos, "HR_DEPARTMENTS");
        Tools.PrepareCombo(this.cmbBranchs, this.listCombos, "HR_BRANCHES");
        // Both combos start on id 0. GetMinMaxEmpNum, TestAllEmployees, calculateSalary and the
        // delete then send that value as their department or branch filter.
        this.cmbDepName.SelectedValue = 0M;
        this.cmbBranchs.SelectedValue = 0M;
      }
      catch
      {
        throw;
      }
      finally
      {
        this.FindAllCloseMonths();
      }
    }

    private void FindCompanyClaimFlag()
    {
      svcSalaryTransactionClient salaryTransactionClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
      salaryTransactionClient.FindCompanyClaimFlagCompleted += new EventHandler<FindCompanyClaimFlagCompletedEventArgs>(this.FindCompanyClaimFlag_Completed);
      salaryTransactionClient.FindCompanyClaimFlagAsync();
    }

    private void FindCompanyClaimFlag_Completed(object sender, FindCompanyClaimFlagCompletedEventArgs e)
    {
      // A nonzero result keeps the dg1SalaryAmount2 column visible. A result of 0 hides it.
      if (e.Result != 0)
        return;
      this.dg1.Columns[Tools.GetColIndexFromColName((DataGrid) this.dg1, "dg1SalaryAmount2")].Visibility = Visibility.Collapsed;
    }

    private void Page_Loaded(object sender, RoutedEventArgs e)
    {
      this.TabOrder();
      this.TabOrder3();
    }

    private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
    {
      // Applies the language texts and permission settings, then reveals the layout that the
      // constructor made transparent.
      this._LangPermSetting.FillLanuagesControls();
      this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");
      this.LayoutRoot.Opacity = 1.0;
    }

    private void GetCompanyInfo_Completed(object sender, GetCompanyInfoCompletedEventArgs e)
    {
      // Company info must be stored before FillComboes is called, because FillComboes_Completed
      // reads its digital format.
      this._Companies = e.Result;
      svcSalaryTransactionClient salaryTransactionClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
      salaryTransactionClient.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(this.FillComboes_Completed);
      salaryTransactionClient.FillComboesAsync();
    }

    private void GetPrSalaryMonthsByEmpIdMonthYear_Completed(object sender, GetPrSalaryMonthsByEmpIdMonthYearCompletedEventArgs e)
    {
      try
      {
        // On a null result the existing collection is emptied rather than replaced, or a new one
        // is created if there was none.
        if (e.Result == null)
        {
          if (this._ListSalaryMonths == null)
            this._ListSalaryMonths = new ObservableCollection<PrSalaryMonth_O>();
          else
            this._ListSalaryMonths.Clear();
        }
        else
          this._ListSalaryMonths = e.Result;
        this.dg1.ItemsSource = (IEnumerable) this._ListSalaryMonths;
        this.MybusyIndicator.IsBusy = false;
        // After a calculation (_CalcFlag 1) that returns no rows, a notice pops up.
        // Employee-number lookups set the flag to 0 and never show it.
        if (this._CalcFlag == 1 && this._ListSalaryMonths.Count == 0 && (ToolsShare.Nvl(this.txtEmpNum1, "").Trim().Length > 0 && ToolsShare.Nvl(this.txtEmpNum2, "").Trim().Equals(ToolsShare.Nvl(this.txtEmpNum2, "").Trim())))
          MessageBoxPopUp.Show("قد يكون للموظف اجازة بدون راتب او امومة");
      }
      catch
      {
        // The list is made non-null here so that CalcualateTotals, which runs after the catch, can
        // total an empty list instead of throwing.
        this.MybusyIndicator.IsBusy = false;
        if (this._ListSalaryMonths == null)
          this._ListSalaryMonths = new ObservableCollection<PrSalaryMonth_O>();
        MessageBoxPopUp.Show(RENVAREXMessages.ProcessFail);
      }
      // Runs after both the success path and the failure path, so the total boxes always match
      // what the grid shows.
      this.CalcualateTotals();
    }

    /// <summary>
    /// Sums the grid rows by salary type. Types 1 and 3 add to the salary total and types 2 and 4
    /// add to the deduction total. Other type ids add nothing, and a null amount counts as 0.
    /// </summary>
    private void CalcualateTotals()
    {
      int salaryType1 = 1;
      int salaryType3 = 3;
      int salaryType2 = 2;
      int salaryType4 = 4;
      double totalSalary = 0.0;
      double totalDeduct = 0.0;
      // _ListSalaryMonths must be non-null here. The only caller sets it on every path before
      // calling.
      foreach (PrSalaryMonth_O salaryMonth in (Collection<PrSalaryMonth_O>) this._ListSalaryMonths)
      {
        decimal? salaryTypeId = salaryMonth.Salary_Type_Id;
        if (salaryTypeId == (decimal) salaryType1 || salaryTypeId == (decimal) salaryType3)
          totalSalary += ToolsShare.Nvl(salaryMonth.Salary_Amount, 0.0);
        else if (salaryTypeId == (decimal) salaryType2 || salaryTypeId == (decimal) salaryType4)
          totalDeduct += ToolsShare.Nvl(salaryMonth.Salary_Amount, 0.0);
      }
      // Because of the absolute value, the net is the same whether deductions are stored as
      // negative or positive numbers. For example, rows of 500 and 100 in type 1 and -50 in type 2
      // give a salary of 600 and a net of 550.
      double totalNet = totalSalary - Math.Abs(totalDeduct);
      this.txtTotalSalary.Text = ToolsShare.Nvl(totalSalary, "");
      this.txtTotalDeduct.Text = ToolsShare.Nvl(totalDeduct, "");
      this.txtTotalNet.Text = ToolsShare.Nvl(totalNet, "");
    }

    private void GetPrSalaryMonthsBySalaryTransIdCompleted(object sender, GetPrSalaryMonthsBySalaryTransIdCompletedEventArgs e)
    {
    }

    private void GetPrSalariesTransactionsByEmpIdSalryCodeId_Completed(object sender, GetPrSalariesTransactionsByEmpIdSalryCodeIdCompletedEventArgs e)
    {
      if (e.Result.Count == 0 || e.Result[0].Date_To == null)
        return;
    }

    private void SaveSalaryTransaction_Completed(object sender, SaveSalaryTransactionCompletedEventArgs e)
    {
      this.MybusyIndicator.IsBusy = false;
    }

    private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
    {
      // empNum still holds its empty starting value, so this clears the first employee number.
      this.txtEmpNum1.Text = this.empNum;
      this.MybusyIndicator.IsBusy = false;
      // Looks up the grid's amount column by name and formats its binding with the company's
      // digital format. This needs _Companies, which GetCompanyInfo_Completed stores before
      // starting this call.
      this.dg1SalaryAmount = Tools.GetColFromColName((DataGrid) this.dg1, "dg1SalaryAmount") as DataGridTextColumn;
      this.dg1SalaryAmount.Binding.StringFormat = this._Companies.Company_Digital_Format;
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
    }

    private void FloatingWindowHosted_Closed(object sender, EventArgs e)
    {
      this.MethodClosed();
    }

    private void MethodClosed()
    {
      // Reports false on this page, then closes the hosting floating window if there is one.
      this.DialogResult = new bool?(false);
      if (this.FloatingWindowHosted == null)
        return;
      this.FloatingWindowHosted.Close();
    }

    private void ChildWindowHosted_Closed(object sender, EventArgs e)
    {
      this.MethodClosedChild();
    }

    private void MethodClosedChild()
    {
      // Reports false on this page but sets the hosting child window's DialogResult to true.
      this.DialogResult = new bool?(false);
      if (this.ChildWindowHosted == null)
        return;
      this.ChildWindowHosted.DialogResult = new bool?(true);
    }

    private void GetPrSalariesTransactionsByEmpIdDate_Completed(object sender, GetPrSalariesTransactionsByEmpIdDateCompletedEventArgs e)
    {
      try
      {
        if (e.Result == null)
        {
          if (this.SalaryTransactionVs == null)
            this.SalaryTransactionVs = new ObservableCollection<PrSalariesTransactions>();
          else
            this.SalaryTransactionVs.Clear();
        }
        else
        {
          // Each transaction's amount is prorated over the selected month by calculateSalary2. An
          // empty date string is treated there as the edge of the month. Any exception in this
          // block is swallowed by the empty catch.
          this.SalaryTransactionVs = e.Result;
          int year = ToolsShare.Nvl(this.cmbYear.SelectedValue, 0);
          int month = ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0);
          for (int index = 0; index < e.Result.ToList<PrSalariesTransactions>().Count; ++index)
            this.calculateSalary2(year, month, e.Result.ToList<PrSalariesTransactions>()[index].Date_From.ToString(), e.Result.ToList<PrSalariesTransactions>()[index].Date_To.ToString(), (double) ToolsShare.Nvl(e.Result.ToList<PrSalariesTransactions>()[index].Amount, 0.0));
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Returns the part of amount that falls inside the month. The transaction's dates are clipped
    /// to the month, the covered days are counted inclusively and that count is divided by the
    /// month's length. Example: February 2024 has 29 days, and an amount of 290 running from
    /// 2024-02-10 to 2024-03-15 is clipped to Feb 10 to Feb 29. That is 20 days, so 20 / 29 * 290 =
    /// 200.000.
    /// </summary>
    private double calculateSalary2(int salarYear, int salaryMonth, string dateFrom, string dateTo, double amount)
    {
      // The first of the month plus one month minus one day gives the last day. For example,
      // 2024-02-01 becomes 2024-03-01 and then 2024-02-29, giving 29.
      int daysInMonth = new DateTime(salarYear, salaryMonth, 1).AddMonths(1).AddDays(-1.0).Day;
      DateTime periodEnd = new DateTime(salarYear, salaryMonth, daysInMonth);
      DateTime periodStart = new DateTime(salarYear, salaryMonth, 1);
      // An empty start date means the transaction covers the month from its first day.
      if (dateFrom.Trim().Length == 0)
      {
        periodStart = new DateTime(salarYear, salaryMonth, 1);
      }
      else
      {
        try
        {
          // A start after the month's last day leaves nothing inside this month, so 0 is returned.
          if (periodEnd.Subtract(DateTime.Parse(string.Format("{0:dd/MM/yyyy}", dateFrom))).Days < 0)
            return 0.0;
          // A start before the first day of the month is clipped to that first day.
          if (periodStart.Subtract(DateTime.Parse(string.Format("{0:dd/MM/yyyy}", dateFrom))).Days > 0)
            periodStart = new DateTime(salarYear, salaryMonth, 1);
          else
            periodStart = DateTime.Parse(string.Format("{0:dd/MM/yyyy}", dateFrom));
        }
        catch (Exception ex)
        {
          // If the start cannot be parsed, the error is shown and periodStart keeps the first of
          // the month.
          MessageBox.Show(ex.Message);
        }
      }
      // An empty end date means the transaction runs to the last day of the month.
      if (dateTo.Trim().Length == 0)
      {
        try
        {
          periodEnd = new DateTime(salarYear, salaryMonth, daysInMonth);
        }
        catch (Exception ex)
        {
          Console.WriteLine("error2=" + ex.StackTrace);
        }
      }
      else
      {
        try
        {
          DateTime parsedDateTo = DateTime.Parse(string.Format("{0:dd/MM/yyyy}", dateTo));
          // An end after the month's last day is clipped to that last day.
          if (parsedDateTo.Subtract(periodEnd).Days > 0)
            periodEnd = new DateTime(salarYear, salaryMonth, daysInMonth);
          else
            periodEnd = DateTime.Parse(string.Format("{0:dd/MM/yyyy}", dateTo));
        }
        catch (Exception)
        {
          try
          {
            // If the end cannot be parsed, it falls back to the last day of the month.
            periodEnd = new DateTime(salarYear, salaryMonth, daysInMonth);
          }
          catch (Exception ex2)
          {
            Console.WriteLine("eer3=" + ex2.StackTrace);
          }
        }
      }
      // The day count is inclusive, hence the +1. Rounding to three decimals matches the three
      // currency digits set in the constructor.
      return Math.Round(((double) periodEnd.Subtract(periodStart).Days + 1.0) / (double) daysInMonth * amount, 3);
    }

    private void getSalaryMonthlyData()
    {
      // The query is sent only when the first employee id, the month and the year are all nonzero.
      // Otherwise the method just clears the busy indicator. Only _EmpId1 goes to the server, and
      // the result fills dg1 and the totals.
      if (ToolsShare.Nvl(this._EmpId1, 0M) != 0M && ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0) != 0 && ToolsShare.Nvl(this.cmbYear.SelectedValue, 0) != 0)
      {
        svcSalaryTransactionClient salaryTransactionClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
        salaryTransactionClient.GetPrSalaryMonthsByEmpIdMonthYearCompleted += new EventHandler<GetPrSalaryMonthsByEmpIdMonthYearCompletedEventArgs>(this.GetPrSalaryMonthsByEmpIdMonthYear_Completed);
        salaryTransactionClient.GetPrSalaryMonthsByEmpIdMonthYearAsync(this._EmpId1, ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0), ToolsShare.Nvl(this.cmbYear.SelectedValue, 0));
      }
      else
        this.MybusyIndicator.IsBusy = false;
    }

    private void txtEmpNum1_LostFocus(object sender, RoutedEventArgs e)
    {
      if (!this._TextChangedFlag.Value)
        return;
      // Resetting _CalcFlag means the reload this lookup may trigger does not show the notice
      // meant for after a calculation.
      this._CalcFlag = 0;
      svcSalaryTransactionClient salaryTransactionClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
      salaryTransactionClient.GetEmployeeByNumPRCompleted += new EventHandler<GetEmployeeByNumPRCompletedEventArgs>(this.GetEmployeeByNumPR_Completed);
      salaryTransactionClient.GetEmployeeByNumPRAsync(ToolsShare.Nvl(this.txtEmpNum1.Text, ""));
      // The flag is cleared right after the call starts, so leaving the box again without editing
      // it sends nothing.
      this._TextChangedFlag.Value = false;
    }

    private void GetEmployeeByNumPR_Completed(object sender, GetEmployeeByNumPRCompletedEventArgs e)
    {
      if (e.Result != null)
      {
        this.txtEmpName1.Text = e.Result.Emp_Name_A;
        // Emp_Id.Value throws if the returned employee has no id.
        this._EmpId1 = e.Result.Emp_Id.Value;
        // In range mode only the first row is set. In single mode the same employee is copied into
        // the second row and the month's salary lines are loaded.
        if (this.cmbAllEmp.SelectedIndex != 0)
          return;
        this.txtEmpNum2.Text = ToolsShare.Nvl(e.Result.Emp_Num, "");
        this.txtEmpName2.Text = ToolsShare.Nvl(e.Result.Emp_Name_A, "");
        this._EmpId2 = e.Result.Emp_Id.Value;
        this.getSalaryMonthlyData();
      }
      else
      {
        this.txtEmpName1.Text = "";
        this._EmpId1 = 0M;
      }
    }

    private void btnCalculate_Click(object sender, RoutedEventArgs e)
    {
      // Single mode needs both a nonzero typed number and an employee id resolved by a lookup or
      // search.
      if (this.cmbAllEmp.SelectedIndex == 0 && (ToolsShare.Nvl(this.txtEmpNum1.Text, 0) == 0 || ToolsShare.Nvl(this._EmpId1, 0) == 0))
      {
        MessageBox.Show(RENVAREXMessages.DataError);
      }
      else
      {
        // Range mode clears _EmpId1. The range then reaches the server only as the two
        // employee-number texts.
        if (this.cmbAllEmp.SelectedIndex == 1)
          this._EmpId1 = 0M;
        // Local test of the selected month against the cached closed months. _ListAllCloseMonths
        // must already be loaded by GetAllCloseMonths_Completed.
        if (Tools.MonthIsClosed(this._DateFrom.ToString("yyyyMMdd"), this._DateTo.ToString("yyyyMMdd"), this._ListAllCloseMonths.ToList<PrCloseMonth>()))
        {
          MessageBoxPopUp.Show(RENVAREXMessages.Month_Is_Closed);
        }
        else
        {
          this.MybusyIndicator.IsBusy = true;
          // Marks the following reload as a post-calculation one for
          // GetPrSalaryMonthsByEmpIdMonthYear_Completed.
          this._CalcFlag = 1;
          int year = ToolsShare.Nvl(this.cmbYear.SelectedValue, 0);
          int month = ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0);
          svcSalaryTransactionClient salaryTransactionClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
          salaryTransactionClient.GetCloseMonthCompleted += new EventHandler<GetCloseMonthCompletedEventArgs>(this.GetCloseMonth_Completed);
          // The server gets its own say on whether the month is closed before any employee test or
          // calculation starts.
          salaryTransactionClient.GetCloseMonthAsync(year, month);
        }
      }
    }

    private void GetCloseMonth_Completed(object sender, GetCloseMonthCompletedEventArgs e)
    {
      // A closed month stops the flow here and releases the busy indicator.
      if (e.Result)
      {
        MessageBox.Show("MONTH_IS_CLOSED");
        this.MybusyIndicator.IsBusy = false;
      }
      else
      {
        int year = ToolsShare.Nvl(this.cmbYear.SelectedValue, 0);
        int month = ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0);
        svcSalaryTransactionClient salaryTransactionClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
        // Twenty-minute send and receive timeouts are set on the binding before the call, because
        // the employee test runs over the whole selection.
        salaryTransactionClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
        salaryTransactionClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
        salaryTransactionClient.TestAllEmployeesCompleted += new EventHandler<TestAllEmployeesCompletedEventArgs>(this.TestAllEmployees_Completed);
        // TestAllEmployees receives the same employee numbers, month, year, department and branch
        // that calculateSalary sends later.
        salaryTransactionClient.TestAllEmployeesAsync(ToolsShare.Nvl(this.txtEmpNum1.Text.Trim(), ""), ToolsShare.Nvl(this.txtEmpNum2.Text.Trim(), ""), month, year, new decimal?(ToolsShare.Nvl(this.cmbDepName.SelectedValue, 0M)), ToolsShare.Nvl(this.cmbBranchs.SelectedValue, 0M));
      }
    }

    private void TestAllEmployees_Completed(object sender, TestAllEmployeesCompletedEventArgs e)
    {
      try
      {
        if (e.Result == null)
          return;
        Dictionary<decimal, string> result = e.Result;
        // Any returned entry blocks the calculation. The values are joined one per line, each with
        // a leading space, so "A" and "B" give " A\n B\n". They are shown in a 400 by 500 popup
        // and the busy indicator is cleared. The keys are not used. An empty dictionary goes on to
        // calculateSalary.
        if (result.Count > 0)
        {
          string messageText = "";
          foreach (KeyValuePair<decimal, string> keyValuePair in result)
            messageText = messageText + " " + keyValuePair.Value + "\n";
          new MessageBoxPopUp().Show("يجب معالجة حالات الموظفين", messageText, Buttons.Ok, 400.0, 500.0, 1.0);
          this.MybusyIndicator.IsBusy = false;
        }
        else
          this.calculateSalary();
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    private void calculateSalary()
    {
      svcSalaryTransactionClient salaryTransactionClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
      // The calculation call gets send and receive timeouts of two hours twenty minutes.
      salaryTransactionClient.Endpoint.Binding.SendTimeout = new TimeSpan(2, 20, 0);
      salaryTransactionClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(2, 20, 0);
      // The grid is emptied before the call, so old rows are not shown while the month is being
      // recalculated.
      this.dg1.ItemsSource = (IEnumerable) null;
      int year = ToolsShare.Nvl(this.cmbYear.SelectedValue, 0);
      int month = ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0);
      salaryTransactionClient.calculateSalaryCompleted += new EventHandler<calculateSalaryCompletedEventArgs>(this.CalculateSalary_Completed);
      salaryTransactionClient.calculateSalaryAsync(ToolsShare.Nvl(this.txtEmpNum1.Text.Trim(), ""), ToolsShare.Nvl(this.txtEmpNum2.Text.Trim(), ""), month, year, new decimal?(ToolsShare.Nvl(this.cmbDepName.SelectedValue, 0M)), ToolsShare.Nvl(this.cmbBranchs.SelectedValue, 0M));
    }

    private void CalculateSalary_Completed(object sender, calculateSalaryCompletedEventArgs e)
    {
      try
      {
        // A false result shows the failure message. On success, only single mode reloads the
        // employee's month lines.
        if (!e.Result)
        {
          MessageBoxPopUp.Show(RENVAREXMessages.ProcessFail);
        }
        else
        {
          MessageBoxPopUp.Show(RENVAREXMessages.ProcessCompletedSuccessfully);
          if (this.cmbAllEmp.SelectedIndex != 0)
            return;
          this.getSalaryMonthlyData();
        }
      }
      catch (Exception ex)
      {
        throw;
      }
      finally
      {
        // The finally block clears the busy indicator on every path, including the early return in
        // range mode.
        this.MybusyIndicator.IsBusy = false;
      }
    }

    private void cmbAllEmp_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      this.PrepareEmpNumName();
    }

    private void PrepareEmpNumName()
    {
      try
      {
        this.txtEmpNum1.Text = "";
        this.txtEmpName1.Text = "";
        this.txtEmpNum1.IsEnabled = false;
        this.txtEmpName1.IsEnabled = false;
        this.txtEmpNum2.Text = "";
        this.txtEmpName2.Text = "";
        this.txtEmpNum2.IsEnabled = false;
        this.txtEmpName2.IsEnabled = false;
        this.txtTotalSalary.Text = "";
        this.txtTotalDeduct.Text = "";
        this.txtTotalNet.Text = "";
        // Clears both employee ids and drops the month list and grid. Every mode, month and year
        // change starts from an empty form.
        this._EmpId1 = 0M;
        this._EmpId2 = 0M;
        if (this._ListSalaryMonths != null)
          this._ListSalaryMonths = (ObservableCollection<PrSalaryMonth_O>) null;
        this.dg1.ItemsSource = (IEnumerable) null;
        // Range mode enables both rows and asks the server for the first and last employee. Single
        // mode enables only the first row.
        if (this.cmbAllEmp.SelectedIndex == 1)
        {
          this.txtEmpNum1.IsEnabled = true;
          this.txtEmpName1.IsEnabled = true;
          this.txtEmpNum2.IsEnabled = true;
          this.txtEmpName2.IsEnabled = true;
          this.GetMinMaxEmpNum();
        }
        else
        {
          this.txtEmpNum1.IsEnabled = true;
          this.txtEmpName1.IsEnabled = true;
          this.txtEmpNum2.IsEnabled = false;
          this.txtEmpName2.IsEnabled = false;
        }
      }
      catch (Exception ex)
      {
        throw;
      }
    }

    private void GetMinMaxEmpNum()
    {
      this.MybusyIndicator.IsBusy = true;
      svcSalaryTransactionClient salaryTransactionClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
      // Five-minute timeouts are set. The busy indicator raised above is cleared in the finally
      // block of GetMinMaxEmpNum_Completed.
      salaryTransactionClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 5, 0);
      salaryTransactionClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 5, 0);
      int year = ToolsShare.Nvl(this.cmbYear.SelectedValue, 0);
      int month = ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0);
      salaryTransactionClient.GetMinMaxEmpNumCompleted += new EventHandler<GetMinMaxEmpNumCompletedEventArgs>(this.GetMinMaxEmpNum_Completed);
      salaryTransactionClient.GetMinMaxEmpNumAsync((decimal) ToolsShare.Nvl(this.cmbDepName.SelectedValue, 0), year, month);
    }

    /// <summary>
    /// The returned list is assumed to be ordered, so its first and last entries become the From
    /// and To employees of the range. An empty list leaves the range empty.
    /// </summary>
    private void GetMinMaxEmpNum_Completed(object sender, GetMinMaxEmpNumCompletedEventArgs e)
    {
      try
      {
        // A null or empty result returns early. The finally block still clears the busy indicator,
        // and the rows stay as PrepareEmpNumName left them.
        if (e.Result == null || e.Result.Count == 0)
          return;
        ObservableCollection<HrEmployees_O> listEmps = e.Result;
        this._EmpId1 = ToolsShare.Nvl(listEmps.FirstOrDefault<HrEmployees_O>().Emp_Id, 0M);
        this.txtEmpNum1.Text = ToolsShare.Nvl(listEmps.FirstOrDefault<HrEmployees_O>().Emp_Num, "");
        this.txtEmpName1.Text = listEmps.FirstOrDefault<HrEmployees_O>().Emp_Name_A;
        // The first department box is filled only when the first employee carries a department
        // list.
        if (listEmps.FirstOrDefault<HrEmployees_O>().ListHrEmpDepartments != null)
          this.txtDepName1.Text = ToolsShare.Nvl(listEmps.FirstOrDefault<HrEmployees_O>().ListHrEmpDepartments.FirstOrDefault<HrEmpDepartments>().Dep_Id, "");
        this._EmpId2 = ToolsShare.Nvl(listEmps.LastOrDefault<HrEmployees_O>().Emp_Id, 0M);
        this.txtEmpNum2.Text = ToolsShare.Nvl(listEmps.LastOrDefault<HrEmployees_O>().Emp_Num, "");
        this.txtEmpName2.Text = listEmps.LastOrDefault<HrEmployees_O>().Emp_Name_A;
        // For the last employee, both the department list and its first Dep_Id are checked before
        // filling txtDepName2.
        if (listEmps.LastOrDefault<HrEmployees_O>().ListHrEmpDepartments == null)
          return;
        if (listEmps.LastOrDefault<HrEmployees_O>().ListHrEmpDepartments.FirstOrDefault<HrEmpDepartments>().Dep_Id.HasValue)
          this.txtDepName2.Text = ToolsShare.Nvl(listEmps.LastOrDefault<HrEmployees_O>().ListHrEmpDepartments.FirstOrDefault<HrEmpDepartments>().Dep_Id, "");
      }
      catch (Exception ex)
      {
        throw;
      }
      finally
      {
        this.MybusyIndicator.IsBusy = false;
      }
    }

    private void cmbMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      // Runs before the guard below, so any month change resets the form and reloads the paid list
      // for the new month.
      this.PrepareEmpNumName();
      this.getSalaryMonthlyData();
      this.ListPrSalaryMonthPayed();
      if (this.cmbYear == null || this.cmbMonth == null)
        return;
      int year = ToolsShare.Nvl(this.cmbYear.SelectedValue, 0);
      int month = ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0);
      // If no month or year is selected (value 0), PrepareDate is skipped and the previous date
      // range stays in place.
      if (year == 0 || month == 0)
        return;
      this.PrepareDate(year, month);
    }

    private void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      // Same sequence as the month handler: reset the form, reload the paid list, then rebuild the
      // date range when both values are set.
      this.PrepareEmpNumName();
      this.getSalaryMonthlyData();
      this.ListPrSalaryMonthPayed();
      if (this.cmbYear == null || this.cmbMonth == null)
        return;
      int year = ToolsShare.Nvl(this.cmbYear.SelectedValue, 0);
      int month = ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0);
      if (year == 0 || month == 0)
        return;
      this.PrepareDate(year, month);
    }

    private void PrepareDate(int year, int month)
    {
      // Builds the first day as text from year*100+month: 2024 and 2 give "202402", plus "01",
      // which parses as 2024-02-01. The invariant culture keeps the thread's changed date pattern
      // from affecting the parse. A month outside 1 to 12 makes ParseExact throw.
      DateTime dateTime = DateTime.ParseExact((year * 100 + month).ToString() + "01", "yyyyMMdd", (IFormatProvider) CultureInfo.InvariantCulture);
      this._DateFrom = dateTime;
      this._DateTo = dateTime;
      // One month later minus one day is the month's last day, for example 2024-02-29.
      this._DateTo = this._DateTo.AddMonths(1);
      this._DateTo = this._DateTo.AddDays(-1.0);
    }

    /// <summary>
    /// Registers the main row's controls with tabOrder in sequence. The list starts at cmbAllEmp
    /// and names it again at the end with "#1", and TabOderedCount is set to 1 before the list and
    /// decremented after it.
    /// </summary>
    private void TabOrder()
    {
      this.tabOrder.ClearDics();
      this.tabOrder.ScrollWidth = 96.0;
      this.tabOrder.TabOderedCount = 1;
      this.tabOrder.ControlLstAdd(this.cmbAllEmp, "");
      this.tabOrder.ControlLstAdd(this.txtEmpNum1, "");
      this.tabOrder.ControlLstAdd(this.txtEmpName1, "");
      this.tabOrder.ControlLstAdd(this.txtEmpNum2, "");
      this.tabOrder.ControlLstAdd(this.txtEmpName2, "");
      this.tabOrder.ControlLstAdd(this.cmbMonth, "");
      this.tabOrder.ControlLstAdd(this.cmbYear, "");
      this.tabOrder.ControlLstAdd(this.btnCalculate, "");
      this.tabOrder.ControlLstAdd(this.cmbAllEmp, "#1");
      this.tabOrder.ControlLstAdd(this.dg1, "");
      --this.tabOrder.TabOderedCount;
    }

    /// <summary>
    /// Same registration for the paid-records section: txtEmpNum3 comes first and again with "#1".
    /// </summary>
    private void TabOrder3()
    {
      this.tabOrder3.ClearDics();
      this.tabOrder3.ScrollWidth = 96.0;
      this.tabOrder3.TabOderedCount = 1;
      this.tabOrder3.ControlLstAdd(this.txtEmpNum3, "");
      this.tabOrder3.ControlLstAdd(this.txtEmpName3, "");
      this.tabOrder3.ControlLstAdd(this.txtNote, "");
      this.tabOrder3.ControlLstAdd(this.txtEmpNum3, "#1");
      --this.tabOrder3.TabOderedCount;
    }

    private void MyToolTips()
    {
      ToolTipService.SetToolTip(this.btnCalculate, RENVAREXMessages.btnCalculate);
    }

    /// <summary>
    /// The delete flow follows calculate: a local closed-month check, a confirmation, then a server
    /// closed-month check before DeleteFromSalaryMonth. As in calculate, single mode here checks
    /// both the typed number and the resolved id.
    /// </summary>
    private void btnDelete_Click(object sender, RoutedEventArgs e)
    {
      if (this.cmbAllEmp.SelectedIndex == 0 && (ToolsShare.Nvl(this.txtEmpNum1.Text, 0) == 0 || ToolsShare.Nvl(this._EmpId1, 0) == 0))
      {
        MessageBox.Show(RENVAREXMessages.DataError);
      }
      else
      {
        if (this.cmbAllEmp.SelectedIndex == 1)
          this._EmpId1 = 0M;
        if (Tools.MonthIsClosed(this._DateFrom.ToString("yyyyMMdd"), this._DateTo.ToString("yyyyMMdd"), this._ListAllCloseMonths.ToList<PrCloseMonth>()))
        {
          MessageBoxPopUp.Show(RENVAREXMessages.Month_Is_Closed);
        }
        else
        {
          // The answer arrives in the Closed handler. Cancelling does nothing, and the busy
          // indicator is raised only after the user confirms.
          MessageBoxPopUp xMsg = new MessageBoxPopUp();
          xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
          xMsg.Closed += (s, ee) =>
          {
            if (xMsg.DialogResult != true)
              return;
            this.MybusyIndicator.IsBusy = true;
            int year = ToolsShare.Nvl(this.cmbYear.SelectedValue, 0);
            int month = ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0);
            svcSalaryTransactionClient salaryTransactionClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            salaryTransactionClient.GetCloseMonthCompleted += new EventHandler<GetCloseMonthCompletedEventArgs>(this.GetCloseMonth2_Completed);
            salaryTransactionClient.GetCloseMonthAsync(year, month);
          };
        }
      }
    }

    private void GetCloseMonth2_Completed(object sender, GetCloseMonthCompletedEventArgs e)
    {
      if (e.Result)
      {
        MessageBox.Show("MONTH_IS_CLOSED");
        this.MybusyIndicator.IsBusy = false;
      }
      else
      {
        int year = ToolsShare.Nvl(this.cmbYear.SelectedValue, 0);
        int month = ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0);
        svcSalaryTransactionClient salaryTransactionClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
        // Twenty-minute timeouts are set on the binding before the delete call.
        salaryTransactionClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
        salaryTransactionClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
        salaryTransactionClient.DeleteFromSalaryMonthCompleted += new EventHandler<DeleteFromSalaryMonthCompletedEventArgs>(this.DeleteFromSalaryMonth_Completed);
        // The delete sends the two employee-number texts, month, year and department.
        salaryTransactionClient.DeleteFromSalaryMonthAsync(ToolsShare.Nvl(this.txtEmpNum1.Text.Trim(), ""), ToolsShare.Nvl(this.txtEmpNum2.Text.Trim(), ""), month, year, new decimal?(ToolsShare.Nvl(this.cmbDepName.SelectedValue, 0M)));
      }
    }

    private void DeleteFromSalaryMonth_Completed(object sender, DeleteFromSalaryMonthCompletedEventArgs e)
    {
      if (e.Result)
      {
        MessageBox.Show(RENVAREXMessages.Deleted);
        // Single mode clears dg1 after a successful delete. Range mode leaves the grid as it was.
        if (this.cmbAllEmp.SelectedIndex == 0)
          this.dg1.ItemsSource = (IEnumerable) null;
      }
      else
      {
        MessageBox.Show(RENVAREXMessages.DeleteError);
      }
      // The busy indicator is released on both outcomes.
      this.MybusyIndicator.IsBusy = false;
    }

    private void txtEmpName1_LostFocus(object sender, RoutedEventArgs e)
    {
      if (!this._TextChangedFlag.Value)
        return;
      // Opens the employee search seeded with the typed first name.
      this.SearchEmp("Name1");
      this._TextChangedFlag.Value = false;
    }

    private void SearchEmp(string vType)
    {
      // Records which row asked, because the result comes back in frmSearchOneColumn_Closed, which
      // only receives the search control as sender.
      this._SearchType = vType;
      List<SearchColumnInfo> list = new List<SearchColumnInfo>();
      // EMP_ID is given zero width. The closed handler reads EMP_ID, EMP_NUM and the name and
      // department keys from ReValueDic.
      list.Add(new SearchColumnInfo()
      {
        ColNameA = "EMP_ID",
        ColWidth = 0.0
      });
      list.Add(new SearchColumnInfo()
      {
        ColNameA = "RowNo",
        ColWidth = 20.0
      });
      ChildWindow1 cw = new ChildWindow1();
      SearchLargeData search = null;
      list.Add(new SearchColumnInfo()
      {
        ColNameA = "EMP_NUM",
        ColHeaderA = "الرقم",
        ColHeaderE = "Number",
        ColWidth = 100.0
      });
      // Only the name column is searchable, in text mode. ColNameE supplies the column used for
      // English names.
      list.Add(new SearchColumnInfo()
      {
        ColNameA = "EMP_NAME",
        ColNameE = "EMP_NAME_E",
        ColHeaderA = "الاسم",
        ColHeaderE = "Name",
        ColWidth = 200.0,
        SearchMode = SearchMode.Text,
        IsSerchable = true
      });
      list.Add(new SearchColumnInfo()
      {
        ColNameA = "DEP_NAME_A",
        ColHeaderA = "الرقم",
        ColHeaderE = "Number",
        ColWidth = 100.0
      });
      search = new SearchLargeData("EMPLOYEES", "EMP_DEP", "EMP_ID", list);
      // An unknown vType leaves SearchValue and the focus target unset.
      if (vType.Equals("Name1"))
      {
        search.SearchValue = this.txtEmpName1.Text.Trim();
        search.FocusedControlAfterClosed = this.txtEmpName1;
      }
      else if (vType.Equals("Name2"))
      {
        search.SearchValue = this.txtEmpName2.Text.Trim();
        search.FocusedControlAfterClosed = this.txtEmpName2;
      }
      else if (vType.Equals("Name3"))
      {
        search.SearchValue = this.txtEmpName3.Text.Trim();
        search.FocusedControlAfterClosed = this.txtEmpName3;
      }
      search.ChildWindowHosted = cw;
      cw.rootGrid.Children.Add(search);
      cw.Width = 400.0;
      cw.Height = 400.0;
      cw.Title = "Window ";
      // The page listens to the search's Closed event. The child window's own Closed event is
      // passed to search.Event_Closed.
      search.Closed += new EventHandler(this.frmSearchOneColumn_Closed);
      cw.Closed += new EventHandler(search.Event_Closed);
      search.ShowAndCloseIfOneRowFound();
    }

    private void frmSearchOneColumn_Closed(object sender, EventArgs e)
    {
      SearchBasic search = sender as SearchBasic;
      // Only a true DialogResult counts as a choice. False or null take the clearing branches
      // below.
      if (search.DialogResult == true)
      {
        if (this._SearchType.Equals("Name1"))
        {
          this._EmpId1 = ToolsShare.Nvl(search.ReValueDic["EMP_ID"], 0M);
          this.txtEmpNum1.Text = ToolsShare.Nvl(search.ReValueDic["EMP_NUM"], "");
          // In Arabic the name and department are read from EMP_NAME and DEP_NAME_A. In any other
          // language they are read from EMP_NAME_E and DEP_NAME_E.
          this.txtEmpName1.Text = ToolsShare.Nvl(search.ReValueDic[this._Lng == RENVAREXLaneguage.Arabic ? "EMP_NAME" : "EMP_NAME_E"], "");
          this.txtDepName1.Text = ToolsShare.Nvl(search.ReValueDic[this._Lng == RENVAREXLaneguage.Arabic ? "DEP_NAME_A" : "DEP_NAME_E"], "");
          // In single mode the chosen employee is copied into the second row and the month's
          // salary lines are loaded.
          if (this.cmbAllEmp.SelectedIndex != 0)
            return;
          this.txtEmpNum2.Text = this.txtEmpNum1.Text;
          this.txtEmpName2.Text = this.txtEmpName1.Text;
          this._EmpId2 = this._EmpId1;
          this.txtDepName2.Text = this.txtDepName1.Text;
          this.getSalaryMonthlyData();
        }
        else if (this._SearchType.Equals("Name2"))
        {
          this._EmpId2 = ToolsShare.Nvl(search.ReValueDic["EMP_ID"], 0M);
          this.txtEmpNum2.Text = ToolsShare.Nvl(search.ReValueDic["EMP_NUM"], "");
          this.txtEmpName2.Text = ToolsShare.Nvl(search.ReValueDic[this._Lng == RENVAREXLaneguage.Arabic ? "EMP_NAME" : "EMP_NAME_E"], "");
          this.txtDepName2.Text = ToolsShare.Nvl(search.ReValueDic[this._Lng == RENVAREXLaneguage.Arabic ? "DEP_NAME_A" : "DEP_NAME_E"], "");
        }
        else
        {
          if (!this._SearchType.Equals("Name3"))
            return;
          this._EmpId3 = ToolsShare.Nvl(search.ReValueDic["EMP_ID"], 0M);
          this.txtEmpNum3.Text = ToolsShare.Nvl(search.ReValueDic["EMP_NUM"], "");
          this.txtEmpName3.Text = ToolsShare.Nvl(search.ReValueDic[this._Lng == RENVAREXLaneguage.Arabic ? "EMP_NAME" : "EMP_NAME_E"], "");
        }
      }
      else if (this._SearchType.Equals("Name1"))
      {
        // When the search is not confirmed, the row that opened it is cleared. For the first row
        // in single mode, the copied second row is cleared too.
        this._EmpId1 = 0M;
        this.txtEmpNum1.Text = "";
        this.txtEmpName1.Text = "";
        this.txtDepName1.Text = "";
        if (this.cmbAllEmp.SelectedIndex != 0)
          return;
        this.txtEmpNum2.Text = "";
        this.txtEmpName2.Text = "";
        this._EmpId2 = 0M;
        this.txtDepName2.Text = "";
      }
      else if (this._SearchType.Equals("Name2"))
      {
        this._EmpId2 = 0M;
        this.txtEmpNum2.Text = "";
        this.txtEmpName2.Text = "";
        this.txtDepName2.Text = "";
      }
      else
      {
        if (!this._SearchType.Equals("Name3"))
          return;
        this._EmpId3 = 0M;
        this.txtEmpNum3.Text = "";
        this.txtEmpName3.Text = "";
      }
    }

    private void cmbDepName_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
    }

    private void btnCalculate2_Click(object sender, RoutedEventArgs e)
    {
      // The local closed-month test is skipped if the closed months are not loaded yet. This
      // button does no server month check and no employee test before calculating.
      if (this._ListAllCloseMonths != null && Tools.MonthIsClosed(this._DateFrom.ToString("yyyyMMdd"), this._DateTo.ToString("yyyyMMdd"), this._ListAllCloseMonths.ToList<PrCloseMonth>()))
      {
        MessageBoxPopUp.Show(RENVAREXMessages.Month_Is_Closed);
        return;
      }
      this.MybusyIndicator.IsBusy = true;
      svcSalaryTransactionClient salaryTransactionClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
      // The same two-hour-twenty-minute timeouts as calculateSalary are used.
      salaryTransactionClient.Endpoint.Binding.SendTimeout = new TimeSpan(2, 20, 0);
      salaryTransactionClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(2, 20, 0);
      this.dg1.ItemsSource = (IEnumerable) null;
      int year = ToolsShare.Nvl(this.cmbYear.SelectedValue, 0);
      int month = ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0);
      salaryTransactionClient.calculatesalaryWMultiDepsCompleted += new EventHandler<calculatesalaryWMultiDepsCompletedEventArgs>(this.calculatesalaryWMultiDeps_Completed);
      salaryTransactionClient.calculatesalaryWMultiDepsAsync(ToolsShare.Nvl(this.txtEmpNum1.Text.Trim(), ""), ToolsShare.Nvl(this.txtEmpNum1.Text.Trim(), ""), month, year, new decimal?(ToolsShare.Nvl(this.cmbDepName.SelectedValue, 0M)));
    }

    private void calculatesalaryWMultiDeps_Completed(object sender, calculatesalaryWMultiDepsCompletedEventArgs e)
    {
      try
      {
        // The result is not inspected. Single mode reloads the month lines, and the finally block
        // releases the busy indicator on every path.
        if (this.cmbAllEmp.SelectedIndex != 0)
          return;
        this.getSalaryMonthlyData();
      }
      catch (Exception ex)
      {
        throw;
      }
      finally
      {
        this.MybusyIndicator.IsBusy = false;
      }
    }

    private void txtEmpNum2_LostFocus(object sender, RoutedEventArgs e)
    {
      if (!this._TextChangedFlag.Value)
        return;
      this._CalcFlag = 0;
      svcSalaryTransactionClient salaryTransactionClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
      // The second row is looked up with GetEmployeeByNum, while the first and third rows use
      // GetEmployeeByNumPR.
      salaryTransactionClient.GetEmployeeByNumCompleted += new EventHandler<GetEmployeeByNumCompletedEventArgs>(this.GetEmployeeByNum2_Completed);
      salaryTransactionClient.GetEmployeeByNumAsync(ToolsShare.Nvl(this.txtEmpNum2.Text, ""));
      this._TextChangedFlag.Value = false;
    }

    private void GetEmployeeByNum2_Completed(object sender, GetEmployeeByNumCompletedEventArgs e)
    {
      // Only the second row is updated. Nothing is reloaded, and a missing employee clears the
      // name and sets the id to 0.
      if (e.Result != null)
      {
        this.txtEmpName2.Text = e.Result.Emp_Name_A;
        this._EmpId2 = e.Result.Emp_Id.Value;
      }
      else
      {
        this.txtEmpName2.Text = "";
        this._EmpId2 = 0M;
      }
    }

    private void txtEmpName2_LostFocus(object sender, RoutedEventArgs e)
    {
      if (!this._TextChangedFlag.Value)
        return;
      this.SearchEmp("Name2");
      this._TextChangedFlag.Value = false;
    }

    private void btnAddRow3_Click(object sender, RoutedEventArgs e)
    {
      // Saving needs both a resolved employee id and a non-blank employee number.
      if (this._EmpId3 == 0M || ToolsShare.Nvl(this.txtEmpNum3.Text, "").Trim().Length == 0)
      {
        MessageBox.Show(RENVAREXMessages.DataError);
      }
      else
      {
        this.MybusyIndicator.BusyContent = RENVAREXMessages.Process;
        this.MybusyIndicator.IsBusy = true;
        svcSalaryTransactionClient salaryTransactionClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
        salaryTransactionClient.SavePrSalaryMonthPayedCompleted += new EventHandler<SavePrSalaryMonthPayedCompletedEventArgs>(this.SavePrSalaryMonthPayed_Completed);
        // The record is built from the paid-section inputs and the selected month and year.
        PrSalaryMonthPayed monthPayed = this.FillPrSalaryMonthPayed();
        salaryTransactionClient.SavePrSalaryMonthPayedAsync(monthPayed);
      }
    }

    private PrSalaryMonthPayed FillPrSalaryMonthPayed()
    {
      int year = ToolsShare.Nvl(this.cmbYear.SelectedValue, 0);
      int month = ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0);
      PrSalaryMonthPayed prSalaryMonthPayed = new PrSalaryMonthPayed();
      // Id is set only when _Id is positive, that is after the edit button loaded a row. Otherwise
      // it keeps the entity's default value.
      if (ToolsShare.Nvl(this._Id, 0M) > 0M)
        prSalaryMonthPayed.Id = this._Id;
      prSalaryMonthPayed.Month = month;
      prSalaryMonthPayed.Year = year;
      prSalaryMonthPayed.Notes = ToolsShare.Nvl(this.txtNote.Text, "");
      prSalaryMonthPayed.Emp_Id = this._EmpId3;
      prSalaryMonthPayed.Emp_Num = ToolsShare.Nvl(this.txtEmpNum3.Text, "");
      prSalaryMonthPayed.Emp_Name = ToolsShare.Nvl(this.txtEmpName3.Text, "");
      return prSalaryMonthPayed;
    }

    private void ListPrSalaryMonthPayed()
    {
      // Reloads the paid list for the selected year and month. It runs at the end of startup, on
      // month and year changes, and after a successful save or delete.
      this.MybusyIndicator.BusyContent = RENVAREXMessages.Process;
      this.MybusyIndicator.IsBusy = true;
      svcSalaryTransactionClient salaryTransactionClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
      int year = ToolsShare.Nvl(this.cmbYear.SelectedValue, 0);
      int month = ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0);
      salaryTransactionClient.ListPrSalaryMonthPayedCompleted += new EventHandler<ListPrSalaryMonthPayedCompletedEventArgs>(this.ListPrSalaryMonthPayed_Completed);
      salaryTransactionClient.ListPrSalaryMonthPayedAsync(year, month);
    }

    private void ListPrSalaryMonthPayed_Completed(object sender, ListPrSalaryMonthPayedCompletedEventArgs e)
    {
      try
      {
        // A null result becomes an empty collection, so dg3 binds to an empty list instead of
        // keeping stale rows.
        if (e.Result == null)
          this._ListPrSalaryMonthPayed = new ObservableCollection<PrSalaryMonthPayed>();
        else
          this._ListPrSalaryMonthPayed = e.Result;
        this.Dg3Order();
      }
      catch (Exception ex)
      {
        throw;
      }
      finally
      {
        this.MybusyIndicator.IsBusy = false;
      }
    }

    private void Dg3Order()
    {
      if (this._ListPrSalaryMonthPayed == null)
        this._ListPrSalaryMonthPayed = new ObservableCollection<PrSalaryMonthPayed>();
      this.dg3.ItemsSource = (IEnumerable) this._ListPrSalaryMonthPayed;
    }

    private void SavePrSalaryMonthPayed_Completed(object sender, SavePrSalaryMonthPayedCompletedEventArgs e)
    {
      try
      {
        // The service reports success with the text "OK". Any other text is shown to the user as
        // it is. On success the list is reloaded and the form is cleared.
        if (!e.Result.Equals("OK"))
        {
          MessageBox.Show(e.Result);
        }
        else
        {
          this.ListPrSalaryMonthPayed();
          this.ClearPayed();
        }
      }
      catch (Exception ex)
      {
        throw;
      }
      finally
      {
        this.MybusyIndicator.IsBusy = false;
      }
    }

    private void ClearPayed()
    {
      // Resetting _Id means the next save goes out without an Id.
      this._Id = 0M;
      this._EmpId3 = 0M;
      this.txtEmpNum3.Text = "";
      this.txtEmpName3.Text = "";
      this.txtNote.Text = "";
    }

    private void btnCancelRow3_Click(object sender, RoutedEventArgs e)
    {
      this.ClearPayed();
    }

    private void txtEmpNum3_LostFocus(object sender, RoutedEventArgs e)
    {
      if (!this._TextChangedFlag.Value)
        return;
      // Same lookup as the first row, but only the third row's name and id are updated.
      svcSalaryTransactionClient salaryTransactionClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
      salaryTransactionClient.GetEmployeeByNumPRCompleted += new EventHandler<GetEmployeeByNumPRCompletedEventArgs>(this.GetEmployeeByNumPR3_Completed);
      salaryTransactionClient.GetEmployeeByNumPRAsync(ToolsShare.Nvl(this.txtEmpNum3.Text, ""));
      this._TextChangedFlag.Value = false;
    }

    private void GetEmployeeByNumPR3_Completed(object sender, GetEmployeeByNumPRCompletedEventArgs e)
    {
      if (e.Result != null)
      {
        this.txtEmpName3.Text = e.Result.Emp_Name_A;
        this._EmpId3 = e.Result.Emp_Id.Value;
        this.txtEmpName3.Text = ToolsShare.Nvl(e.Result.Emp_Name_A, "");
      }
      else
      {
        this.txtEmpName3.Text = "";
        this._EmpId3 = 0M;
      }
    }

    private void txtEmpName3_LostFocus(object sender, RoutedEventArgs e)
    {
      if (!this._TextChangedFlag.Value)
        return;
      this.SearchEmp("Name3");
      this._TextChangedFlag.Value = false;
    }

    private void dg3btnDelDGRow_Click(object sender, RoutedEventArgs e)
    {
      // The row is taken from the clicked button's DataContext, so the row removed is the one
      // whose button was pressed, whichever row is selected.
      PrSalaryMonthPayed clickedRow = ((FrameworkElement) sender).DataContext as PrSalaryMonthPayed;
      MessageBoxPopUp xMsg = new MessageBoxPopUp();
      xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
      xMsg.Closed += (s, ee) =>
      {
        if (xMsg.DialogResult != true)
          return;
        this.rowIndex3 = ToolsShare.Nvl(this.dg3.SelectedIndex, 0);
        PrSalaryMonthPayed vEntity = new PrSalaryMonthPayed();
        // The clicked row is copied before sending, so the bound item is not changed.
        Tools.CopyEntity<PrSalaryMonthPayed>(vEntity, clickedRow);
        svcSalaryTransactionClient salaryTransactionClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
        salaryTransactionClient.DeletePrSalaryMonthPayedCompleted += new EventHandler<DeletePrSalaryMonthPayedCompletedEventArgs>(this.DeletePrSalaryMonthPayed_Completed);
        salaryTransactionClient.DeletePrSalaryMonthPayedAsync(vEntity);
      };
    }

    private void DeletePrSalaryMonthPayed_Completed(object sender, DeletePrSalaryMonthPayedCompletedEventArgs e)
    {
      // "OK" reloads the paid list. Any other text shows the generic delete error.
      if (e.Result.Equals("OK"))
        this.ListPrSalaryMonthPayed();
      else
        MessageBox.Show(RENVAREXMessages.DeleteError);
    }

    private void dg3btnEditDGRow_Click(object sender, RoutedEventArgs e)
    {
      // Edit reads dg3.SelectedItem and copies it into the paid-section inputs.
      this.rowIndex3 = ToolsShare.Nvl(this.dg3.SelectedIndex, 0);
      PrSalaryMonthPayed vEntity = new PrSalaryMonthPayed();
      Tools.CopyEntity<PrSalaryMonthPayed>(vEntity, (PrSalaryMonthPayed) this.dg3.SelectedItem);
      this.txtEmpNum3.Text = ToolsShare.Nvl(vEntity.Emp_Num, "");
      this.txtEmpName3.Text = ToolsShare.Nvl(vEntity.Emp_Name, "");
      this.txtNote.Text = ToolsShare.Nvl(vEntity.Notes, "");
      // Setting _Id and _EmpId3 makes the next Add save carry this record's Id.
      this._Id = ToolsShare.Nvl(vEntity.Id, 0M);
      this._EmpId3 = ToolsShare.Nvl(vEntity.Emp_Id, 0M);
    }

    private void FindAllCloseMonths()
    {
      svcSalaryTransactionClient salaryTransactionClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
      salaryTransactionClient.GetAllCloseMonthsCompleted += new EventHandler<GetAllCloseMonthsCompletedEventArgs>(this.GetAllCloseMonths_Completed);
      salaryTransactionClient.GetAllCloseMonthsAsync();
    }

    private void GetAllCloseMonths_Completed(object sender, GetAllCloseMonthsCompletedEventArgs e)
    {
      try
      {
        // The result is copied into a List. A null result throws, and the exception is rethrown,
        // but the finally block still loads the paid list.
        if (e.Result.Count > 0)
          this._ListAllCloseMonths = e.Result.ToList<PrCloseMonth>();
        else
          this._ListAllCloseMonths = new List<PrCloseMonth>();
        // Rebuilds the date range from the combos, since the closed-month test needs both the list
        // and the dates.
        this.PrepareDate(ToolsShare.Nvl(this.cmbYear.SelectedValue, 0), ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0));
      }
      catch (Exception ex)
      {
        throw;
      }
      finally
      {
        // The final step of the startup chain, run whether or not loading the closed months
        // succeeded.
        this.ListPrSalaryMonthPayed();
      }
    }
  }
}
