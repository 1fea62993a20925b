-- Client database, version 18: the code tables (Codetabellen) whose number is a TableDefinition value, read by the
-- customer, contact and article edit views (Rechtsform, Tour, Auswahl 1-5) and the customer import (Funktionen, 5).
-- The entries are the user's: the views edit them through the lookup value edit view.
INSERT INTO [Stammdaten].[Codetabellen] ([Id],[Nr],[Bezeichnung],[Visible],[AllowInsertNewCode],[AllowUpdateCode],[AllowDeleteCode],[DisplayName],[DisplayPattern],[NumberSystemRange],[Inactive]) VALUES
('8da68042-746d-549b-b525-2722ee3ef545',4,'Rechtsformen',1,1,1,1,'Kundenrechtsform','[Nr] - [Bezeichnung1]',0,0),
('892329b5-65f1-5aef-8b2d-71f82ff2162d',5,'Funktionen',1,1,1,1,'Funktion','[Nr] - [Bezeichnung1]',0,0),
('8e84520a-4c5b-5fc1-a82f-d50c531cf9e0',11,'Tour',1,1,1,1,'Tour','[Nr] - [Bezeichnung1]',0,0),
('4327c052-09f5-5fa0-8668-f8974d6881b9',13,'Artikel Auswahl 1',1,1,1,1,'Auswahl 1','[Nr] - [Bezeichnung1]',0,0),
('6f118563-bb4f-5137-a94a-a298a5c104bd',14,'Artikel Auswahl 2',1,1,1,1,'Auswahl 2','[Nr] - [Bezeichnung1]',0,0),
('49019162-f635-56e1-a964-954b782444fc',15,'Artikel Auswahl 3',1,1,1,1,'Auswahl 3','[Nr] - [Bezeichnung1]',0,0),
('afb567a0-28ab-5b1c-abfc-f4a62bf8802a',16,'Artikel Auswahl 4',1,1,1,1,'Auswahl 4','[Nr] - [Bezeichnung1]',0,0),
('d3c64002-99d2-5c3a-b63b-45616a361372',17,'Artikel Auswahl 5',1,1,1,1,'Auswahl 5','[Nr] - [Bezeichnung1]',0,0),
('ae498425-6a45-5332-883a-ed5e6edb41b9',18,'Kunden Auswahl 1',1,1,1,1,'Auswahl 1','[Nr] - [Bezeichnung1]',0,0),
('512fe899-ca00-5924-a940-2954739fa604',19,'Kunden Auswahl 2',1,1,1,1,'Auswahl 2','[Nr] - [Bezeichnung1]',0,0),
('05e3f6a1-1bbd-5903-a13b-e529fc9ec60e',20,'Kunden Auswahl 3',1,1,1,1,'Auswahl 3','[Nr] - [Bezeichnung1]',0,0),
('95d235f3-db4b-544c-b6e4-b42e4db6f9fc',21,'Kunden Auswahl 4',1,1,1,1,'Auswahl 4','[Nr] - [Bezeichnung1]',0,0),
('6a309856-9ce5-51df-ad03-1feaad087855',22,'Kunden Auswahl 5',1,1,1,1,'Auswahl 5','[Nr] - [Bezeichnung1]',0,0)
GO
