/*
 * Names five members whose implicit values, 0 to 4, follow their declaration order.
 */
using RENVAREX.Entities;

namespace RENVAREX.BasicEntities{
	public enum InvoiceGovXmlOtherDic{
		JoIncomeSourceSequence,
		JoSecretKey,
		UserNum,
		UserNumUserNum,
		UserInfoEn,
	}
}
