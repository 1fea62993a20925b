-- Client database, version 18: the debtors part's list of payment files (Table.TableESRDataFileId).
INSERT INTO [TableManagement].[Tables] ([Id],[Name],[BusinessContractTypeName],[BusinessEntityTypeName],[DefaultTableLayoutId],[TableGroupId]) VALUES
('2d4bec5e-b167-4a2d-8e6a-48fbdbfd2659','ESRDataFile','Lorsanix.Data.Contracts.DebtorsMgmt.IPaymentFileRepository, Lorsanix.Data.Contracts','Lorsanix.Business.Entities.DebtorsMgmt.PaymentDataFile, Lorsanix.Business.Entities','36ec7188-b6a9-4655-b505-68b02657740e','ff9c965b-8d33-4a6c-98e1-44a8eacc7e6c')
GO
INSERT INTO [TableManagement].[TableLayouts] ([Id],[TableId],[Name],[IsSystem],[IsInactive]) VALUES
('36ec7188-b6a9-4655-b505-68b02657740e','2d4bec5e-b167-4a2d-8e6a-48fbdbfd2659','Default',1,0)
GO
-- GroupIndex -1: not grouped; SummaryType 6: none.
INSERT INTO [TableManagement].[TableColumns] ([Id],[TableLayoutId],[FieldName],[Sorting],[Width],[GroupIndex],[SummaryType]) VALUES
('02f2bf95-ca8c-45f6-b014-56c5b01025e6','36ec7188-b6a9-4655-b505-68b02657740e','EinleseDatum',0,100,-1,6),
('6881d088-986c-4fe2-b5c0-a2d346454786','36ec7188-b6a9-4655-b505-68b02657740e','TeilnehmerNr',1,100,-1,6),
('47862f42-6757-4098-9141-9fe6d8ae7f77','36ec7188-b6a9-4655-b505-68b02657740e','ErstellungsDatum',2,100,-1,6),
('772bd8de-a7b9-4dcf-9488-792173d7cf01','36ec7188-b6a9-4655-b505-68b02657740e','AnzahlTransaktionen',3,100,-1,6),
('b1bed50e-1fa6-41ba-b4b8-bd06aa9e5542','36ec7188-b6a9-4655-b505-68b02657740e','TotalBetrag',4,100,-1,6),
('62fa03df-7320-4257-bf4e-a9a356b53815','36ec7188-b6a9-4655-b505-68b02657740e','Status',5,100,-1,6)
GO
-- The debtors' reports under the ids the code names (Report.Report*Id), and the open item list.
INSERT INTO [ReportManagement].[Reports] ([Id],[ReportGroupId],[Name],[IsSystem],[IsInactive],[ReportClassTypeName]) VALUES
('e6d68c64-6d95-4def-87bb-170961cb0d9d','a4c3f5f0-fab5-4f1d-86c5-7f763c4c1da7','Rechnungsjournal',1,0,'TelviTo.Reports.DebtorsMgmt.InvoiceJournal, TelviTo.WinForms.DebtorsMgmt'),
('cb131d16-0eb3-4e6e-a40a-1ac0dce9d470','a4c3f5f0-fab5-4f1d-86c5-7f763c4c1da7','Fibu-Journal',1,0,'TelviTo.Reports.DebtorsMgmt.FinanceAccountingJournal, TelviTo.WinForms.DebtorsMgmt'),
('0fdb93ff-6e38-4c80-aee9-6202ced2a8c1','f75e42bc-6050-4e37-ab5d-12fec2949477','Mahnung',1,0,'TelviTo.Reports.DebtorsMgmt.ReminderLetter, TelviTo.WinForms.DebtorsMgmt'),
('34eb66e9-f7bd-4845-ad5f-424c0667c9cb','ffa6b609-327a-444e-868f-df6e52d38cea','Mahnlaufjournal',1,0,'TelviTo.Reports.DebtorsMgmt.ReminderRunJournal, TelviTo.WinForms.DebtorsMgmt'),
('b6ca7c64-9a59-41d1-b8be-4cf26094249c','39e62dd6-8570-4e55-aba3-d9849f74ca1f','Offene Posten',1,0,'TelviTo.Reports.DebtorsMgmt.OpenItemList, TelviTo.WinForms.DebtorsMgmt')
GO
