-- Master database, version 15: tables of the master entities (Lorsanix.Master.Business.Entities).
CREATE SCHEMA [MasterMainData]
GO
CREATE SCHEMA [SettingsManagement]
GO
CREATE TABLE [MasterMainData].[ApplicationTenantLinks] (
[Id] uniqueidentifier NOT NULL,
[ApplicationId] uniqueidentifier NULL,
[TenantId] uniqueidentifier NULL,
[Locking] int NULL,
[Inactive] bit NULL,
[InactiveDate] datetime NULL,
[CreatedBy] uniqueidentifier NULL,
[CreateDate] datetime NULL,
[ChangedBy] uniqueidentifier NULL,
[ChangeDate] datetime NULL,
CONSTRAINT [PK_ApplicationTenantLinks] PRIMARY KEY ([Id]))
GO
CREATE TABLE [MasterMainData].[Applications] (
[Id] uniqueidentifier NOT NULL,
[Name] nvarchar(max) NULL,
[SchemaVersion] nvarchar(max) NULL,
[License] nvarchar(max) NULL,
[LicenseUser] nvarchar(max) NULL,
[LicenseUserPassword] nvarchar(max) NULL,
[AutomaticLicenseActivation] bit NULL,
[ProductActivationId] uniqueidentifier NULL,
[Inactive] bit NULL,
[Locking] int NULL,
[InactiveDate] datetime NULL,
[CreatedBy] uniqueidentifier NULL,
[CreateDate] datetime NULL,
[ChangedBy] uniqueidentifier NULL,
[ChangeDate] datetime NULL,
CONSTRAINT [PK_Applications] PRIMARY KEY ([Id]))
GO
CREATE TABLE [MasterMainData].[MenuGroups] (
[Id] uniqueidentifier NOT NULL,
[Name] nvarchar(max) NULL,
[Description] nvarchar(max) NULL,
[SortOrder] int NULL,
[SmallImageResourceName] nvarchar(max) NULL,
[LargeImageResourceName] nvarchar(max) NULL,
[ParentId] uniqueidentifier NULL,
[ApplicationId] uniqueidentifier NULL,
[Locking] int NULL,
[Inactive] bit NULL,
[InactiveDate] datetime NULL,
[CreatedBy] uniqueidentifier NULL,
[CreateDate] datetime NULL,
[ChangedBy] uniqueidentifier NULL,
[ChangeDate] datetime NULL,
CONSTRAINT [PK_MenuGroups] PRIMARY KEY ([Id]))
GO
CREATE TABLE [MasterMainData].[MenuItemMenuGroupLinks] (
[Id] uniqueidentifier NOT NULL,
[Description] nvarchar(max) NULL,
[SortOrder] int NULL,
[MenuGroupId] uniqueidentifier NULL,
[MenuItemId] uniqueidentifier NULL,
[Locking] int NULL,
[Inactive] bit NULL,
[InactiveDate] datetime NULL,
[CreatedBy] uniqueidentifier NULL,
[CreateDate] datetime NULL,
[ChangedBy] uniqueidentifier NULL,
[ChangeDate] datetime NULL,
CONSTRAINT [PK_MenuItemMenuGroupLinks] PRIMARY KEY ([Id]))
GO
CREATE TABLE [MasterMainData].[MenuItemRoleLinks] (
[Id] uniqueidentifier NOT NULL,
[IsReadOnly] bit NULL,
[RoleId] uniqueidentifier NULL,
[MenuItemId] uniqueidentifier NULL,
[Locking] int NULL,
[Inactive] bit NULL,
[InactiveDate] datetime NULL,
[CreatedBy] uniqueidentifier NULL,
[CreateDate] datetime NULL,
[ChangedBy] uniqueidentifier NULL,
[ChangeDate] datetime NULL,
CONSTRAINT [PK_MenuItemRoleLinks] PRIMARY KEY ([Id]))
GO
CREATE TABLE [MasterMainData].[MenuItems] (
[Id] uniqueidentifier NOT NULL,
[Name] nvarchar(max) NULL,
[CommandTypeName] nvarchar(max) NULL,
[SmallImageResourceName] nvarchar(max) NULL,
[LargeImageResourceName] nvarchar(max) NULL,
[ApplicationId] uniqueidentifier NULL,
[Locking] int NULL,
[Inactive] bit NULL,
[InactiveDate] datetime NULL,
[CreatedBy] uniqueidentifier NULL,
[CreateDate] datetime NULL,
[ChangedBy] uniqueidentifier NULL,
[ChangeDate] datetime NULL,
CONSTRAINT [PK_MenuItems] PRIMARY KEY ([Id]))
GO
CREATE TABLE [MasterMainData].[Roles] (
[Id] uniqueidentifier NOT NULL,
[Name] nvarchar(max) NULL,
[IsSystem] bit NULL,
[Inactive] bit NULL,
[Locking] int NULL,
[InactiveDate] datetime NULL,
[CreatedBy] uniqueidentifier NULL,
[CreateDate] datetime NULL,
[ChangedBy] uniqueidentifier NULL,
[ChangeDate] datetime NULL,
CONSTRAINT [PK_Roles] PRIMARY KEY ([Id]))
GO
CREATE TABLE [MasterMainData].[Tenants] (
[Id] uniqueidentifier NOT NULL,
[Name] nvarchar(max) NULL,
[DatabaseName] nvarchar(max) NULL,
[SchemaVersion] nvarchar(max) NULL,
[TenantType] int NULL,
[Inactive] bit NULL,
[Locking] int NULL,
[InactiveDate] datetime NULL,
[CreatedBy] uniqueidentifier NULL,
[CreateDate] datetime NULL,
[ChangedBy] uniqueidentifier NULL,
[ChangeDate] datetime NULL,
CONSTRAINT [PK_Tenants] PRIMARY KEY ([Id]))
GO
CREATE TABLE [MasterMainData].[UserRoleTenantLinks] (
[Id] uniqueidentifier NOT NULL,
[UserId] uniqueidentifier NULL,
[RoleId] uniqueidentifier NULL,
[TenantId] uniqueidentifier NULL,
[Locking] int NULL,
[Inactive] bit NULL,
[InactiveDate] datetime NULL,
[CreatedBy] uniqueidentifier NULL,
[CreateDate] datetime NULL,
[ChangedBy] uniqueidentifier NULL,
[ChangeDate] datetime NULL,
CONSTRAINT [PK_UserRoleTenantLinks] PRIMARY KEY ([Id]))
GO
CREATE TABLE [MasterMainData].[UserTenantApplicationLinks] (
[Id] uniqueidentifier NOT NULL,
[UserId] uniqueidentifier NULL,
[TenantId] uniqueidentifier NULL,
[ApplicationId] uniqueidentifier NULL,
[Locking] int NULL,
[Inactive] bit NULL,
[InactiveDate] datetime NULL,
[CreatedBy] uniqueidentifier NULL,
[CreateDate] datetime NULL,
[ChangedBy] uniqueidentifier NULL,
[ChangeDate] datetime NULL,
CONSTRAINT [PK_UserTenantApplicationLinks] PRIMARY KEY ([Id]))
GO
CREATE TABLE [MasterMainData].[Users] (
[Id] uniqueidentifier NOT NULL,
[Lastname] nvarchar(max) NULL,
[Firstname] nvarchar(max) NULL,
[LoginName] nvarchar(max) NULL,
[IsSystem] bit NULL,
[PasswordHash] varbinary(max) NULL,
[Inactive] bit NULL,
[LoginTimestamp] nvarchar(max) NULL,
[Locking] int NULL,
[InactiveDate] datetime NULL,
[CreatedBy] uniqueidentifier NULL,
[CreateDate] datetime NULL,
[ChangedBy] uniqueidentifier NULL,
[ChangeDate] datetime NULL,
CONSTRAINT [PK_Users] PRIMARY KEY ([Id]))
GO
CREATE TABLE [SettingsManagement].[SettingsGroups] (
[Id] uniqueidentifier NOT NULL,
[Parent_Fk] uniqueidentifier NULL,
[Application_Fk] uniqueidentifier NULL,
[Name] nvarchar(max) NULL,
[Locking] int NULL,
[Inactive] bit NULL,
[InactiveDate] datetime NULL,
[CreatedBy] uniqueidentifier NULL,
[CreateDate] datetime NULL,
[ChangedBy] uniqueidentifier NULL,
[ChangeDate] datetime NULL,
CONSTRAINT [PK_SettingsGroups] PRIMARY KEY ([Id]))
GO
CREATE TABLE [SettingsManagement].[SettingsItems] (
[Id] uniqueidentifier NOT NULL,
[SettingsPage_Fk] uniqueidentifier NULL,
[Application_Fk] uniqueidentifier NULL,
[Name] nvarchar(max) NULL,
[Description] nvarchar(max) NULL,
[Category] nvarchar(max) NULL,
[SettingsItemType] int NULL,
[SettingsValueType] int NULL,
[IsSystem] bit NULL,
[DefaultValue_Fk] uniqueidentifier NULL,
[NumberMinValue] decimal(28,8) NULL,
[NumberMaxValue] decimal(28,8) NULL,
[GuidBusinessLogicInterfaceTypeName] nvarchar(max) NULL,
[GuidDisplayPattern] nvarchar(max) NULL,
[GuidFilter] nvarchar(max) NULL,
[EnumTypeName] nvarchar(max) NULL,
[EnumFilter] nvarchar(max) NULL,
[Locking] int NULL,
[Inactive] bit NULL,
[InactiveDate] datetime NULL,
[CreatedBy] uniqueidentifier NULL,
[CreateDate] datetime NULL,
[ChangedBy] uniqueidentifier NULL,
[ChangeDate] datetime NULL,
CONSTRAINT [PK_SettingsItems] PRIMARY KEY ([Id]))
GO
CREATE TABLE [SettingsManagement].[SettingsPages] (
[Id] uniqueidentifier NOT NULL,
[Application_Fk] uniqueidentifier NULL,
[Name] nvarchar(max) NULL,
[SettingsGroup_Fk] uniqueidentifier NULL,
[Locking] int NULL,
[Inactive] bit NULL,
[InactiveDate] datetime NULL,
[CreatedBy] uniqueidentifier NULL,
[CreateDate] datetime NULL,
[ChangedBy] uniqueidentifier NULL,
[ChangeDate] datetime NULL,
CONSTRAINT [PK_SettingsPages] PRIMARY KEY ([Id]))
GO
CREATE TABLE [SettingsManagement].[SettingsValues] (
[Id] uniqueidentifier NOT NULL,
[ObjectType] nvarchar(256) NULL,
[SettingsItem_Fk] uniqueidentifier NULL,
[Int16Value] smallint NULL,
[Int32Value] int NULL,
[Int64Value] bigint NULL,
[DecimalValue] decimal(28,8) NULL,
[FloatValue] real NULL,
[DateTimeValue] datetime NULL,
[BooleanValue] bit NULL,
[String50Value] nvarchar(max) NULL,
[String100Value] nvarchar(max) NULL,
[TextValue] nvarchar(max) NULL,
[BlobValue] varbinary(max) NULL,
[GuidValue] uniqueidentifier NULL,
[Locking] int NULL,
[Inactive] bit NULL,
[InactiveDate] datetime NULL,
[CreatedBy] uniqueidentifier NULL,
[CreateDate] datetime NULL,
[ChangedBy] uniqueidentifier NULL,
[ChangeDate] datetime NULL,
[Mandant_Fk] uniqueidentifier NULL,
[User_Fk] uniqueidentifier NULL,
CONSTRAINT [PK_SettingsValues] PRIMARY KEY ([Id]))
GO
CREATE TABLE [dbo].[MetaDatabaseInfo] (
[Id] uniqueidentifier NOT NULL,
[Name] nvarchar(100) NULL,
[Value] nvarchar(max) NULL,
CONSTRAINT [PK_MetaDatabaseInfo] PRIMARY KEY ([Id]))
GO
