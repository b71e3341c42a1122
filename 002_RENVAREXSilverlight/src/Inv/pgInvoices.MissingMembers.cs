using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Inv
{
    /// <summary>
    /// Members the pieces of pgInvoices call and no piece declares, each as plain as its callers
    /// allow.
    /// </summary>
    public partial class pgInvoices : Page
    {
        #region pgInvoices_IU (return from another invoice)
        /// <summary>
        /// The one-invoice movement of a voucher type, as GetInvoiceAsync asks for it: DoneClosed is
        /// 1 once that movement is closed. Nothing on the page records such a movement, so it reads
        /// as not closed (0).
        /// </summary>
        private class SingleInvMovement
        {
            public int DoneClosed;
        }

        private SingleInvMovement SingleInv(int vchrTypeId)
        {
            return new SingleInvMovement();
        }

        /// <summary>
        /// Takes the customer account of the invoice being returned from, the way
        /// GetInvoiceInfoFromVchrNum_Completed fills it from another invoice's number. GetInvoiceAsync
        /// passes true for isReturnFrom.
        /// </summary>
        private void FillInvoiceFromNonReturenInvoice(Invoice_Acc inv, bool isReturnFrom)
        {
            _AccId = inv.Acc_Id;
            _OneNotRoundedInvoiceAcc.Acc_Num = inv.Acc_Num;
            _OneNotRoundedInvoiceAcc.Acc_Name_A = inv.Acc_Name_A;
            _OneNotRoundedInvoiceAcc.Acc_Name_E = inv.Acc_Name_E;
            txtAccNum.Text = ToolsShare.Nvl(inv.Acc_Num, "");
            txtAccName.Text = ToolsShare.Nvl(_Lng == RENVAREXLaneguage.Arabic ? inv.Acc_Name_A : inv.Acc_Name_E, "");
        }
        #endregion

        #region pgInvoices.GridCellEdits (dg1_CellEditEnded)
        /// <summary>
        /// The row selected when the edited line's totals were recalculated; dg1_CellEditEnded puts
        /// the selection back on it and clears it.
        /// </summary>
        private int? _SelectedIndex;

        private void chkInvdIsOrder()
        {
            _SelectedIndex = dg1.SelectedIndex;
        }
        #endregion

        #region pgInvoices.PageSave (PageSave's messages)
        /// <summary>
        /// After the too-high discount message: the discount box is selected for the user to
        /// correct, as the minimum-price message does with the price box.
        /// </summary>
        private void CorrectItemDiscountPercent()
        {
            sp1txtInvdDiscountPercentSub.SelectAll();
        }

        /// <summary>
        /// After the zero quantity-and-bonus message: the quantity box is selected for the user to
        /// correct.
        /// </summary>
        private void CorrectQuantityBonus()
        {
            sp1txtInvdQuantity.SelectAll();
        }
        #endregion

        #region pgInvoices.RowDetails (row details and _CtlLoadAfter)
        // The labels, tax settings, category files and price lists pgInvoices.RowDetails reads. No piece of
        // the page fills them, so each look-up finds nothing and each setting keeps its default.
        private readonly LngSys _lngSys = new LngSys();
        private readonly BusBase _BusBase = new BusBase();
        private readonly BusInvoices _BusInvoices = new BusInvoices();
        private readonly BusInv _BusInv = new BusInv();
        private List<TaxNameVAT> TaxNameVATLst;
        private int BItInvoiceAccTaxType;
        private bool _BtnFixIncldExclNotCls;
        private bool _InsertOrViewMode;
        private int STforPhone;

        private class LngSys
        {
            public readonly Dictionary<string, string> Msgs = new Dictionary<string, string>();

            public string GetMsg(string msgName)
            {
                string msg;
                return Msgs.TryGetValue(msgName, out msg) ? msg : "";
            }
        }

        private class CatFile
        {
            public decimal? Cat_Id;
            public double? Cat_TaxPercent;
            public string Cat_Tax_Office;
        }

        private class BusBase
        {
            public readonly List<CatFile> CatFiles = new List<CatFile>();

            public CatFile CatFileFind(decimal? catId)
            {
                return CatFiles.FirstOrDefault(c => c.Cat_Id == catId);
            }
        }

        private class ConfigurationSetting
        {
            public decimal Cmns_Key;
        }

        private class TaxNameVAT
        {
            public double? Cmns_Cod;
        }

        private class BusInvoices
        {
            public double? ConfigurationSettingsFindgfInvdTaxPercent;
            public double? ConfigurationSettingsThreeStateftInvdTaxPercent;
            public ConfigurationSetting ConfigurationSettingsCurrentV5;
        }

        private class PriceList
        {
            public int Sav_Cod;
            public string Sav_Name;
        }

        private class BusInv
        {
            public readonly CatFileItemCommandsHolder CatFileItemCommands = new CatFileItemCommandsHolder();
            public readonly InvoicesFunctionsHolder InvoicesFunctions = new InvoicesFunctionsHolder();

            public class CatFileItemCommandsHolder
            {
                public readonly List<CatFile> CatFiles = new List<CatFile>();
                /// <summary>The line that last asked for a tax office to be chosen.</summary>
                public int TaxOfficeRowIndex = -1;

                public void _SelectTaxOffice(int rowIndex, Invoice_Acc invoiceAcc)
                {
                    TaxOfficeRowIndex = rowIndex;
                }

                /// <summary>True when a category file carries the line's tax office.</summary>
                public Task<bool> _CommandGetCatgFileTaxOffice(string taxOffice, string accTaxNumbers)
                {
                    return Task.FromResult(CatFiles.Any(c => c.Cat_Tax_Office == taxOffice));
                }
            }

            public class InvoicesFunctionsHolder
            {
                public readonly InvoicesFunctionsSearchHolder InvoicesFunctionsSearch = new InvoicesFunctionsSearchHolder();
            }

            public class InvoicesFunctionsSearchHolder
            {
                public readonly List<PriceList> PriceLists = new List<PriceList>();

                public PriceList PriceListFind(int savCod)
                {
                    return PriceLists.FirstOrDefault(p => p.Sav_Cod == savCod) ?? new PriceList { Sav_Cod = savCod };
                }
            }
        }

        /// <summary>The date the picker shows.</summary>
        private static class MtClass
        {
            public const bool ReplaceHijriSlashes = true;

            public static System.DateTime? CtlDateSelect(DatePicker picker, bool replaceHijriSlashes)
            {
                return picker.SelectedDate;
            }
        }
        #endregion
    }
}
