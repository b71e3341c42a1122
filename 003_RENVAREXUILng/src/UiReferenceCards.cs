/*
 * Supplies the texts for the cards reference screen in the same way. Each public static field is
 * set once, on first use of the class, by TransStruct.SelectTrans from an Arabic and English pair
 * and a key equal to the field name.
 */
using System.Windows;
namespace RENVAREX.UI.Lng
{
    static public class UiReferenceCards
    {
        private const string mnu = "mnuRefCarderence";
        public static string Title = TransStruct.SelectTrans(new TransStruct { Ar = "البطاقات", En = "Cards" }, "Title");
        public static string lblRefCardId = TransStruct.SelectTrans(new TransStruct { Ar = "التسلسل", En = "serial" }, "lblRefCardId");
        public static string lblRefCardNum = TransStruct.SelectTrans(new TransStruct { Ar = "الرقم", En = "No" }, "lblRefCardNum");
        public static string lblRefCardNameA = TransStruct.SelectTrans(new TransStruct { Ar = "الاسم ع", En = "Ar Name" }, "lblRefCardNameA");
        /// <summary>
        /// Both language slots hold the same English text, so this label reads alike whichever of
        /// the two is chosen.
        /// </summary>
        public static string lblRefCardNameE = TransStruct.SelectTrans(new TransStruct { Ar = "En Name", En = "En Name" }, "lblRefCardNameE");
        public static string lblRefCardType = TransStruct.SelectTrans(new TransStruct { Ar = "الحالة", En = "State" }, "lblRefCardType");
        public static string ckbEnabledFlag = TransStruct.SelectTrans(new TransStruct { Ar = "فعال", En = "Active" }, "ckbEnabledFlag");
        /// <summary>
        /// Texts for the confirm, cancel and delete buttons.
        /// </summary>
        public static string btnOK = TransStruct.SelectTrans(new TransStruct { Ar = "موافق", En = "Ok" }, "btnOK");
        public static string btnCancel = TransStruct.SelectTrans(new TransStruct { Ar = "الغاء", En = "Cncl" }, "btnCancel");
        public static string btnDelete = TransStruct.SelectTrans(new TransStruct { Ar = "حذف", En = "Dell" }, "btnDelete");
    }
}
