/*
 * Decides which optional fields and columns the receipts page shows, from special settings, the
 * voucher window type, the number of cost center classes and the interface language. HideFields
 * first collapses every optional control in both sets (panel 1 with dg1, panel 2 with dg2), then
 * re-shows only the groups whose conditions hold. Because it always starts from that collapsed
 * state, a repeated call leaves nothing visible from an earlier call whose conditions have since
 * changed. After all visibility is settled it applies the screen settings and raises the root
 * layout to full opacity.
 */
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using System.Windows.Browser;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {
        /// <summary>
        /// Works in two passes: a reset that collapses every optional control, then conditional
        /// passes that switch some back on. Each column is found by passing its name string to
        /// Tools.GetColIndexFromColName and indexing Columns with the result. A column renamed on
        /// the page therefore has to be renamed in every matching string here, in the reset and in
        /// the later passes.
        /// </summary>
        private void HideFields()
        {
            // VisHide is not a constant. It starts as Collapsed for the reset and is switched to
            // Visible only when ActivateMultiCostCenters is 1. The same variable therefore drives
            // both the reset and the cost center pass further down.
            Visibility VisHide = Visibility.Collapsed;

            // Reset for panel 1. The family payments, inward/outward and donor percentage links
            // each exist as a panel item, a button and a dg1 column, and all three are collapsed
            // here whatever the settings say. Only the Receipt check further down can show them
            // again.
            sp1spAccFamPayments.Visibility = VisHide;
            sp1btnAccFamPayments.Visibility = VisHide;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnAccFamPayments")].Visibility = VisHide;
            sp1spInvOutInward.Visibility = VisHide;
            sp1btnInvOutInward.Visibility = VisHide;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnInvOutInward")].Visibility = VisHide;
            sp1spEmpPercentDonor.Visibility = VisHide;
            sp1btnEmpPercentDonor.Visibility = VisHide;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnEmpPercentDonor")].Visibility = VisHide;

            // Cost center 2 is a group of five panel controls (number label and text, name label
            // and text, name search) plus four dg1 columns: number, search button and the two name
            // columns NameA and NameE. Groups 3 to 5 below repeat the same shape.
            sp1spCostCenter2Num.Visibility = VisHide;
            sp1txtCostCenter2Num.Visibility = VisHide;
            sp1spCostCenter2Name.Visibility = VisHide;
            sp1txtCostCenter2Name.Visibility = VisHide;
            sp1spCostCenter2NameSearch.Visibility = VisHide;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2Num")].Visibility = VisHide;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnCostCenter2NameSearch")].Visibility = VisHide;
            // Both name columns are collapsed here, and the language branch later shows at most
            // one of them.
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2NameA")].Visibility = VisHide;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2NameE")].Visibility = VisHide;
            
            sp1spCostCenter3Num.Visibility = VisHide;
            sp1txtCostCenter3Num.Visibility = VisHide;
            sp1spCostCenter3Name.Visibility = VisHide;
            sp1txtCostCenter3Name.Visibility = VisHide;
            sp1spCostCenter3NameSearch.Visibility = VisHide;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3Num")].Visibility = VisHide;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnCostCenter3NameSearch")].Visibility = VisHide;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3NameA")].Visibility = VisHide;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3NameE")].Visibility = VisHide;

            sp1spCostCenter4Num.Visibility = VisHide;
            sp1txtCostCenter4Num.Visibility = VisHide;
            sp1spCostCenter4Name.Visibility = VisHide;
            sp1txtCostCenter4Name.Visibility = VisHide;
            sp1spCostCenter4NameSearch.Visibility = VisHide;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4Num")].Visibility = VisHide;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnCostCenter4NameSearch")].Visibility = VisHide;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4NameA")].Visibility = VisHide;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4NameE")].Visibility = VisHide;

            sp1spCostCenter5Num.Visibility = VisHide;
            sp1txtCostCenter5Num.Visibility = VisHide;
            sp1spCostCenter5Name.Visibility = VisHide;
            sp1txtCostCenter5Name.Visibility = VisHide;
            sp1spCostCenter5NameSearch.Visibility = VisHide;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5Num")].Visibility = VisHide;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnCostCenter5NameSearch")].Visibility = VisHide;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5NameA")].Visibility = VisHide;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5NameE")].Visibility = VisHide;

            // The same reset is repeated for panel 2 and dg2, so both sets start hidden before any
            // condition is checked.
            sp2spAccFamPayments.Visibility = VisHide;
            sp2btnAccFamPayments.Visibility = VisHide;
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnAccFamPayments")].Visibility = VisHide;
            sp2spInvOutInward.Visibility = VisHide;
            sp2btnInvOutInward.Visibility = VisHide;
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnInvOutInward")].Visibility = VisHide;
            sp2spEmpPercentDonor.Visibility = VisHide;
            sp2btnEmpPercentDonor.Visibility = VisHide;
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnEmpPercentDonor")].Visibility = VisHide;

            // Panel 2 and dg2 carry their own copies of the four cost center groups, and each is
            // reset here like its panel 1 counterpart.
            sp2spCostCenter2Num.Visibility = VisHide;
            sp2txtCostCenter2Num.Visibility = VisHide;
            sp2spCostCenter2Name.Visibility = VisHide;
            sp2txtCostCenter2Name.Visibility = VisHide;
            sp2spCostCenter2NameSearch.Visibility = VisHide;
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter2Num")].Visibility = VisHide;
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnCostCenter2NameSearch")].Visibility = VisHide;
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter2NameA")].Visibility = VisHide;
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter2NameE")].Visibility = VisHide;

            sp2spCostCenter3Num.Visibility = VisHide;
            sp2txtCostCenter3Num.Visibility = VisHide;
            sp2spCostCenter3Name.Visibility = VisHide;
            sp2txtCostCenter3Name.Visibility = VisHide;
            sp2spCostCenter3NameSearch.Visibility = VisHide;
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter3Num")].Visibility = VisHide;
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnCostCenter3NameSearch")].Visibility = VisHide;
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter3NameA")].Visibility = VisHide;
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter3NameE")].Visibility = VisHide;

            sp2spCostCenter4Num.Visibility = VisHide;
            sp2txtCostCenter4Num.Visibility = VisHide;
            sp2spCostCenter4Name.Visibility = VisHide;
            sp2txtCostCenter4Name.Visibility = VisHide;
            sp2spCostCenter4NameSearch.Visibility = VisHide;
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter4Num")].Visibility = VisHide;
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnCostCenter4NameSearch")].Visibility = VisHide;
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter4NameA")].Visibility = VisHide;
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter4NameE")].Visibility = VisHide;

            sp2spCostCenter5Num.Visibility = VisHide;
            sp2txtCostCenter5Num.Visibility = VisHide;
            sp2spCostCenter5Name.Visibility = VisHide;
            sp2txtCostCenter5Name.Visibility = VisHide;
            sp2spCostCenter5NameSearch.Visibility = VisHide;
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter5Num")].Visibility = VisHide;
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnCostCenter5NameSearch")].Visibility = VisHide;
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter5NameA")].Visibility = VisHide;
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter5NameE")].Visibility = VisHide;

            // Both tests must pass: the special setting must equal 1, and _VchrTypeWindowScreen
            // must equal "Receipt" under the ordinary, case-sensitive string comparison. Any other
            // voucher type leaves the three links collapsed from the reset, even when the setting
            // is on.
            if (HITCommonDic.SpecialSetting["ActiveDstrbtionInwardOutwardFAM"] == 1 && _VchrTypeWindowScreen == "Receipt")
            {
                // Matches the reset list for panel 1 and dg1 one for one, switching each item back
                // to Visible.
                sp1spAccFamPayments.Visibility = Visibility.Visible;
                sp1btnAccFamPayments.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnAccFamPayments")].Visibility = Visibility.Visible;
                sp1spInvOutInward.Visibility = Visibility.Visible;
                sp1btnInvOutInward.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnInvOutInward")].Visibility = Visibility.Visible;
                sp1spEmpPercentDonor.Visibility = Visibility.Visible;
                sp1btnEmpPercentDonor.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnEmpPercentDonor")].Visibility = Visibility.Visible;

                // Panel 2 and dg2 show the same family payment, inward/outward and donor
                // percentage links as panel 1 and dg1.
                sp2spAccFamPayments.Visibility = Visibility.Visible;
                sp2btnAccFamPayments.Visibility = Visibility.Visible;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnAccFamPayments")].Visibility = Visibility.Visible;
                sp2spInvOutInward.Visibility = Visibility.Visible;
                sp2btnInvOutInward.Visibility = Visibility.Visible;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnInvOutInward")].Visibility = Visibility.Visible;
                sp2spEmpPercentDonor.Visibility = Visibility.Visible;
                sp2btnEmpPercentDonor.Visibility = Visibility.Visible;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnEmpPercentDonor")].Visibility = Visibility.Visible;
            }
            // The reserved voucher number label and text are not part of the reset, so both
            // branches set their visibility explicitly on every call.
            if (HITCommonDic.SpecialSetting["ActiveAccDraftVoucher"] == 1)
            {
                lblVchrNumReserved.Visibility = Visibility.Visible;
                txtVchrNumReserved.Visibility = Visibility.Visible;
            }
            else
            {
                lblVchrNumReserved.Visibility = Visibility.Collapsed;
                txtVchrNumReserved.Visibility = Visibility.Collapsed;
                // Clearing the text means a value typed or loaded earlier does not stay in a field
                // the user can no longer see.
                txtVchrNumReserved.Text = "";
            }

            // This is the only place VisHide changes. When the setting is not 1, VisHide stays
            // Collapsed and the cost center blocks below only repeat the reset, so no control for
            // cost centers 2 to 5 becomes visible, whatever the class count.
            if (HITCommonDic.SpecialSetting["ActivateMultiCostCenters"] == 1)
            {
                VisHide = Visibility.Visible;
            }

            // The tests are cumulative, because each block checks the count on its own. A count of
            // 3 runs the blocks for cost centers 2 and 3 and leaves 4 and 5 collapsed. A count of
            // 0 or 1 runs none of them, and a count above 5 behaves like 5.
            if (_lstCostCenterClass.Count >= 2)
            {
                sp1spCostCenter2Num.Visibility = VisHide;
                sp1txtCostCenter2Num.Visibility = VisHide;
                sp1spCostCenter2Name.Visibility = VisHide;
                sp1txtCostCenter2Name.Visibility = VisHide;
                sp1spCostCenter2NameSearch.Visibility = VisHide;
                // Only the number and search columns take VisHide here. The name columns are
                // chosen by language just below.
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2Num")].Visibility = VisHide;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnCostCenter2NameSearch")].Visibility = VisHide;

                sp2spCostCenter2Num.Visibility = VisHide;
                sp2txtCostCenter2Num.Visibility = VisHide;
                sp2spCostCenter2Name.Visibility = VisHide;
                sp2txtCostCenter2Name.Visibility = VisHide;
                sp2spCostCenter2NameSearch.Visibility = VisHide;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter2Num")].Visibility = VisHide;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnCostCenter2NameSearch")].Visibility = VisHide;

                // Under English, the NameA column takes VisHide and NameE is collapsed, in both
                // grids; the Arabic branch does the reverse. If _Lng is neither value, neither
                // branch runs and both name columns keep their collapsed state from the reset.
                if (_Lng == RENVAREXLaneguage.English)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2NameA")].Visibility = VisHide;
                    // Collapsed is written directly instead of VisHide, so the other name column
                    // stays hidden even when VisHide is Visible. At most one name column per group
                    // can then show.
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2NameE")].Visibility = Visibility.Collapsed;

                    dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter2NameA")].Visibility = VisHide;
                    dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter2NameE")].Visibility = Visibility.Collapsed;
                }
                else if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    // Arabic case: NameE takes VisHide and NameA is set to Collapsed, which
                    // mirrors the English branch above.
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2NameE")].Visibility = VisHide;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2NameA")].Visibility = Visibility.Collapsed;

                    dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter2NameE")].Visibility = VisHide;
                    dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter2NameA")].Visibility = Visibility.Collapsed;
                }
            }
            // Same pattern as the cost center 2 block, applied to group 3. It runs independently
            // of the count-2 block, although any count that reaches 3 has also passed the test for
            // 2.
            if (_lstCostCenterClass.Count >= 3)
            {
                sp1spCostCenter3Num.Visibility = VisHide;
                sp1txtCostCenter3Num.Visibility = VisHide;
                sp1spCostCenter3Name.Visibility = VisHide;
                sp1txtCostCenter3Name.Visibility = VisHide;
                sp1spCostCenter3NameSearch.Visibility = VisHide;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3Num")].Visibility = VisHide;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnCostCenter3NameSearch")].Visibility = VisHide;

                sp2spCostCenter3Num.Visibility = VisHide;
                sp2txtCostCenter3Num.Visibility = VisHide;
                sp2spCostCenter3Name.Visibility = VisHide;
                sp2txtCostCenter3Name.Visibility = VisHide;
                sp2spCostCenter3NameSearch.Visibility = VisHide;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter3Num")].Visibility = VisHide;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnCostCenter3NameSearch")].Visibility = VisHide;

                // The language choice is made separately in each block, so every group applies the
                // same one-name-column rule.
                if (_Lng == RENVAREXLaneguage.English)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3NameA")].Visibility = VisHide;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3NameE")].Visibility = Visibility.Collapsed;

                    dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter3NameA")].Visibility = VisHide;
                    dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter3NameE")].Visibility = Visibility.Collapsed;
                }
                else if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3NameE")].Visibility = VisHide;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3NameA")].Visibility = Visibility.Collapsed;

                    dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter3NameE")].Visibility = VisHide;
                    dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter3NameA")].Visibility = Visibility.Collapsed;
                }
            }
            // Group 4 needs at least four cost center classes. With exactly three, its controls
            // keep the collapsed state from the reset.
            if (_lstCostCenterClass.Count >= 4)
            {
                sp1spCostCenter4Num.Visibility = VisHide;
                sp1txtCostCenter4Num.Visibility = VisHide;
                sp1spCostCenter4Name.Visibility = VisHide;
                sp1txtCostCenter4Name.Visibility = VisHide;
                sp1spCostCenter4NameSearch.Visibility = VisHide;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4Num")].Visibility = VisHide;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnCostCenter4NameSearch")].Visibility = VisHide;

                sp2spCostCenter4Num.Visibility = VisHide;
                sp2txtCostCenter4Num.Visibility = VisHide;
                sp2spCostCenter4Name.Visibility = VisHide;
                sp2txtCostCenter4Name.Visibility = VisHide;
                sp2spCostCenter4NameSearch.Visibility = VisHide;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter4Num")].Visibility = VisHide;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnCostCenter4NameSearch")].Visibility = VisHide;

                if (_Lng == RENVAREXLaneguage.English)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4NameA")].Visibility = VisHide;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4NameE")].Visibility = Visibility.Collapsed;

                    dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter4NameA")].Visibility = VisHide;
                    dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter4NameE")].Visibility = Visibility.Collapsed;
                }
                else if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4NameE")].Visibility = VisHide;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4NameA")].Visibility = Visibility.Collapsed;

                    dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter4NameE")].Visibility = VisHide;
                    dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter4NameA")].Visibility = Visibility.Collapsed;
                }
            }
            // Group 5 is the last one handled. Classes beyond the fifth get no controls in either
            // panel.
            if (_lstCostCenterClass.Count >= 5)
            {
                sp1spCostCenter5Num.Visibility = VisHide;
                sp1txtCostCenter5Num.Visibility = VisHide;
                sp1spCostCenter5Name.Visibility = VisHide;
                sp1txtCostCenter5Name.Visibility = VisHide;
                sp1spCostCenter5NameSearch.Visibility = VisHide;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5Num")].Visibility = VisHide;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnCostCenter5NameSearch")].Visibility = VisHide;

                sp2spCostCenter5Num.Visibility = VisHide;
                sp2txtCostCenter5Num.Visibility = VisHide;
                sp2spCostCenter5Name.Visibility = VisHide;
                sp2txtCostCenter5Name.Visibility = VisHide;
                sp2spCostCenter5NameSearch.Visibility = VisHide;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter5Num")].Visibility = VisHide;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnCostCenter5NameSearch")].Visibility = VisHide;

                // Same language split as the earlier groups, applied to both grids for cost center
                // 5.
                if (_Lng == RENVAREXLaneguage.English)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5NameA")].Visibility = VisHide;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5NameE")].Visibility = Visibility.Collapsed;

                    dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter5NameA")].Visibility = VisHide;
                    dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter5NameE")].Visibility = Visibility.Collapsed;
                }
                else if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5NameE")].Visibility = VisHide;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5NameA")].Visibility = Visibility.Collapsed;

                    dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter5NameE")].Visibility = VisHide;
                    dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter5NameA")].Visibility = Visibility.Collapsed;
                }
            }
            // Runs after every visibility decision above, so any change GetScreenSetting makes to
            // this page is applied on top of what HideFields set.
            _LangPermSetting.GetScreenSetting();
            // Full opacity is set as the very last step, only after all visibility changes and the
            // screen settings have been applied.
            LayoutRoot.Opacity = 1;
        }
    }
}
