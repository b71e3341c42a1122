/*
 * Holds one line of a parts invoice: the part, invoice and line ids, string keys, quantity,
 * prices, print and invoice flags, the client id, the item's id and names, and notes. Every value
 * is stored through SetProperty and nothing is derived, so totals and prices set here are taken as
 * given.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Parts Invoice One
    /// </summary>
    public class InvPosPartsInvoiceOne : BaseNotifyPropertyChanged
    {
        private decimal? _Inv_Pos_Part_Id;
        /// <summary>اسم / Name = 'Inv_Pos_Part_Id'
        /// التسلسل في الجدول لخصائص الفواتير المدخلة
        /// </summary>
        public decimal? Inv_Pos_Part_Id { get { return _Inv_Pos_Part_Id; } set { SetProperty(ref _Inv_Pos_Part_Id, value); } }

        private decimal? _Inv_Id;
        /// <summary>اسم / Name = 'Inv_Id'
        /// التسلسل في الجدول للفواتير المدخلة
        /// </summary>
        public decimal? Inv_Id { get { return _Inv_Id; } set { SetProperty(ref _Inv_Id, value); } }

        /// <summary>
        /// The line id Invd_Id and the string key Invd_Guid_Key are separate fields, and setting
        /// one does not fill the other.
        /// </summary>
        private decimal? _Invd_Id;
        /// <summary>اسم / Name = 'Invd_Id'
        /// التسلسل في الجدول لخصائص الفواتير المدخلة
        /// </summary>
        public decimal? Invd_Id { get { return _Invd_Id; } set { SetProperty(ref _Invd_Id, value); } }

        /// <summary>
        /// Keys are strings, so nothing checks that they parse as GUIDs. Equality on them is plain
        /// string equality, so differences in case or format make different keys.
        /// </summary>
        private string _Invd_Guid_Key;
        /// <summary>اسم / Name = 'Invd_Guid_Key'
        /// التسلسل في الجدول لخصائص الفواتر المدخلة
        /// </summary>
        public string Invd_Guid_Key { get { return _Invd_Guid_Key; } set { SetProperty(ref _Invd_Guid_Key, value); } }

        private string _Invd_Guid_Key_Additional;
        /// <summary>اسم / Name = 'Invd_Guid_Key_Additional'
        /// التسلسل في الجدول لخصائص الفواتر المدخلة
        /// </summary>
        public string Invd_Guid_Key_Additional { get { return _Invd_Guid_Key_Additional; } set { SetProperty(ref _Invd_Guid_Key_Additional, value); } }

        /// <summary>
        /// The quantity is double?, while Invd_Quantity_Additional is a string, and neither is
        /// converted into the other here.
        /// </summary>
        private double? _Invd_Quantity;
        /// <summary>اسم / Name = 'Invd_Quantity'
        /// كمية الصنف
        /// </summary>
        public double? Invd_Quantity { get { return _Invd_Quantity; } set { SetProperty(ref _Invd_Quantity, value); } }

        /// <summary>
        /// The flags are int? rather than bool, so null and any integer are accepted, and this
        /// class checks no set of allowed values.
        /// </summary>
        private int? _Inv_Pos_Part_Print_Flag;
        /// <summary>اسم / Name = 'Inv_Pos_Part_Print_Flag'
        /// خيار الطباعة لهذة الفاتورة
        /// </summary>
        public int? Inv_Pos_Part_Print_Flag { get { return _Inv_Pos_Part_Print_Flag; } set { SetProperty(ref _Inv_Pos_Part_Print_Flag, value); } }

        private int? _Inv_Pos_Part_Have_Inv_Flag;
        public int? Inv_Pos_Part_Have_Inv_Flag { get { return _Inv_Pos_Part_Have_Inv_Flag; } set { SetProperty(ref _Inv_Pos_Part_Have_Inv_Flag, value); } }

        /// <summary>
        /// The client id is nullable, so a line can carry no client.
        /// </summary>
        private decimal? _Com_Id_Client;
        public decimal? Com_Id_Client { get { return _Com_Id_Client; } set { SetProperty(ref _Com_Id_Client, value); } }

        /// <summary>
        /// The total and the three price fields are independent. With a quantity of 2 and an
        /// Invd_Price of 5, Invd_Total stays whatever was set, not 10, and a discounted price does
        /// not update it.
        /// </summary>
        private double? _Invd_Total;
        public double? Invd_Total { get { return _Invd_Total; } set { SetProperty(ref _Invd_Total, value); } }

        private double? _Invd_Price_All;
        public double? Invd_Price_All { get { return _Invd_Price_All; } set { SetProperty(ref _Invd_Price_All, value); } }

        private double? _Invd_Price;
        public double? Invd_Price { get { return _Invd_Price; } set { SetProperty(ref _Invd_Price, value); } }

        private double? _Invd_Price_After_Discount;
        public double? Invd_Price_After_Discount { get { return _Invd_Price_After_Discount; } set { SetProperty(ref _Invd_Price_After_Discount, value); } }

        #region From Item
        /// <summary>
        /// The item id and names are copies held on the line, so changing Itm_Id does not refresh
        /// Itm_Name_A or Itm_Name_E.
        /// </summary>
        private decimal? _Itm_Id;
        /// <summary>
        /// صنف
        /// </summary>
        public decimal? Itm_Id { get { return _Itm_Id; } set { SetProperty(ref _Itm_Id, value); } }

        private string _Itm_Name_A;
        /// <summary>
        /// صنف
        /// </summary>
        public string Itm_Name_A { get { return _Itm_Name_A; } set { SetProperty(ref _Itm_Name_A, value); } }

        private string _Itm_Name_E;
        /// <summary>
        /// صنف
        /// </summary>
        public string Itm_Name_E { get { return _Itm_Name_E; } set { SetProperty(ref _Itm_Name_E, value); } }
        #endregion

        private string _Invd_Quantity_Additional;
        public string Invd_Quantity_Additional { get { return _Invd_Quantity_Additional; } set { SetProperty(ref _Invd_Quantity_Additional, value); } }

        /// <summary>
        /// These are two free-text notes with no length or content checks.
        /// </summary>
        private string _Invd_Note;
        public string Invd_Note { get { return _Invd_Note; } set { SetProperty(ref _Invd_Note, value); } }

        private string _Invd_Note2;
        public string Invd_Note2 { get { return _Invd_Note2; } set { SetProperty(ref _Invd_Note2, value); } }
    }
}
