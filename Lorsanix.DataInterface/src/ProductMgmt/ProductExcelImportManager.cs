/*
 * Reads articles and product categories from an Excel workbook into DTOs, then links each row to
 * existing catalogue records before anything is saved. Import opens the file, fills Result from
 * the "Artikel" and "Kategorien" sheets using the column mappings, and then builds the lookup
 * tables. Only after that does it enrich the DTOs, because enrichment reads the lookup fields and
 * default values that the lookup step sets. The result also carries a combined category list that
 * pairs catalogue categories with workbook categories.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.DataInterface.Contracts;
using Lorsanix.DataInterface.Contracts.ProductMgmt.DTO;
using Lorsanix.DataInterface.Excel;
using Lorsanix.Framework;
using Lorsanix.Framework.Services;
using DevExpress.Xpo;
using DocumentFormat.OpenXml.Packaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Lorsanix.DataInterface.ProductMgmt {
	/// <summary>
	/// The session, the file path, progress reporting and the cancellation token all come from
	/// ExcelManagerBase.
	/// </summary>
	public class ProductExcelImportManager : ExcelManagerBase {
		/// <summary>
		/// The lookups and defaults are set in CreateBusinessEntitiesLookupTables and read in
		/// EnrichDTOWithBusinessEntities, so they are null until that step has run.
		/// </summary>
		private Dictionary<String, MwstGruppe> mwstGroupLookup;
		private Dictionary<String, Einheit> unitLookup;
		private EntityToDTO<Kategorie, ProductCategoryDTO> defaultCategory;
		private MwstGruppe defaultMwstGroup;
		private Einheit defaultUnit;
		private List<ExcelColumnMapping<ArticleDTO>> articleMappings;
		private List<ExcelColumnMapping<ProductCategoryDTO>> categoryMappings;
		/// <summary>
		/// These two delegates are given to every EntityToDTO pair. Catalogue categories are
		/// described by Name and workbook categories by Bezeichnung.
		/// </summary>
		private readonly Func<Kategorie, String> getEntityDescription = (category) => category.Name;
		private readonly Func<ProductCategoryDTO, String> getDataDTODescription = (category) => category.Bezeichnung;

		public ProductExcelImportManager(Session session, String excelFile, INotifyProgressUpdate progressUpdateService, CancellationToken cancellationToken)
		 : base(session, excelFile, progressUpdateService, cancellationToken) {
		}

		/// <summary>
		/// The mapping is built on first access and then cached. It ties sheet columns to DTO
		/// properties; for example, column D of the "Artikel" sheet holds the article's category
		/// number.
		/// </summary>
		public List<ExcelColumnMapping<ArticleDTO>> ArticleMappings {
			get {
				if (this.articleMappings == null) {
					this.articleMappings = new List<ExcelColumnMapping<ArticleDTO>> {
						new ExcelColumnMapping<ArticleDTO>("A", (dto) => dto.Nr),
						new ExcelColumnMapping<ArticleDTO>("B", (dto) => dto.Kurzbezeichnung),
						new ExcelColumnMapping<ArticleDTO>("C", (dto) => dto.Drucktext),
						new ExcelColumnMapping<ArticleDTO>("D", (dto) => dto.KategorieNr),
						new ExcelColumnMapping<ArticleDTO>("E", (dto) => dto.AufLieferschein),
						new ExcelColumnMapping<ArticleDTO>("F", (dto) => dto.MwstGruppe),
						new ExcelColumnMapping<ArticleDTO>("G", (dto) => dto.Einheit),
						new ExcelColumnMapping<ArticleDTO>("H", (dto) => dto.Preiserfassung),
						new ExcelColumnMapping<ArticleDTO>("I", (dto) => dto.PreisGueltigAb),
						new ExcelColumnMapping<ArticleDTO>("J", (dto) => dto.Verkaufspreis),
						new ExcelColumnMapping<ArticleDTO>("K", (dto) => dto.Einkaufspreis),
						new ExcelColumnMapping<ArticleDTO>("L", (dto) => dto.Ertragskonto),
						new ExcelColumnMapping<ArticleDTO>("M", (dto) => dto.Ertragminderungskonto),
						new ExcelColumnMapping<ArticleDTO>("N", (dto) => dto.Aufwandkonto),
						new ExcelColumnMapping<ArticleDTO>("O", (dto) => dto.Kostenstelle),
						new ExcelColumnMapping<ArticleDTO>("P", (dto) => dto.Positionstext),
						new ExcelColumnMapping<ArticleDTO>("Q", (dto) => dto.Beschreibung),
						new ExcelColumnMapping<ArticleDTO>("R", (dto) => dto.Bemekrung)
					};
				};
				return this.articleMappings;
			}
		}

		/// <summary>
		/// Category sheet layout: A is the number, B the name, and C onward hold tax group, price
		/// entry, accounts and cost centre.
		/// </summary>
		public List<ExcelColumnMapping<ProductCategoryDTO>> CategoryMappings {
			get {
				if (this.categoryMappings == null) {
					this.categoryMappings = new List<ExcelColumnMapping<ProductCategoryDTO>> {
						new ExcelColumnMapping<ProductCategoryDTO>("A", (dto) => dto.Nr),
						new ExcelColumnMapping<ProductCategoryDTO>("B", (dto) => dto.Bezeichnung),
						new ExcelColumnMapping<ProductCategoryDTO>("C", (dto) => dto.MwstGruppe),
						new ExcelColumnMapping<ProductCategoryDTO>("D", (dto) => dto.Preiserfassung),
						new ExcelColumnMapping<ProductCategoryDTO>("E", (dto) => dto.Ertragskonto),
						new ExcelColumnMapping<ProductCategoryDTO>("F", (dto) => dto.Ertragminderungskonto),
						new ExcelColumnMapping<ProductCategoryDTO>("G", (dto) => dto.Aufwandkonto),
						new ExcelColumnMapping<ProductCategoryDTO>("H", (dto) => dto.Kostenstelle)
					};
				};
				return this.categoryMappings;
			}
		}

		public ProductMgmtDTO Result { get; set; }
		/// <summary>
		/// Keyed by category Nr. An entry can hold a catalogue category, a workbook category, or
		/// both when their numbers match.
		/// </summary>
		public Dictionary<Decimal, EntityToDTO<Kategorie, ProductCategoryDTO>> CategoryLookup { get; private set; }

		private void CreateBusinessEntitiesLookupTables() {
			var categoryRepository = IoC.Resolve<Data.Contracts.ProductMgmt.IProductCategoryRepository>(Session);
			// ToDictionary throws ArgumentException if two catalogue categories share the same Nr.
			this.CategoryLookup = categoryRepository.GetEntities()
									   .Select(x => new EntityToDTO<Kategorie, ProductCategoryDTO>(getEntityDescription, getDataDTODescription) { EntityValue = x })
									   .ToDictionary((x => x.EntityValue.Nr));

			// Workbook categories that have a number are attached to the catalogue entry with the
			// same Nr, or are added as workbook-only entries. Categories without a number are left
			// out here.
			foreach (var category in this.Result.Categories) {
				if (category.Nr.HasValue) {
					if (this.CategoryLookup.ContainsKey(category.Nr.Value)) {
						this.CategoryLookup[category.Nr.Value].DTOValue = category;
					}
					else {
						this.CategoryLookup.Add(category.Nr.Value, new EntityToDTO<Kategorie, ProductCategoryDTO>(getEntityDescription, getDataDTODescription) { DTOValue = category });
					}
				}
			}

			// The default category is the existing catalogue category with the lowest Nr. When the
			// catalogue has no categories, the workbook category with the lowest Nr is used instead,
			// because spreadsheet-only entries have no EntityValue.
			var firstCategoryWithBusinessObject = this.CategoryLookup.Values.Where(x => x.EntityValue != null)
												  .OrderBy(x => x.EntityValue.Nr)
												  .FirstOrDefault()
												  ?? this.CategoryLookup.OrderBy(x => x.Key).Select(x => x.Value).FirstOrDefault();
			this.defaultCategory = firstCategoryWithBusinessObject;
			var unitRepository = IoC.Resolve<Data.Contracts.MasterDataMgmt.IUnitRepository>(Session);
			// Units are keyed by Kurzbezeichnung1, which must therefore be unique; a duplicate
			// makes ToDictionary throw.
			this.unitLookup = unitRepository.GetEntities()
									   .ToDictionary(x => x.Kurzbezeichnung1);


			// The default unit is the first whose short name contains "Stk", otherwise any unit.
			// First() throws if the unit table is empty.
			this.defaultUnit = this.unitLookup.Values.Where(x => x.Kurzbezeichnung1.Contains("Stk")).FirstOrDefault() ?? this.unitLookup.Values.First();

			var taxRepository = IoC.Resolve<Data.Contracts.MasterDataMgmt.ITaxGroupRepository>(Session);
			// Tax group codes from the sheet are single letters, each mapped to a fixed tax group
			// id. Code "N" supplies the default.
			this.mwstGroupLookup = new Dictionary<String, MwstGruppe>
			{
				{ "N", taxRepository.Get(MwstGruppe.NormalMwstGruppeId) },
				{ "R", taxRepository.Get(MwstGruppe.ReduziertMwstGruppeId) },
				{ "S", taxRepository.Get(MwstGruppe.SondersatzMwstGruppeId) },
				{ "E", taxRepository.Get(MwstGruppe.ExportMwstGruppeId) },
				{ "F", taxRepository.Get(MwstGruppe.SteuerfreiMwstGruppeId) }
			};

			this.defaultMwstGroup = this.mwstGroupLookup["N"];
		}

		private void EnrichDTOWithBusinessEntities() {
			var articleRepository = IoC.Resolve<Data.Contracts.ProductMgmt.IArticleRepository>(Session);
			// search for ArticleBO which fits the nr in Result.Articles 
			foreach (var dto in this.Result.Articles.AsParallel().WithCancellation(this.CancellationToken)) {
				// An article without a number keeps ArtikelBO null and is therefore marked new.
				if (dto.Nr.HasValue) {
					dto.ArtikelBO = articleRepository.Find(Artikel.Fields.Nr == dto.Nr.Value);
				}
				dto.IsNew = dto.ArtikelBO == null;
				dto.Import = true;
				// When no print text is given, it falls back to the short description; for
				// example, a blank column C takes the value of column B.
				if (string.IsNullOrWhiteSpace(dto.Drucktext)) {
					dto.Drucktext = dto.Kurzbezeichnung;
				}
				// Each text or number cell is resolved against its lookup table, and the matching
				// default is passed along with it.
				dto.MwstGruppeBO = this.GetBusinessObject(this.mwstGroupLookup, dto.MwstGruppe, this.defaultMwstGroup);
				dto.EinheitBO = this.GetBusinessObject(this.unitLookup, dto.Einheit, this.defaultUnit);
				dto.KategorieBO = this.GetBusinessObject(this.CategoryLookup, dto.KategorieNr, this.defaultCategory);
			}

			var categoryRepository = IoC.Resolve<Data.Contracts.ProductMgmt.IProductCategoryRepository>(Session);
			foreach (var category in this.Result.Categories.AsParallel().WithCancellation(this.CancellationToken)) {
				if (category.Nr.HasValue) {
					// A category counts as new when no stored category has its Nr. Unnumbered
					// categories always end up new.
					category.KategorieBO = categoryRepository.Find(Kategorie.Fields.Nr == category.Nr.Value);
					if (this.CategoryLookup.ContainsKey(category.Nr.Value)) {
						this.CategoryLookup[category.Nr.Value].DTOValue = category;
					}
					else {
						this.CategoryLookup.Add(category.Nr.Value, new EntityToDTO<Kategorie, ProductCategoryDTO>(getEntityDescription, getDataDTODescription) { DTOValue = category });
					}
				}
				category.IsNew = category.KategorieBO == null;
				category.Import = true;
				category.MwstGruppeBO = this.GetBusinessObject(this.mwstGroupLookup, category.MwstGruppe, this.defaultMwstGroup);
			}
		}
		/// <summary>
		/// Must run before Result is read, because Result is replaced with a new ProductMgmtDTO on
		/// every call.
		/// </summary>
		internal void Import() {
			this.ProgressUpdateService.UpdateProgress($"Lese Daten in Excel-Datei '{this.ExcelFile}'.", ProgressStepStatus.None);
			this.Result = new ProductMgmtDTO();
			// The workbook is opened read-only and closed again before any repository lookups take
			// place.
			using (var doc = SpreadsheetDocument.Open(this.ExcelFile, false)) {
				//import artikel
				this.Result.Articles = this.ImportDTO(doc, "Artikel", this.ArticleMappings, "Importierte Artikel: {0}", (dto) => !String.IsNullOrWhiteSpace(dto.Kurzbezeichnung));

				//import categories		
				this.Result.Categories = this.ImportDTO(doc, "Kategorien", this.CategoryMappings, "Importierte Kategorien: {0}", (dto) => !String.IsNullOrWhiteSpace(dto.Bezeichnung));
			}
			// Lookup and enrichment are skipped unless both sheet imports returned a list.
			if (this.Result.Articles != null && this.Result.Categories != null) {
				var stepInfo = this.ProgressUpdateService.UpdateProgress("Überprüfe Datensätze.", ProgressStepStatus.InProgress);

				this.CreateBusinessEntitiesLookupTables();
				this.EnrichDTOWithBusinessEntities();

				// This snapshot holds every catalogue category plus every numbered workbook
				// category.
				this.Result.CategoryLookup = this.CategoryLookup.Values.ToList();

				var newCategories = new List<ProductCategoryDTO>();
				foreach (var category in this.Result.Categories) {
					// The == test finds workbook categories that are not held by any lookup entry.
					// Since only numbered categories enter the lookup, these are the unnumbered
					// ones.
					if (!this.Result.CategoryLookup.Where(x => x.DTOValue == category).Any()) {
						newCategories.Add(category);
					}
				}
				var otherCategories = newCategories.Select(x => new EntityToDTO<Kategorie, ProductCategoryDTO>(getEntityDescription, getDataDTODescription) { DTOValue = x });

				// Union is deferred, so the combined sequence is evaluated only when
				// Result.CategoryLookup is enumerated.
				this.Result.CategoryLookup = this.Result.CategoryLookup.Union(otherCategories);

				// The "Überprüfe Datensätze." step is marked succeeded only after both lookup and
				// enrichment have completed.
				stepInfo.Status = ProgressStepStatus.Succeeded;
				this.ProgressUpdateService.UpdateProgress(stepInfo);
			}
		}
	}
}
