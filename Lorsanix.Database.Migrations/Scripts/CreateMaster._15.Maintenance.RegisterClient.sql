-- Registers a tenant database: @TenantId, @Name, @DatabaseName, @SchemaVersion, @TenantType, @ApplicationId.
-- The built-in administrator gets access to it in the administrators role.
INSERT INTO [MasterMainData].[Tenants] ([Id],[Name],[DatabaseName],[SchemaVersion],[TenantType],[Inactive]) VALUES (@TenantId,@Name,@DatabaseName,@SchemaVersion,@TenantType,0)
GO
INSERT INTO [MasterMainData].[ApplicationTenantLinks] ([Id],[ApplicationId],[TenantId]) VALUES (NEWID(),@ApplicationId,@TenantId)
GO
INSERT INTO [MasterMainData].[UserTenantApplicationLinks] ([Id],[UserId],[TenantId],[ApplicationId]) VALUES (NEWID(),'5b0a8e2c-9f4d-4c6e-8a51-2d7e3f1c9b01',@TenantId,@ApplicationId)
GO
INSERT INTO [MasterMainData].[UserRoleTenantLinks] ([Id],[UserId],[RoleId],[TenantId]) VALUES (NEWID(),'5b0a8e2c-9f4d-4c6e-8a51-2d7e3f1c9b01','5b0a8e2c-9f4d-4c6e-8a51-2d7e3f1c9b02',@TenantId)
GO
