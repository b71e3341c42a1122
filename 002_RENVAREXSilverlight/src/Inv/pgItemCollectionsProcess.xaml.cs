/*
 * Holds the state of a Silverlight page, declared as fields of a partial class: integer counters
 * and flags that start at zero, nullable decimal ids, scroll links, toolbar images, observable
 * collections and lookup dictionaries. Collections, images and scroll links start as null and must
 * be assigned before use, while both dictionaries start empty.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;

using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.INV;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using RENVAREX.Entities.OtherEntities;

using System.Net.Http.Headers;
using System.Net.Http;
using System.ComponentModel.DataAnnotations;

using System.Windows.Media.Imaging;
using RENVAREX.BasicEntities;


using System.Windows.Controls.Primitives;
using System.Security;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItemCollectionsProcess : Page
    {

        Int32 _ComboChangeFlage = 0;
        Int32 _StartInput = 0;
        /// <summary>
        /// Both ids are null until set, so "no value" stays apart from zero.
        /// </summary>
        Decimal? _ItmInId, _ItmOutId;

        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Public and null until assigned, so any invocation needs a null check.
        /// </summary>
        public EventHandler OpenScreenFromMainProject;

        ConnectScrolls _ScrollViewConnect1 = null;
        ConnectScrolls _ScrollViewConnect2 = null;
        ConnectScrolls _ScrollViewConnect4 = null;

        BitmapImage _imgExcel = null;
        BitmapImage _imgPrint = null;

        Boolean _EnableBtnFields = false;
        Double _ExClctPrcQuantity = 0;
        IDictionary<String, Double> _DicExClctdPrcQuantity = null;

        Double _ClctExpenses = 0;
        Int32 _FirstTime = 0;
        Int32 _CmbChangFlag = 0;
        /// <summary>
        /// Two Decimal keys lead to one Decimal; for example, outer key 5 then inner key 2 could
        /// give 10.
        /// </summary>
        Dictionary<Decimal, Dictionary<Decimal, Decimal>> _DicRefStore = new Dictionary<Decimal,Dictionary<Decimal,Decimal>>(); //البند/المخزن/الكمية
        Dictionary<Decimal, String> _DicStoreName = new Dictionary<Decimal,string>();
        RENVAREXLaneguage _Lng;  //To Language
        String _ScreenPerm = null;
        LangPermSetting _LangPermSetting;
     
        /// <summary>
        /// Two fields of one type; the second is private.
        /// </summary>
        ClctPrc_Itm_Unit_Stor _OneClctPrc_Itm_Unit_Stor;
        private ClctPrc_Itm_Unit_Stor _OneClctPrc_Itm_Unit_StorTmp;
        List<ListOfCombo> _lstInvEmployees;

        ObservableCollection<ClctdPrc_Itm_Unit_Stor> _obsClctdPrcItm_UnitStor = null;
        ObservableCollection<ClctPrcIn_Itm_Unit> _ObsClctPrcIn_Itm_Unit = null;
        ObservableCollection<ClctPrcOut_Itm_Unit> _ObsClctPrcOut_Itm_Unit = null;
        ObservableCollection<InvClctPrcEmployee> _ObsInvClctPrcEmployee = null;
        
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo = null;
      
        /// <summary>
        /// One Int32 per tab, each starting at 0.
        /// </summary>
        Int32 _IsUpdatedTab1 = 0;
        Int32 _IsUpdatedTab2 = 0;
        Int32 _IsUpdatedTab3 = 0;
        Int32 _IsUpdatedTab4 = 0;
    }
}
