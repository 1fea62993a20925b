-- Removes the tenant with database name {0} and its links (run as one batch, {0} filled in by string.Format).
DELETE FROM [MasterMainData].[ApplicationTenantLinks] WHERE [TenantId] IN (SELECT [Id] FROM [MasterMainData].[Tenants] WHERE [DatabaseName] = N'{0}')
DELETE FROM [MasterMainData].[UserTenantApplicationLinks] WHERE [TenantId] IN (SELECT [Id] FROM [MasterMainData].[Tenants] WHERE [DatabaseName] = N'{0}')
DELETE FROM [MasterMainData].[UserRoleTenantLinks] WHERE [TenantId] IN (SELECT [Id] FROM [MasterMainData].[Tenants] WHERE [DatabaseName] = N'{0}')
DELETE FROM [MasterMainData].[Tenants] WHERE [DatabaseName] = N'{0}'
