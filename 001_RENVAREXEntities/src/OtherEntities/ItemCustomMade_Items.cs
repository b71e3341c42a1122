/*
 * Holds one row of Custm_Mad_ values linked to an Invd_Id and to two items, each carried as an id,
 * a number and _A/_E names with suffix 1 or 2. It mirrors ItemCustomDMade_Items except that it has
 * no Custm_Mad_Itm_Length, no Custmd_Mad_Id and no Com_Id_Cutter_Type_Name, and it carries two
 * item sets instead of one. Each setter hands its field by reference, with a hand-typed property
 * name, to SetProperty in BaseNotifyPropertyChanged. Nothing is computed or validated, so the
 * caller must supply every value.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class ItemCustomMade_Items : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Every field is nullable or a string, so a new instance starts with all values null. The
        /// fields are declared in the same order as the properties below.
        /// </summary>
        private decimal? _ComIdCutterType;
        private decimal? _CustmMadId;
        private double? _CustmMadItmWidth;
        private double? _CustmMadItmLostPercent;
        private int? _CustmMadItmFaceNum;
        private double? _CustmMadHeight;
        private double? _CustmMadLength;
        private double? _CustmMadWidth;
        private double? _CustmMadLastWidth;
        private double? _CustmMadLastLength;
        private int? _CustmMadPiecesNum;
        private int? _CustmMadPiecesInWidth;
        private int? _CustmMadPiecesInLength;
        private double? _CustmMadLengthCm;
        private double? _CustmMadPlusWidth;
        private double? _CustmMadPriceOfMeter;
        private double? _CustmMadTotalPrice;
        private decimal? _InvdId;
        private decimal? _ItmId1;
        private string _ItmNum1;
        private string _ItmNameA1;
        private string _ItmNameE1;
        private decimal? _ItmId2;
        private string _ItmNum2;
        private string _ItmNameA2;
        private string _ItmNameE2;


        public decimal? Com_Id_Cutter_Type
        {
            get { return _ComIdCutterType; }
            // Keep each string literal identical to its property name; it is typed by hand in
            // every setter and is not checked against the name.
            set { SetProperty(ref _ComIdCutterType, value, "Com_Id_Cutter_Type"); }
        }

        public decimal? Custm_Mad_Id
        {
            get { return _CustmMadId; }
            set { SetProperty(ref _CustmMadId, value, "Custm_Mad_Id"); }
        }

        public double? Custm_Mad_Itm_Width
        {
            get { return _CustmMadItmWidth; }
            set { SetProperty(ref _CustmMadItmWidth, value, "Custm_Mad_Itm_Width"); }
        }

        public double? Custm_Mad_Itm_Lost_Percent
        {
            get { return _CustmMadItmLostPercent; }
            // There is no range check here, so both 5 and 0.05 are accepted, and the scale is left
            // to the code that fills the value.
            set { SetProperty(ref _CustmMadItmLostPercent, value, "Custm_Mad_Itm_Lost_Percent"); }
        }

        public int? Custm_Mad_Itm_Face_Num
        {
            get { return _CustmMadItmFaceNum; }
            set { SetProperty(ref _CustmMadItmFaceNum, value, "Custm_Mad_Itm_Face_Num"); }
        }

        public double? Custm_Mad_Height
        {
            get { return _CustmMadHeight; }
            set { SetProperty(ref _CustmMadHeight, value, "Custm_Mad_Height"); }
        }

        public double? Custm_Mad_Length
        {
            get { return _CustmMadLength; }
            set { SetProperty(ref _CustmMadLength, value, "Custm_Mad_Length"); }
        }

        public double? Custm_Mad_Width
        {
            get { return _CustmMadWidth; }
            set { SetProperty(ref _CustmMadWidth, value, "Custm_Mad_Width"); }
        }

        public double? Custm_Mad_Last_Width
        {
            get { return _CustmMadLastWidth; }
            set { SetProperty(ref _CustmMadLastWidth, value, "Custm_Mad_Last_Width"); }
        }
        public double? Custm_Mad_Last_Length
        {
            get { return _CustmMadLastLength; }
            set { SetProperty(ref _CustmMadLastLength, value, "Custm_Mad_Last_Length"); }
        }

        /// <summary>
        /// The three piece counts are set independently; changing Pieces_In_Width or
        /// Pieces_In_Length does not update Custm_Mad_Pieces_Num.
        /// </summary>
        public int? Custm_Mad_Pieces_Num
        {
            get { return _CustmMadPiecesNum; }
            set { SetProperty(ref _CustmMadPiecesNum, value, "Custm_Mad_Pieces_Num"); }
        }

        public int? Custm_Mad_Pieces_In_Width
        {
            get { return _CustmMadPiecesInWidth; }
            set { SetProperty(ref _CustmMadPiecesInWidth, value, "Custm_Mad_Pieces_In_Width"); }
        }

        public int? Custm_Mad_Pieces_In_Length
        {
            get { return _CustmMadPiecesInLength; }
            set { SetProperty(ref _CustmMadPiecesInLength, value, "Custm_Mad_Pieces_In_Length"); }
        }

        public double? Custm_Mad_Length_Cm
        {
            get { return _CustmMadLengthCm; }
            set { SetProperty(ref _CustmMadLengthCm, value, "Custm_Mad_Length_Cm"); }
        }

        public double? Custm_Mad_Plus_Width
        {
            get { return _CustmMadPlusWidth; }
            set { SetProperty(ref _CustmMadPlusWidth, value, "Custm_Mad_Plus_Width"); }
        }

        public double? Custm_Mad_Price_Of_Meter
        {
            get { return _CustmMadPriceOfMeter; }
            set { SetProperty(ref _CustmMadPriceOfMeter, value, "Custm_Mad_Price_Of_Meter"); }
        }

        /// <summary>
        /// Stored, not calculated from Custm_Mad_Price_Of_Meter or the dimensions. Because it is a
        /// double?, sums of it can show rounding such as 0.1 + 0.2 = 0.30000000000000004.
        /// </summary>
        public double? Custm_Mad_Total_Price
        {
            get { return _CustmMadTotalPrice; }
            set { SetProperty(ref _CustmMadTotalPrice, value, "Custm_Mad_Total_Price"); }
        }

        /// <summary>
        /// Invd_Id is the only link column besides Custm_Mad_Id, and nothing here requires it to be
        /// set.
        /// </summary>
        public decimal? Invd_Id
        {
            get { return _InvdId; }
            set { SetProperty(ref _InvdId, value, "Invd_Id"); }
        }

        /// <summary>
        /// The properties ending in 1 and in 2 form two separate item sets. Nothing ties Itm_Num1
        /// or the names to Itm_Id1, or the set ending in 2 to Itm_Id2, so a caller that changes an
        /// id must also refresh its number and names.
        /// </summary>
        public decimal? Itm_Id1
        {
            get { return _ItmId1; }
            set { SetProperty(ref _ItmId1, value, "Itm_Id1"); }
        }

        public string Itm_Num1
        {
            get { return _ItmNum1; }
            set { SetProperty(ref _ItmNum1, value, "Itm_Num1"); }
        }

        public string Itm_Name_A1
        {
            get { return _ItmNameA1; }
            set { SetProperty(ref _ItmNameA1, value, "Itm_Name_A1"); }
        }

        public string Itm_Name_E1
        {
            get { return _ItmNameE1; }
            set { SetProperty(ref _ItmNameE1, value, "Itm_Name_E1"); }
        }

        /// <summary>
        /// Itm_Id2 may equal Itm_Id1; the class does not compare the two sets.
        /// </summary>
        public decimal? Itm_Id2
        {
            get { return _ItmId2; }
            set { SetProperty(ref _ItmId2, value, "Itm_Id2"); }
        }

        public string Itm_Num2
        {
            get { return _ItmNum2; }
            set { SetProperty(ref _ItmNum2, value, "Itm_Num2"); }
        }

        public string Itm_Name_A2
        {
            get { return _ItmNameA2; }
            set { SetProperty(ref _ItmNameA2, value, "Itm_Name_A2"); }
        }

        public string Itm_Name_E2
        {
            get { return _ItmNameE2; }
            set { SetProperty(ref _ItmNameE2, value, "Itm_Name_E2"); }
        }
    }
}
