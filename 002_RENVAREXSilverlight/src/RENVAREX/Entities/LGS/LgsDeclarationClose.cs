/*
 * Code and two names for one declaration-close entry. svcLgs gets, saves and deletes it, and
 * ListOfCombo.ObservableLgsDeclarationClose lists it.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsDeclarationClose : HEntityBase
    {
        #region Constructors
        public LgsDeclarationClose()
            : base()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Nullable, so a new object has no id until one is assigned.
        /// </summary>
        [DataMember]
        public Nullable<decimal> LgsDecClsId { get; set; }
         
        [DataMember]
        public string LgsDecClsCode { get; set; }
         
        [DataMember]
        public string LgsDecClsName { get; set; }     
          
        [DataMember]
        public string LgsDecClsNameL { get; set; }       

        #endregion
    }
}
