namespace Lorsanix.Data.Contracts.MasterDataMgmt
{
	using Lorsanix.Business.Entities.MasterDataMgmt;
	using Lorsanix.Framework.Xpo;

	public interface ILanguageRepository : IRepository<Sprache>
	{
		Sprache GetDefaultLanguage();
		long GetNextLanguageNr();
	}
}
