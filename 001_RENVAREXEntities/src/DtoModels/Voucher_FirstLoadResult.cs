/*
 * Bundles three sequences for a voucher screen's first load: vouchers, voucher cheque rows and
 * combo lists. None is initialized, so unset ones are null.
 */
using System.Collections.Generic;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.MNT;
using RENVAREX.Entities.Setting;

namespace RENVAREX.Entities.DtoModels
    
{
  public class Voucher_FirstLoadResult
  {
      public IEnumerable<AccVouchers> AccVouchersLst { get; set; }
      public IEnumerable<VouchersD_Cheques> VouchersD_ChequesLst { get; set; }
      public IEnumerable<ListOfCombo> ListOfComboLst { get; set; }


  }
}
