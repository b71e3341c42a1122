/*
 * Bundles one family's data into a single object: a FamFamilyInfos_O record, observable
 * collections of the related family, equipment, expense, income, procedure, payment-setting and
 * formula records, and a ListDeleted collection of DeletedEntityInfo entries. Every setter passes
 * the value to the inherited SetProperty together with the property's own name as a hand-written
 * string, so renaming a property means changing that string too. No constructor fills the fields,
 * so each property reads null until it is assigned.
 */
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.FAM;
using RENVAREX.Entities.OtherEntities.Fam;
using Newtonsoft.Json;

namespace RENVAREX.Entities.OtherEntities
{
    public class ArgFamilyAll: BaseNotifyPropertyChanged
    {
        private FamFamilyInfos_O _FamFamilyInfos_O;
        /// <summary>
        /// Assigning a whole new collection goes through the property setter and SetProperty.
        /// Adding or removing items in an existing ObservableCollection does not call the setter;
        /// that change is reported only through the collection's own CollectionChanged event.
        /// </summary>
        private ObservableCollection<FamFamilies_O> _ListFamFamilies_O;
        private ObservableCollection<FamFamilyEquipments_O> _ListFamFamilyEquipments_O;
        private ObservableCollection<FamFamilyExpenses_O> _ListFamFamilyExpenses_O;
        private ObservableCollection<FamFamilyIncomes_O> _ListFamFamilyIncomes_O;
        private ObservableCollection<FamProcedures_O> _ListFamProcedures_O;
        private ObservableCollection<FamPaymentSettings_O> _ListFamPaymentSettings_O;
        private ObservableCollection<FamFamilyFormula_O> _ListFamFamilyFormula_O;
        /// <summary>
        /// Nothing in this class moves an entity into ListDeleted when it leaves one of the lists
        /// above, so entries appear here only when code using the class adds them.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _ListDeleted;

        /// <summary>
        /// vFamFamilyInfos_O is the only member that holds a single object rather than a
        /// collection.
        /// </summary>
        public FamFamilyInfos_O vFamFamilyInfos_O
        {
            get { return _FamFamilyInfos_O; }
            set { this.SetProperty(ref _FamFamilyInfos_O, value,
                "vFamFamilyInfos_O"); }
        }

        public ObservableCollection<FamFamilies_O> ListFamFamilies_O
        {
            get { return _ListFamFamilies_O; }
            set { this.SetProperty(ref _ListFamFamilies_O, value,
                "ListFamFamilies_O"); }
        }

        public ObservableCollection<FamFamilyEquipments_O> ListFamFamilyEquipments_O
        {
            get { return _ListFamFamilyEquipments_O; }
            set { this.SetProperty(ref _ListFamFamilyEquipments_O, value,
                "ListFamFamilyEquipments_O"); }
        }

        public ObservableCollection<FamFamilyExpenses_O> ListFamFamilyExpenses_O
        {
            get { return _ListFamFamilyExpenses_O; }
            set { this.SetProperty(ref _ListFamFamilyExpenses_O, value,
                "ListFamFamilyExpenses_O"); }
        }

        public ObservableCollection<FamFamilyIncomes_O> ListFamFamilyIncomes_O
        {
            get { return _ListFamFamilyIncomes_O; }
            set { this.SetProperty(ref _ListFamFamilyIncomes_O, value,
                "ListFamFamilyIncomes_O"); }
        }

        public ObservableCollection<FamProcedures_O> ListFamProcedures_O
        {
            get { return _ListFamProcedures_O; }
            set { this.SetProperty(ref _ListFamProcedures_O, value,
                "ListFamProcedures_O"); }
        }

        public ObservableCollection<FamPaymentSettings_O> ListFamPaymentSettings_O
        {
            get { return _ListFamPaymentSettings_O; }
            set { this.SetProperty(ref _ListFamPaymentSettings_O, value,
                "ListFamPaymentSettings_O"); }
        }

        public ObservableCollection<FamFamilyFormula_O> ListFamFamilyFormula_O
        {
            get { return _ListFamFamilyFormula_O; }
            set { this.SetProperty(ref _ListFamFamilyFormula_O, value,
                "ListFamFamilyFormula_O"); }
        } 
        public ObservableCollection<DeletedEntityInfo> ListDeleted
        {
            get { return _ListDeleted; }
            set { this.SetProperty(ref _ListDeleted, value,
                "ListDeleted"); }
        }

    }
}
