/*
 * Holds the per-instance state of a partial Silverlight page, with no logic of its own: scroll
 * links, report entity collections, combo-box lists, permission data and counters.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.Setting;
using RENVAREX.Entities.OtherEntities;



namespace RENVAREX.Silverlight.Setting
{
    public partial class pgReportsSetting : System.Windows.Controls.Page
    {
        #region Variables 
        
        ConnectScrolls ScrollViewConnect;
        ConnectScrolls ScrollViewConnect2;
        ConnectScrolls ScrollViewConnect3;

        /// <summary>
        /// These collections have no initializer, so they stay null until other code assigns them.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _ObsDeletedEntitiesInfo;
        RepReportsImages _RepReportsImages;
        ObservableCollection<RepReportsImages> _ObsRepReportsImages;
        RepReportsImages _RepReportsLine;
        ObservableCollection<RepReportsImages> _ObsRepReportsLines;
        /// <summary>
        /// This is the only public field here, so code outside the class can read or replace it.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Both are nullable decimals and start as null.
        /// </summary>
        decimal? _RepSetId, _OldRepSetId;

        private int _StartInputInDg1;
        /// <summary>
        /// Created with the page instance, so this field is set before any constructor body runs.
        /// </summary>
        RENVAREXLaneguage _Lng = new RENVAREXLaneguage();

        LangPermSetting _LangPermSetting;
        private string _ScreenPerm;

        private bool _EnableBtnFields = false;
        private bool _FirstTimeFlag = true;

        RepReportsSettingM _RepReportSettingM;
        ObservableCollection<RepReportsSettingD> _ObsRepReportSettingsD;

        /// <summary>
        /// None of these lists is created here, so each is null until it is assigned.
        /// </summary>
        List<ListOfCombo> lstRepSetTableName;
        List<ListOfCombo> lstRepdSetHeaderFooter;
        List<ListOfCombo> lstRepdSetFeildType;
        List<ListOfCombo> lstRepdSetIsReference;
        List<ListOfCombo> lstRepPaperSize;
        List<ListOfCombo> lstRepdSetAppearIn;
        List<ListOfCombo> lstRepdSetColAlignment;
        List<ListOfCombo> lstRepdSetNewTableCondition;
        List<ListOfCombo> lstRepImgType;
        List<ListOfCombo> lstRepImgReference;

        /// <summary>
        /// An int counter that starts at zero.
        /// </summary>
        private int _MybusyIndicatorCount = 0;

        /// <summary>
        /// These are ints rather than bools, and each starts at zero.
        /// </summary>
        private int _IsUpdatedTabImage = 0;
        private int _IsUpdatedTabLine = 0;
        private int _IsUpdatedtabOther = 0;


        #endregion
    }
}
