CREATE TABLE IF NOT EXISTS [GoodGroups](
[Id] integer PRIMARY KEY NOT NULL
,[Name] nvarchar(50) NOT NULL
,[ParentId] integer NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS [Goods](
[Id] integer PRIMARY KEY NOT NULL
,[Title] nvarchar(60) NOT NULL
,[Desc] ntext NOT NULL
,[PcId] nvarchar(50) NOT NULL
,[CategoryId] nvarchar(50) NOT NULL
,[Price] integer NOT NULL
,[Quantity] integer NOT NULL
,[Day] integer NOT NULL
,[State] nvarchar(50) NOT NULL
,[Brand] nvarchar(50)
,[Pic1] image
,[Pic2] image
,[Pic3] image
,[Pic4] image
,[Pic5] image
,[Pic6] image
,[Pic7] image
,[Pic8] image
,[Pic9] image
,[GoodGroupId] integer NOT NULL REFERENCES [GoodGroups] ([Id]) ON DELETE CASCADE
);
CREATE TABLE IF NOT EXISTS [AccountGroups](
[Id] integer PRIMARY KEY NOT NULL
,[Name] nvarchar(50) NOT NULL
,[ParentId] integer NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS [Accounts](
[Id] integer PRIMARY KEY NOT NULL
,[Username] nvarchar(50) NOT NULL
,[Password] nvarchar(200) NOT NULL
,[Type] nvarchar(50)
,[AccountGroupId] integer NOT NULL REFERENCES [AccountGroups] ([Id]) ON DELETE CASCADE
);
CREATE TABLE IF NOT EXISTS [UGoods](
[Id] integer PRIMARY KEY NOT NULL
,[Title] nvarchar(60) NOT NULL
,[Desc] ntext NOT NULL
,[PcId] nvarchar(50) NOT NULL
,[CategoryId] nvarchar(50) NOT NULL
,[Price] integer NOT NULL
,[Quantity] integer NOT NULL
,[Day] integer NOT NULL
,[State] nvarchar(50) NOT NULL
,[Brand] nvarchar(50)
,[Pic1] image
,[Pic2] image
,[Pic3] image
,[Pic4] image
,[Pic5] image
,[Pic6] image
,[Pic7] image
,[Pic8] image
,[Pic9] image
,[AccountId] integer NOT NULL REFERENCES [Accounts] ([Id]) ON DELETE CASCADE
,[UploadState] integer DEFAULT 0
);
