/*
 * Declares the private state of a Silverlight page partial class: one bill record, lists of combo
 * entries, nullable and decimal identifiers, numeric counters and flags, and language and
 * permission settings, each set to its starting value when the page is constructed.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using Newtonsoft.Json;
using System.Windows.Browser;

using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;

using RENVAREX.Entities.LGS;

using SilverFlow.Controls;
using System.Windows.Threading;
using RENVAREX.Silverlight.Lgs;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsBills : Page
    {

        #region Private Fields

        private LgsBills _LgsBillsOne;


        private List<ListOfCombo> _lstBranch;

        private List<ListOfCombo> _obsAccIdCashAccounts;
        private List<ListOfCombo> _LstLgsWarmth;
        private List<ListOfCombo> _LstUnitId;

        double _LgsBlNet = 0;
        string _CurrentColumn;
        string _sp6RowIndex;
        int _BlTransFlag = 0;
        int _BillTransFlag = 0;
        int _MybusyIndicatorCount = 0;

        private decimal _LgsBlIdFromDet;
        /// <summary>
        /// Starts at -1 rather than the decimal default of 0; the three identifiers declared
        /// together below start at -1 as well.
        /// </summary>
        private decimal _sp6LgsBldItmSpsId = -1;

        private int _LgsBlSubNum = 0;
        /// <summary>
        /// Nullable decimals here and below start as null, so an unset identifier stays distinct
        /// from a real identifier of zero.
        /// </summary>
        private decimal? _ClnIdCon = null;
        private decimal? _ClnIdFor = null;

        private decimal _LgsBlIdOld;

        private decimal? _LgsLdUnldIdLd = null;
        private decimal? _LgsLdUnldIdUnld = null;
        private decimal _ClnIdClient;

        private decimal _sp2LgsBldCntSpsId = -1;
        private decimal _sp3LgsBldTrckSpsId = -1;
        private decimal _sp4LgsBldPltSpsId = -1;

        private int _IsLoaded = 0;
        private decimal? _LgsTrnsId = null;

        decimal? _sp6LgsItmId = null;
        decimal? _sp6LgsItmSubId = null;

        List<ListOfCombo> _LstCurrencies;
        /// <summary>
        /// ObservableCollection raises change notifications, so controls bound to it refresh when
        /// items are added or removed, unlike the List above.
        /// </summary>
        ObservableCollection<ComboItem> _ObsCurrencies;

        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;
        private int _ChangeBlNum = 0;

        #endregion


    }
}
