/*
 * Holds the program's fixed user-facing texts in two forms. DicError is a table that maps numeric
 * result codes to messages. The static constructor creates it and then assigns Lng, whose setter
 * empties the table and refills it through Load_dicError for that language, so the table reflects
 * the last language assigned. Each string property here builds a new TransStruct holding an Arabic
 * and an English text. It passes that, with a key string equal to the property's own name, to
 * TransStruct.SelectTrans and returns the result. A few texts carry {0} format slots that callers
 * fill with string.Format.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RENVAREX
{
    public partial class RENVAREXMessages
    {
        /// <summary>
        /// Current language: written by the Lng setter and read by Load_dicError to choose a
        /// branch. Lng has no getter, so this field is where the chosen value is kept.
        /// </summary>
        static RENVAREXLaneguage _Lng;
        /// <summary>
        /// Result code to message: codes -1 to -24 depend on the language, -999 and -1000 are fixed
        /// tokens, and 0 maps to CONTINUE. Reading a key that was never added through the indexer
        /// throws KeyNotFoundException, while TryGetValue returns false. The field is public and
        /// assignable, so other code can replace or edit the table between language changes.
        /// </summary>
        public static Dictionary<int, string> DicError;
        /// <summary>
        /// Runs once, before the class is first used. The dictionary must exist before Lng is
        /// assigned, because the setter calls Clear on it. With the two lines swapped, the first
        /// assignment would throw NullReferenceException. Arabic is the starting language.
        /// </summary>
        static RENVAREXMessages()
        {
            DicError = new Dictionary<int, string>();
            Lng = RENVAREXLaneguage.Arabic;
        }

        /// <summary>
        /// Write-only language switch. Every assignment, even of the value already set, stores the
        /// value and then rebuilds DicError from scratch. Readers see the new texts once the setter
        /// returns.
        /// </summary>
        public static RENVAREXLaneguage Lng
        {
            set
            {
                _Lng = value;
                // Emptying the table first is what lets Load_dicError use Add. Add throws
                // ArgumentException on a key already present, so a second assignment of Lng would
                // fail without this line.
                DicError.Clear();
                // Runs after _Lng is stored, because Load_dicError picks its branch from the
                // field, not from a parameter.
                Load_dicError();
            }
        }

        /// <summary>
        /// Fills DicError for _Lng and expects it to be empty on entry, as the setter ensures.
        /// Arabic and English each add codes -1 through -24. An enum value matching neither branch
        /// adds none of them. In every case the three shared entries at the end are added, so the
        /// smallest possible table has exactly three keys.
        /// </summary>
        private static void Load_dicError()
        {
            // Arabic branch: 24 entries, keys -1 down to -24, one per consecutive code.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                DicError.Add(-1, "المستخدم غير مخول لفعل العملية");
                DicError.Add(-2, "هناك خطأ");
                DicError.Add(-3, "لا يمكن حذفه لوجود حركات له");
                DicError.Add(-4, "ليس لديك صلاحيات للقراءة");
                DicError.Add(-5, "هذا الرقم مدخل مسبقا");
                DicError.Add(-6, "لا يوجد رقم حساب");
                DicError.Add(-7, "لا يوجد بريد الكتروني لهذا الحساب");
                DicError.Add(-8, "لا يوجد بريد الكتروني لشركتكم");
                DicError.Add(-9, "رقم البون المدخل موجود مسبقا");
                DicError.Add(-10, "رقم القبان المدخل موجود مسبقا");
                DicError.Add(-11, "هناك حساب ملغي على الاقل");
                DicError.Add(-12, "هناك مادة ملغية على الاقل");
                DicError.Add(-13, "لم يتم احتساب الكلفة ارجو ابلاغ المبرمج عن الفاتورة فورا");
                DicError.Add(-14, "يرجى تفعيل خدمة  Allow less secure apps  من حساب جوجل ");
                DicError.Add(-15, "لا يوجد باركود لهذه الوحدة ");
                DicError.Add(-16, "لا يوجد باركودات لهذه المادة ");
                DicError.Add(-17, "انتهت مدة الاشتراك يرجى التجديد 0700000000");
                DicError.Add(-18, "لا يمكن تغيره لوجود حركات له");
                DicError.Add(-19, "لا يمكن التخزين لتداخل الحركات");
                DicError.Add(-20, "المستند محمل مسبقا، لايمكن إرساله");
                // {0} is a format slot for the row that failed. The text must go through
                // string.Format: for example, string.Format(DicError[-21], 7) puts 7 where the
                // slot is, right after the word for row.
                DicError.Add(-21, "لا يمكن الرفع لوجود مشكلة في السطر{0}");
                DicError.Add(-22, "لا يمكن عمل قبض لهذا المستخدم");
                DicError.Add(-23, "يجب حذف الحسابات الفرعية لهذا الحساب قبل تحويله الى فرعي");
                DicError.Add(-24, "الرقم الفعلي مدخل مسبقا");

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                DicError.Add(-1, "No permission");
                DicError.Add(-2, "Error");
                DicError.Add(-3, "Can not be deleted for the existence of his movements.");
                DicError.Add(-4, "You do not have permission to read.");
                DicError.Add(-5, "This number is pre-entranced");
                DicError.Add(-6, "There is no account number");
                DicError.Add(-7, "There is no email for this account");
                DicError.Add(-8, "There is no email for your company");
                DicError.Add(-9, "The enterd bon no is exist");
                DicError.Add(-10, "The enterd bridg weight no is exist");
                DicError.Add(-11, "There is canceled account at least");
                DicError.Add(-12, "There is canceled item at least");
                DicError.Add(-13, "No costing for the invoivce please tell the programer imeditly");
                DicError.Add(-14, "Please Enable Allow less secure apps from your google account");
                DicError.Add(-15, "لا يوجد باركود لهذه الوحدة ");
                DicError.Add(-16, "لا يوجد باركودات لهذه المادة ");
                DicError.Add(-17, "Subscription period has expired, please renew 0700000000");
                DicError.Add(-18, "Cannot be Changed for the existence of his movements.");
                DicError.Add(-19, "Cannot save overlapping movements");
                DicError.Add(-20, "The document is already uploaded, it cannot submit");
                // Same {0} row slot as the Arabic -21 entry; string.Format(DicError[-21], 7) ends
                // the text with "row7", since the English text has no space before the slot.
                DicError.Add(-21, "Can't upload, error row{0}");
                DicError.Add(-22, "Can't create Receipt to this user");
                DicError.Add(-23, "All its sub account should deleted before change it to sub account");
                DicError.Add(-24, "This number reserved is pre-entranced");

            }
            // Added after either branch, so these keys exist whatever the language. Their texts
            // are plain tokens that do not change with the language.
            DicError.Add(-999, "DUPLICATE_KEY");
            DicError.Add(-1000, "NULL_VALUE");
            // Code 0 maps to CONTINUE, which keeps it apart from the negative failure codes above.
            // A lookup of 0 succeeds in every language.
            DicError.Add(0, "CONTINUE");
        }

        /// <summary>
        /// Text for a year that fails validation. Like each property below, the getter makes a new
        /// TransStruct on every read and returns what SelectTrans yields for it. The key is a
        /// separate string literal, so renaming the property leaves the key unchanged.
        /// </summary>
        public static String TheYearEnteredIsIncorrect
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "السنة المدخلة خاطئة",
                    En = "The year entered is incorrect"
                }, "TheYearEnteredIsIncorrect");
            }
        }
        /// <summary>
        /// Text for a table total that differs from the overall amount entered.
        /// </summary>
        public static String TotalInDgNotEqualTotalAmount
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "مجموع الجدول لا يساوي المبلغ الاجمالي",
                    En = "Total in dg not equal total amount"
                }, "TotalInDgNotEqualTotalAmount");
            }
        }
        /// <summary>
        /// Both texts end with a newline and then a {0} slot, so callers format in the list of
        /// mismatched rows. In the Arabic text a space sits between the newline and the slot; in
        /// the English text the slot follows the newline directly.
        /// </summary>
        public static String VchrdNotEqualMnthPay
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "قيمة التوزيع لا تساوي القبض في هذه الاسطر\n {0}",
                    En = "Distribution not equal Vouchers in rows\n{0}"
                }, "VchrdNotEqualMnthPay");
            }
        }
        /// <summary>
        /// Confirmation that a request for approval was recorded.
        /// </summary>
        public static String ApprovalRequestRegistered
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "تم تسجيل طلب الموافقة",
                    En = "Approval Request Registered"
                }, "ApprovalRequestRegistered");
            }
        }
        /// <summary>
        /// Confirmation that an approval was recorded; the rejection counterpart is
        /// RejectRegistered.
        /// </summary>
        public static String ApproveRegistered
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "تم تسجيل الموافقة",
                    En = "Approve Registered"
                }, "ApproveRegistered");
            }
        }
        /// <summary>
        /// Confirmation that a rejection was recorded.
        /// </summary>
        public static String RejectRegistered
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "تم تسجيل الرفض",
                    En = "Reject Registered"
                }, "RejectRegistered");
            }
        }
        /// <summary>
        /// Tells the user to upload data before going on; the English text ends with an exclamation
        /// mark.
        /// </summary>
        public static String UploadInvoiceOrVoucherNotDone
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "ارفع البيانات اولا",
                    En = "Upload data first!"
                }, "UploadInvoiceOrVoucherNotDone");
            }
        }
        /// <summary>
        /// Success text after data has been deleted.
        /// </summary>
        public static String DeleteDataProcessCompletedSuccessfully
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "تمت عملية حذف البيانات بنجاح",
                    En = "Delete Data Process Completed Successfully"
                }, "DeleteDataProcessCompletedSuccessfully");
            }
        }
        /// <summary>
        /// Caption text for an OK button.
        /// </summary>
        public static String btnOk
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "موافق",
                    En = "Ok"
                }, "btnOk");
            }
        }

        /// <summary>
        /// Caption text for a No button.
        /// </summary>
        public static String btnNo
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "لا",
                    En = "No"
                }, "btnNo");
            }
        }

        /// <summary>
        /// Caption text for a Cancel button.
        /// </summary>
        public static String btnCancel
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "إلغاء",
                    En = "Cancel"
                }, "btnCancel");
            }
        }

        /// <summary>
        /// One-word heading text for a successful outcome.
        /// </summary>
        public static String Success
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "نجاح",
                    En = "Success"
                }, "Success");
            }
        }

        /// <summary>
        /// One-word heading text for a notice.
        /// </summary>
        public static String Attention
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "تنبيه",
                    En = "Attention"
                }, "Attention");
            }
        }

        /// <summary>
        /// One-word heading text for a warning.
        /// </summary>
        public static String Warning
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "تحذير",
                    En = "Warning"
                }, "Warning");
            }
        }

        /// <summary>
        /// One-word heading text for a failed outcome.
        /// </summary>
        public static String Fail
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "فشل",
                    En = "Fail"
                }, "Fail");
            }
        }

        /// <summary>
        /// Failure text for a data synchronization run. The Arabic text contains a double space,
        /// which is kept as given.
        /// </summary>
        public static String SynchronizationProcessFail
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "فشل  عملية المزامنة البيانات",
                    En = "Synchronization proccess fail"
                }, "SynchronizationProcessFail");
            }
        }
        /// <summary>
        /// Success text for establishing a connection.
        /// </summary>
        public static String ConnectProcessCompleteSuccessfully
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "تمت  عملية الاتصال بنجاح",
                    En = "Connect process complete successfully"
                }, "ConnectProcessCompleteSuccessfully");
            }
        }
        /// <summary>
        /// Success text for a print job.
        /// </summary>
        public static String PrintingProcessCompleteSuccessfully
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "تمت  عملية الطباعة بنجاح",
                    En = "Printing process complete successfully"
                }, "PrintingProcessCompleteSuccessfully");
            }
        }

        /// <summary>
        /// Asks whether to print. The Arabic text is a question with leading and trailing spaces
        /// that are part of the string, while the English text is a plain phrase without a question
        /// mark.
        /// </summary>
        public static String PrintingBeforeExit
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "   هل تريد الطباعة ",
                    En = "Printing Before Exit"
                }, "PrintingBeforeExit");
            }
        }

        /// <summary>
        /// Asks whether the invoice is paid in cash. The Arabic text keeps its surrounding spaces.
        /// </summary>
        public static String IsInvoiceCash
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "   هل الفاتورة نقدا ",
                    En = "Is Invoice Cash"
                }, "IsInvoiceCash");

            }
        }
        /// <summary>
        /// Text telling the user which answer marks the invoice as on account rather than cash. The
        /// English and Arabic texts name different buttons for that answer, so any dialog using it
        /// must be checked against the buttons it shows.
        /// </summary>
        public static String IsInvoiceDebit
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "    اذا ذمم اضغط لا ",
                    En = "Is Invoice Debit,if its press cancel"
                }, "IsInvoiceDebit");
            }
        }

        /// <summary>
        /// Asks whether to load the salesman's round. The Arabic text has leading spaces.
        /// </summary>
        public static String DoUWantToLoadSalesManRound
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()

                {
                    Ar = "   هل تريد تحميل جولة المندوب",
                    En = "Do U Want To Load Sales Man Round"
                }, "DoUWantToLoadSalesManRound");

            }
        }

        /// <summary>
        /// Warns that existing data will be removed. The Arabic text is padded with spaces on both
        /// sides.
        /// </summary>
        public static String OldDataWillBeLost
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()

                {
                    Ar = "    المعلومات القديمة سوف تحذف ",
                    En = "Old Data Will Be Lost"
                }, "OldDataWillBeLost");

            }
        }
        /// <summary>
        /// Text saying that round positions have not been transferred.
        /// </summary>
        public static String RoundPositionNotTransed
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "    مواقع الجولات لم ترحل ",
                    En = "Round Positions Not Transed"
                }, "RoundPositionNotTransed");
            }
        }

        /// <summary>
        /// Failure text for a connection attempt.
        /// </summary>
        public static String ConnectProcessFail
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "فشل  بعملية الاتصال",
                    En = "Connect process Fail"
                }, "ConnectProcessFail");
            }
        }
        /// <summary>
        /// Failure text for a print job.
        /// </summary>
        public static String PrintingProcessFail
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "فشل  بعملية الطباعة",
                    En = "Printing process Fail"
                }, "PrintingProcessFail");
            }
        }

        /// <summary>
        /// Asks the user to check the Bluetooth link on both devices and try again.
        /// </summary>
        public static String BtCheckConnectionThenRetry
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "الرجاء التأكد من اتصال البلوتوث للطرفين و اعادة المحاولة",
                    En = "Please check Bluetooth connection for both sides then try again"
                }, "BtCheckConnectionThenRetry");
            }
        }
        /// <summary>
        /// Failure text for an upload. The English text does not mention the upload, so the Arabic
        /// and English texts do not say the same thing.
        /// </summary>
        public static String UploadProcessFail
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "فشل في عملية الرفع",
                    En = "Process Fail"
                }, "UploadProcessFail");
            }
        }
        /// <summary>
        /// Success text after data maintenance; the spelling of the key matches the property name
        /// as written.
        /// </summary>
        public static String MaintananceProcessCompletedSuccessfully
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "تمت عملية صيانة البيانات بنجاح",
                    En = "Maintanance process completed successfully"
                }, "MaintananceProcessCompletedSuccessfully");
            }
        }

        /// <summary>
        /// First of nine Bluetooth status texts, each shaped as a status label, then a colon, then
        /// the state; this one is the unknown state.
        /// </summary>
        public static String BtStateUnknown
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "حالة البلوتوث: غير معروفة",
                    En = "Bluetooth Status: Unknown"
                }, "BtStateUnknown");
            }
        }
        /// <summary>
        /// Bluetooth status text for the disconnected state.
        /// </summary>
        public static String BtStateDisconnected
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "حالة البلوتوث: غير متصل",
                    En = "Bluetooth Status: Disconnected"
                }, "BtStateDisconnected");
            }
        }
        /// <summary>
        /// Bluetooth status text for the connecting state.
        /// </summary>
        public static String BtStateConnecting
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "حالة البلوتوث: قيد الاتصال",
                    En = "Bluetooth Status: Connecting"
                }, "BtStateConnecting");
            }
        }
        /// <summary>
        /// Bluetooth status text for the connected state.
        /// </summary>
        public static String BtStateConnected
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "حالة البلوتوث: متصل",
                    En = "Bluetooth Status: Connected"
                }, "BtStateConnected");
            }
        }
        /// <summary>
        /// Bluetooth status text for the disconnecting state.
        /// </summary>
        public static String BtStateDisconnecting
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "حالة البلوتوث: قيد قطع الاتصال",
                    En = "Bluetooth Status: Disconnecting"
                }, "BtStateDisconnecting");
            }
        }
        /// <summary>
        /// Bluetooth status text for the adapter being off.
        /// </summary>
        public static String BtStateOff
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "حالة البلوتوث: معطّل",
                    En = "Bluetooth Status: Off"
                }, "BtStateOff");
            }
        }
        /// <summary>
        /// Bluetooth status text while the adapter is turning on. The English state word is written
        /// as one word, TurningOn.
        /// </summary>
        public static String BtStateTurningOn
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "حالة البلوتوث: قيد التفعيل",
                    En = "Bluetooth Status: TurningOn"
                }, "BtStateTurningOn");
            }
        }
        /// <summary>
        /// Bluetooth status text for the adapter being on.
        /// </summary>
        public static String BtStateOn
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "حالة البلوتوث: فعّال",
                    En = "Bluetooth Status: On"
                }, "BtStateOn");
            }
        }
        /// <summary>
        /// Bluetooth status text while the adapter is turning off, again written as one English
        /// word.
        /// </summary>
        public static String BtStateTurningOff
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "حالة البلوتوث: قيد التعطيل",
                    En = "Bluetooth Status: TurningOff"
                }, "BtStateTurningOff");
            }
        }
        /// <summary>
        /// Text for an action that needs a device when none has been chosen.
        /// </summary>
        public static String NoDeviceSelected
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "لم يتم تحديد أي جهاز",
                    En = "No Device selected"
                }, "NoDeviceSelected");
            }
        }
        /// <summary>
        /// Label text for opening the Bluetooth screen.
        /// </summary>
        public static String OpenBtPage
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "فتح شاشة البلوتوث",
                    En = "Open Bluetooth page"
                }, "OpenBtPage");
            }
        }

        /// <summary>
        /// Text for an invoice saved or sent with no items in it.
        /// </summary>
        public static String InvDoesNotContainItems
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "الفاتورة لا تحتوي على اي مواد",
                    En = "Invoivce Does Not Contains Items"
                }, "InvDoesNotContainItems");
            }
        }
        /// <summary>
        /// Text for a receipt that has neither a cash amount nor any cheques.
        /// </summary>
        public static String ReceiptDoesNotContainCashNeitherCheques
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "القبض لا يحتوي على شيكات او قيمة نقدية",
                    En = "Receipt Does Not Contain Cheques Neither Cash Value"
                }, "ReceiptDoesNotContainCashNeitherCheques");
            }
        }

        /// <summary>
        /// Text saying that an earlier visit cannot be changed.
        /// </summary>
        public static String TheVisitOldCantModify
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "الزيارة سابقة لا تعدل",
                    En = "The Visit was Old Cannot Modify"
                }, "TheVisitOldCantModify");
            }
        }
        /// <summary>
        /// Text saying that an existing invoice or receipt cannot be changed. The English text
        /// speaks of a receipt or voucher instead.
        /// </summary>
        public static String TheReciptOrVoucherCantModify
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "الفاتورة أو القبض موجود ولا يعدل",
                    En = "The Recipt Or The Voucher Cannot be Modified"
                }, "TheReciptOrVoucherCantModify");
            }
        }
        /// <summary>
        /// Heading text for a delete operation.
        /// </summary>
        public static String DeletingProcess
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "عملية حذف",
                    En = "Deleting Process"
                }, "DeletingProcess");
            }
        }
        /// <summary>
        /// Asks the user to complete a successful login first.
        /// </summary>
        public static String LoginFirst
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "سجل دخولا ناجحا اولا",
                    En = "Login First"
                }, "LoginFirst");
            }
        }

        /// <summary>
        /// Text saying that some items have no barcode. It is separate from DicError codes -15 and
        /// -16, which cover a single unit or item.
        /// </summary>
        public static String ItemsHasNoBarCode
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "هنالك مواد ليس لها باركود",
                    En = "There are items has no barCode"
                }, "ItemsHasNoBarCode");
            }
        }
        /// <summary>
        /// Notice that deletion is about to begin.
        /// </summary>
        public static String DeletingProcessWillStart
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "سيتم الحذف",
                    En = "Deleting process will start"
                }, "DeletingProcessWillStart");
            }
        }
        /// <summary>
        /// Text refusing a delete because related movements exist. It is close to DicError code -3
        /// but is looked up by key, not by number.
        /// </summary>
        public static String CanNotDeleteThereIsMovment
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "لا يمكن الحذف لوجود حركات",
                    En = "Can not delete there is movment"
                }, "CanNotDeleteThereIsMovment");
            }
        }
        /// <summary>
        /// Notice that fetching data is about to begin.
        /// </summary>
        public static String DownloadProcessWillStart
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "سيتم جلب البيانات",
                    En = "Download process will start"
                }, "DownloadProcessWillStart");
            }
        }
        /// <summary>
        /// Text saying an item will not be added because its number is wrong.
        /// </summary>
        public static String InvItemWithIncorrectNumWillNotAdded
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "لن يتم اضافة المادة لخطىء برقمها",
                    En = "Item will not be added due to its incorrect number"
                }, "InvItemWithIncorrectNumWillNotAdded");

            }
        }
        /// <summary>
        /// Label text for going to the settings screen. HowToIgnoreBatteryOptimizations quotes this
        /// label's wording inside its own text.
        /// </summary>
        public static String GoToSettings
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "الذهاب للاعدادات",
                    En = "Go to Settings"
                }, "GoToSettings");

            }
        }
        /// <summary>
        /// Failure text for opening the operating-system settings.
        /// </summary>
        public static String FailAccessingOSSettings
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "فشل بالوصول للاعدادات نظام التشغيل",
                    En = "Fail Accessing OS Settings"
                }, "FailAccessingOSSettings");

            }
        }
        /// <summary>
        /// Multi-line instruction: each text is two literals joined with +, with a \n ending the
        /// first. It quotes the 'Go to settings' label, so changing GoToSettings means checking
        /// this wording too.
        /// </summary>
        public static String HowToIgnoreBatteryOptimizations
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "يجب ازالة التطبيق من التطبيقات المحسنة من خلال الضغط على زر 'الذهاب للاعدادات'، ومن ثم:\n" +
                    "أختر جميع التطبيقات من السهم بالأعلى، و ابحث عن التطبيق و قم بالغاء تفعيل تحسين التطبيق",

                    En = "App must be removed from the optimized Apps by pressing the 'Go to settings button', and then:\n" +
                    " Select all Apps from the arrow above, then search for the application and disable the optimization option on the application"
                }, "HowToIgnoreBatteryOptimizations");

            }
        }
        /// <summary>
        /// Text requiring the cheque-box account to be set. The English text is a run-together
        /// phrase, not a sentence.
        /// </summary>
        public static String MustbeDirectChequeBoxAccount
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "يجب توجيه حساب صندوق الشيكات",
                    En = "ChequeBoxAccountMustbeDirect"
                }, "MustbeDirectChequeBoxAccount");
            }
        }
        /// <summary>
        /// Text refusing to edit a document that has already been uploaded.
        /// </summary>
        public static String CanNotEditUploadedDocument
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "لا يمكن التعديل لان المستند مرفوع",
                    En = "Can not edit uploaded document"
                }, "CanNotEditUploadedDocument");
            }
        }
        /// <summary>
        /// Text refusing to upload a document that is already uploaded. The idea is close to
        /// DicError code -20.
        /// </summary>
        public static String CanNotUploadedDocumentBecuaseItIsUploaded
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "لا يمكن رفع المستند لانه مرفوع",
                    En = "Can not uploaded document becuase it is uploaded"
                }, "CanNotUploadedDocumentBecuaseItIsUploaded");
            }
        }
        /// <summary>
        /// Asks the user to wait until the current operation ends. The English text has a trailing
        /// space.
        /// </summary>
        public static String PleaseWaitFinishingTheProcess
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "يرجى الانتظار حتى تنتهي العملية",
                    En = "Please wait finishing the process "
                }, "PleaseWaitFinishingTheProcess");
            }
        }
        /// <summary>
        /// Text for a date range whose end comes before its start. The Arabic text has leading
        /// spaces and the English one a trailing space.
        /// </summary>
        public static String DateToLessThanDateFrom
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "    تاريخ الى اصغر من تاريخ من",
                    En = "Date To Less Than Date From "
                }, "DateToLessThanDateFrom");
            }
        }
        /// <summary>
        /// Asks the user to pick an area. The Arabic text ends with a space.
        /// </summary>
        public static String ChooseAreaName
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "اختار المنطقة ",
                    En = "Choose Area Name"
                }, "ChooseAreaName");
            }
        }
        /// <summary>
        /// Text saying that some instalments have not been transferred.
        /// </summary>
        public static String SomePaymentNotTransed
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "بعض الاقساط لم ترحل",
                    En = "some payment not transed"
                }, "SomePaymentNotTransed");
            }
        }
        /// <summary>
        /// Heading or label text for saving.
        /// </summary>
        public static String Saving
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "حفظ",
                    En = "Saving"
                }, "Saving");
            }
        }
        /// <summary>
        /// Success text after saving; SavedNotOk is its failure counterpart.
        /// </summary>
        public static String SavedOk
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "تم الحفظ",
                    En = "Saved Ok"
                }, "SavedOk");
            }
        }
        /// <summary>
        /// Success text after an operation. The Arabic text starts with a space.
        /// </summary>
        public static String ProcessOk
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = " تمت العملية",
                    En = "Process Ok"
                }, "ProcessOk");
            }
        }

        /// <summary>
        /// Failure text after an operation. The Arabic text starts with a space.
        /// </summary>
        public static String ProcessNotOk
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = " خطأ بالعملية",
                    En = "Process Not Ok"
                }, "ProcessNotOk");
            }
        }

        /// <summary>
        /// Heading text for a visit.
        /// </summary>
        public static String Visiting
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "الزيارة",
                    En = "Visiting"
                }, "Visiting");
            }
        }

        /// <summary>
        /// Failure text after saving.
        /// </summary>
        public static String SavedNotOk
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "خطأ الحفظ",
                    En = "Saved Not Ok"
                }, "SavedNotOk");
            }
        }
        /// <summary>
        /// Text for a print request with nothing to print.
        /// </summary>
        public static String ThereIsNothingToPrint
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "لا يوجد معلومات للطباعة",
                    En = "There is nothing to print"
                }, "ThereIsNothingToPrint");
            }
        }
        /// <summary>
        /// Text saying that the data was already entered.
        /// </summary>
        public static String DataIsEntered
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "البيانات مدخلة مسبقا",
                    En = "Data is entered"
                }, "DataIsEntered");
            }
        }

        /// <summary>
        /// Confirmation that the location was recorded.
        /// </summary>
        public static String LocationHadBeenRecorded
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "تم تسجيل الموقع",
                    En = "Location Had Been Recorded"
                }, "LocationHadBeenRecorded");
            }
        }
        /// <summary>
        /// Text saying that the location was not recorded. The Arabic text uses a stretched letter
        /// form and a leading space, and the English text has a double space.
        /// </summary>
        public static String LocationHadNotBeenRecorded
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = " لــم يتم تسجيل الموقع",
                    En = "Location Had Not Been  Recorded"
                }, "LocationHadNotBeenRecorded");
            }
        }
        /// <summary>
        /// Both texts end with "=" and carry no {0} slot, so the distance in meters has to be
        /// appended after the returned text. For example, appending 120 gives "... In Meter = 120"
        /// in English.
        /// </summary>
        public static String UrDistanceFromTheVisitLocation
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "انت بعيد عن مكان الزيارة بمسافة بالمتر =",
                    En = "Ur Distance From The Visit Location In Meter = "
                }, "UrDistanceFromTheVisitLocation");
            }
        }
        /// <summary>
        /// Text for GPS being unavailable. The Arabic text keeps the Latin letters GPS followed by
        /// a double space.
        /// </summary>
        public static String GPSisnotavailable
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "GPS  غير متاح",
                    En = "GPS is not available"
                }, "GPSisnotavailable");
            }
        }
        /// <summary>
        /// Asks the user to record the position on the visit card first.
        /// </summary>
        public static String SetThePositionsInVisitCard
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "سجل الموقع اولا في بطاقة الزيارة",
                    En = "Set The Positions In Visit Card"
                }, "SetThePositionsInVisitCard");
            }
        }
        /// <summary>
        /// Confirmation question before recording an exit, asking whether the user is sure.
        /// </summary>
        public static String ExitWillBeRegisted
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = " سيتم تسجيل الخروج, هل انت متأكد؟",
                    En = "Exit Will Be Registed,R U Sure?"
                }, "ExitWillBeRegisted");
            }
        }


        /// <summary>
        /// Asks the user to record an entry first.
        /// </summary>
        public static String URNeedToRecordEntering
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "سجل دخول اولا",
                    En = "U R Need To Record Entering"
                }, "URNeedToRecordEntering");
            }
        }


        /// <summary>
        /// Text requiring a save before the next step.
        /// </summary>
        public static String MustSaveFirst
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "يجب التخزين اولا",
                    En = "Must Save First"
                }, "MustSaveFirst");
            }
        }

        /// <summary>
        /// Asks for goods requests or the actual stock count to be uploaded first. The Arabic text
        /// adds that this comes before closing.
        /// </summary>
        public static String UploadInvoice_84_ActualStore_182_GoodsRequest_NotDone
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "ارفع بيانات طلبات التجهيز او الجرد الفعلي قبل الاغلاق",
                    En = "Upload goods request or actual inventory first!"
                }, "UploadInvoice_84_ActualStore_182_GoodsRequest_NotDone");
            }
        }
        /// <summary>
        /// Text requiring the entered date to equal today's date. The Arabic text ends with a
        /// space.
        /// </summary>
        public static String TheEnteredDateMustEqualTodayDate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "التاريخ المدخل يجب ان يوافق تاريخ اليوم ",
                    En = "The Entered Date Must Equal Today Date"
                }, "TheEnteredDateMustEqualTodayDate");
            }
        }

        /// <summary>
        /// Asks the user to check the user number and secret key.
        /// </summary>
        public static String PleaseCheckUserNumAndJoSecretKey
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "يرجى التأكد من صحة رقم المستخدم والمفتاح السري",
                    En = "Please check that UserNum and SecretKey is correct"
                }, "PleaseCheckUserNumAndJoSecretKey");
            }
        }
        /// <summary>
        /// Asks the user to close the site in all browsers and sign in again.
        /// </summary>
        public static String YouCanNotLoginFromTwoBrowserSameTimeSameUser
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "يرجى اغلاق الموقع من جميع المتصفحات واعادو الدخول مرة اخرى",
                    En = "Please close site from all browser  and reconnect again"
                }, "YouCanNotLoginFromTwoBrowserSameTimeSameUser");
            }
        }
        /// <summary>
        /// Confirmation question before cancelling.
        /// </summary>
        public static String AreYouSureToCancel
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "هل انت متأكد من الإلغاء",
                    En = "Are you sure to cancel"
                }, "AreYouSureToCancel");
            }
        }
        /// <summary>
        /// Notice that the user's request will be cancelled.
        /// </summary>
        public static String YourRequestWillBeCanceled
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "سيتم إلغاء طلبك",
                    En = "Your request will be canceled"
                }, "YourRequestWillBeCanceled");
            }
        }

        /// <summary>
        /// Text requiring a data download (fetch) to be done first.
        /// </summary>
        public static String DownloadDataMustBeDone
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "يجب عمل مزامنة جلب",
                    En = "Download data must be done"
                }, "DownloadDataMustBeDone");
            }
        }
        /// <summary>
        /// First of five expiry notices that share one shape, saying some documents of a kind have
        /// passed their end date; this one covers passports.
        /// </summary>
        public static String SomePassportEndDate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "هناك جوازات سفر منتهية",
                    En = "Some Passports Had End Date"
                }, "SomePassportEndDate");
            }
        }
        /// <summary>
        /// Expiry notice for work permits.
        /// </summary>
        public static String SomeWorkPermitEndDate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "هناك تصاريح عمل منتهية",
                    En = "Some Work Permition Had End Date"
                }, "SomeWorkPermitEndDate");
            }
        }
        /// <summary>
        /// Expiry notice for residence permits.
        /// </summary>
        public static String SomeResidenceEndDate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "هناك اقامات منتهية",
                    En = "Some Residence Had End Date"
                }, "SomeResidenceEndDate");
            }
        }
        /// <summary>
        /// Expiry notice for medical insurance.
        /// </summary>
        public static String SomeMedicalInsurEndDate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "هناك تامينات صحية منتهية",
                    En = "Some Medical Insurance Had End Date"
                }, "SomeMedicalInsurEndDate");
            }
        }

        /// <summary>
        /// Expiry notice for health certificates.
        /// </summary>
        public static String SomeHealthCertificateEndDate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "هناك شهادات صحية منتهية",
                    En = "Some Health Certificate Had End Date"
                }, "SomeHealthCertificateEndDate");
            }
        }
        /// <summary>
        /// {0} takes the minimum sale price through string.Format. The English text also asks
        /// whether to continue, while the Arabic text only states the fact.
        /// </summary>
        public static String SalePriceLessThanMinSalePrice
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "سعر البيع اقل من ادنى سعر للبيع {0}",
                    En = "Sale price less than min sale price {0},Continue?"
                }, "SalePriceLessThanMinSalePrice");
            }
        }

        /// <summary>
        /// Asks for the items table to be emptied before editing.
        /// </summary>
        public static String DgNotEmpty
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "يجب تفريغ الجدول المواد قبل التعديل",
                    En = "Please emptying the items table before editing"
                }, "DgNotEmpty");
            }
        }

        /// <summary>
        /// Notice that the program will close and must be started again.
        /// </summary>
        public static String TheSysemWillShutDownRestartIt
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "البرنامج سوف يغلق. قم بتشغيله مجددا",
                    En = "the system will shutdown , restart it"
                }, "TheSysemWillShutDownRestartIt");
            }
        }


        /// <summary>
        /// Asks whether to delete every invoice linked to this table (a dining table).
        /// </summary>
        public static String DeleteAllInvoicesForThisTable
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "هل ترغب بحذف جميع الفواتير المرتبطة بهذة الطاولة",
                    En = "Do you want to delete all invoices for this table"
                }, "DeleteAllInvoicesForThisTable");
            }
        }
        /// <summary>
        /// Text for the program being already open in another process. The Arabic text asks to
        /// close the open copy.
        /// </summary>
        public static String UsedByAnotherProcess
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "هناك نسخة من البرنامج مفتوحة مسبقا يرجى التأكد من اغلاقها",
                    En = "Can not open because it is being used by another process"
                }, "UsedByAnotherProcess");
            }
        }

        /// <summary>
        /// Asks the user to choose a unit and make sure the item has a barcode.
        /// </summary>
        public static String PleaseChooseUnitAndMakeSureThereBarcodeForItem
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "يرجى اختيار وحدة وتأكد من وجود باركود للمادة",
                    En = "Please choose a unit and make sure that there is a barcode for the item"
                }, "PleaseChooseUnitAndMakeSureThereBarcodeForItem");
            }
        }
        /// <summary>
        /// Asks the user to connect.
        /// </summary>
        public static String PleaseConnect
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "يرجى الاتصال",
                    En = "Please connect"
                }, "PleaseConnect");
            }
        }

        /// <summary>
        /// Label text for closing the cash (till). OpenCash is its counterpart.
        /// </summary>
        public static String CloseCash
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "إغلاق الكاش",
                    En = "Close cash"
                }, "CloseCash");
            }
        }
        /// <summary>
        /// Status text for a cash (till) that is closed.
        /// </summary>
        public static String ClosedCash
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "الكاش مغلق",
                    En = "Closed cash"
                }, "ClosedCash");
            }
        }

        /// <summary>
        /// Asks the user to open the cash (till) first.
        /// </summary>
        public static String PleaseOpenCash
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "يرجى فتح الكاش",
                    En = "Please open cash"
                }, "PleaseOpenCash");
            }
        }
        /// <summary>
        /// Asks the user to remove the active filter first.
        /// </summary>
        public static String PleaseMoveFilter
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "يرجى ازالة الفلتر اولا",
                    En = "Please Move filter First"
                }, "PleaseMoveFilter");
            }
        }
        /// <summary>
        /// Same wording as DicError code -17, but kept as a separate literal looked up by key.
        /// Editing one leaves the other unchanged.
        /// </summary>
        public static String SubscriptionExpired
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "انتهت مدة الاشتراك يرجى التجديد 0700000000",
                    En = "Subscription period has expired, please renew 0700000000"
                }, "SubscriptionExpired");
            }
        }
        /// <summary>
        /// Asks the user to renew the subscription; it has no expiry wording, unlike
        /// SubscriptionExpired.
        /// </summary>
        public static String SubscriptionRenew
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "يرجى التجديد 0700000000",
                    En = "Please renew your subscription 0700000000"
                }, "SubscriptionRenew");
            }
        }
        /// <summary>
        /// Renewal request that also asks whether to download data. The English text has no
        /// question mark.
        /// </summary>
        public static String SubscriptionRenewDoYouLikeToDownloadData
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "يرجى التجديد 0700000000 هل ترغب بجلب البيانات",
                    En = "Please renew your subscription 0700000000 do you want to download data"
                }, "SubscriptionRenewDoYouLikeToDownloadData");
            }
        }
        /// <summary>
        /// Unit word for days. With SubscriptionEnding, a count must be placed between the two
        /// texts, since neither has a {0} slot: for example, ending text, then 5, then Days gives
        /// "Subscription period End after 5 Day(s)".
        /// </summary>
        public static String Days
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "يوم",
                    En = "Day(s)"
                }, "Days");
            }
        }
        /// <summary>
        /// Leading part of a days-remaining notice. It has no slot and no trailing space, so the
        /// caller supplies the spacing and the count.
        /// </summary>
        public static String SubscriptionEnding
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "سينتهي الاشتراك بعد",
                    En = "Subscription period End after"
                }, "SubscriptionEnding");
            }
        }

        /// <summary>
        /// Text requiring every closed (dining) table to be invoiced.
        /// </summary>
        public static String ClosedTableButNotInvoiced
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "يجب فوترة جميع الطاولات المغلقة",
                    En = "All closed table should by invoiced"
                }, "ClosedTableButNotInvoiced");
            }
        }

        /// <summary>
        /// Label text for opening the cash (till), the counterpart of CloseCash.
        /// </summary>
        public static String OpenCash
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "فتح الكاش",
                    En = "Open cash"
                }, "OpenCash");
            }
        }


        /// <summary>
        /// Title text for the main sales screen.
        /// </summary>
        public static String MainSalesScreen
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "شاشة المبيعات الرئيسية",
                    En = "The main sales screen"
                }, "MainSalesScreen");
            }
        }

        /// <summary>
        /// Title text for the new-sale screen.
        /// </summary>
        public static String SalesScreenNew
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "شاشة المبيعات جديدة",
                    En = "The new sales screen"
                }, "SalesScreenNew");
            }
        }
        /// <summary>
        /// Title text for the sales-returns screen.
        /// </summary>
        public static String SalesScreenReturn
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "شاشة مردودات المبيعات",
                    En = "The return sales screen"
                }, "SalesScreenReturn");
            }
        }

        /// <summary>
        /// Title text for a debit notice.
        /// </summary>
        public static String NoticeOfTheDebit
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "اشعار مدين",
                    En = "Notice of the debit"
                }, "NoticeOfTheDebit");
            }
        }
        /// <summary>
        /// Title text for a credit notice, paired with NoticeOfTheDebit.
        /// </summary>
        public static String NoticeOfTheCredit
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "إشعار دائن",
                    En = "Notice of the credit"
                }, "NoticeOfTheCredit");
            }
        }
    }
}
