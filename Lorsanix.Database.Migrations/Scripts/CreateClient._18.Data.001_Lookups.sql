-- Client database, version 18: the lookup rows new documents and edit views start from.
INSERT INTO [Stammdaten].[Waehrungen] ([Id],[ISO],[Bezeichnung],[Drucktext],[Einheit],[Rundung]) VALUES
('f250c437-ec98-4b40-838a-1774781f2ecf','CHF','Schweizer Franken','CHF',1,0.05)
GO
INSERT INTO [Stammdaten].[WaehrungsKurse] ([Id],[Waehrung_Fk],[Kurs],[GueltigAb]) VALUES
('e836c26a-c6e0-58a1-a38d-580786e9ed4c','f250c437-ec98-4b40-838a-1774781f2ecf',1,'2000-01-01')
GO
INSERT INTO [Stammdaten].[Laender] ([Id],[Nr],[Bezeichnung],[Kurzbezeichnung],[IsoCode],[PlzLinks],[KurzbezeichnungAnzeigen],[BezeichnungAnzeigen]) VALUES
('c441c74a-2e7c-5e59-8098-6d52f83d9581',1,'Schweiz','CH','CH',1,0,0)
GO
INSERT INTO [Stammdaten].[Sprachen] ([Id],[Nr],[Bezeichnung]) VALUES
('a39e0dab-9082-5763-9aca-804fec30026c',1,'Deutsch')
GO
INSERT INTO [Stammdaten].[MwstGruppen] ([Id],[Bezeichnung$1],[IsSystem]) VALUES
('71da284e-4eda-4892-a7c4-d3dbc9c3785c','Normalsatz',1),
('b73142aa-4df9-4a93-acaf-9e8b599e0b7c','Reduzierter Satz',1),
('c06eab19-84fb-4d50-adce-e70446d784f9','Sondersatz',1),
('8c9762e5-d72e-40cd-bc4f-2996f7be74df','Export',1),
('040bd798-b3ac-4905-9f96-cc2e41f3e552','Steuerfrei',1)
GO
INSERT INTO [Stammdaten].[MwstSaetze] ([Id],[MwstGruppe_Fk],[Kurzbezeichnung$1],[Bezeichnung$1],[GueltigAb],[Satz],[Rundung]) VALUES
('b2227f0c-b004-53e0-ac75-fe86995bf1ba','71da284e-4eda-4892-a7c4-d3dbc9c3785c','8.1%','Normalsatz 8.1%','2024-01-01',8.1,0.01),
('d9bb71a3-d92b-5b49-bb0b-ead017a01320','b73142aa-4df9-4a93-acaf-9e8b599e0b7c','2.6%','Reduziert 2.6%','2024-01-01',2.6,0.01),
('bb27e73c-9b09-51ca-92f9-a9fcb3a3b06b','c06eab19-84fb-4d50-adce-e70446d784f9','3.8%','Sondersatz 3.8%','2024-01-01',3.8,0.01),
('ba231ea4-c131-5f07-8d36-39be248783b0','8c9762e5-d72e-40cd-bc4f-2996f7be74df','0%','Export','2024-01-01',0,0.01),
('9c87bbd9-3d16-5276-95b5-e9056d5b1df6','040bd798-b3ac-4905-9f96-cc2e41f3e552','0%','Steuerfrei','2024-01-01',0,0.01)
GO
INSERT INTO [Stammdaten].[MwstCodes] ([Id],[Reihenfolge],[Bezeichnung],[MwstGruppe_Fk]) VALUES
('96a94968-05ab-4cc7-9a58-b518d2551b36',1,'Exklusive MWST',NULL),
('d9ce137e-c62c-4f27-aaf5-aa89afa14d67',2,'Inklusive MWST',NULL),
('6b3e3639-7625-4ad5-ac14-3faf786833cd',3,'Export','8c9762e5-d72e-40cd-bc4f-2996f7be74df'),
('6fb25e61-6b87-434d-a16c-7c5e7feeb0fd',4,'Steuerfrei','040bd798-b3ac-4905-9f96-cc2e41f3e552')
GO
INSERT INTO [Stammdaten].[Mahnarten] ([Id],[Name],[Mahnspesen],[MinimalerMahnbetrag],[Betreff$1]) VALUES
('0fef3891-e8bb-57a3-9d85-59d15e3c8e6e','Zahlungserinnerung',0,0,'Zahlungserinnerung')
GO
INSERT INTO [Stammdaten].[Mahnverfahren] ([Id],[Name],[LetzteMahnstufeEndlos],[MahnabstandTage]) VALUES
('cd77a2b3-4475-45d8-bd7c-beecc6dfd60f','Standard',1,10)
GO
INSERT INTO [Stammdaten].[Mahnstufen] ([Id],[Mahnverfahren_Fk],[Mahnart_Fk],[Stufe],[KarenzTage],[Einschreiben]) VALUES
('9bf3ab02-4149-5a8a-9707-be02982e4de4','cd77a2b3-4475-45d8-bd7c-beecc6dfd60f','0fef3891-e8bb-57a3-9d85-59d15e3c8e6e',1,10,0)
GO
INSERT INTO [Stammdaten].[Zahlungsarten] ([Id],[Bezeichnung]) VALUES
('f14a428c-a277-5622-b15d-416605fa5d40','Bank')
GO
INSERT INTO [Stammdaten].[Zahlungskonditionen] ([Id],[Nr],[Frist],[Bezeichnung],[Drucktext$1]) VALUES
('322e0db7-36b1-562b-9eda-a43ad7f4e73f',1,30,'30 Tage netto','Zahlbar innert 30 Tagen netto')
GO
-- The reference number pattern (PaymentReferenceNrItem.CreateXml): the invoice number (placeholder 5) right-aligned in the 26 digits before the check digit.
INSERT INTO [Stammdaten].[Zahlstellen] ([Id],[Bezeichnung],[ZahlungsArt_Fk],[ZahlungsArtMahnspesen_Fk],[ZahlungsArtSkonto_Fk],[ReferenzNrPattern]) VALUES
('dd2f8cf1-9b12-56ed-b5bc-a104ed85e8bc','Bank','f14a428c-a277-5622-b15d-416605fa5d40','f14a428c-a277-5622-b15d-416605fa5d40','f14a428c-a277-5622-b15d-416605fa5d40','<ESRReferencePattern><Item><Nr>1</Nr><PlaceholderType>5</PlaceholderType><Length>26</Length><Leftaligned>false</Leftaligned><Value></Value></Item></ESRReferencePattern>')
GO
INSERT INTO [Stammdaten].[Einheiten] ([Id],[Kurzbezeichnung$1],[Bezeichnung$1],[AnzahlNachkommaStellen]) VALUES
('0239c687-75a8-5132-b1b8-ef1a47b76d9a','Stk.',N'Stück',0)
GO
INSERT INTO [Stammdaten].[Adressen] ([Id],[ObjectType],[Nr],[Name],[Land_Fk],[Sprache_Fk],[OffertenMwstCodeVorschlag_Fk],[AuftragMwstCodeVorschlag_Fk],[RechnungMwstCodeVorschlag_Fk],[Zahlstelle_Fk],[NaechsteOffertenNr],[NaechsteAuftragsNr],[NaechsteRechnungsNr],[Privatperson],[Inactive],[FirmaUserfields_Fk]) VALUES
('5b9d5e42-3ea1-5944-9608-716f3a16722e','Lorsanix.Business.Entities.MasterDataMgmt.Firma',1,'Meine Firma','c441c74a-2e7c-5e59-8098-6d52f83d9581','a39e0dab-9082-5763-9aca-804fec30026c','96a94968-05ab-4cc7-9a58-b518d2551b36','96a94968-05ab-4cc7-9a58-b518d2551b36','96a94968-05ab-4cc7-9a58-b518d2551b36','dd2f8cf1-9b12-56ed-b5bc-a104ed85e8bc',1,1,1,0,0,'5b9d5e42-3ea1-5944-9608-716f3a16722e')
GO
-- The user-field record shares the company's Id, as Firma.AfterConstruction makes it.
INSERT INTO [Stammdaten].[FirmenUserfields] ([Id]) VALUES
('5b9d5e42-3ea1-5944-9608-716f3a16722e')
GO
-- The text brick definitions the edit views attach to fields (TextbausteinDefinition.*Id); TextTyp 0 single line, 1 multi-line, 2 RTF.
INSERT INTO [Stammdaten].[TextbausteinDefinitionen] ([Id],[Name],[AnzeigeName],[TextTyp],[IsSystem],[Inactive]) VALUES
('1a2d8818-a894-4a85-b598-8b125241e5d0','Positionstext','Positionstext',1,1,0),
('6d44cdc2-7de8-478c-b589-bec1ec16caa5','Konto','Konto',0,1,0),
('15c01648-0bce-43c2-9c47-cdfbf6e607fe','Kostenstelle','Kostenstelle',0,1,0),
('dfd5a0dd-f6fb-4b98-8b98-3f4c3d87501a','Textposition','Textposition',2,1,0),
('1658e384-f433-4b9e-9e59-6521684beeeb','Gruppentitel','Gruppentitel',1,1,0),
('d5a98b66-ef3c-4803-97e0-673551e38469','Gruppen-Anfangstext','Gruppen-Anfangstext',1,1,0),
('def74151-b0ce-4edb-855c-e23ed2685f34','Gruppen-Schlusstext','Gruppen-Schlusstext',1,1,0)
GO
INSERT INTO [ProduktMgmt].[Produkttypen] ([Id],[Kurzbezeichnung$1],[DefaultAnsatzArt_Fk]) VALUES
('3561c78f-f934-46c8-b3b6-735ff53d7e17','Artikel','44f433e7-640c-4982-bb52-c144e7639626'),
('84ca26d4-c5aa-48c5-9a82-76e5011c9901','Dienstleistung','44f433e7-640c-4982-bb52-c144e7639626')
GO
INSERT INTO [ProduktMgmt].[Produktansatzarten] ([Id],[Bezeichnung],[ProduktTyp_Fk]) VALUES
('44f433e7-640c-4982-bb52-c144e7639626','Verkauf','3561c78f-f934-46c8-b3b6-735ff53d7e17'),
('ca2f4cd8-65b7-4305-89c9-0b92e8d46ea2','Einkauf','3561c78f-f934-46c8-b3b6-735ff53d7e17')
GO
INSERT INTO [ProduktMgmt].[Kategorien] ([Id],[Nr],[Name],[MwstGruppe_Fk],[AnsaetzeInklusiv]) VALUES
('a57ca7b3-b0e1-501d-ae22-19e969965061',1,'Allgemein','71da284e-4eda-4892-a7c4-d3dbc9c3785c',0)
GO
-- One list per list command's table id, with a system layout named Default.
INSERT INTO [TableManagement].[Tables] ([Id],[Name],[BusinessContractTypeName],[BusinessEntityTypeName],[DefaultTableLayoutId]) VALUES
('a5060163-aebb-4812-a72d-a9b82101bb3b','Company','Lorsanix.Data.Contracts.MasterDataMgmt.ICompanyRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.MasterDataMgmt.Firma, Lorsanix.Business.Entities','208a060f-51a2-58cd-8833-d7b243f69115'),
('fb33e269-8b92-4522-9c4b-30039f70d891','Country','Lorsanix.Data.Contracts.MasterDataMgmt.ICountryRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.MasterDataMgmt.Land, Lorsanix.Business.Entities','5ee0898a-0cc4-5345-beca-9bca5de33680'),
('822460bc-1570-4217-a7b4-a3cb2d9aa647','Currency','Lorsanix.Data.Contracts.MasterDataMgmt.ICurrencyRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.MasterDataMgmt.Waehrung, Lorsanix.Business.Entities','41f81d51-97b1-5287-b9ec-39db51e2193a'),
('ce8ec427-bcd6-4376-971e-213d40e6de97','ReminderProcedure','Lorsanix.Data.Contracts.MasterDataMgmt.IReminderProcedureRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.MasterDataMgmt.Mahnverfahren, Lorsanix.Business.Entities','51882e01-e664-553e-81c6-d584936ba50a'),
('f31e276c-66bc-46c7-baf5-1bac0ec19acc','ReminderType','Lorsanix.Data.Contracts.MasterDataMgmt.IReminderTypeRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.MasterDataMgmt.Mahnart, Lorsanix.Business.Entities','ff727d2c-47b2-5153-951f-aa2779a9e1d4'),
('07838373-5258-42bc-a155-4bcaed82a528','Language','Lorsanix.Data.Contracts.MasterDataMgmt.ILanguageRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.MasterDataMgmt.Sprache, Lorsanix.Business.Entities','22ea7245-c270-5b1d-a01b-5ff217f05edd'),
('e8a6249a-ffb9-4f85-b4c9-1189c020ce76','LookupTable','Lorsanix.Data.Contracts.MasterDataMgmt.ILookupTableRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.MasterDataMgmt.LookupTable, Lorsanix.Business.Entities','28776c1b-ac5b-52a1-aa50-d87d89db8dbc'),
('45bb7eda-042e-463a-912a-e78abb097e8c','LookupTableValue','Lorsanix.Data.Contracts.MasterDataMgmt.ILookupTableValueRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.MasterDataMgmt.LookupTableValue, Lorsanix.Business.Entities','4283d187-aa59-5226-8e77-cc4da4afd77e'),
('178f34c9-ff75-4f60-9aa4-1c132f528b6b','PaymentCondition','Lorsanix.Data.Contracts.MasterDataMgmt.IPaymentConditionRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.MasterDataMgmt.Zahlungskondition, Lorsanix.Business.Entities','a5566f07-739e-5a25-9d8f-e7a0cbe8f0ce'),
('b36f53da-844f-4a90-be1e-965f8610a0ac','PaymentMethod','Lorsanix.Data.Contracts.MasterDataMgmt.IPaymentMethodRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.MasterDataMgmt.Zahlungsart, Lorsanix.Business.Entities','16c29a69-ae63-5b69-8daf-232e20a851c9'),
('6ab923cd-87d3-4b8f-a412-081abd778a77','PaymentOffice','Lorsanix.Data.Contracts.MasterDataMgmt.IPaymentOfficeRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.MasterDataMgmt.Zahlstelle, Lorsanix.Business.Entities','5452d129-c934-5072-a4cb-51891c53a065'),
('0fce0e8f-45d9-41d5-b99e-73903c97cd30','PostalcodeCity','Lorsanix.Data.Contracts.MasterDataMgmt.ICityRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.MasterDataMgmt.PlzOrt, Lorsanix.Business.Entities','acfefa77-5acf-5b9d-b508-9f12919a5bb8'),
('08cc200d-680e-4c44-9109-37052356f978','Salutation','Lorsanix.Data.Contracts.MasterDataMgmt.ISalutationRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.MasterDataMgmt.Anrede, Lorsanix.Business.Entities','789e1a85-1a43-530d-8554-ccb3865d9b28'),
('6a0471d1-66f8-41a5-8e10-9498b164ca51','Unit','Lorsanix.Data.Contracts.MasterDataMgmt.IUnitRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.MasterDataMgmt.Einheit, Lorsanix.Business.Entities','fd5629e2-9fa7-5678-8638-da62b8659e5e'),
('dcac253b-ccde-4ae2-b648-5a09f86d6b08','VATGroup','Lorsanix.Data.Contracts.MasterDataMgmt.ITaxGroupRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.MasterDataMgmt.MwstGruppe, Lorsanix.Business.Entities','06e6ad86-11e8-5e31-bec1-6eb35ade2b6a'),
('62312627-9ffc-4ff5-b45a-731114f309ad','Customer','Lorsanix.Data.Contracts.CustomerMgmt.ICustomerRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.CustomerMgmt.Kunde, Lorsanix.Business.Entities','3c0efd8c-9a31-55c7-bfa5-6d5d321be46f'),
('d14027fb-5e74-4b67-86fc-2480f7e1a326','Contact','Lorsanix.Data.Contracts.CustomerMgmt.IContactRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.CustomerMgmt.Kontaktperson, Lorsanix.Business.Entities','cae7db70-97c9-59bc-8d6a-4f42ce1ee34d'),
('f7997cdc-94ee-4e67-8f72-54e0d27bb1a2','Article','Lorsanix.Data.Contracts.ProductMgmt.IArticleRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.ProductMgmt.Artikel, Lorsanix.Business.Entities','da92601e-8317-54f5-98e8-8f75dfd49dfb'),
('87f5e17d-f9cd-4c84-b393-65cf85dd0368','Category','Lorsanix.Data.Contracts.ProductMgmt.IProductCategoryRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.ProductMgmt.Kategorie, Lorsanix.Business.Entities','6aa08b5d-b3fe-527e-92a3-043bb82c6cee'),
('1814c52a-4f81-47f4-92ef-72021451fd32','Offer','Lorsanix.Data.Contracts.OrderMgmt.IOfferRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.OrderMgmt.Offerte, Lorsanix.Business.Entities','1cded9ab-c7ed-5622-9a0e-51980f03eaee'),
('7719a937-574c-4844-a6b6-f309d575aab1','Order','Lorsanix.Data.Contracts.OrderMgmt.IOrderRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.OrderMgmt.Auftrag, Lorsanix.Business.Entities','cd27dc0b-bfaf-5993-9680-a6d8bb8c7e63'),
('75be54a9-dfc2-4e54-9595-649c6bab0fb0','Invoice','Lorsanix.Data.Contracts.OrderMgmt.IInvoiceRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.OrderMgmt.Rechnung, Lorsanix.Business.Entities','5e2e1dcd-022e-5630-9a60-67c93868230c'),
('cbc2a218-2094-45d2-8512-bb868736f615','InvoiceRun','Lorsanix.Data.Contracts.OrderMgmt.IInvoiceRunRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.OrderMgmt.Rechnungslauf, Lorsanix.Business.Entities','60b0114b-c5e5-5bce-9026-9f249222bc90'),
('bdf29df7-26dc-4470-9fab-14777cde9565','Invoiceseries','Lorsanix.Data.Contracts.OrderMgmt.IInvoiceseriesRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.OrderMgmt.Serienrechnung, Lorsanix.Business.Entities','2c4deacc-1858-575c-8441-dd7c7e751e29'),
('d57226be-a7c1-417f-b532-fe3269522fa2','InvoiceJournal','Lorsanix.Data.Contracts.DebtorsMgmt.IInvoiceJournalRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.DebtorsMgmt.RechnungsJournal, Lorsanix.Business.Entities','d00a0882-07de-5523-97af-b8e68e1fb10e'),
('0597a30a-2976-4d6b-8159-b497a4b29535','OrderDeliveryReceipt','Lorsanix.Data.Contracts.OrderMgmt.IOrderDeliveryNoteRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.OrderMgmt.AuftragLieferschein, Lorsanix.Business.Entities','ac7bff0c-79ec-5fc1-b274-4badad353343'),
('5cc3b07e-7631-456b-991f-f574ee68b67c','ReminderRun','Lorsanix.Data.Contracts.DebtorsMgmt.IReminderRunRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.DebtorsMgmt.Mahnlauf, Lorsanix.Business.Entities','3f0104ad-cc93-5de8-891f-acce059bc098'),
('d32efff1-803d-40d4-b6ae-815ed22d8cb2','Reminder','Lorsanix.Data.Contracts.DebtorsMgmt.IReminderRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.DebtorsMgmt.Mahnung, Lorsanix.Business.Entities','250c8698-11a4-5159-ad32-c75ab3c00573'),
('56e6f8f4-ca5a-4352-aca2-617f7d393e9e','Payments','Lorsanix.Data.Contracts.OrderMgmt.IPaymentItemRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.OrderMgmt.ZahlungsPosition, Lorsanix.Business.Entities','246d54a1-d044-57ae-8328-236c0bf4068d'),
('9ff35b4d-79c3-471a-9ed7-328f8bcf6df2','InvoiceDetails','Lorsanix.Data.Contracts.OrderMgmt.IInvoiceBaseItemRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.OrderMgmt.RechnungBasisposition, Lorsanix.Business.Entities','3587398d-5ff4-562e-8909-b6b03b85fb61'),
('5786e3ea-b65d-4208-a4dd-09cb5598b494','CustomerClassification','Lorsanix.Data.Contracts.CustomerMgmt.ICustomerClassificationRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.CustomerMgmt.KundenKlassierung, Lorsanix.Business.Entities','53bfd6f2-63b3-5c3e-a93b-926832671728')
GO
-- The list designer's folders (TableGroup), one per menu group, holding the lists.
INSERT INTO [TableManagement].[TableGroups] ([Id],[Name]) VALUES
('076fe298-62b8-4439-ac41-6f54d57e333d','Stammdaten'),
('689bfca5-6f02-4e2b-8d6c-167b3188bae2','Kunden'),
('6bfbe38f-8ff1-45d2-aa7c-aaa8843b95de','Artikel'),
('bab5e884-9667-4e95-8a39-9614bc5f3b59','Auftragsverwaltung'),
('ff9c965b-8d33-4a6c-98e1-44a8eacc7e6c','Debitoren')
GO
UPDATE [TableManagement].[Tables] SET [TableGroupId] = '076fe298-62b8-4439-ac41-6f54d57e333d' WHERE [Name] IN ('Company','Country','Currency','ReminderProcedure','ReminderType','Language','LookupTable','LookupTableValue','PaymentCondition','PaymentMethod','PaymentOffice','PostalcodeCity','Salutation','Unit','VATGroup')
GO
UPDATE [TableManagement].[Tables] SET [TableGroupId] = '689bfca5-6f02-4e2b-8d6c-167b3188bae2' WHERE [Name] IN ('Customer','Contact','CustomerClassification')
GO
UPDATE [TableManagement].[Tables] SET [TableGroupId] = '6bfbe38f-8ff1-45d2-aa7c-aaa8843b95de' WHERE [Name] IN ('Article','Category')
GO
UPDATE [TableManagement].[Tables] SET [TableGroupId] = 'bab5e884-9667-4e95-8a39-9614bc5f3b59' WHERE [Name] IN ('Offer','Order','Invoice','InvoiceRun','Invoiceseries','OrderDeliveryReceipt','Payments','InvoiceDetails')
GO
UPDATE [TableManagement].[Tables] SET [TableGroupId] = 'ff9c965b-8d33-4a6c-98e1-44a8eacc7e6c' WHERE [Name] IN ('InvoiceJournal','ReminderRun','Reminder')
GO
INSERT INTO [TableManagement].[TableLayouts] ([Id],[TableId],[Name],[IsSystem],[IsInactive]) VALUES
('208a060f-51a2-58cd-8833-d7b243f69115','a5060163-aebb-4812-a72d-a9b82101bb3b','Default',1,0),
('5ee0898a-0cc4-5345-beca-9bca5de33680','fb33e269-8b92-4522-9c4b-30039f70d891','Default',1,0),
('41f81d51-97b1-5287-b9ec-39db51e2193a','822460bc-1570-4217-a7b4-a3cb2d9aa647','Default',1,0),
('51882e01-e664-553e-81c6-d584936ba50a','ce8ec427-bcd6-4376-971e-213d40e6de97','Default',1,0),
('ff727d2c-47b2-5153-951f-aa2779a9e1d4','f31e276c-66bc-46c7-baf5-1bac0ec19acc','Default',1,0),
('22ea7245-c270-5b1d-a01b-5ff217f05edd','07838373-5258-42bc-a155-4bcaed82a528','Default',1,0),
('28776c1b-ac5b-52a1-aa50-d87d89db8dbc','e8a6249a-ffb9-4f85-b4c9-1189c020ce76','Default',1,0),
('4283d187-aa59-5226-8e77-cc4da4afd77e','45bb7eda-042e-463a-912a-e78abb097e8c','Default',1,0),
('a5566f07-739e-5a25-9d8f-e7a0cbe8f0ce','178f34c9-ff75-4f60-9aa4-1c132f528b6b','Default',1,0),
('16c29a69-ae63-5b69-8daf-232e20a851c9','b36f53da-844f-4a90-be1e-965f8610a0ac','Default',1,0),
('5452d129-c934-5072-a4cb-51891c53a065','6ab923cd-87d3-4b8f-a412-081abd778a77','Default',1,0),
('acfefa77-5acf-5b9d-b508-9f12919a5bb8','0fce0e8f-45d9-41d5-b99e-73903c97cd30','Default',1,0),
('789e1a85-1a43-530d-8554-ccb3865d9b28','08cc200d-680e-4c44-9109-37052356f978','Default',1,0),
('fd5629e2-9fa7-5678-8638-da62b8659e5e','6a0471d1-66f8-41a5-8e10-9498b164ca51','Default',1,0),
('06e6ad86-11e8-5e31-bec1-6eb35ade2b6a','dcac253b-ccde-4ae2-b648-5a09f86d6b08','Default',1,0),
('3c0efd8c-9a31-55c7-bfa5-6d5d321be46f','62312627-9ffc-4ff5-b45a-731114f309ad','Default',1,0),
('cae7db70-97c9-59bc-8d6a-4f42ce1ee34d','d14027fb-5e74-4b67-86fc-2480f7e1a326','Default',1,0),
('da92601e-8317-54f5-98e8-8f75dfd49dfb','f7997cdc-94ee-4e67-8f72-54e0d27bb1a2','Default',1,0),
('6aa08b5d-b3fe-527e-92a3-043bb82c6cee','87f5e17d-f9cd-4c84-b393-65cf85dd0368','Default',1,0),
('1cded9ab-c7ed-5622-9a0e-51980f03eaee','1814c52a-4f81-47f4-92ef-72021451fd32','Default',1,0),
('cd27dc0b-bfaf-5993-9680-a6d8bb8c7e63','7719a937-574c-4844-a6b6-f309d575aab1','Default',1,0),
('5e2e1dcd-022e-5630-9a60-67c93868230c','75be54a9-dfc2-4e54-9595-649c6bab0fb0','Default',1,0),
('60b0114b-c5e5-5bce-9026-9f249222bc90','cbc2a218-2094-45d2-8512-bb868736f615','Default',1,0),
('2c4deacc-1858-575c-8441-dd7c7e751e29','bdf29df7-26dc-4470-9fab-14777cde9565','Default',1,0),
('d00a0882-07de-5523-97af-b8e68e1fb10e','d57226be-a7c1-417f-b532-fe3269522fa2','Default',1,0),
('ac7bff0c-79ec-5fc1-b274-4badad353343','0597a30a-2976-4d6b-8159-b497a4b29535','Default',1,0),
('3f0104ad-cc93-5de8-891f-acce059bc098','5cc3b07e-7631-456b-991f-f574ee68b67c','Default',1,0),
('250c8698-11a4-5159-ad32-c75ab3c00573','d32efff1-803d-40d4-b6ae-815ed22d8cb2','Default',1,0),
('246d54a1-d044-57ae-8328-236c0bf4068d','56e6f8f4-ca5a-4352-aca2-617f7d393e9e','Default',1,0),
('3587398d-5ff4-562e-8909-b6b03b85fb61','9ff35b4d-79c3-471a-9ed7-328f8bcf6df2','Standard',1,0),
('53bfd6f2-63b3-5c3e-a93b-926832671728','5786e3ea-b65d-4208-a4dd-09cb5598b494','Default',1,0)
GO
-- GroupIndex -1: not grouped; SummaryType 6: none.
INSERT INTO [TableManagement].[TableColumns] ([Id],[TableLayoutId],[FieldName],[Sorting],[Width],[GroupIndex],[SummaryType]) VALUES
('2f2642c5-6fad-5ea0-a039-e872b74afc91','208a060f-51a2-58cd-8833-d7b243f69115','Nr',0,100,-1,6),
('9c3b1ed0-4546-5c9b-89e4-cc591aa6a0c2','208a060f-51a2-58cd-8833-d7b243f69115','Name',1,100,-1,6),
('72abc5db-46a8-563b-a488-03afc9108976','208a060f-51a2-58cd-8833-d7b243f69115','Ort',2,100,-1,6),
('de7c4bc2-e696-5185-97db-9ec0baf6d524','5ee0898a-0cc4-5345-beca-9bca5de33680','Nr',0,100,-1,6),
('66a54750-1ad6-5048-a0ab-5f6e25e4a3f2','5ee0898a-0cc4-5345-beca-9bca5de33680','Bezeichnung',1,100,-1,6),
('1472c663-1d75-5606-b6b1-21bf665e2f21','5ee0898a-0cc4-5345-beca-9bca5de33680','Kurzbezeichnung',2,100,-1,6),
('33d3db03-82d0-5e51-b926-f85f9ca29536','5ee0898a-0cc4-5345-beca-9bca5de33680','IsoCode',3,100,-1,6),
('013e5b08-528b-5414-a4c2-b7748671eb36','41f81d51-97b1-5287-b9ec-39db51e2193a','ISO',0,100,-1,6),
('100dc4c6-4f06-5407-983a-b3d7f1409f07','41f81d51-97b1-5287-b9ec-39db51e2193a','Bezeichnung',1,100,-1,6),
('854c2d0b-b0dc-544c-9d68-466962941eec','41f81d51-97b1-5287-b9ec-39db51e2193a','Drucktext',2,100,-1,6),
('7acc88a4-8964-52c5-933c-c7c4d32d3ea2','51882e01-e664-553e-81c6-d584936ba50a','Name',0,100,-1,6),
('632fc1f1-61fb-5d68-8b09-325969e8f79b','51882e01-e664-553e-81c6-d584936ba50a','MahnabstandTage',1,100,-1,6),
('380ce017-03b3-570b-a459-3940a180ff23','ff727d2c-47b2-5153-951f-aa2779a9e1d4','Name',0,100,-1,6),
('0394f9c6-176e-5140-844a-e4da20219e91','ff727d2c-47b2-5153-951f-aa2779a9e1d4','Mahnspesen',1,100,-1,6),
('804ef5b2-0436-5960-a2ea-c8a154758ead','22ea7245-c270-5b1d-a01b-5ff217f05edd','Nr',0,100,-1,6),
('175e37fd-a4c1-5bba-8015-0436fb334b6e','22ea7245-c270-5b1d-a01b-5ff217f05edd','Bezeichnung',1,100,-1,6),
('554b7a15-6d11-50ad-aaf9-046c609e7d96','28776c1b-ac5b-52a1-aa50-d87d89db8dbc','Nr',0,100,-1,6),
('e8669486-50b1-5ed0-8f49-8162e0d260be','28776c1b-ac5b-52a1-aa50-d87d89db8dbc','Bezeichnung',1,100,-1,6),
('1007bb2b-caca-5d86-86a5-ee58e1d33045','4283d187-aa59-5226-8e77-cc4da4afd77e','Nr',0,100,-1,6),
('1fe7d596-76ff-5ccb-b702-184aa17dadc4','4283d187-aa59-5226-8e77-cc4da4afd77e','Kurzbezeichnung1',1,100,-1,6),
('0eb67baa-a2dd-5a89-b126-28ae9a2a6581','4283d187-aa59-5226-8e77-cc4da4afd77e','Bezeichnung1',2,100,-1,6),
('475d3594-497c-5dbf-a300-16d71b2a0473','a5566f07-739e-5a25-9d8f-e7a0cbe8f0ce','Nr',0,100,-1,6),
('c81d4ace-929e-5215-8a39-77af4b1a47da','a5566f07-739e-5a25-9d8f-e7a0cbe8f0ce','Bezeichnung',1,100,-1,6),
('3456979e-173c-5fd5-98d1-c1ef0f78d719','a5566f07-739e-5a25-9d8f-e7a0cbe8f0ce','Frist',2,100,-1,6),
('48f7f0b7-474a-5c46-8027-c355659ccea8','16c29a69-ae63-5b69-8daf-232e20a851c9','Bezeichnung',0,100,-1,6),
('40b8f9b7-adcb-5991-b0ed-8a7386511d4e','16c29a69-ae63-5b69-8daf-232e20a851c9','Konto',1,100,-1,6),
('8a2468a0-8c4e-556e-98ef-982ed103b381','5452d129-c934-5072-a4cb-51891c53a065','Bezeichnung',0,100,-1,6),
('a26a3df1-f9d6-5ff6-980b-16f305a07582','5452d129-c934-5072-a4cb-51891c53a065','Bankname',1,100,-1,6),
('68ff79bf-02dd-5ab5-b342-a03d51298dc9','5452d129-c934-5072-a4cb-51891c53a065','QRIBAN',2,100,-1,6),
('512629df-91e8-5139-a651-73d0c029249d','acfefa77-5acf-5b9d-b508-9f12919a5bb8','Plz',0,100,-1,6),
('b1039c78-2167-53ec-9f16-050547acb201','acfefa77-5acf-5b9d-b508-9f12919a5bb8','Ort',1,100,-1,6),
('3696d75b-d58b-5b49-8cb4-70084aaee681','acfefa77-5acf-5b9d-b508-9f12919a5bb8','Kanton',2,100,-1,6),
('f71b8c36-e3b4-5d48-859a-d60bf1d09592','789e1a85-1a43-530d-8554-ccb3865d9b28','Nr',0,100,-1,6),
('ca4dd4e0-ec0d-532e-9733-8c6f365d784e','789e1a85-1a43-530d-8554-ccb3865d9b28','Adresse1',1,100,-1,6),
('a1b079ae-9a64-5f6b-8ec7-fa85a7ab8392','789e1a85-1a43-530d-8554-ccb3865d9b28','Brief1',2,100,-1,6),
('413bf2d3-2977-5af0-a6e3-bf91da5416e2','fd5629e2-9fa7-5678-8638-da62b8659e5e','Kurzbezeichnung1',0,100,-1,6),
('823fbdc3-a34e-5956-8624-259746f998fd','fd5629e2-9fa7-5678-8638-da62b8659e5e','Bezeichnung1',1,100,-1,6),
('c2a04b28-e8ac-5657-b0a1-b0242df34849','06e6ad86-11e8-5e31-bec1-6eb35ade2b6a','Bezeichnung1',0,100,-1,6),
('878aff4f-0995-5dfe-afbd-8d2c3f1480d5','3c0efd8c-9a31-55c7-bfa5-6d5d321be46f','Nr',0,100,-1,6),
('0822d4e9-fa11-5342-b42e-61eb343a9a5f','3c0efd8c-9a31-55c7-bfa5-6d5d321be46f','Name',1,100,-1,6),
('20fcbdbe-cc1a-505e-9b77-18e3f261b193','3c0efd8c-9a31-55c7-bfa5-6d5d321be46f','Vorname',2,100,-1,6),
('69871159-cbcc-5a67-af17-8d69c0471234','3c0efd8c-9a31-55c7-bfa5-6d5d321be46f','Plz',3,100,-1,6),
('2ca4b656-7c5f-5874-a7eb-813061ad769d','3c0efd8c-9a31-55c7-bfa5-6d5d321be46f','Ort',4,100,-1,6),
('8389e3cc-83c5-5ff0-ab47-e600071cfca6','cae7db70-97c9-59bc-8d6a-4f42ce1ee34d','Name',0,100,-1,6),
('96a893dd-98b0-5cea-a657-9c33a38b3828','cae7db70-97c9-59bc-8d6a-4f42ce1ee34d','Vorname',1,100,-1,6),
('be7f310f-e0a3-529f-b2c6-16eab8980f03','cae7db70-97c9-59bc-8d6a-4f42ce1ee34d','Telefon',2,100,-1,6),
('4960f378-3bc9-5421-a3df-05a361e8f356','cae7db70-97c9-59bc-8d6a-4f42ce1ee34d','Email',3,100,-1,6),
('e67c22ef-3311-5b2a-8290-c39ae5ade94c','da92601e-8317-54f5-98e8-8f75dfd49dfb','Nr',0,100,-1,6),
('3b2b05d3-8ed1-5bb0-ad15-f866302fe391','da92601e-8317-54f5-98e8-8f75dfd49dfb','Kurzbezeichnung1',1,100,-1,6),
('ce349287-1896-540e-94e3-b925200c01e1','da92601e-8317-54f5-98e8-8f75dfd49dfb','AktuellerVerkaufsPreisExklusiv',2,100,-1,6),
('786f82e9-0389-598e-94ce-7ed559ffe8a4','6aa08b5d-b3fe-527e-92a3-043bb82c6cee','Nr',0,100,-1,6),
('acd5b2fd-62dc-51f9-8a0a-47022760a19f','6aa08b5d-b3fe-527e-92a3-043bb82c6cee','Name',1,100,-1,6),
('2b8f8f1b-a5c0-59de-adac-1e78fd78f879','1cded9ab-c7ed-5622-9a0e-51980f03eaee','Nr',0,100,-1,6),
('c61588f9-4dc3-5e9f-98d0-477a9c4b2c6c','1cded9ab-c7ed-5622-9a0e-51980f03eaee','OffertDatum',1,100,-1,6),
('c2f80df1-ed9d-58f6-bc26-b18049ce3cfa','1cded9ab-c7ed-5622-9a0e-51980f03eaee','Bezeichnung',2,100,-1,6),
('a47ec13c-e877-50bd-9f3b-7148c2fbc26d','1cded9ab-c7ed-5622-9a0e-51980f03eaee','Kunde.Name',3,100,-1,6),
('588629d8-0f04-5e86-9d83-2a64318c52b2','1cded9ab-c7ed-5622-9a0e-51980f03eaee','TotalBrutto',4,100,-1,6),
('bd35f8a8-7f88-5d37-a680-103d7aafe9a2','cd27dc0b-bfaf-5993-9680-a6d8bb8c7e63','Nr',0,100,-1,6),
('0c281b1f-3369-5a8a-bd21-7cd7bfe60fda','cd27dc0b-bfaf-5993-9680-a6d8bb8c7e63','AuftragsDatum',1,100,-1,6),
('b2a88f02-f62f-585a-a4d8-93630321471c','cd27dc0b-bfaf-5993-9680-a6d8bb8c7e63','Bezeichnung',2,100,-1,6),
('ee6be33e-746e-5a0e-80c6-75a91bd04da3','cd27dc0b-bfaf-5993-9680-a6d8bb8c7e63','Kunde.Name',3,100,-1,6),
('cb27f10a-7afc-5369-a575-f907b498e27c','cd27dc0b-bfaf-5993-9680-a6d8bb8c7e63','TotalBrutto',4,100,-1,6),
('f11471c0-f198-5cdf-a79b-81429b50bccb','5e2e1dcd-022e-5630-9a60-67c93868230c','Nr',0,100,-1,6),
('ae2b2835-65d5-5758-bf2b-5d99f3d95552','5e2e1dcd-022e-5630-9a60-67c93868230c','RechnungsDatum',1,100,-1,6),
('d46f0858-bb87-516d-b713-a5feb35c5f06','5e2e1dcd-022e-5630-9a60-67c93868230c','Bezeichnung',2,100,-1,6),
('9a878fa5-f65c-5b14-926b-03c8c205cff6','5e2e1dcd-022e-5630-9a60-67c93868230c','Kunde.Name',3,100,-1,6),
('db2fbd88-e4de-5569-8312-dca64d3931b0','5e2e1dcd-022e-5630-9a60-67c93868230c','TotalBrutto',4,100,-1,6),
('c33e5e40-22e1-5ff2-b7ea-a24f6415efdd','5e2e1dcd-022e-5630-9a60-67c93868230c','BetragOffen',5,100,-1,6),
('828d175f-4445-5baf-879c-497314ce2e9e','60b0114b-c5e5-5bce-9026-9f249222bc90','Nr',0,100,-1,6),
('1819599f-5ec4-5762-bf6a-4b3b0fca37b3','60b0114b-c5e5-5bce-9026-9f249222bc90','Bezeichnung',1,100,-1,6),
('36347601-dca0-5420-ae9a-e3b0ffbcd4c8','60b0114b-c5e5-5bce-9026-9f249222bc90','ErstellungsDatum',2,100,-1,6),
('306e4184-d5d5-54a2-80fa-65eda52476c0','2c4deacc-1858-575c-8441-dd7c7e751e29','Nr',0,100,-1,6),
('fc5fd6a5-820d-51da-bdfb-0817d315abc0','2c4deacc-1858-575c-8441-dd7c7e751e29','Bezeichnung',1,100,-1,6),
('4bb50ffa-db1e-5671-8003-ca620a327a69','d00a0882-07de-5523-97af-b8e68e1fb10e','Nr',0,100,-1,6),
('150e89eb-272e-5e67-8bf1-40c4fba40bf4','d00a0882-07de-5523-97af-b8e68e1fb10e','Journaldatum',1,100,-1,6),
('243e7792-32e1-5aa5-ac1b-5de4dae4c56e','d00a0882-07de-5523-97af-b8e68e1fb10e','Ausfuehrungsdatum',2,100,-1,6),
('b2af428a-f0b1-5baa-9bea-cf83587dc3e7','ac7bff0c-79ec-5fc1-b274-4badad353343','Nr',0,100,-1,6),
('3574451e-dd49-518c-ae6a-f6c2a3e6783c','ac7bff0c-79ec-5fc1-b274-4badad353343','Lieferdatum',1,100,-1,6),
('ae8f880b-944e-58fe-9462-b82d06bbbf26','ac7bff0c-79ec-5fc1-b274-4badad353343','Auftrag.Nr',2,100,-1,6),
('e2203b84-e1da-5b13-9df2-4f145f28a3db','ac7bff0c-79ec-5fc1-b274-4badad353343','Auftrag.Kunde.Name',3,100,-1,6),
('4011d6d3-e783-5bc0-9d8a-93638dc13f5c','3f0104ad-cc93-5de8-891f-acce059bc098','Mahndatum',0,100,-1,6),
('2edf6242-d809-5111-a921-7606edd765a7','3f0104ad-cc93-5de8-891f-acce059bc098','Bezeichnung',1,100,-1,6),
('bb3415b2-f401-5ed2-b624-adaa41850e73','3f0104ad-cc93-5de8-891f-acce059bc098','Status',2,100,-1,6),
('f957950e-efa7-5771-86a6-619770a6e0a3','250c8698-11a4-5159-ad32-c75ab3c00573','Mahndatum',0,100,-1,6),
('b7431f8e-34d5-5937-b20f-b7c798dcdd9f','250c8698-11a4-5159-ad32-c75ab3c00573','Kunde.Name',1,100,-1,6),
('bb06c248-4542-53b9-9e8b-fef537a54c8b','250c8698-11a4-5159-ad32-c75ab3c00573','TotalMahnbetrag',2,100,-1,6),
('e6ee58af-074b-546f-b2c5-e7db20a20d36','246d54a1-d044-57ae-8328-236c0bf4068d','Datum',0,100,-1,6),
('e8901ba5-3aa3-5955-bf6a-f792d54777d3','246d54a1-d044-57ae-8328-236c0bf4068d','Rechnung.Nr',1,100,-1,6),
('0bc06595-f871-5eea-9bff-caa490ab10b8','246d54a1-d044-57ae-8328-236c0bf4068d','Betrag',2,100,-1,6),
('19827aea-7e6c-5de1-9e97-b5c5d6675b5c','3587398d-5ff4-562e-8909-b6b03b85fb61','Rechnung.Nr',0,100,-1,6),
('e8d95beb-dacc-5fcc-b258-61927351da9f','3587398d-5ff4-562e-8909-b6b03b85fb61','Produkt.Nr',1,100,-1,6),
('3b825c9f-15f9-547e-a405-ba458be4793e','3587398d-5ff4-562e-8909-b6b03b85fb61','Text',2,100,-1,6),
('1cfb8884-a5a3-5b39-b135-25d720c6c42b','3587398d-5ff4-562e-8909-b6b03b85fb61','Menge',3,100,-1,6),
('dd474d5e-6333-51f2-97ef-fb119afa2770','3587398d-5ff4-562e-8909-b6b03b85fb61','Total',4,100,-1,6),
('2dd885ec-ebf7-553b-91ce-ffa2f0ce4587','53bfd6f2-63b3-5c3e-a93b-926832671728','Nr',0,100,-1,6),
('d28baf9b-95ae-587a-a776-2c3f476cf8c0','53bfd6f2-63b3-5c3e-a93b-926832671728','Bezeichnung',1,100,-1,6)
GO
-- The report groups the code names (ReportGroup.ReportGroup*Id) and the reports of TelviTo.Reports.OrderMgmt.
INSERT INTO [ReportManagement].[ReportGroups] ([Id],[Name],[BusinessContractTypeName]) VALUES
('2076cb08-1f94-4c9d-b61c-f9dbb664c2f6','Kunden','Lorsanix.Data.Contracts.CustomerMgmt.ICustomerRepository, Lorsanix.Data.Contracts'),
('00813a02-9b13-4386-94fd-345a63fb12ba','Artikel','Lorsanix.Data.Contracts.ProductMgmt.IArticleRepository, Lorsanix.Data.Contracts'),
('b43fe683-79d3-491a-a7ac-a59cf64d75a1','Offerten','Lorsanix.Data.Contracts.OrderMgmt.IOfferRepository, Lorsanix.Data.Contracts'),
('2733e2ba-5eef-4754-971c-5bbf7ea8f773',N'Aufträge','Lorsanix.Data.Contracts.OrderMgmt.IOrderRepository, Lorsanix.Data.Contracts'),
('95e8f801-3422-4a12-b1c9-8bd52facc0c1','Lieferscheine','Lorsanix.Data.Contracts.OrderMgmt.IOrderDeliveryNoteRepository, Lorsanix.Data.Contracts'),
('80e9c914-9ed2-42db-a890-b1dfb472aa95','Rechnungen','Lorsanix.Data.Contracts.OrderMgmt.IInvoiceRepository, Lorsanix.Data.Contracts'),
('b269a6eb-8119-43d0-b173-3abfc53ea6f8',N'Rechnungsläufe','Lorsanix.Data.Contracts.OrderMgmt.IInvoiceRunRepository, Lorsanix.Data.Contracts'),
('7469fbc8-ec2c-4c60-bc39-daee1a4ea206','Serienrechnungen','Lorsanix.Data.Contracts.OrderMgmt.IInvoiceseriesRepository, Lorsanix.Data.Contracts'),
('f75e42bc-6050-4e37-ab5d-12fec2949477','Mahnungen','Lorsanix.Data.Contracts.DebtorsMgmt.IReminderRepository, Lorsanix.Data.Contracts'),
('ffa6b609-327a-444e-868f-df6e52d38cea','Mahnlaufjournal','Lorsanix.Data.Contracts.DebtorsMgmt.IReminderRunRepository, Lorsanix.Data.Contracts'),
('64d63df8-9feb-45c3-9d9a-ad55cc7c4132','Zahlungsdateien','Lorsanix.Data.Contracts.DebtorsMgmt.IPaymentFileRepository, Lorsanix.Data.Contracts'),
('a4c3f5f0-fab5-4f1d-86c5-7f763c4c1da7','Rechnungsjournale','Lorsanix.Data.Contracts.DebtorsMgmt.IInvoiceJournalRepository, Lorsanix.Data.Contracts'),
('39e62dd6-8570-4e55-aba3-d9849f74ca1f','Offene Posten','Lorsanix.Data.Contracts.OrderMgmt.IInvoiceRepository, Lorsanix.Data.Contracts'),
('87654cfd-dd8c-4789-9ee9-d9efff3c92b8','Mahnliste','Lorsanix.Data.Contracts.DebtorsMgmt.IReminderRepository, Lorsanix.Data.Contracts')
GO
INSERT INTO [ReportManagement].[Reports] ([Id],[ReportGroupId],[Name],[IsSystem],[IsInactive],[ReportClassTypeName]) VALUES
('eb883ca9-3907-5780-bd04-f84066ee4fa4','b43fe683-79d3-491a-a7ac-a59cf64d75a1','Offerte',1,0,'TelviTo.Reports.OrderMgmt.Offer, TelviTo.Reports.OrderMgmt'),
('a5ca46b5-4782-4007-a894-3c7b43d58854','2733e2ba-5eef-4754-971c-5bbf7ea8f773',N'Auftragsbestätigung',1,0,'TelviTo.Reports.OrderMgmt.Order, TelviTo.Reports.OrderMgmt'),
('44e92753-18b0-4446-b48a-2c55f5972e87','80e9c914-9ed2-42db-a890-b1dfb472aa95','Rechnung',1,0,'TelviTo.Reports.OrderMgmt.Invoice, TelviTo.Reports.OrderMgmt'),
('17f312d6-f8e7-535a-ad0a-c04d317ef376','80e9c914-9ed2-42db-a890-b1dfb472aa95','Quittung',1,0,'TelviTo.Reports.OrderMgmt.PaymentReceipt, TelviTo.Reports.OrderMgmt'),
('f6e02bb0-185d-42ea-92b0-358b75ffc95b','87654cfd-dd8c-4789-9ee9-d9efff3c92b8','Mahnliste',1,0,'TelviTo.Reports.DebtorsMgmt.ReminderList, TelviTo.WinForms.DebtorsMgmt')
GO
