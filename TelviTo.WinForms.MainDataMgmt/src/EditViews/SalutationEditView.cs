using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework;

namespace TelviTo.WinForms.MainDataMgmt.EditViews
{
    /// <summary>
    /// Salutations; a new one gets the next number from its repository. The texts of the other
    /// languages are set through the translation button of the first.
    /// </summary>
    public class SalutationEditView : MasterDataEditView
    {
        public SalutationEditView()
        {
            AddNumberEdit("Nr", Anrede.Fields.Nr, mandatory: true);
            AddTextEdit("Anrede Adresse", Anrede.Fields.Adresse1, translate: true);
            AddTextEdit("Anrede Brief", Anrede.Fields.Brief1, translate: true);
            AddEnumEdit("Kombination Adresse", Anrede.Fields.AdressAnredeKombination, typeof(AnredenKombinationsTyp));
            AddEnumEdit("Kombination Brief", Anrede.Fields.BriefAnredeKombination, typeof(AnredenKombinationsTyp));
            AddCheckEdit("Inaktiv", Anrede.Fields.Inactive);

            var blList = IoC.Resolve<ITableRepository>();
            Init<ISalutationRepository>("Anreden - Stammdaten", "Anrede:", "[Nr], [Adresse1]", "[Adresse1]", () => blList.GetSalutationTable());
        }
    }
}
