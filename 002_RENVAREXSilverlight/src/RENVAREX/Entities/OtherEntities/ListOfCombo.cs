/*
 * Carries lookup lists that the client loads in a single call: svcLgs.BeginFillComboes takes a
 * dictionary of flags and returns a collection of these. The constructor creates none of the
 * lists, so any list that was not filled arrives null and must be checked before binding. Filled
 * lists are ObservableCollections, which raise change events to bound controls.
 */
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using RENVAREX.Entities.LGS;


namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Because of IsReference, a lookup object that appears in two lists is sent once.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ListOfCombo : HEntityBase
    {
         #region Constructors
        public ListOfCombo()
            : base()
        {
        }
        #endregion

         #region Properties

         [DataMember]
         public ObservableCollection<LgsTruckType> ObservableLgsTruckType { get; set; }

         [DataMember]
         public ObservableCollection<LgsOwner> ObservableLgsOwner { get; set; }

         [DataMember]
         public ObservableCollection<LgsContainerSpecs> ObservableLgsContainerSpecs { get; set; }

         [DataMember]
         public ObservableCollection<LgsDeclarationClose> ObservableLgsDeclarationClose { get; set; }

         [DataMember]
         public ObservableCollection<LgsLocation> ObservableLgsLocation { get; set; }

         [DataMember]
         public ObservableCollection<LgsOffersConsolidator> ObservableLgsOffersConsolidator { get; set; }
      
        [DataMember]
        public ObservableCollection<LgsBldContainerSpecs> ObservableLgsBldContainerSpecs { get; set; }

        /// <summary>
        /// Property names and element types do not always line up:
        /// ObservableLgsBldContainerTruckSpecs holds LgsBldTruckSpecs, and ObservableLgsBldPacking
        /// holds LgsBldPalletSpecs.
        /// </summary>
        [DataMember]
        public ObservableCollection<LgsBldTruckSpecs> ObservableLgsBldContainerTruckSpecs { get; set; }

        [DataMember]
        public ObservableCollection<LgsBldPalletSpecs> ObservableLgsBldPacking { get; set; }

        /// <summary>
        /// ObservableLgsBldItems holds LgsBldContainerSpecs, the same element type as
        /// ObservableLgsBldContainerSpecs.
        /// </summary>
        [DataMember]
        public ObservableCollection<LgsBldContainerSpecs> ObservableLgsBldItems { get; set; }

        [DataMember]
        public ObservableCollection<LgsServices> ObservableLgsServices { get; set; }


        [DataMember]
        public ObservableCollection<LgsConsolidator> ObservableLgsConsolidator { get; set; }

        [DataMember]
        public ObservableCollection<LgsPacking> ObservableLgsPacking { get; set; }

        [DataMember]
        public ObservableCollection<LgsPalletSpecs> ObservableLgsPalletSpecs { get; set; }




      #endregion

    }
}
