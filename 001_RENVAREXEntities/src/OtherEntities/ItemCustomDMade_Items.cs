/*
 * Holds one row of Custmd_Mad_ values, together with the Itm_ id, number and names it is linked
 * to, and a Com_Id_Cutter_Type id with its name. Dimensions, percentages and prices are double?,
 * counts are int? and ids are decimal?, and every field starts null. Each setter passes its field
 * by reference, with a hand-typed property name, to SetProperty from BaseNotifyPropertyChanged. No
 * property is calculated from another, so totals and piece counts must be filled in by whatever
 * code sets them.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class ItemCustomDMade_Items : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// The fields are declared in the reverse order of the properties below. Field and property
        /// are paired by name, not by position, so keep each pair in step when editing.
        /// </summary>
        private string _ItmNameE;
        private string _ItmNameA;
        private string _ItmNum;
        private decimal? _ItmId;
        private double? _CustmdMadTotalPrice;
        private double? _CustmdMadPriceOfMeter;
        private int? _CustmdMadPiecesInLength;
        private int? _CustmdMadPiecesInWidth;
        private int? _CustmdMadPiecesNum;
        private double? _CustmdMadPlusWidth;
        private double? _CustmdMadLengthCm;
        private double? _CustmdMadLastLength;
        private double? _CustmdMadLastWidth;
        private double? _CustmdMadWidth;
        private double? _CustmdMadLength;
        private double? _CustmdMadHeight;
        private int? _CustmdMadItmFaceNum;
        private double? _CustmdMadItmLostPercent;
        private double? _CustmdMadItmLength;
        private double? _CustmdMadItmWidth;
        /// <summary>
        /// _CustmMadId and _CustmdMadId differ only by the letter d and back two different
        /// properties, Custm_Mad_Id and Custmd_Mad_Id; a swap between them still compiles without
        /// error.
        /// </summary>
        private decimal? _CustmMadId;
        private decimal? _CustmdMadId;
        private string _ComIdCutterTypeName;
        private decimal? _ComIdCutterType;

        public decimal? Com_Id_Cutter_Type
        {
            get { return _ComIdCutterType; }
            // The literal passed to SetProperty must equal the property name exactly; it is typed
            // by hand here and in every setter below.
            set { SetProperty(ref _ComIdCutterType, value, "Com_Id_Cutter_Type"); }
        }
        public string Com_Id_Cutter_Type_Name
        {
            get { return _ComIdCutterTypeName; }
            set { SetProperty(ref _ComIdCutterTypeName, value, "Com_Id_Cutter_Type_Name"); }
        }

        public decimal? Custmd_Mad_Id
        {
            get { return _CustmdMadId; }
            set { SetProperty(ref _CustmdMadId, value, "Custmd_Mad_Id"); }
        }

        public decimal? Custm_Mad_Id
        {
            get { return _CustmMadId; }
            set { SetProperty(ref _CustmMadId, value, "Custm_Mad_Id"); }
        }

        public double? Custmd_Mad_Itm_Width
        {
            get { return _CustmdMadItmWidth; }
            set { SetProperty(ref _CustmdMadItmWidth, value, "Custmd_Mad_Itm_Width"); }
        }

        public double? Custmd_Mad_Itm_Length
        {
            get { return _CustmdMadItmLength; }
            set { SetProperty(ref _CustmdMadItmLength, value, "Custmd_Mad_Itm_Length"); }
        }

        /// <summary>
        /// A double? with no range check, so this class does not fix the scale it uses: for
        /// example, both 5 and 0.05 are accepted.
        /// </summary>
        public double? Custmd_Mad_Itm_Lost_Percent
        {
            get { return _CustmdMadItmLostPercent; }
            set { SetProperty(ref _CustmdMadItmLostPercent, value, "Custmd_Mad_Itm_Lost_Percent"); }
        }

        public int? Custmd_Mad_Itm_Face_Num
        {
            get { return _CustmdMadItmFaceNum; }
            set { SetProperty(ref _CustmdMadItmFaceNum, value, "Custmd_Mad_Itm_Face_Num"); }
        }

        public double? Custmd_Mad_Height
        {
            get { return _CustmdMadHeight; }
            set { SetProperty(ref _CustmdMadHeight, value, "Custmd_Mad_Height"); }
        }

        public double? Custmd_Mad_Length
        {
            get { return _CustmdMadLength; }
            set { SetProperty(ref _CustmdMadLength, value, "Custmd_Mad_Length"); }
        }

        public double? Custmd_Mad_Width
        {
            get { return _CustmdMadWidth; }
            set { SetProperty(ref _CustmdMadWidth, value, "Custmd_Mad_Width"); }
        }

        public double? Custmd_Mad_Last_Width
        {
            get { return _CustmdMadLastWidth; }
            set { SetProperty(ref _CustmdMadLastWidth, value, "Custmd_Mad_Last_Width"); }
        }

        public double? Custmd_Mad_Last_Length
        {
            get { return _CustmdMadLastLength; }
            set { SetProperty(ref _CustmdMadLastLength, value, "Custmd_Mad_Last_Length"); }
        }

        /// <summary>
        /// Custmd_Mad_Length_Cm sits beside Custmd_Mad_Length as a separate value. Nothing here
        /// converts one into the other, so each must be set on its own.
        /// </summary>
        public double? Custmd_Mad_Length_Cm
        {
            get { return _CustmdMadLengthCm; }
            set { SetProperty(ref _CustmdMadLengthCm, value, "Custmd_Mad_Length_Cm"); }
        }

        public double? Custmd_Mad_Plus_Width
        {
            get { return _CustmdMadPlusWidth; }
            set { SetProperty(ref _CustmdMadPlusWidth, value, "Custmd_Mad_Plus_Width"); }
        }

        /// <summary>
        /// These three counts are independent in this class; setting Pieces_In_Width or
        /// Pieces_In_Length leaves Custmd_Mad_Pieces_Num unchanged.
        /// </summary>
        public int? Custmd_Mad_Pieces_Num
        {
            get { return _CustmdMadPiecesNum; }
            set { SetProperty(ref _CustmdMadPiecesNum, value, "Custmd_Mad_Pieces_Num"); }
        }

        public int? Custmd_Mad_Pieces_In_Width
        {
            get { return _CustmdMadPiecesInWidth; }
            set { SetProperty(ref _CustmdMadPiecesInWidth, value, "Custmd_Mad_Pieces_In_Width"); }
        }

        public int? Custmd_Mad_Pieces_In_Length
        {
            get { return _CustmdMadPiecesInLength; }
            set { SetProperty(ref _CustmdMadPiecesInLength, value, "Custmd_Mad_Pieces_In_Length"); }
        }

        public double? Custmd_Mad_Price_Of_Meter
        {
            get { return _CustmdMadPriceOfMeter; }
            set { SetProperty(ref _CustmdMadPriceOfMeter, value, "Custmd_Mad_Price_Of_Meter"); }
        }

        /// <summary>
        /// Stored, not computed from Custmd_Mad_Price_Of_Meter. As a double? it carries binary
        /// rounding: for example, 0.1 + 0.2 = 0.30000000000000004.
        /// </summary>
        public double? Custmd_Mad_Total_Price
        {
            get { return _CustmdMadTotalPrice; }
            set { SetProperty(ref _CustmdMadTotalPrice, value, "Custmd_Mad_Total_Price"); }
        }

        /// <summary>
        /// The Itm_ id, number and names are independent values; changing Itm_Id does not refresh
        /// the other three.
        /// </summary>
        public decimal? Itm_Id
        {
            get { return _ItmId; }
            set { SetProperty(ref _ItmId, value, "Itm_Id"); }
        }

        public string Itm_Num
        {
            get { return _ItmNum; }
            set { SetProperty(ref _ItmNum, value, "Itm_Num"); }
        }

        public string Itm_Name_A
        {
            get { return _ItmNameA; }
            set { SetProperty(ref _ItmNameA, value, "Itm_Name_A"); }
        }

        public string Itm_Name_E
        {
            get { return _ItmNameE; }
            set { SetProperty(ref _ItmNameE, value, "Itm_Name_E"); }
        }

    }
}
