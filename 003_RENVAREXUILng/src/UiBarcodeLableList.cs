/*
 * Holds the display strings for the barcode label list screen as public static string fields. Each
 * field is filled once, during type initialization, by passing an Arabic and English pair plus a
 * key to TransStruct.SelectTrans. Unless other code reassigns a field, it keeps the text picked at
 * that moment, so a later language switch does not change it.
 */
using System.Windows;
namespace RENVAREX.UI.Lng
{
    static public class UiBarcodeLableList
    {
        const string mnu = "mnuBarcodeLableList";
        /// <summary>
        /// Each call passes the field's own name as the key string. Renaming a field without also
        /// changing this literal leaves the key and the field name out of step.
        /// </summary>
        static public string lblFrmName = TransStruct.SelectTrans(new TransStruct { Ar = "تجهيز الباركود", En = "Barcode list" }, "lblFrmName");
        static public string ckbPrintNameFlag = TransStruct.SelectTrans(new TransStruct { Ar = "طباعة الاسم", En = "Print name" }, "ckbPrintNameFlag");
        static public string ckbPrintPriceFlag = TransStruct.SelectTrans(new TransStruct { Ar = "طباعة السعر", En = "Print price" }, "ckbPrintPriceFlag");
        static public string btnAddRow = TransStruct.SelectTrans(new TransStruct { Ar = "اضافة", En = "Add" }, "btnAddRow");
        /// <summary>
        /// The sp1 fields hold the texts for the item inputs: barcode, number, name, price,
        /// quantity, unit and packet, in that order.
        /// </summary>
        static public string sp1lblItmBarcode = TransStruct.SelectTrans(new TransStruct { Ar = "الباركود", En = "Barcode" }, "sp1lblItmBarcode");
        static public string sp1lblItmNum = TransStruct.SelectTrans(new TransStruct { Ar = "رقم المادة", En = "lItm no" }, "sp1lblItmNum");
        static public string sp1lblItmName = TransStruct.SelectTrans(new TransStruct { Ar = "اسم المادة", En = "Itm name" }, "sp1lblItmName");
        static public string sp1lblItmPrice = TransStruct.SelectTrans(new TransStruct { Ar = "السعر", En = "Price" }, "sp1lblItmPrice");
        static public string sp1lblItmQty = TransStruct.SelectTrans(new TransStruct { Ar = "الكمية", En = "Quantity" }, "sp1lblItmQty");
        static public string sp1lblItmUnit = TransStruct.SelectTrans(new TransStruct { Ar = "الوحدة", En = "Unit" }, "sp1lblItmUnit");
        static public string sp1lblItmPacket = TransStruct.SelectTrans(new TransStruct { Ar = "التعبئة", En = "Packet" }, "sp1lblItmPacket");
        /// <summary>
        /// The dg1 fields start with two texts for the grid's delete and edit button columns, then
        /// repeat the item texts. Their Arabic and English pairs match the sp1 ones but use their
        /// own keys, so each can be resolved separately.
        /// </summary>
        static public string dg1btnDelDGHeader = TransStruct.SelectTrans(new TransStruct { Ar = "حذف", En = "Del" }, "dg1btnDelDGHeader");
        static public string dg1btnEditDGHeader = TransStruct.SelectTrans(new TransStruct { Ar = "تعديل", En = "Edit" }, "dg1btnEditDGHeader");
        static public string dg1txtItmBarcode = TransStruct.SelectTrans(new TransStruct { Ar = "الباركود", En = "Barcode" }, "dg1txtItmBarcode");
        static public string dg1txtItmNum = TransStruct.SelectTrans(new TransStruct { Ar = "رقم المادة", En = "lItm no" }, "dg1txtItmNum");
        static public string dg1txtItmName = TransStruct.SelectTrans(new TransStruct { Ar = "اسم المادة", En = "Itm name" }, "dg1txtItmName");
        static public string dg1txtItmPrice = TransStruct.SelectTrans(new TransStruct { Ar = "السعر", En = "Price" }, "dg1txtItmPrice");
        static public string dg1txtItmQty = TransStruct.SelectTrans(new TransStruct { Ar = "الكمية", En = "Quantity" }, "dg1txtItmQty");
        static public string dg1txtItmUnit = TransStruct.SelectTrans(new TransStruct { Ar = "الوحدة", En = "Unit" }, "dg1txtItmUnit");
        static public string dg1txtItmPacket = TransStruct.SelectTrans(new TransStruct { Ar = "التعبئة", En = "Packet" }, "dg1txtItmPacket");
        /// <summary>
        /// This is the last field set during initialization, since static field initializers run in
        /// the order they are written.
        /// </summary>
        static public string btnPrint = TransStruct.SelectTrans(new TransStruct { Ar = "طباعة", En = "Prnt" }, "btnPrint");

    }
}
