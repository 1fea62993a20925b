-- Client database, demo data: customers and articles.
INSERT INTO [Stammdaten].[Adressen] ([Id],[ObjectType],[Nr],[Name],[Vorname],[Anschrift1],[Plz],[Ort],[Land_Fk],[Sprache_Fk],[MwstCode_Fk],[Zahlungskondition_Fk],[Mahnverfahren_Fk],[Privatperson],[Inactive],[KundenUserfields_Fk]) VALUES
('032ff591-957f-5f9f-9756-8d9bbbc327cc','Lorsanix.Business.Entities.CustomerMgmt.Kunde',1,'Muster AG',NULL,'Bahnhofstrasse 1','8001',N'Zürich','c441c74a-2e7c-5e59-8098-6d52f83d9581','a39e0dab-9082-5763-9aca-804fec30026c','96a94968-05ab-4cc7-9a58-b518d2551b36','322e0db7-36b1-562b-9eda-a43ad7f4e73f','cd77a2b3-4475-45d8-bd7c-beecc6dfd60f',0,0,'032ff591-957f-5f9f-9756-8d9bbbc327cc'),
('7c7467ee-9324-560b-bb0c-235c94eeb6bb','Lorsanix.Business.Entities.CustomerMgmt.Kunde',2,'Beispiel GmbH',NULL,'Marktgasse 5','3011','Bern','c441c74a-2e7c-5e59-8098-6d52f83d9581','a39e0dab-9082-5763-9aca-804fec30026c','96a94968-05ab-4cc7-9a58-b518d2551b36','322e0db7-36b1-562b-9eda-a43ad7f4e73f','cd77a2b3-4475-45d8-bd7c-beecc6dfd60f',0,0,'7c7467ee-9324-560b-bb0c-235c94eeb6bb'),
('56f1fc59-3594-5b4a-bf8d-d57f8a41fdf7','Lorsanix.Business.Entities.CustomerMgmt.Kunde',3,'Meier','Anna','Seeweg 12','6003','Luzern','c441c74a-2e7c-5e59-8098-6d52f83d9581','a39e0dab-9082-5763-9aca-804fec30026c','96a94968-05ab-4cc7-9a58-b518d2551b36','322e0db7-36b1-562b-9eda-a43ad7f4e73f','cd77a2b3-4475-45d8-bd7c-beecc6dfd60f',1,0,'56f1fc59-3594-5b4a-bf8d-d57f8a41fdf7')
GO
INSERT INTO [Stammdaten].[KundenUserfields] ([Id]) VALUES
('032ff591-957f-5f9f-9756-8d9bbbc327cc'),
('7c7467ee-9324-560b-bb0c-235c94eeb6bb'),
('56f1fc59-3594-5b4a-bf8d-d57f8a41fdf7')
GO
INSERT INTO [ProduktMgmt].[Produkte] ([Id],[ObjectType],[Nr],[Kurzbezeichnung$1],[Drucktext$1],[MwstGruppe_Fk],[Einheit_Fk],[ProduktTyp_Fk],[Kategorie_Fk],[AnsaetzeInklusiv],[AufLieferschein],[LagerAktiv],[Inactive]) VALUES
('75379eab-bcf7-5690-b4c4-0d21cb8fb46a','Lorsanix.Business.Entities.ProductMgmt.Artikel',1,'Beratung (Stunde)','Beratung (Stunde)','71da284e-4eda-4892-a7c4-d3dbc9c3785c','0239c687-75a8-5132-b1b8-ef1a47b76d9a','3561c78f-f934-46c8-b3b6-735ff53d7e17','a57ca7b3-b0e1-501d-ae22-19e969965061',0,1,0,0),
('e33a3085-e930-5996-9e94-26837c3500d0','Lorsanix.Business.Entities.ProductMgmt.Artikel',2,'Montage (Stunde)','Montage (Stunde)','71da284e-4eda-4892-a7c4-d3dbc9c3785c','0239c687-75a8-5132-b1b8-ef1a47b76d9a','3561c78f-f934-46c8-b3b6-735ff53d7e17','a57ca7b3-b0e1-501d-ae22-19e969965061',0,1,0,0),
('4b7b0ca7-bdbc-5dfc-9fa8-45fd6b9a6437','Lorsanix.Business.Entities.ProductMgmt.Artikel',3,'Material-Set','Material-Set','71da284e-4eda-4892-a7c4-d3dbc9c3785c','0239c687-75a8-5132-b1b8-ef1a47b76d9a','3561c78f-f934-46c8-b3b6-735ff53d7e17','a57ca7b3-b0e1-501d-ae22-19e969965061',0,1,0,0)
GO
INSERT INTO [ProduktMgmt].[Produktansaetze] ([Id],[Produkt_Fk],[ProduktAnsatzArt_Fk],[Waehrung_Fk],[GueltigAb],[PreisExklusiv],[PreisInklusiv]) VALUES
('90b179ff-6fe7-5d37-ac80-2897ff42526a','75379eab-bcf7-5690-b4c4-0d21cb8fb46a','44f433e7-640c-4982-bb52-c144e7639626','f250c437-ec98-4b40-838a-1774781f2ecf','2000-01-01',150,162.15),
('b53244b1-5dbe-517a-a326-56c4ed81f047','e33a3085-e930-5996-9e94-26837c3500d0','44f433e7-640c-4982-bb52-c144e7639626','f250c437-ec98-4b40-838a-1774781f2ecf','2000-01-01',95,102.69),
('59637b75-d77b-5422-b1a6-dc64aa138469','4b7b0ca7-bdbc-5dfc-9fa8-45fd6b9a6437','44f433e7-640c-4982-bb52-c144e7639626','f250c437-ec98-4b40-838a-1774781f2ecf','2000-01-01',48.5,52.43)
GO
