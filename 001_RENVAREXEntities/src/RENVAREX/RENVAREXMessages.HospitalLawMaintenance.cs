
/*
 * Supplies bilingual user-facing texts. Each static property pairs an Arabic and an English
 * sentence in a new TransStruct and hands it to TransStruct.SelectTrans, together with a key equal
 * to the property's own name. The property returns whatever string that call gives back. No state
 * is shared between properties and nothing is cached here, so every read rebuilds the pair and
 * calls SelectTrans again. The texts span store bonuses, hospital billing and insurance, truck
 * queues, court cases, maintenance visits, instalment contracts and stock reports. A few entries
 * hold {0}/{1} slots or end in a space, so the caller fills in or appends a value.
 */
namespace RENVAREX
{
    public partial class RENVAREXMessages
    {
        /// <summary>
        /// Both languages carry two slots, entered bonus first and current bonus second. With the
        /// English text chosen, string.Format(RequiredBonusGreaterThanInStore, 12, 10) gives "Enter
        /// bonus (12) greatest than current bonus (10)." Swapping the arguments would swap the
        /// numbers in the sentence.
        /// </summary>
        public static string RequiredBonusGreaterThanInStore
        {
            get
            {
                // The TransStruct is allocated on every read, so Ar and En are fixed literals
                // rather than stored state. SelectTrans receives both texts plus the key, and its
                // result is returned unchanged.
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "البونص المدخل({0}) اكبر من البونص الحالي({1}).",
                    En = "Enter bonus ({0}) greatest than current bonus ({1})."
                }, "RequiredBonusGreaterThanInStore");
            }
        }
        /// <summary>
        /// Message refusing to return quantities before the bonus. It has no format slots, so it
        /// can be shown without string.Format.
        /// </summary>
        public static string CantRequiredQuantityBeforBonus
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "لا يمكن رد الكميات قبل البونص",
                    En = "Cant required quantity befor bonus"
                }, "CantRequiredQuantityBeforBonus");
            }
        }
        /// <summary>
        /// Wording used when items would be added to or deleted from a customer who already has an
        /// invoice. This getter only supplies the text; the invoiced-customer check happens
        /// wherever the message is raised.
        /// </summary>
        public static string CanNotAddDeleteItemForCustomerAlreadyHaveInvoice
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "لا يمكن الحذف أو الاضافة لزبون تمت محاسبته",
                    En = "Can not add or delete item for customer already have invoice"
                }, "CanNotAddDeleteItemForCustomerAlreadyHaveInvoice");
            }
        }
        /// <summary>
        /// Holds one slot, {0}, placed after a "\n" in both languages, so the value lands on a
        /// second line. Formatting with 7 puts " 7 " (Arabic) or " 7" (English) on that line, with
        /// the notice above it.
        /// </summary>
        public static string AfterSaveQuantityGreaterThanInStore
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بعد عملية الحفظ الكمية الحالية تغيرت الى \n {0} ",
                    En = "After saved the current quantity change to \n {0}"
                }, "AfterSaveQuantityGreaterThanInStore");
            }
        }
        /// <summary>
        /// Short confirmation after a delete, with no slots.
        /// </summary>
        public static string Deleted
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "تم الحذف.",
                    En = "Deleted"
                }, "Deleted");
            }
        }
        /// <summary>
        /// Caption for the administrative expenses search, fixed text with no slots.
        /// </summary>
        public static string PgAccAdminExpensesSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث المصاريف الادارية",
                    En = "Admin expenses search"
                }, "PgAccAdminExpensesSearch");
            }
        }

        /// <summary>
        /// Caption for the beds list. The key "PgBed" is singular while both texts are plural; only
        /// the key string matters for the lookup name, not the wording.
        /// </summary>
        public static string PgBed
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "الأسرّة",
                    En = "Beds"
                }, "PgBed");
            }
        }

        /// <summary>
        /// Caption for the insurance search.
        /// </summary>
        public static string InsuranceSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث التأمين",
                    En = "Insurance search"
                }, "InsuranceSearch");
            }
        }

        /// <summary>
        /// Caption for the banks search.
        /// </summary>
        public static string BanksSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث البنوك",
                    En = "Banks search"
                }, "BanksSearch");
            }
        }

        /// <summary>
        /// Caption for the hospitals search. pgHosSearch further down carries identical Arabic and
        /// English texts under a different key, so the two can be changed independently.
        /// </summary>
        public static string HospitalsSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث المستشفيات",
                    En = "Hospitals search"
                }, "HospitalsSearch");
            }
        }

        /// <summary>
        /// Caption for the doctors search.
        /// </summary>
        public static string DoctorsSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث الأطباء",
                    En = "Doctors search"
                }, "DoctorsSearch");
            }
        }

        /// <summary>
        /// Caption for the payment search. PgPaymentMSearch holds the same two texts under its own
        /// key, so editing one leaves the other unchanged.
        /// </summary>
        public static string PaymentSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث التسديد",
                    En = "Payment search"
                }, "PaymentSearch");
            }
        }

        /// <summary>
        /// Caption for the patient appointments screen.
        /// </summary>
        public static string PgPatientAppointment
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "مواعيد المرضى",
                    En = "Patient appointment"
                }, "PgPatientAppointment");
            }
        }

        /// <summary>
        /// Caption for the appointments search. The Arabic literal ends with a space, which is
        /// returned as part of the string.
        /// </summary>
        public static string PgAppointmentsSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث المواعيد ",
                    En = "Appointments Search"
                }, "PgAppointmentsSearch");
            }
        }

        /// <summary>
        /// Caption for the degrees list.
        /// </summary>
        public static string PgDegree
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "الدرجات",
                    En = "Degrees"
                }, "PgDegree");
            }
        }

        /// <summary>
        /// Caption for the price list data taken from the doctor's speciality. The Arabic and
        /// English word orders differ but name the same thing.
        /// </summary>
        public static string PgPriceListData
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بيانات قائمة الأسعار من تخصص الطبيب",
                    En = "Doctor Speciality Price List Data"
                }, "PgPriceListData");
            }
        }

        /// <summary>
        /// Caption for the specialities search.
        /// </summary>
        public static string SpecialitiesSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث التخصص",
                    En = "Specialities search"
                }, "SpecialitiesSearch");
            }
        }

        /// <summary>
        /// Caption for the procedures search. PgProcSearch has the same Arabic text but a
        /// differently spelled English text and its own key.
        /// </summary>
        public static string ProceduresSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث الإجراءات",
                    En = "Procedures search"
                }, "ProceduresSearch");
            }
        }

        /// <summary>
        /// Caption for a doctor's price lists.
        /// </summary>
        public static string PgPriceListDr
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "قائمة أسعار الطبيب",
                    En = "Doctor Price Lists"
                }, "PgPriceListDr");
            }
        }

        /// <summary>
        /// Notice that the bill is already paid. It ends in an exclamation mark in both languages
        /// and has no slots.
        /// </summary>
        public static string PaidBill
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "هذه الفاتورة مسددة!",
                    En = "This bill is paid!"
                }, "PaidBill");
            }
        }

        /// <summary>
        /// Confirmation asking whether to pay the bill with a zero payment value. CantZeroPay is
        /// the refusing counterpart for the same zero-value case, so callers choose between asking
        /// and refusing.
        /// </summary>
        public static string SureZeroPay
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "هل انت متأكد من رغبتك في تسديد هذه الفاتورة بقيمة تسديد تساوي صفر؟",
                    En = "Are you sure to payment this bill with zero pay value?"
                }, "SureZeroPay");
            }
        }

        /// <summary>
        /// Confirmation shown once a save completes.
        /// </summary>
        public static string SaveDone
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "تم الحفظ.",
                    En = "Save is done."
                }, "SaveDone");
            }
        }

        /// <summary>
        /// Message that the procedure already exists, used for duplicate procedure entries.
        /// </summary>
        public static string ExistingProcedure
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "الاجراء موجود",
                    En = "The procedure is existing"
                }, "ExistingProcedure");
            }
        }

        /// <summary>
        /// Message refusing to set both a price and points on one procedure. CantSetPoint covers
        /// the narrower case of points on a cash procedure.
        /// </summary>
        public static string CantSetPriceAndPoint
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "لا يمكن تحديد سعر و نقاط للإجراء ذاته!",
                    En = "Can't set price and point for the same procedure!"
                }, "CantSetPriceAndPoint");
            }
        }

        /// <summary>
        /// A two-part text: a statement that the procedure is not among the user's own procedures,
        /// then a question asking whether to add it to continue. The wording expects a yes/no
        /// answer.
        /// </summary>
        public static string ProcedureNotFromYours
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "الإجراء المراد اضافته غيد مدرج ضمن اجراءاتك الخاصة.هل ترغب بإضافته لإجراءاتك لإستكمال العملية؟",
                    En = "The procedure isn't from your procedurs.Are you want to add it to you procedures to complete the process?"
                }, "ProcedureNotFromYours");
            }
        }

        /// <summary>
        /// Message that a contract's start date falls after its end date.
        /// </summary>
        public static string ContractDateError
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "لا يمكن لتاريخ بداية العقد ان يكون بعد تاريخ انتهائه!",
                    En = "Cntracts start day is bigger than end date!"
                }, "ContractDateError");
            }
        }

        /// <summary>
        /// Message that the insurance party already exists.
        /// </summary>
        public static string ExistingIns
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "الجهة موجودة",
                    En = "Existing insurance"
                }, "ExistingIns");
            }
        }

        /// <summary>
        /// Caption for the price lists search. PgPriceListMSearch shares the Arabic text, and its
        /// English text differs only by singular "list".
        /// </summary>
        public static string PriceListsSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث قوائم الأسعار",
                    En = "Price lists search"
                }, "PriceListsSearch");
            }
        }

        /// <summary>
        /// Caption for a doctor's main price list.
        /// </summary>
        public static string PgPriceListMDr
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "قائمة الأسعار الرئيسية للطبيب",
                    En = "Price list main doctor"
                }, "PgPriceListMDr");
            }
        }

        /// <summary>
        /// Message that the speciality already exists.
        /// </summary>
        public static string ExistingSpeciality
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "التخصص موجود",
                    En = "Existing speciality"
                }, "ExistingSpeciality");
            }
        }

        /// <summary>
        /// Caption for doctor procedure data. The Arabic literal contains a double space between
        /// its words, which is returned as is.
        /// </summary>
        public static string PgProcedureData
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "معلومات اجراءات  الطبيب",
                    En = "Doctor procedure data"
                }, "PgProcedureData");
            }
        }

        /// <summary>
        /// Caption for personal procedures.
        /// </summary>
        public static string PgPersonalProcedures
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "الاجراءات الخاصة",
                    En = "Personal procedures"
                }, "PgPersonalProcedures");
            }
        }

        /// <summary>
        /// Caption for the hospitals list. The key starts with lower-case "pg", and that exact
        /// casing is passed.
        /// </summary>
        public static string pgHos
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "المستشفيات",
                    En = "Hospitals"
                }, "pgHos");
            }
        }

        /// <summary>
        /// Message that the entered national number already exists. DuplicateNtNum further down
        /// carries a different wording for a duplicated national number under its own key.
        /// </summary>
        public static string ExistNationalityNum
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "الرقم الوطني المدخل موجود مسبقا!",
                    En = "This nationality number is exist!"
                }, "ExistNationalityNum");
            }
        }

        /// <summary>
        /// Refusal to edit a contract because movements exist on it.
        /// </summary>
        public static string CantEditCont
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "لا يمكن التعديل على هذا العقد لوجود حركات عليه!",
                    En = "Can not be editing for the existence of his movements"
                }, "CantEditCont");
            }
        }

        /// <summary>
        /// Caption for the insurance company screen.
        /// </summary>
        public static string pgInsuranceCom
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "شركة التأمين",
                    En = "Insurance company"
                }, "pgInsuranceCom");
            }
        }

        /// <summary>
        /// Refusal to change an invoice date that falls outside the doctor's contract period or the
        /// patient's insurance card period. The text names both periods, and neither is checked
        /// here.
        /// </summary>
        public static string CantEditInvoiceDate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "لا يمكن تعديل التاريخ لأنه خارج فترة (عقد الطبيب/بطاقة التأمين)",
                    En = "Cant edit this date because it's out of (doctor Contract/Patient Card) period"
                }, "CantEditInvoiceDate");
            }
        }

        /// <summary>
        /// Caption for the procedures search, under a key separate from ProceduresSearch.
        /// </summary>
        public static string PgProcSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث الإجراءات",
                    En = "Procedurs search"
                }, "PgProcSearch");
            }
        }

        /// <summary>
        /// Caption for the insurance cards search.
        /// </summary>
        public static string pgPContSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث بطاقات التأمين",
                    En = "Insurance cards search"
                }, "pgPContSearch");
            }
        }

        /// <summary>
        /// Refusal to set points on a cash procedure.
        /// </summary>
        public static string CantSetPoint
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "لا يمكن وضع نقاط لإجراء نقدي",
                    En = "Can't set point for cash procedure"
                }, "CantSetPoint");
            }
        }

        /// <summary>
        /// Question warning that a bill with no procedure will not be saved and asking whether to
        /// continue. The text expects a yes/no reply.
        /// </summary>
        public static string WillNotSave
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "هذه الفاتورة لن يتم حفظها لعدم احتوائها على أي اجراء..هل ترغب بالإستمرار؟؟",
                    En = "This bill will not save cuse it hasn't any Procedure..do you want to continue?"
                }, "WillNotSave");
            }
        }

        /// <summary>
        /// Caption for patient information.
        /// </summary>
        public static string pgInsPatient
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "معلومات المريض",
                    En = "Patient Information"
                }, "pgInsPatient");
            }
        }

        /// <summary>
        /// Message that the visit's total cash value cannot absorb the discount.
        /// </summary>
        public static string CantDiscount
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "القيمة النقدية لاجمالي الزيارة لا يتحمل الخصم!",
                    En = "The total monetary value of the visit does not assume the discount!"
                }, "CantDiscount");
            }
        }

        /// <summary>
        /// Long instruction text, shown when no procedure is marked as fast-get for the doctor. It
        /// tells the user to open the doctor screen, go to the speciality tab and double-click a
        /// procedure in the lower details grid. If that screen changes, this wording must change
        /// with it.
        /// </summary>
        public static string FastProcNotSet
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "لم يتم تحديد اي اجراء كاحضار سريع لهذا الطبيب يرجى الذهاب لشاشة معلومات الطبيب ثم تاب التخصص والضغط مرتين على اي اجراء في الجدول السفلي(التفاصيل) لتحديد الاجراء كإحضار سريع.",
                    En = "Did not specify any procedure as fast get for this doctor please go to the doctor screen information, and then tab of specialization and douple click on any procedure in the lower table (details) to determine the procedure by as fast get."
                }, "FastProcNotSet");
            }
        }

        /// <summary>
        /// Message that the procedure is not covered by insurance, so the insurance status must be
        /// cash.
        /// </summary>
        public static string MustBeCach
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "هذا الإجراء غير موءمن يجب ان يكون حالة التامين نقدي",
                    En = "This procedure not within the insurance the insurance status mut be cach"
                }, "MustBeCach");
            }
        }

        /// <summary>
        /// Caption for the hospitals search, identical in both texts to HospitalsSearch but looked
        /// up under "pgHosSearch".
        /// </summary>
        public static string pgHosSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث المستشفيات",
                    En = "Hospitals search"
                }, "pgHosSearch");
            }
        }

        /// <summary>
        /// Message requiring the discharge date to be later than the admission date.
        /// </summary>
        public static string DateInBigerThanDateOut
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "تاريخ الإخراج يجب أن يكون أكبر من تاريخ الإدخال",
                    En = "Out date must be biger thane admitin date"
                }, "DateInBigerThanDateOut");
            }
        }

        /// <summary>
        /// Caption for the price list search, separate from PriceListsSearch by key.
        /// </summary>
        public static string PgPriceListMSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث قوائم الأسعار",
                    En = "Price list search"
                }, "PgPriceListMSearch");
            }
        }

        /// <summary>
        /// Caption for the price list.
        /// </summary>
        public static string pgPriceListM
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "قائمة الأسعار",
                    En = "Price list"
                }, "pgPriceListM");
            }
        }

        /// <summary>
        /// Caption for price list details.
        /// </summary>
        public static string pgPriceListD
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "تفاصيل قائمة الأسعار",
                    En = "Price list details"
                }, "pgPriceListD");
            }
        }

        /// <summary>
        /// Message that this patient still has admission bills left open, asking the user to close
        /// them by entering the discharge date.
        /// </summary>
        public static string CloseHosInvoice
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "هناك فواتير ادخال لهذا المريض لم يتم اغلاقها عن طريق ادخال تاريخ الخروج للمريض ...من فضلك اغلقها!",
                    En = "There are admition bills for this patient has not been closed by entering the date out of the patient ... Please close it!"
                }, "CloseHosInvoice");
            }
        }

        /// <summary>
        /// Message that the truck is stopped.
        /// </summary>
        public static string StoppedTruck
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "هذه السيارة متوقفة",
                    En = "Stopped truck"
                }, "StoppedTruck");
            }
        }

        /// <summary>
        /// Arabic text: the truck's last queue turn has the status empty or on the road.
        /// </summary>
        public static string StoppedTruckValidEmpty
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "هذه السيارة اخر دور لها حالته فارغ او على الطريق",
                    En = "ddddd"
                }, "StoppedTruckValidEmpty");
            }
        }

        /// <summary>
        /// Arabic text, phrased as a question: the truck has not completed 24 hours since its
        /// previous turn, continue? This getter supplies only the wording and performs no 24-hour
        /// check.
        /// </summary>
        public static string StoppedTruckValid24H
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "هذه السيارة لم تتم 24 ساعة من الدور السابق هل ترغب بالاستمرار",
                    En = "ddddd"
                }, "StoppedTruckValid24H");
            }
        }

        /// <summary>
        /// Arabic text, phrased as a question: the truck has completed 6 turns this month,
        /// continue? The count of 6 lives in the text only.
        /// </summary>
        public static string StoppedTruckValid6D
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "هذه السيارة اتمت 6 ادوار هذة الشهر هل ترغب بالاستمرار",
                    En = "ddddd"
                }, "StoppedTruckValid6D");
            }
        }

        /// <summary>
        /// Arabic text asking whether to cancel a turn that has exceeded 8 days. The day limit is
        /// written in the text and is not computed here.
        /// </summary>
        public static string TimeRunOut
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "هذا الدور تعدى الـ8 ايام هل ترغب بشطبه؟",
                    En = "ddddd"
                }, "TimeRunOut");
            }
        }

        /// <summary>
        /// Arabic confirmation question asking whether the user is sure of the cancellation.
        /// </summary>
        public static string SureDelete
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "هل انت متاكد من الشطب",
                    En = "ddddd"
                }, "SureDelete");
            }
        }

        /// <summary>
        /// Arabic confirmation question, the counterpart of SureDelete, under its own key.
        /// </summary>
        public static string SureReturn
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "هل انت متاكد من التبويش",
                    En = "ddddd"
                }, "SureReturn");
            }
        }

        /// <summary>
        /// Arabic text: the truck number is duplicated, please change it.
        /// </summary>
        public static string DuplicateTrckNum
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "رقم السيارة مكرر يرجى تغيره",
                    En = "ddddd"
                }, "DuplicateTrckNum");
            }
        }

        /// <summary>
        /// Arabic text: the national number is duplicated, please change it.
        /// </summary>
        public static string DuplicateNtNum
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "الرقم الوطني مكرر يرجى تغيره",
                    En = "ddddd"
                }, "DuplicateNtNum");
            }
        }

        /// <summary>
        /// Arabic text for the combined case: either the national number or the truck number is
        /// duplicated. The two single cases each have their own entry above.
        /// </summary>
        public static string DuplicateNtOrTrckNum
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "اما الرقم الوطني او رقم السيارة مكرر، يرجى تغيره",
                    En = "ddddd"
                }, "DuplicateNtOrTrckNum");
            }
        }

        /// <summary>
        /// The Arabic text asks whether to print the turn number and ends with a space. The caller
        /// appends the number directly, e.g. PrintQu + 15.
        /// </summary>
        public static string PrintQu
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "هل ترغب بطباعة الدور رقم ",
                    En = "ddddd"
                }, "PrintQu");
            }
        }

        /// <summary>
        /// Arabic confirmation question asking whether the user is sure about breaking the link.
        /// </summary>
        public static string BreakUp
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "هل انت متاكد من فصل الارتباط؟ ",
                    En = "ddddd"
                }, "BreakUp");
            }
        }

        /// <summary>
        /// Arabic text asking the user to fill in the weight.
        /// </summary>
        public static string FillWeight
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "يرجى تعبئة الوزن",
                    En = "ddddd"
                }, "FillWeight");
            }
        }

        /// <summary>
        /// Caption for the accounts search.
        /// </summary>
        public static string PgAccSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث الحسابات",
                    En = "Accounts search"
                }, "PgAccSearch");
            }
        }

        /// <summary>
        /// Caption for the parties search.
        /// </summary>
        public static string PgPartiesSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث الأطراف",
                    En = "Parties search"
                }, "PgPartiesSearch");
            }
        }

        /// <summary>
        /// Caption for the judges search.
        /// </summary>
        public static string PgJudgesSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث الهيئات",
                    En = "Judges search"
                }, "PgJudgesSearch");
            }
        }

        /// <summary>
        /// Caption for the involveds search.
        /// </summary>
        public static string PgInvolvedsSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث الوكلاء",
                    En = "Involveds search"
                }, "PgInvolvedsSearch");
            }
        }

        /// <summary>
        /// Caption for court sites.
        /// </summary>
        public static string PgCourtsSites
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "مواقع المحاكم",
                    En = "Courts sites"
                }, "PgCourtsSites");
            }
        }

        /// <summary>
        /// Caption for court types.
        /// </summary>
        public static string PgCourtsTypes
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "أنواع المحاكم",
                    En = "Courts types"
                }, "PgCourtsTypes");
            }
        }

        /// <summary>
        /// Caption for case types.
        /// </summary>
        public static string PgCaseTypes
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "أنواع القضية",
                    En = "Case types"
                }, "PgCaseTypes");
            }
        }

        /// <summary>
        /// Caption for case cases.
        /// </summary>
        public static string PgCaseCases
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "حالات القضية",
                    En = "Case cases"
                }, "PgCaseCases");
            }
        }

        /// <summary>
        /// Caption for court characters.
        /// </summary>
        public static string PgCourtCharacters
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "صفات المحكمة",
                    En = "Court characters"
                }, "PgCourtCharacters");
            }
        }

        /// <summary>
        /// Caption for the parties screen. PgPartiesSearch is the matching search caption.
        /// </summary>
        public static string PgPartiesData
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "الأطراف",
                    En = "Parties"
                }, "PgPartiesData");
            }
        }

        /// <summary>
        /// Caption for the involveds screen, paired with PgInvolvedsSearch.
        /// </summary>
        public static string PgInvolvedData
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "الوكلاء",
                    En = "Involveds"
                }, "PgInvolvedData");
            }
        }

        /// <summary>
        /// Caption for the judges screen, paired with PgJudgesSearch.
        /// </summary>
        public static string PgJudgesData
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "الهيئات",
                    En = "Judges"
                }, "PgJudgesData");
            }
        }

        /// <summary>
        /// Caption for connecting cases.
        /// </summary>
        public static string PgConectingCases
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "ربط القضايا",
                    En = "Conecting cases"
                }, "PgConectingCases");
            }
        }

        /// <summary>
        /// Message that a row is duplicated. Its generic key "Duplicate" is separate from the truck
        /// and national-number duplicate keys.
        /// </summary>
        public static string Duplicate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "السطر مكرر!",
                    En = "Duplicate Row!"
                }, "Duplicate");
            }
        }

        /// <summary>
        /// Caption for the contracts search.
        /// </summary>
        public static string PgContractsSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث العقود",
                    En = "Contracts search"
                }, "PgContractsSearch");
            }
        }

        /// <summary>
        /// Caption for the cases search.
        /// </summary>
        public static string PgCasesSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث القضايا",
                    En = "Cases search"
                }, "PgCasesSearch");
            }
        }

        /// <summary>
        /// Refusal to pay an invoice with a zero paid value. CantZeroPayMnt also refuses negative
        /// values, under another key.
        /// </summary>
        public static string CantZeroPay
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "لا يمكن تسديد الفاتورة بقيمة تسديد تساوي صفر.",
                    En = "Cant payment the invoice with paid value equal zero"
                }, "CantZeroPay");
            }
        }

        /// <summary>
        /// Caption for the payment search, with the same texts as PaymentSearch but its own key.
        /// </summary>
        public static string PgPaymentMSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث التسديد",
                    En = "Payment search"
                }, "PgPaymentMSearch");
            }
        }

        /// <summary>
        /// Message that the expense date lies outside the financial year.
        /// </summary>
        public static string OutOfCommonDate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "تاريخ المصروف خارج فترة السنة المالية",
                    En = "Expenses date is out of financial year"
                }, "OutOfCommonDate");
            }
        }

        /// <summary>
        /// Caption for the case expenses search.
        /// </summary>
        public static string PgCasesExpensesSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث مصروف القضية",
                    En = "Case expense search"
                }, "PgCasesExpensesSearch");
            }
        }


        /// <summary>
        /// Message about the contract start date in relation to the contract entry date. Only the
        /// text is supplied; the date comparison is done by the caller.
        /// </summary>
        public static string OutOfContDate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "تاريخ بداية العقد اصغر من تاريخ ادخال العقد",
                    En = "Contracts start date after admition date"
                }, "OutOfContDate");
            }
        }

        /// <summary>
        /// Message that the date is earlier than the admission date.
        /// </summary>
        public static string SmallThanAdmitionDate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "التاريخ أصغر من تاريخ الادخال",
                    En = "This date is before admition date"
                }, "SmallThanAdmitionDate");
            }
        }

        /// <summary>
        /// Message that the date conflicts with some existing movements.
        /// </summary>
        public static string DateConflictingWithRecords
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "التاريخ متعارض مع بعض حركات",
                    En = "This date is conflicting with some records"
                }, "DateConflictingWithRecords");
            }
        }


        /// <summary>
        /// Message that a field must be filled before saving.
        /// </summary>
        public static string NotNullOnSave
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "يجب تعبئة هذا الحقل",
                    En = "This field should be fill"
                }, "NotNullOnSave");
            }
        }

        /// <summary>
        /// Message that the entered amount cannot cover the desired payment.
        /// </summary>
        public static string ValueCantCarry
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "المبلغ المدخل لا يتحمًل قيمة التسديد المرادة!",
                    En = "Amount entrance does not assume the value of the desired payment!"
                }, "ValueCantCarry");
            }
        }

        /// <summary>
        /// Caption for warning alarms.
        /// </summary>
        public static string PgWarningsAlarms
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "تنبيهات الإنذارات",
                    En = "Warnings alarms"
                }, "PgWarningsAlarms");
            }
        }

        /// <summary>
        /// Caption for sitting alarms.
        /// </summary>
        public static string PgSittingsAlarms
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "تنبيهات الجلسات",
                    En = "Sittings alarms"
                }, "PgSittingsAlarms");
            }
        }

        /// <summary>
        /// Notice that fetching data will delete the attached numbers. It is worded as a warning,
        /// not a question.
        /// </summary>
        public static string WhenGetDataWilldeleteAttachedNo
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "عند الجلب سبتم حذف الارقام المرتبطة",
                    En = "When get data will delete attachedNo"
                }, "WhenGetDataWilldeleteAttachedNo");
            }
        }

        /// <summary>
        /// Message that no client has been chosen.
        /// </summary>
        public static string NoClientChose
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "لم يتم اختيار عميل",
                    En = "No client was chosing"
                }, "NoClientChose");
            }
        }

        /// <summary>
        /// Refusal to add the same kind twice. CantAddSameType is a parallel entry with its own key
        /// and wording.
        /// </summary>
        public static string CantAddSameKind
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "لا يمكن اضافة نفس الصنف مرة اخرى",
                    En = "Can't add the same kind again."
                }, "CantAddSameKind");
            }
        }

        /// <summary>
        /// Message that no maintenance kinds have been added.
        /// </summary>
        public static string NoMntKinds
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "لا يوجد اصناف صيانة مضافة!",
                    En = "There is no maintenence kinds added!"
                }, "NoMntKinds");
            }
        }

        /// <summary>
        /// Refusal to calculate until the previous records are deleted.
        /// </summary>
        public static string CantCalculate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "لا يمكن الإحتساب الا بعد حذف السابق",
                    En = "Can't calculate until you delete the old records"
                }, "CantCalculate");
            }
        }

        /// <summary>
        /// Refusal to calculate because the visit type is not periodic.
        /// </summary>
        public static string NotPeriodic
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "لا يمكن الإحتساب لأن نوع الزيارة ليست دورية",
                    En = "Can't calculate cause the visiting type isn't periodic."
                }, "NotPeriodic");
            }
        }

        /// <summary>
        /// Message that a year, month and day combination does not form a valid date.
        /// UnRepresentableDateFormat covers input that is not a date format at all.
        /// </summary>
        public static string UnRepresentableDate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "السنه أو الشهر أو اليوم يصفوا تاريخ غير معتمد.",
                    En = "Year, Month, and Day describe an un-representable Date."
                }, "UnRepresentableDate");
            }
        }

        /// <summary>
        /// Message that the visit input is not in a date format.
        /// </summary>
        public static string UnRepresentableDateFormat
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "الصيغة المدخلة للزيارة ليست صيغة تاريخ.",
                    En = "Unrepresentable Date format for visiting."
                }, "UnRepresentableDateFormat");
            }
        }

        /// <summary>
        /// Refusal to pay a value of zero or less. It covers both zero and negative amounts, unlike
        /// CantZeroPay.
        /// </summary>
        public static string CantZeroPayMnt
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "لا يمكن تسديد قيمة اقل او تساوي صفر.",
                    En = "Can't payment with paid value equal or less than zero"
                }, "CantZeroPayMnt");
            }
        }

        /// <summary>
        /// Message requiring the amount field to be filled.
        /// </summary>
        public static string HaveToFillAmount
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "يجب تعبئة خانة المبلغ",
                    En = "You have to fill the amount value"
                }, "HaveToFillAmount");
            }
        }

        /// <summary>
        /// Caption for total payment details.
        /// </summary>
        public static string pgMntPaymentDetails
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "تفصيل اجمالي التسديد",
                    En = "Total payment details"
                }, "pgMntPaymentDetails");
            }
        }

        /// <summary>
        /// Question warning that the current table details will be deleted before fetching, and
        /// asking whether to continue. It expects a yes/no answer, unlike the plain notice in
        /// WhenGetDataWilldeleteAttachedNo.
        /// </summary>
        public static string SureContinueGet
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "سيتم حذف التفاصيل الحالية من الجدول قبل الجلب .. هل انت متأكد من رغبتك بلإستمرار؟",
                    En = "Current details will be deleted from the table before bring .. Are you sure you want to continue?"
                }, "SureContinueGet");
            }
        }

        /// <summary>
        /// Caption for the maintenance search.
        /// </summary>
        public static string PgMaintenanceSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث الصيانة",
                    En = "Maintenance search"
                }, "PgMaintenanceSearch");
            }
        }

        /// <summary>
        /// Caption for the maintenance card report.
        /// </summary>
        public static string PgMaintenanceRep
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "تقرير كرت الصيانة",
                    En = "Maintinance card report"
                }, "PgMaintenanceRep");
            }
        }

        /// <summary>
        /// Message that no cards have been entered.
        /// </summary>
        public static string NoCardsInsart
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "لا يوجد كروت مدخلة!",
                    En = "No Cards Insert"
                }, "NoCardsInsart");
            }
        }

        /// <summary>
        /// Caption for the areas search.
        /// </summary>
        public static string pgAreaSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث المناطق",
                    En = "Area search"
                }, "pgAreaSearch");
            }
        }

        /// <summary>
        /// Caption for the instalments search.
        /// </summary>
        public static string PgInstalmentSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث الأقساط",
                    En = "Instalment search"
                }, "PgInstalmentSearch");
            }
        }

        /// <summary>
        /// Caption for the invoices search.
        /// </summary>
        public static string PgInvSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث الفواتير",
                    En = "Invoices search"
                }, "PgInvSearch");
            }
        }


        /// <summary>
        /// Question asking whether to change the account name to match the invoice.
        /// </summary>
        public static string WntChngAccAsInv
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "هل ترغب بتغير اسم الحساب بما يتناسب مع الفاتورة؟",
                    En = "Do you want to change the account name, commensurate with the bill?"
                }, "WntChngAccAsInv");
            }
        }


        /// <summary>
        /// Confirmation that deleting also removes the details, asking whether to proceed.
        /// </summary>
        public static string DeleteWithDSure
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "سوف يتم الحذف مع التفاصيل .هل أنت متأكد من الحذف؟",
                    En = "Deletion will be with the details. Do you sure you want to delete?"
                }, "DeleteWithDSure");
            }
        }

        /// <summary>
        /// Message that the payment exceeds the required amount. PayGraterDebit is the variant that
        /// can show the two figures.
        /// </summary>
        public static string PayGraterAmount
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "التسديد اكبر من المبلغ المطلوب",
                    En = "Payment greater than the amount required"
                }, "PayGraterAmount");
            }
        }

        /// <summary>
        /// Message requiring either a date period or a client to be entered. HaveToSetDatePeriod is
        /// the stricter variant that requires the period alone.
        /// </summary>
        public static string HaveToSetMntDDatePeriodOrAcc
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "يجب ادخال فترة تاريخ او عميل",
                    En = "You have to enter date period or account"
                }, "HaveToSetMntDDatePeriodOrAcc");
            }
        }

        /// <summary>
        /// Message requiring a date period to be entered.
        /// </summary>
        public static string HaveToSetDatePeriod
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "يجب ادخال فترة تاريخ",
                    En = "You have to enter date period"
                }, "HaveToSetDatePeriod");
            }
        }

        /// <summary>
        /// Message that the down payment plus the instalment value exceeds the total amount.
        /// </summary>
        public static string DownpaymentAndInsValueCreatTotal
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "الدفعة الاولى و قبمة القسط اكبر من المبلغ الاجمالي",
                    En = "First down payment and installment value greater than the total"
                }, "DownpaymentAndInsValueCreatTotal");
            }
        }

        /// <summary>
        /// Message that the visit date must not be earlier than the maintenance date.
        /// </summary>
        public static string VisitDateSmallerThanMntDate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "تاريخ الزيارة يجب ان لا يكون اصغر من تاريخ الصيانة",
                    En = "Visit date must not be smaller than maintenance date"
                }, "VisitDateSmallerThanMntDate");
            }
        }

        /// <summary>
        /// Caption for the notes box.
        /// </summary>
        public static string pgMntNotes
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "صندوق الملاحظات",
                    En = "Notes box"
                }, "pgMntNotes");
            }
        }

        /// <summary>
        /// Notice that expired contracts exist.
        /// </summary>
        public static string ExpCont
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "هناك عقود منتهية",
                    En = "There is an expired contracts"
                }, "ExpCont");
            }
        }

        /// <summary>
        /// The Arabic text ends with a space so an amount can be appended directly. For example,
        /// ThereIsDebtMnt + 250 reads as the debt sentence followed by 250.
        /// </summary>
        public static string ThereIsDebtMnt
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "هناك دين صيانة مقداره ",
                    En = "There is maintenance debt of"
                }, "ThereIsDebtMnt");
            }
        }

        /// <summary>
        /// Instalment counterpart of ThereIsDebtMnt, built the same way for appending an amount.
        /// </summary>
        public static string ThereIsDebtInst
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "هناك دين اقساط مقداره ",
                    En = "There is installments debt of"
                }, "ThereIsDebtInst");
            }
        }

        /// <summary>
        /// Caption for the sales contracts search. PgInstSalesContSearch has the same Arabic text
        /// under its own key.
        /// </summary>
        public static string pgInstSalesContractSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث عقود البيع",
                    En = "Sales contract search"
                }, "pgInstSalesContractSearch");
            }
        }

        /// <summary>
        /// Message that the visit date is empty.
        /// </summary>
        public static string MntDVisitDateEmpty
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "تاريخ الزيارة فارغ",
                    En = "Visit date is empty"
                }, "MntDVisitDateEmpty");
            }
        }

        /// <summary>
        /// Question stating that another account with the same name was found and asking whether to
        /// retrieve it.
        /// </summary>
        public static string FoundSameAccAccount
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "تم العثور على حساب آخر يحمل نفس الاسم.هل ترغب باسترجاعة؟",
                    En = "It was found another account has the same name.Do you want to retrieval it?"
                }, "FoundSameAccAccount");
            }
        }

        /// <summary>
        /// The Arabic text has slots {0} for the payment and {1} for the remaining receivable,
        /// while the English text has none. string.Format ignores unused arguments, so
        /// string.Format(PayGraterDebit, 500, 300) fills both numbers in Arabic and returns the
        /// fixed English sentence unchanged.
        /// </summary>
        public static string PayGraterDebit
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "التسديد {0} اكبر من القبض المتبقي {1}",
                    En = "Payment is grater than rest debit."
                }, "PayGraterDebit");
            }
        }

        /// <summary>
        /// Message requiring a receipt number to be entered.
        /// </summary>
        public static string EnterReceipts
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "يجب ادخال رقم القبض",
                    En = "You must enter receipts no."
                }, "EnterReceipts");
            }
        }

        /// <summary>
        /// Arabic text is the sales contracts search caption, identical to
        /// pgInstSalesContractSearch but under the key "PgInstSalesContSearch".
        /// </summary>
        public static string PgInstSalesContSearch
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "بحث عقود البيع",
                    En = "ddddd"
                }, "PgInstSalesContSearch");
            }
        }

        /// <summary>
        /// Message that the start-from date field is empty.
        /// </summary>
        public static string FillRemDate
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "خانة تاريخ ابتداء من فارغة",
                    En = "start from date field is empty"
                }, "FillRemDate");
            }
        }

        /// <summary>
        /// Refusal to add the same type twice.
        /// </summary>
        public static string CantAddSameType
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "لا يمكن اضافة نفس النوع",
                    En = "Can't add same type"
                }, "CantAddSameType");
            }
        }

        /// <summary>
        /// Message requiring days to be entered.
        /// </summary>
        public static string MustEnterDays
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "يجب ادخال الايام",
                    En = "Must enter days"
                }, "MustEnterDays");
            }
        }

        /// <summary>
        /// Caption for the tax report. The Arabic text reads as a tax report, while the English
        /// text says "Inventory tax".
        /// </summary>
        public static string RepTax
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "تقرير الضريبة",
                    En = "Inventory tax"
                }, "RepTax");
            }
        }

        /// <summary>
        /// Single-word label for tax, under the key "Tax".
        /// </summary>
        public static string Tax
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "الضريبة",
                    En = "Tax"
                }, "Tax");
            }
        }

        /// <summary>
        /// Caption for the warehouse inventory report.
        /// </summary>
        public static string RepInventory
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "تقرير جرد المستودع",
                    En = "Taking inventory report"
                }, "RepInventory");
            }
        }

        /// <summary>
        /// Caption for the item movement report.
        /// </summary>
        public static string RepItemMovement
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "كشف حركة المواد",
                    En = "Item movement report"
                }, "RepItemMovement");
            }
        }

        /// <summary>
        /// Caption for the order-limit quantity report. Like every other entry, it passes its own
        /// name as the key.
        /// </summary>
        public static string RepLimitOrderQuantity
        {
            get
            {
                return TransStruct.SelectTrans(new TransStruct
                {
                    Ar = "حد الطلب",
                    En = "Limit order quantity"
                }, "RepLimitOrderQuantity");
            }
        }
    }
}
