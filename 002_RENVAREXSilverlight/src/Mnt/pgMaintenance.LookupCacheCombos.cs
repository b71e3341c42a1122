/*
 * Fills four combo boxes on the maintenance page from lookup lists in MyLookup, showing each
 * item's Text and using its ID as the selected value. The sp1 combos also get their first entry
 * preselected.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgMaintenance : Page
    {
        // MNT - Maintenance

        // Sp#D = stack panel of grid.mastr.#detail
        // dg# = grid detail, ex:header

        #region property

        private void fillCmbComIdClassification()
        {
            // Keeps only classification IDs 77, 92, 93 and 94; the query is lazy, so it is
            // evaluated when the combo enumerates it.
            var myEnumerable = MyLookup.listOfComIdClassification.Where(dbI => dbI.ID == 77 || (dbI.ID >= 92 && dbI.ID <= 94));

            cmbComIdClassification.ItemsSource = myEnumerable;
            cmbComIdClassification.DisplayMemberPath = "Text";
            cmbComIdClassification.SelectedValuePath = "ID";
        }

        private void fillCmbComIdVisitType()
        {
            var myEnumerable = MyLookup.listOfComIdVisitTypeO6;

            cmbComIdVisitType.ItemsSource = myEnumerable;
            cmbComIdVisitType.DisplayMemberPath = "Text";
            cmbComIdVisitType.SelectedValuePath = "ID";
        }

        private void fillCmbSalesManIdAtSp1()
        {
            // Calls the selection handler directly with null event args, so that handler must not
            // depend on them; index 0 is set only after it runs.
            cmbSalesManId_SelectionChanged(cmbSalesManId, null);

            sp1cbmSalesManId.SelectedIndex = 0;
        }

        private void fillCmbsp1cbmMntTypeRefDId()
        {
            // Exact, case-sensitive match on the form name.
            var myEnumerable = from dbO in MyLookup.listOfMntType
                               where dbO.MntTypeFormNameT2 == "MntServiceD"
                               select dbO;

            sp1cbmMntTypeRefDId.ItemsSource = myEnumerable;
            sp1cbmMntTypeRefDId.DisplayMemberPath = "Text";
            sp1cbmMntTypeRefDId.SelectedValuePath = "ID";
            sp1cbmMntTypeRefDId.SelectedIndex = 0;
        }



        #endregion
    }
}
