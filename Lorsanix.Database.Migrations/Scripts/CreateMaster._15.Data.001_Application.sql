-- Master database, version 15: the application, the built-in administrator and roles, and the menu.
INSERT INTO [MasterMainData].[Applications] ([Id],[Name],[SchemaVersion],[AutomaticLicenseActivation],[Inactive]) VALUES
('73bfe820-4a89-4f14-935a-7ada7320cbdc','daldeLia.Auftragsverwaltung','1.5.0.0',0,0)
GO
-- The password hash is set by SetAdministratorPasswordTask.
INSERT INTO [MasterMainData].[Users] ([Id],[LoginName],[Lastname],[IsSystem],[Inactive]) VALUES
('5b0a8e2c-9f4d-4c6e-8a51-2d7e3f1c9b01','administrator','Administrator',1,0)
GO
INSERT INTO [MasterMainData].[Roles] ([Id],[Name],[IsSystem],[Inactive]) VALUES
('5b0a8e2c-9f4d-4c6e-8a51-2d7e3f1c9b02','Administratoren',1,0),
('5b0a8e2c-9f4d-4c6e-8a51-2d7e3f1c9b03','Hauptbenutzer',1,0)
GO
INSERT INTO [MasterMainData].[MenuGroups] ([Id],[Name],[SortOrder],[ApplicationId]) VALUES
('2672977b-18b5-52b6-a6b6-08a2d09c1f25','Stammdaten',1,'73bfe820-4a89-4f14-935a-7ada7320cbdc'),
('0834eb00-0c3d-5dbf-9be4-47ef0ab53bb5','Kunden',2,'73bfe820-4a89-4f14-935a-7ada7320cbdc'),
('6292ecb1-48d7-500f-8461-b06068e1619d','Artikel',3,'73bfe820-4a89-4f14-935a-7ada7320cbdc'),
('5a28eb76-3d80-5486-86f0-93e22e51d77d','Auftragsverwaltung',4,'73bfe820-4a89-4f14-935a-7ada7320cbdc'),
('3b1d5041-433b-5de2-b005-3cb9f7bacccd','Debitoren',5,'73bfe820-4a89-4f14-935a-7ada7320cbdc'),
('9b612d01-01ef-5377-a35c-bc6d562c7962','Auswertungen',6,'73bfe820-4a89-4f14-935a-7ada7320cbdc'),
('d905e802-b2a3-5497-8134-d80401ec5409','System',7,'73bfe820-4a89-4f14-935a-7ada7320cbdc')
GO
-- CommandTypeName: the command interface, assembly-qualified, resolved by the menu through IoC.
-- A menu item carries no parameter: commands that need a document, a list or a report group, and the dialogs whose
-- result only their caller reads (login, tenant choice), run from their views, the backstage designers and the start.
INSERT INTO [MasterMainData].[MenuItems] ([Id],[Name],[CommandTypeName]) VALUES
('157cd9ed-45bd-5a7d-ac98-7502ae9abce6','Firmen','TelviTo.Contracts.MainDataMgmt.IShowCompanyTableView, TelviTo.Contracts'),
('d8515f0b-ee02-5e28-800a-5d71a0a49184','Neue Firma','TelviTo.Contracts.MainDataMgmt.IShowCompanyEditView, TelviTo.Contracts'),
('61dd88cc-1a1c-5f63-ac4d-ad04a79d9123','Mehrwertsteuer','TelviTo.Contracts.MainDataMgmt.IShowVATTableView, TelviTo.Contracts'),
('47c0c7ca-735d-5810-8bc0-834894fe568f','Neue MWST-Gruppe','TelviTo.Contracts.MainDataMgmt.IShowVATEditView, TelviTo.Contracts'),
('c29e476e-3e0e-55cf-b122-710091714193',N'Länder','TelviTo.Contracts.MainDataMgmt.IShowCountryTableView, TelviTo.Contracts'),
('05b9348f-9ed9-56c4-867b-25c0a0850e90','Neues Land','TelviTo.Contracts.MainDataMgmt.IShowCountryEditView, TelviTo.Contracts'),
('f09a520e-15d6-5fe9-8276-4ea73c3655cb',N'Währungen','TelviTo.Contracts.MainDataMgmt.IShowCurrencyTableView, TelviTo.Contracts'),
('f71738db-709a-5c2b-be4d-f8c1d7a8e518',N'Neue Währung','TelviTo.Contracts.MainDataMgmt.IShowCurrencyEditView, TelviTo.Contracts'),
('2212097c-7ae6-527f-8e4f-ee56609d606c','Sprachen','TelviTo.Contracts.MainDataMgmt.IShowLanguageTableView, TelviTo.Contracts'),
('2b4531a1-1cc2-51b3-adbc-e260bb07ebd5','Neue Sprache','TelviTo.Contracts.MainDataMgmt.IShowLanguageEditView, TelviTo.Contracts'),
('05a28ebf-b387-5b6b-a9ed-2e93f970d568','Anreden','TelviTo.Contracts.MainDataMgmt.IShowSalutationTableView, TelviTo.Contracts'),
('c7fd7291-00f4-55c2-a060-68cad31494c1','Neue Anrede','TelviTo.Contracts.MainDataMgmt.IShowSalutationEditView, TelviTo.Contracts'),
('2c9a7752-dd8e-5dde-bbc2-ccae1746e543','Einheiten','TelviTo.Contracts.MainDataMgmt.IShowUnitTableView, TelviTo.Contracts'),
('4fa8fce7-0fa6-503d-80e4-f6f7c90b5285','Neue Einheit','TelviTo.Contracts.MainDataMgmt.IShowUnitEditView, TelviTo.Contracts'),
('34cd7fee-b9ee-51a5-bc87-00b70fca9c4e','PLZ/Orte','TelviTo.Contracts.MainDataMgmt.IShowPostalcodeCityTableView, TelviTo.Contracts'),
('687ab496-1371-5327-9b00-a2ae4e14710a','Neuer PLZ/Ort','TelviTo.Contracts.MainDataMgmt.IShowPostalcodeCityEditView, TelviTo.Contracts'),
('3642c3b1-06dd-556a-b2b1-9b8726c54a65','Zahlungskonditionen','TelviTo.Contracts.MainDataMgmt.IShowPaymentConditionTableView, TelviTo.Contracts'),
('7402fa4c-38ef-57ec-8f10-1a77a3f1784f','Neue Zahlungskondition','TelviTo.Contracts.MainDataMgmt.IShowPaymentConditionEditView, TelviTo.Contracts'),
('9f6991ea-a2fb-5ec5-b003-35748452e2f2','Zahlungsarten','TelviTo.Contracts.MainDataMgmt.IShowPaymentMethodTableView, TelviTo.Contracts'),
('6338b5a3-4965-507e-9886-94fa409af2e7','Neue Zahlungsart','TelviTo.Contracts.MainDataMgmt.IShowPaymentMethodEditView, TelviTo.Contracts'),
('abb40125-fcb1-5bf2-85d8-e5425891f732','Zahlstellen','TelviTo.Contracts.MainDataMgmt.IShowPaymentOfficeTableView, TelviTo.Contracts'),
('dce69162-e8a5-5331-a065-89c0854a642a','Neue Zahlstelle','TelviTo.Contracts.MainDataMgmt.IShowPaymentOfficeEditView, TelviTo.Contracts'),
('2c49e216-3b0f-5ee6-8654-a0444db9499a','Mahnverfahren','TelviTo.Contracts.MainDataMgmt.IShowDunningProcedureTableView, TelviTo.Contracts'),
('e86b1c6d-309a-5509-8a9a-b7a17e493aee','Neues Mahnverfahren','TelviTo.Contracts.MainDataMgmt.IShowDunningProcedureEditView, TelviTo.Contracts'),
('22dcbd4a-97e0-59ab-845c-5044dcbe19b3','Mahnarten','TelviTo.Contracts.MainDataMgmt.IShowDunningTypeTableView, TelviTo.Contracts'),
('57e5484d-f367-5994-8ba4-70bea83b9664','Neue Mahnart','TelviTo.Contracts.MainDataMgmt.IShowDunningTypeEditView, TelviTo.Contracts'),
('4b595bf6-f2dc-5884-85e2-daa1d2adc190','Codetabellen','TelviTo.Contracts.MainDataMgmt.IShowLookupTableTableView, TelviTo.Contracts'),
('4bc6ee0d-73a6-55ca-a42e-45014480f8da','Neue Codetabelle','TelviTo.Contracts.MainDataMgmt.IShowLookupTableEditView, TelviTo.Contracts'),
('6e549ae7-6196-56c0-9ec1-18330da47f68',N'Codetabellen-Einträge','TelviTo.Contracts.MainDataMgmt.IShowLookupTableValueTableView, TelviTo.Contracts'),
('cac9528e-01d7-56b1-9352-9bebbf78fabf','Neuer Codetabellen-Eintrag','TelviTo.Contracts.MainDataMgmt.IShowLookupTableValueEditView, TelviTo.Contracts'),
('bb94f743-ca22-58c1-a7b5-4b9efe4acfb5','Textbausteine','TelviTo.Contracts.MainDataMgmt.IShowTextBrickEditView, TelviTo.Contracts'),
('9b65525d-217c-5c8e-b716-a584e5247ea2','Kunden','TelviTo.Contracts.CustomerMgmt.IShowCustomerTableView, TelviTo.Contracts'),
('ec1f1171-6709-5f67-98cf-7617ff06dca0','Neuer Kunde','TelviTo.Contracts.CustomerMgmt.IShowCustomerEditView, TelviTo.Contracts'),
('e124f271-3ba4-520c-a1f4-858c30cdc1f6','Kontaktpersonen','TelviTo.Contracts.CustomerMgmt.IShowContactTableView, TelviTo.Contracts'),
('0857dfee-0d43-5c6a-b25a-f76a6a476a16','Kunden-Infocenter','TelviTo.Contracts.CustomerMgmt.IShowCustomerInfoCenterView, TelviTo.Contracts'),
('4c877ba5-a098-54b1-86a7-6e69081caf89','Kundenklassierungen','TelviTo.Contracts.CustomerMgmt.IShowCustomerClassificationEditView, TelviTo.Contracts'),
('65ebffd2-413e-5b8c-8da9-d979769ea630','Kundenimport','TelviTo.Contracts.CustomerMgmt.IShowCustomerImportView, TelviTo.Contracts'),
('7f27b92e-1028-510a-a4f1-008651a1a2fa','Artikel','TelviTo.Contracts.ProductMgmt.IShowArticleTableView, TelviTo.Contracts'),
('49014c0d-980b-55d5-82df-5727c17d6c9e','Neuer Artikel','TelviTo.Contracts.ProductMgmt.IShowArticleEditView, TelviTo.Contracts'),
('9242770c-9909-53f6-89cd-580c97b3fc62','Kategorien','TelviTo.Contracts.ProductMgmt.IShowCategoryTableView, TelviTo.Contracts'),
('b231e541-a737-52f0-be2b-9ef5bf0acf9a','Neue Kategorie','TelviTo.Contracts.ProductMgmt.IShowCategoryEditView, TelviTo.Contracts'),
('c6fc4681-4dc3-525c-b420-fe953d64e7ff','Artikelimport','TelviTo.Contracts.ProductMgmt.IShowArticleImportView, TelviTo.Contracts'),
('d08642bf-c558-5092-85f6-24e59dd43f22','Offerten','TelviTo.Contracts.OrderMgmt.IShowProposalTableView, TelviTo.Contracts'),
('86c04e69-f34a-5bff-a425-17454660c729','Neue Offerte','TelviTo.Contracts.OrderMgmt.IShowProposalEditView, TelviTo.Contracts'),
('1db55837-b496-56b0-b69d-e14614296c66','Auftrag aus Offerte','TelviTo.Contracts.OrderMgmt.IShowOrderWizard, TelviTo.Contracts'),
('321838d3-739f-5869-9dfb-3973ed39a0f4',N'Aufträge','TelviTo.Contracts.OrderMgmt.IShowOrderTableView, TelviTo.Contracts'),
('a1ec40f3-cb85-53c4-a3c8-13c588f601ac','Neuer Auftrag','TelviTo.Contracts.OrderMgmt.IShowOrderEditView, TelviTo.Contracts'),
('7e3e7555-1adb-5c4e-bc28-433a174c1c9d','Lieferschein','TelviTo.Contracts.OrderMgmt.IShowDeliveryReceiptEditView, TelviTo.Contracts'),
('5e7af58f-d0c7-5318-97c5-5dd436036a82','Rechnungen','TelviTo.Contracts.OrderMgmt.IShowInvoiceTableView, TelviTo.Contracts'),
('aff778ac-1057-5800-8efb-f73ccbf0558d','Neue Rechnung','TelviTo.Contracts.OrderMgmt.IShowInvoiceEditView, TelviTo.Contracts'),
('51a3e0aa-7f0d-54b3-827e-35cafe2d44da','Rechnungsassistent','TelviTo.Contracts.OrderMgmt.IShowInvoiceWizard, TelviTo.Contracts'),
('6a8c2a2d-4eb5-5175-8d60-690d86ca765e','Serienrechnungen','TelviTo.Contracts.OrderMgmt.IShowInvoiceseriesTableView, TelviTo.Contracts'),
('c0c6c5b9-f064-52e5-bdfc-c5ac1bbbdb3f','Neue Serienrechnung','TelviTo.Contracts.OrderMgmt.IShowInvoiceseriesEditView, TelviTo.Contracts'),
('49907418-a396-5801-ad55-7e503daa9598',N'Rechnungsläufe','TelviTo.Contracts.OrderMgmt.IShowInvoiceRunTableView, TelviTo.Contracts'),
('f4f71b12-cb17-50e7-9247-7d43be8a1165','Neuer Rechnungslauf','TelviTo.Contracts.OrderMgmt.IShowInvoiceRunEditView, TelviTo.Contracts'),
('269c6ce9-f1b3-553f-add2-e547eae676ae','Zahlungen einlesen','TelviTo.Contracts.DebtorsMgmt.IShowPaymentWizard, TelviTo.Contracts'),
('f91f8e51-2a71-53e0-ad84-7b63c1a372b1','Zahlungsdateien','TelviTo.Contracts.DebtorsMgmt.IShowPaymentDataFileTableView, TelviTo.Contracts'),
('fba8711b-f874-5ff7-a096-f91f0b5be683','Zahlungsdatei','TelviTo.Contracts.DebtorsMgmt.IShowPaymentDataFileEditView, TelviTo.Contracts'),
('01311c7b-168e-55ea-b9b6-ea9334d417c6','Mahnlauf erstellen','TelviTo.Contracts.DebtorsMgmt.IShowDunningRunWizard, TelviTo.Contracts'),
('9dfd5088-d4ff-51fd-aab2-b8c522c5280e','Mahnlauf','TelviTo.Contracts.DebtorsMgmt.IShowDunningRunEditView, TelviTo.Contracts'),
('2695214a-e966-5a9b-8336-ee1ec167d496','Aktuelle Mahnliste','TelviTo.Contracts.DebtorsMgmt.IShowCurrentDunningListReport, TelviTo.Contracts'),
('6aff8a7c-1f04-5d31-8660-1fe727f5ca35','Rechnungsjournal erstellen','TelviTo.Contracts.DebtorsMgmt.IShowInvoiceJournalWizard, TelviTo.Contracts'),
('1a964f37-601f-5ea0-bb88-f0940a967bb6','Rechnungsjournale','TelviTo.Contracts.DebtorsMgmt.IShowInvoiceJournalTableView, TelviTo.Contracts'),
('5f68b398-681b-5062-9327-4b3e503f6594','Rechnungsjournal','TelviTo.Contracts.DebtorsMgmt.IShowInvoiceJournalEditView, TelviTo.Contracts'),
('59333ceb-a22c-5aff-9366-99e13e19e901','Finanzexport','TelviTo.Contracts.DebtorsMgmt.IShowFinanceExportView, TelviTo.Contracts'),
('b4939963-81fc-5cf8-ad8f-bffd4d7961bd','Offene Posten','TelviTo.Contracts.DebtorsMgmt.IShowOpenItemReport, TelviTo.Contracts'),
('e6e65611-9939-55e6-bc75-3ee2c8fe4f33','Journalberichte','TelviTo.Contracts.DebtorsMgmt.IShowJournalReportSelectionView, TelviTo.Contracts'),
('3eaa22e6-6381-54be-9200-dd7a0e7b7dce','Cockpit','TelviTo.Contracts.MIS.IShowOrderManagementCockpitView, TelviTo.Contracts'),
('eff2c2ab-36a2-5ccb-8797-64b5d5e96da5','Benutzer','TelviTo.Contracts.Master.IShowUserEditView, TelviTo.Contracts'),
('c7090aa7-ac23-5079-8d0d-5a3345c24db7','Rollen','TelviTo.Contracts.Master.IShowRoleEditView, TelviTo.Contracts'),
('7b957bb6-a1e2-5bff-b77b-f034046c7cd9',N'Passwort ändern','TelviTo.Contracts.Master.IShowChangePasswordView, TelviTo.Contracts'),
('4d1d3390-72b0-5c21-b21a-4201f4ea2afb','Mandanten','TelviTo.Contracts.DatabaseMgmt.IShowTenantManagerView, TelviTo.Contracts'),
('3f4fa8c4-bfcb-5521-b6cf-a6991885b054','Datensicherung','TelviTo.Contracts.DatabaseMgmt.IShowDatabaseBackupView, TelviTo.Contracts'),
('71ca579e-acbd-5641-81de-81526a8d0627','Lizenzen','TelviTo.Contracts.Master.IShowLicenseManagerView, TelviTo.Contracts'),
('e1427c36-14b7-59dd-8bfb-5e3d0cb9d27d','Info','TelviTo.Contracts.Core.IShowAboutView, TelviTo.Contracts')
GO
UPDATE [MasterMainData].[MenuItems] SET [ApplicationId] = '73bfe820-4a89-4f14-935a-7ada7320cbdc'
GO
-- Each item in the group of its command's namespace, in the order above; the administrators role sees every item.
INSERT INTO [MasterMainData].[MenuItemMenuGroupLinks] ([Id],[MenuGroupId],[MenuItemId],[SortOrder])
SELECT NEWID(),'2672977b-18b5-52b6-a6b6-08a2d09c1f25',[Id],0 FROM [MasterMainData].[MenuItems] WHERE [CommandTypeName] LIKE 'TelviTo.Contracts.MainDataMgmt.%'
GO
INSERT INTO [MasterMainData].[MenuItemMenuGroupLinks] ([Id],[MenuGroupId],[MenuItemId],[SortOrder])
SELECT NEWID(),'0834eb00-0c3d-5dbf-9be4-47ef0ab53bb5',[Id],0 FROM [MasterMainData].[MenuItems] WHERE [CommandTypeName] LIKE 'TelviTo.Contracts.CustomerMgmt.%'
GO
INSERT INTO [MasterMainData].[MenuItemMenuGroupLinks] ([Id],[MenuGroupId],[MenuItemId],[SortOrder])
SELECT NEWID(),'6292ecb1-48d7-500f-8461-b06068e1619d',[Id],0 FROM [MasterMainData].[MenuItems] WHERE [CommandTypeName] LIKE 'TelviTo.Contracts.ProductMgmt.%'
GO
INSERT INTO [MasterMainData].[MenuItemMenuGroupLinks] ([Id],[MenuGroupId],[MenuItemId],[SortOrder])
SELECT NEWID(),'5a28eb76-3d80-5486-86f0-93e22e51d77d',[Id],0 FROM [MasterMainData].[MenuItems] WHERE [CommandTypeName] LIKE 'TelviTo.Contracts.OrderMgmt.%'
GO
INSERT INTO [MasterMainData].[MenuItemMenuGroupLinks] ([Id],[MenuGroupId],[MenuItemId],[SortOrder])
SELECT NEWID(),'3b1d5041-433b-5de2-b005-3cb9f7bacccd',[Id],0 FROM [MasterMainData].[MenuItems] WHERE [CommandTypeName] LIKE 'TelviTo.Contracts.DebtorsMgmt.%'
GO
INSERT INTO [MasterMainData].[MenuItemMenuGroupLinks] ([Id],[MenuGroupId],[MenuItemId],[SortOrder])
SELECT NEWID(),'9b612d01-01ef-5377-a35c-bc6d562c7962',[Id],0 FROM [MasterMainData].[MenuItems] WHERE [CommandTypeName] LIKE 'TelviTo.Contracts.MIS.%' OR [CommandTypeName] LIKE 'TelviTo.Contracts.ReportMgmt.%' OR [CommandTypeName] LIKE 'TelviTo.Contracts.TableMgmt.%'
GO
INSERT INTO [MasterMainData].[MenuItemMenuGroupLinks] ([Id],[MenuGroupId],[MenuItemId],[SortOrder])
SELECT NEWID(),'d905e802-b2a3-5497-8134-d80401ec5409',[Id],0 FROM [MasterMainData].[MenuItems] WHERE [CommandTypeName] LIKE 'TelviTo.Contracts.Master.%' OR [CommandTypeName] LIKE 'TelviTo.Contracts.DatabaseMgmt.%' OR [CommandTypeName] LIKE 'TelviTo.Contracts.Core.%'
GO
INSERT INTO [MasterMainData].[MenuItemRoleLinks] ([Id],[RoleId],[MenuItemId],[IsReadOnly])
SELECT NEWID(),'5b0a8e2c-9f4d-4c6e-8a51-2d7e3f1c9b02',[Id],0 FROM [MasterMainData].[MenuItems]
GO
