/*
 * Holds one row pairing an Itm_Equ_Id with an item's id, number and _A/_E names. Each setter
 * passes its field by reference, with a hand-typed name string, to SetProperty in
 * BaseNotifyPropertyChanged.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
   public  class ItemsEquivalent_Items:BaseNotifyPropertyChanged
    {
       private  decimal? _ItmEquId;
       private decimal? _ItmId ;
		private string _ItmNum ;
		private string _ItmNameA ;
		private string _ItmNameE ;

       public decimal? Itm_Equ_Id
       {
           get { return _ItmEquId; }
           set
           {
               // All five values start null and are independent of each other. The literal must
               // match the property name exactly in this setter and in each one below.
               SetProperty(ref _ItmEquId, value, "Itm_Equ_Id");
           }
       }

       public decimal? Itm_Id
       {
           get { return _ItmId; }
           set
           {
               SetProperty(ref _ItmId, value, "Itm_Id");
           }
       }

       public string Itm_Num
       {
           get { return _ItmNum; }
           set
           {
               SetProperty(ref _ItmNum, value, "Itm_Num");
           }
       }

       public string Itm_Name_A
       {
           get { return _ItmNameA; }
           set
           {
               SetProperty(ref _ItmNameA, value, "Itm_Name_A");
           }
       }

       public string Itm_Name_E
       {
           get { return _ItmNameE; }
           set
           {
               SetProperty(ref _ItmNameE, value, "Itm_Name_E");
           }
       }
    }
}
