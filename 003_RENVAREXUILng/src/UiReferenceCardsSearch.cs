/*
 * Provides the texts for the card search screen. Each public static field is computed once at type
 * initialization by TransStruct.SelectTrans from an Arabic and English pair, keyed by the field
 * name.
 */
using System;
using System.Windows;
namespace RENVAREX.UI.Lng
{
    static public class UiReferenceCardsSearch
    {
        private const string mnu = "mnuReferenceCardsSearch";
        public static string lblFrmName = TransStruct.SelectTrans(new TransStruct { Ar = "البطاقات", En = "Cards" }, "lblFrmName");
        /// <summary>
        /// The two search column labels, one for the number and one for the name.
        /// </summary>
        public static string lblColumn1ToSearch = TransStruct.SelectTrans(new TransStruct { Ar = "الرقم", En = "No" }, "lblColumn1ToSearch");
        public static string lblColumn2ToSearch = TransStruct.SelectTrans(new TransStruct { Ar = "الاسم", En = "Name" }, "lblColumn2ToSearch");
        public static string lblRefCardType = TransStruct.SelectTrans(new TransStruct { Ar = "النوع", En = "Type" }, "lblRefCardType");
        public static string btnAdd = TransStruct.SelectTrans(new TransStruct { Ar = "اضافة", En = "Add" }, "btnAdd");
    }
}
