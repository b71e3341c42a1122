/*
 * Holds the private state of a Silverlight page: a collection of LgsReferences records and one
 * single record, many nullable decimal identifiers, four non-nullable decimal identifiers, two
 * lists of ListOfCombo items, a FloatingWindow1 reference, and integer counters and flags. No
 * methods are declared here, so these fields only store values.
 */
#region

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using SilverFlow.Controls;
using RENVAREX.Entities.LGS;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;

#endregion

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsReferences : Page
    {
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;
        private ConnectScrolls ScrollViewConnect6;

        private bool _Result;
        private decimal _ReVal;

        #region Search
        #endregion

        #region Variable
        /// <summary>
        /// ObservableCollection raises change notifications when items are added, removed or
        /// replaced, so controls bound to it can refresh.
        /// </summary>
        private ObservableCollection<LgsReferences> _obsLgsReferences;
        private LgsReferences _LgsReferencesOne;
        /// <summary>
        /// Being nullable, these identifiers can be null to mean that no value has been set.
        /// </summary>
        private decimal? _LgsRefId;
        private decimal? _LgsRefIdOld;
        private decimal? _ClnIdClient;
        private decimal? _LgsBlId;
        private decimal? _ClnIdConsignee;
        private decimal? _ClnIdForwarder;
        private decimal? _LgsTrnsId;
        private decimal? _LgsLdUnldIdLd;
        private decimal? _LgsLdUnldIdUnld;
        private decimal? _LgsDecClsId;
        private decimal? _sp6LgsItmId;
        private decimal? _sp6LgsItmSubId;

        private decimal? _ClnIdConsider;
        private decimal? _sp2LdUnUnldId;
        private decimal? _sp2LdUnLdId;
        private decimal? _sp2LdUnArvdId;
        private decimal? _sp2LdUnTrukId;
        private decimal? _sp2LdUnGoodsId;
        private decimal? _sp2TrukId;
        private decimal? _sp2OwnerId;
        private decimal? _sp2ClnId;
        private decimal? _sp2LgsRefdTrukId;

        /// <summary>
        /// These four are not nullable, so they start at zero rather than null, and zero cannot be
        /// told apart from an unset value.
        /// </summary>
        private decimal _sp3LgsCntSpsId;
        private decimal _sp4LgsTrckSpsId;
        private decimal _sp5LgsPltSpsId;
        private decimal _sp6LgsRefdItmSpsId;

        private string _Type;
        private int _NewFlag;
        private int _MybusyIndicatorCount;


        private List<ListOfCombo> _LstLgsWarmth;
        private List<ListOfCombo> _LstUnitId;
        private FloatingWindow1 _FloatingWindowHosted;

        #region Is Updated
        /// <summary>
        /// Each of these starts at zero like any int field, and nothing here assigns another value.
        /// </summary>
        private int _IsUpdatedTab6;
        private int _IsUpdatedTab3;
        private int _IsUpdatedTab4;
        private int _IsUpdatedTab5;
        #endregion
        #endregion

    }
}
