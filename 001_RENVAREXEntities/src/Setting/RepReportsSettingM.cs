/*
 * Holds one set of report layout settings (page margins, paper size and orientation, font, ruler,
 * table sizing and a group of integer switches) as nullable fields behind public properties, and
 * tells listeners when a value changes. Every setter follows one pattern: compare the incoming
 * value with the backing field, and only on a difference raise PropertyChanging, store the value,
 * then raise PropertyChanged with the property's own name. All double and int getters pass their
 * field through ToolsShare.Nvl with a zero fallback of the matching type, while the string getters
 * and the decimal Rep_Set_Id return the field as stored. Both notifications go through the two
 * protected virtual helpers at the end of the class.
 */
using System;

using System.Linq.Expressions;
using System.ComponentModel;
using RENVAREX.Entities;

namespace RENVAREX.Entities.Setting
{
    /// <summary>
    /// Besides the INotifyPropertyChanged event, the class declares its own PropertyChanging event;
    /// only the changed event belongs to the declared interface, so a listener must subscribe to
    /// the changing event through this type itself.
    /// </summary>
    public class RepReportsSettingM : INotifyPropertyChanged
    {

        /// <summary>
        /// Each backing field is written only by its own property's setter in this class, so every
        /// change to a setting passes through the notify sequence.
        /// </summary>
        private Nullable<double> _RepSetBottomPage;

        private Nullable<double> _RepSetLeftPageMargin;

        private Nullable<double> _RepSetRightPageMargin;

        private Nullable<double> _RepSetTopPageMargin;

        /// <summary>
        /// Integer settings are stored as nullable ints; their getters hand Nvl an int 0, so the
        /// fallback literal matches the field type just as 0.0 does for the double fields.
        /// </summary>
        private Nullable<int> _RepSetDoNotPaginated;

        private Nullable<int> _RepSetIsShowRulerOnPaper;

        private Nullable<double> _RepSetRulerLineWidth;

        private string _RepSetFontName;

        private Nullable<double> _RepSetFontSize;

        private string _RepSetFontStyle;

        /// <summary>
        /// The one decimal field; unlike every other numeric field, its getter returns it without
        /// passing it through Nvl.
        /// </summary>
        private Nullable<decimal> _RepSetId;

        private string _RepSetNameA;

        private string _RepSetNameDescA;

        private string _RepSetNameDescE;

        private string _RepSetNameE;

        private string _RepSetNum;

        private string _RepSetOrder;

        private Nullable<int> _RepSetPaperOrientation;

        private Nullable<int> _RepSetShowCompanyInfo;

        private Nullable<int> _RepSetShowLogo;

        private Nullable<int> _RepSetShowPrintingDate;

        private Nullable<double> _RepSetTableCellLeading;

        private Nullable<double> _RepSetTableCellMinimumHeight;

        private Nullable<double> _RepSetTableTotalWidth;

        private string _RepSetTableName;

        private string _RepdSetAppearIn;

        private String _RepSetShowCompanyInfoAppearInHeader;

        private Nullable<int> _RepdSetHeaderFooter;

        private Nullable<int> _RepSetIsBottomAsReferanceToDraw;

        private Nullable<double> _RepSetPaperSizeWidth;

        private Nullable<double> _RepSetPaperSizeHeight;

        private Nullable<int> _RepSetShowUserDisplayName;

        private Nullable<double> _RepSetAfterTableMargin;

        private Nullable<int> _RepSetIsShowTableHeader;

        /// <summary>
        /// A single static argument object with an empty property name is shared by every
        /// PropertyChanging raise on every instance, so a changing handler cannot tell from the
        /// arguments which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Raised before a backing field is overwritten, so a handler here still reads the old
        /// value through the property.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after the field is written, carrying the public property name as a string
        /// literal; renaming a property without updating its literal leaves listeners watching the
        /// old name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing, so every setting starts as null until its setter runs.
        /// </summary>
        public RepReportsSettingM()
        {
        }

        public Nullable<double> Rep_Set_Bottom_Page
        {
            get
            {
                // The nullable is handed to Nvl, and its result converts back. The fallback literal
                // is a double here, matching the property type.
                return ToolsShare.Nvl(this._RepSetBottomPage, 0.0);
            }
            set
            {
                // The lifted != compares against the raw field, not the getter's Nvl result: null
                // against null is equal and raises nothing, while null against 0.0 differs, so
                // setting 0.0 on a null field counts as a change and notifies.
                if ((this._RepSetBottomPage != value))
                {
                    // Changing must fire before the write and Changed after it; swapping the order
                    // would let changing handlers see the new value and changed handlers the old
                    // one.
                    this.SendPropertyChanging();
                    this._RepSetBottomPage = value;
                    this.SendPropertyChanged("Rep_Set_Bottom_Page");
                }
            }
        }

        public Nullable<double> Rep_Set_Left_Page_Margin
        {
            get
            {
                return ToolsShare.Nvl(this._RepSetLeftPageMargin, 0.0);
            }
            set
            {
                // Because NaN never equals itself, assigning double.NaN to a field that already
                // holds NaN still counts as a change and raises both events every time.
                if ((this._RepSetLeftPageMargin != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetLeftPageMargin = value;
                    this.SendPropertyChanged("Rep_Set_Left_Page_Margin");
                }
            }
        }

        public Nullable<double> Rep_Set_Right_Page_Margin
        {
            get
            {
                return ToolsShare.Nvl(this._RepSetRightPageMargin, 0.0);
            }
            set
            {
                if ((this._RepSetRightPageMargin != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetRightPageMargin = value;
                    this.SendPropertyChanged("Rep_Set_Right_Page_Margin");
                }
            }
        }

        public Nullable<double> Rep_Set_Top_Page_Margin
        {
            get
            {
                return ToolsShare.Nvl(this._RepSetTopPageMargin, 0.0);
            }
            set
            {
                // Each margin is stored on its own; no setter checks a margin against the paper
                // size or against the other margins.
                if ((this._RepSetTopPageMargin != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetTopPageMargin = value;
                    this.SendPropertyChanged("Rep_Set_Top_Page_Margin");
                }
            }
        }

        public Nullable<int> Rep_Set_Do_Not_Paginated
        {
            get
            {
                return ToolsShare.Nvl(this._RepSetDoNotPaginated, 0);
            }
            set
            {
                // Comparison is on the nullable int, so changing from null to 0 notifies, while
                // assigning 1 to a field already holding 1 does nothing.
                if ((this._RepSetDoNotPaginated != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetDoNotPaginated = value;
                    this.SendPropertyChanged("Rep_Set_Do_Not_Paginated");
                }
            }
        }

        public Nullable<int> Rep_Set_Is_Show_Ruler_On_Paper
        {
            get
            {
                return ToolsShare.Nvl(this._RepSetIsShowRulerOnPaper, 0);
            }
            set
            {
                if ((this._RepSetIsShowRulerOnPaper != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetIsShowRulerOnPaper = value;
                    this.SendPropertyChanged("Rep_Set_Is_Show_Ruler_On_Paper");
                }
            }
        }

        public Nullable<double> Rep_Set_Ruler_Line_Width
        {
            get
            {
                return ToolsShare.Nvl(this._RepSetRulerLineWidth, 0.0);
            }
            set
            {
                if ((this._RepSetRulerLineWidth != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetRulerLineWidth = value;
                    this.SendPropertyChanged("Rep_Set_Ruler_Line_Width");
                }
            }
        }

        public string Rep_Set_Font_Name
        {
            get
            {
                return this._RepSetFontName;
            }
            // String setters compare by value with the string == operator, so assigning an equal
            // string from another instance raises no events; null and the empty string count as
            // different values.
            set
            {
                if ((this._RepSetFontName != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetFontName = value;
                    this.SendPropertyChanged("Rep_Set_Font_Name");
                }
            }
        }

        public Nullable<double> Rep_Set_Font_Size
        {
            get
            {
                return ToolsShare.Nvl(this._RepSetFontSize, 0.0);
            }
            set
            {
                // Example: with the field null, assigning 12.0 finds null != 12.0 true, raises
                // PropertyChanging, stores 12.0 and raises PropertyChanged("Rep_Set_Font_Size");
                // assigning 12.0 again finds the values equal and raises nothing.
                if ((this._RepSetFontSize != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetFontSize = value;
                    this.SendPropertyChanged("Rep_Set_Font_Size");
                }
            }
        }

        public string Rep_Set_Font_Style
        {
            get
            {
                return this._RepSetFontStyle;
            }
            set
            {
                if ((this._RepSetFontStyle != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetFontStyle = value;
                    this.SendPropertyChanged("Rep_Set_Font_Style");
                }
            }
        }

        public Nullable<decimal> Rep_Set_Id
        {
            // Returns the raw nullable decimal, so a null id reaches the caller as null rather
            // than a zero fallback.
            get
            {
                return this._RepSetId;
            }
            set
            {
                if ((this._RepSetId != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetId = value;
                    this.SendPropertyChanged("Rep_Set_Id");
                }
            }
        }

        public string Rep_Set_Name_A
        {
            get
            {
                // The A and E name and description strings are four independent fields; setting
                // one neither copies to nor checks the others.
                return this._RepSetNameA;
            }
            set
            {
                if ((this._RepSetNameA != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetNameA = value;
                    this.SendPropertyChanged("Rep_Set_Name_A");
                }
            }
        }

        public string Rep_Set_Name_Desc_A
        {
            get
            {
                return this._RepSetNameDescA;
            }
            set
            {
                if ((this._RepSetNameDescA != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetNameDescA = value;
                    this.SendPropertyChanged("Rep_Set_Name_Desc_A");
                }
            }
        }

        public string Rep_Set_Name_Desc_E
        {
            get
            {
                return this._RepSetNameDescE;
            }
            set
            {
                if ((this._RepSetNameDescE != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetNameDescE = value;
                    this.SendPropertyChanged("Rep_Set_Name_Desc_E");
                }
            }
        }

        public string Rep_Set_Name_E
        {
            get
            {
                return this._RepSetNameE;
            }
            set
            {
                if ((this._RepSetNameE != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetNameE = value;
                    this.SendPropertyChanged("Rep_Set_Name_E");
                }
            }
        }

        public string Rep_Set_Num
        {
            get
            {
                return this._RepSetNum;
            }
            set
            {
                if ((this._RepSetNum != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetNum = value;
                    this.SendPropertyChanged("Rep_Set_Num");
                }
            }
        }

        public string Rep_Set_Order
        {
            get
            {
                // Held as a string, so any ordering done with it by callers compares text, not
                // numbers.
                return this._RepSetOrder;
            }
            set
            {
                if ((this._RepSetOrder != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetOrder = value;
                    this.SendPropertyChanged("Rep_Set_Order");
                }
            }
        }

        public Nullable<int> Rep_Set_Paper_Orientation
        {
            get
            {
                return ToolsShare.Nvl(this._RepSetPaperOrientation, 0);
            }
            set
            {
                if ((this._RepSetPaperOrientation != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetPaperOrientation = value;
                    this.SendPropertyChanged("Rep_Set_Paper_Orientation");
                }
            }
        }

        public Nullable<int> Rep_Set_Show_Company_Info
        {
            get
            {
                return ToolsShare.Nvl(this._RepSetShowCompanyInfo, 0);
            }
            set
            {
                if ((this._RepSetShowCompanyInfo != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetShowCompanyInfo = value;
                    this.SendPropertyChanged("Rep_Set_Show_Company_Info");
                }
            }
        }

        public Nullable<int> Rep_Set_Show_Logo
        {
            get
            {
                return ToolsShare.Nvl(this._RepSetShowLogo, 0);
            }
            set
            {
                if ((this._RepSetShowLogo != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetShowLogo = value;
                    this.SendPropertyChanged("Rep_Set_Show_Logo");
                }
            }
        }

        public Nullable<int> Rep_Set_Show_Printing_Date
        {
            get
            {
                return ToolsShare.Nvl(this._RepSetShowPrintingDate, 0);
            }
            set
            {
                if ((this._RepSetShowPrintingDate != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetShowPrintingDate = value;
                    this.SendPropertyChanged("Rep_Set_Show_Printing_Date");
                }
            }
        }

        /// <summary>
        /// Any reference to this property from other code draws an obsolete warning at build time,
        /// yet the property still stores, reads through Nvl and notifies like the others.
        /// </summary>
        [Obsolete("Not Use In ToolPrint 2023_02_14")]
        public Nullable<double> Rep_Set_Table_Cell_Leading
        {
            get
            {
                return ToolsShare.Nvl(this._RepSetTableCellLeading, 0.0);
            }
            set
            {
                if ((this._RepSetTableCellLeading != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetTableCellLeading = value;
                    this.SendPropertyChanged("Rep_Set_Table_Cell_Leading");
                }
            }
        }

        /// <summary>
        /// Same as the property above: marked obsolete, yet fully working, with its own backing
        /// field and its own change name.
        /// </summary>
        [Obsolete("Not Use In ToolPrint 2023_02_14")]
        public Nullable<double> Rep_Set_Table_Cell_Minimum_Height
        {
            get
            {
                return ToolsShare.Nvl(this._RepSetTableCellMinimumHeight, 0.0);
            }
            set
            {
                if ((this._RepSetTableCellMinimumHeight != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetTableCellMinimumHeight = value;
                    this.SendPropertyChanged("Rep_Set_Table_Cell_Minimum_Height");
                }
            }
        }

        public Nullable<double> Rep_Set_Table_Total_Width
        {
            get
            {
                return ToolsShare.Nvl(this._RepSetTableTotalWidth, 0.0);
            }
            set
            {
                if ((this._RepSetTableTotalWidth != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetTableTotalWidth = value;
                    this.SendPropertyChanged("Rep_Set_Table_Total_Width");
                }
            }
        }

        public string Rep_Set_Table_Name
        {
            get
            {
                return this._RepSetTableName;
            }
            set
            {
                if ((this._RepSetTableName != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetTableName = value;
                    this.SendPropertyChanged("Rep_Set_Table_Name");
                }
            }
        }

        /// <summary>
        /// The Repd prefix appears in both the property name and its notification string, so
        /// listeners must match it exactly.
        /// </summary>
        public string Repd_Set_Appear_In
        {
            get
            {
                return this._RepdSetAppearIn;
            }
            set
            {
                if ((this._RepdSetAppearIn != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetAppearIn = value;
                    this.SendPropertyChanged("Repd_Set_Appear_In");
                }
            }
        }

        /// <summary>
        /// Declared with String rather than string; both name the same type, so comparison and
        /// notification behave exactly as for the other string properties.
        /// </summary>
        public String Rep_Set_Show_Company_Info_Appear_In_Header

        {
            get
            {
                return this._RepSetShowCompanyInfoAppearInHeader;
            }
            set
            {
                // Compared by value like the other strings; this text field is independent of the
                // integer Rep_Set_Show_Company_Info, and neither setter touches the other.
                if ((this._RepSetShowCompanyInfoAppearInHeader != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetShowCompanyInfoAppearInHeader = value;
                    this.SendPropertyChanged("Rep_Set_Show_Company_Info_Appear_In_Header");
                }
            }
        }

        public Nullable<int> Repd_Set_Header_Footer
        {
            get
            {
                // Reads through Nvl with an int 0, so the integer fallback matches the field type
                // as for the other int settings.
                return ToolsShare.Nvl(this._RepdSetHeaderFooter, 0);
            }
            set
            {
                if ((this._RepdSetHeaderFooter != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetHeaderFooter = value;
                    this.SendPropertyChanged("Repd_Set_Header_Footer");
                }
            }
        }

        public Nullable<int> Rep_Set_Is_Bottom_As_Referance_To_Draw
        {
            get
            {
                return ToolsShare.Nvl(this._RepSetIsBottomAsReferanceToDraw, 0);
            }
            set
            {
                if ((this._RepSetIsBottomAsReferanceToDraw != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetIsBottomAsReferanceToDraw = value;
                    this.SendPropertyChanged("Rep_Set_Is_Bottom_As_Referance_To_Draw");
                }
            }
        }

        public Nullable<double> Rep_Set_Paper_Size_Width
        {
            get
            {
                // Any double is accepted, including zero or negative values; no check links it to
                // Rep_Set_Paper_Size_Height or Rep_Set_Paper_Orientation.
                return ToolsShare.Nvl(this._RepSetPaperSizeWidth, 0.0);
            }
            set
            {
                if ((this._RepSetPaperSizeWidth != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetPaperSizeWidth = value;
                    this.SendPropertyChanged("Rep_Set_Paper_Size_Width");
                }
            }
        }

        public Nullable<double> Rep_Set_Paper_Size_Height
        {
            get
            {
                return ToolsShare.Nvl(this._RepSetPaperSizeHeight, 0.0);
            }
            set
            {
                if ((this._RepSetPaperSizeHeight != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetPaperSizeHeight = value;
                    this.SendPropertyChanged("Rep_Set_Paper_Size_Height");
                }
            }
        }

        public Nullable<int> Rep_Set_Show_User_Display_Name
        {
            get
            {
                return ToolsShare.Nvl(this._RepSetShowUserDisplayName, 0);
            }
            set
            {
                if ((this._RepSetShowUserDisplayName != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetShowUserDisplayName = value;
                    this.SendPropertyChanged("Rep_Set_Show_User_Display_Name");
                }
            }
        }

        /// <summary>
        /// The fallback literal here is the double 0.0, like the other double
        /// properties.
        /// </summary>
        public Nullable<double> Rep_Set_After_Table_Margin
        {
            // Passes the field to Nvl with the same zero fallback as the margins above it.
            get
            {
                return ToolsShare.Nvl(this._RepSetAfterTableMargin, 0.0);
            }
            set
            {
                if ((this._RepSetAfterTableMargin != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetAfterTableMargin = value;
                    this.SendPropertyChanged("Rep_Set_After_Table_Margin");
                }
            }
        }

        public Nullable<int> Rep_Set_Is_Show_Table_Header
        {
            get
            {
                return ToolsShare.Nvl(this._RepSetIsShowTableHeader, 0);
            }
            set
            {
                // Last of the integer settings; like the others it notifies on any change between
                // null and a number, in either direction.
                if ((this._RepSetIsShowTableHeader != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetIsShowTableHeader = value;
                    this.SendPropertyChanged("Rep_Set_Is_Show_Table_Header");
                }
            }
        }

        /// <summary>
        /// Protected virtual so a subclass can replace or extend how changes are announced; the
        /// null test skips the raise when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Builds a fresh PropertyChangedEventArgs for each raise, unlike the shared changing
        /// arguments, so each changed event carries the name of the property that was set.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
