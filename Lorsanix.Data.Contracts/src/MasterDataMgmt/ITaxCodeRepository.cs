namespace Lorsanix.Data.Contracts.MasterDataMgmt
{
	using Lorsanix.Business.Entities.MasterDataMgmt;
	using Lorsanix.Framework.Xpo;

	public interface ITaxCodeRepository : IRepository<MwstCode>
	{
		MwstCode GetTaxCodeFree();
		MwstCode GetTaxCodeExport();
		MwstCode GetTaxCodeExclusive();
		MwstCode GetTaxCodeInclusive();
	}
}
