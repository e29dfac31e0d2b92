-- Travel_System_Centralized: schema and seed rows (SQLite).
-- Build: sqlite3 src/App_Data/Travel_System_Centralized.db < src/App_Data/Travel_System_Centralized.sql
-- The app ATTACHes this file AS dbo, so tables are reached as [dbo].[X].

-- User levels (-1 = Administrator)
CREATE TABLE [UserLevels] (
    [UserLevelID] INTEGER PRIMARY KEY,
    [UserLevelName] NVARCHAR(80)
);
INSERT INTO [UserLevels] VALUES (-1, 'Administrator');
INSERT INTO [UserLevels] VALUES (0, 'Default');
INSERT INTO [UserLevels] VALUES (1, 'Viewer');

-- Per-table permission bitmask: 1 add, 2 delete, 4 edit, 8 list, 32 view
CREATE TABLE [UserLevelPermissions] (
    [UserLevelID] INTEGER,
    [TableName] NVARCHAR(255),
    [Permission] INTEGER,
    PRIMARY KEY ([UserLevelID], [TableName])
);
INSERT INTO [UserLevelPermissions] VALUES (1, 'Agents', 40);

-- Site users
CREATE TABLE [Users] (
    [UserID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [UserName] NVARCHAR(50),
    [Password] NVARCHAR(100), -- Salt:hash, see ew_PasswordHash
    [FullName] NVARCHAR(100),
    [UserLevel] INTEGER,
    [CompanyID] INTEGER
);
INSERT INTO [Users] VALUES (1, 'admin', 'NZDSgRyz0KBsQLYbyGMHNA==:830P7/jeyZZACiqiaayNXvNjkkYqQwL/VJlFQb8/k1Q=', 'Site Administrator', -1, 1);
INSERT INTO [Users] VALUES (2, 'viewer', '/m3qVhtegKcsOBD8PmxzUg==:82b+NXqx36tlxARtxBg5m3NzlnLRF87Va3B4xXomvIw=', 'Read Only Viewer', 1, 1);

-- Companies
CREATE TABLE [Company] (
    [CompanyID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Name_Unused] NVARCHAR(255)
);
INSERT INTO [Company] VALUES (1, 'Nile Travel Co');
INSERT INTO [Company] VALUES (2, 'Desert Tours Ltd');

-- Site settings and SEO fields
CREATE TABLE [SiteManagement] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [TitleAR] NVARCHAR(255),
    [TitleEN] NVARCHAR(255),
    [DescriptionAR] NTEXT,
    [DescriptionEN] NTEXT,
    [Photo] NVARCHAR(255),
    [CaptionAR] NVARCHAR(255),
    [CaptionEN] NVARCHAR(255),
    [URLTitleAR] NVARCHAR(255),
    [URLTitleEN] NVARCHAR(255),
    [BrowserTitleAR] NVARCHAR(255),
    [BrowserTitleEN] NVARCHAR(255),
    [MetaKeywordAR] NTEXT,
    [MetaKeywordEN] NTEXT,
    [MetaDescriptionAR] NTEXT,
    [MetaDescriptionEN] NTEXT,
    [SortAR] INTEGER,
    [SortEN] INTEGER,
    [ViewsAR] INTEGER,
    [ViewsEN] INTEGER,
    [UserID_Add] INTEGER,
    [Date_Add] DATETIME,
    [UserID_Edit] INTEGER,
    [Date_Edit] DATETIME
);
INSERT INTO [SiteManagement] VALUES (1,
    'Title AR Value', 'Title EN Value',
    'Description AR Value', 'Description EN Value',
    'sitelogo.png',
    'Caption AR Value', 'Caption EN Value',
    'url-title-ar', 'url-title-en',
    'Browser Title AR', 'Browser Title EN',
    'keyword-ar-1, keyword-ar-2', 'keyword-en-1, keyword-en-2',
    'Meta Description AR Value', 'Meta Description EN Value',
    3, 4, 150, 275,
    1, '2026-01-15 10:30:00', 2, '2026-02-20 14:45:00');

-- Applications (services a company can subscribe to)
CREATE TABLE [Application] (
    [ApplicationID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ApplicationName] NVARCHAR(100)
);
INSERT INTO [Application] VALUES (1, 'Flights');
INSERT INTO [Application] VALUES (2, 'Hotels');
INSERT INTO [Application] VALUES (3, 'Visas');

-- Applications subscribed by each company
CREATE TABLE [CompanyApplicationServices] (
    [ServiceID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [CompanyID] INTEGER,
    [ApplicationID] INTEGER,
    [IsPaid] BIT,
    [Show_About] BIT
);
INSERT INTO [CompanyApplicationServices] VALUES (1, 1, 1, 1, 1);
INSERT INTO [CompanyApplicationServices] VALUES (2, 1, 2, 1, 1);
INSERT INTO [CompanyApplicationServices] VALUES (3, 1, 3, 0, 1);

-- Company "About" entries
CREATE TABLE [Company_About] (
    [AboutID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [CompanyID] INTEGER,
    [Title_Unused] NVARCHAR(255),
    [Sort] INTEGER,
    [Show] BIT,
    [ApplicationIDs] NVARCHAR(255),
    [UserID_Add] INTEGER,
    [Date_Add] DATETIME,
    [UserID_Edit] INTEGER,
    [Date_Edit] DATETIME
);
INSERT INTO [Company_About] VALUES (1, 1, 'About Nile Travel', 1, 1, '1,2',
    1, '2026-01-16 09:00:00', 1, '2026-01-17 11:15:00');

-- Content languages
CREATE TABLE [Language] (
    [LanguageID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [LanguageName] NVARCHAR(50)
);
INSERT INTO [Language] VALUES (1, 'English');
INSERT INTO [Language] VALUES (2, 'Arabic');

-- Translated text of Company_About
CREATE TABLE [Company_AboutDictionary] (
    [DictionaryID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [AboutID] INTEGER,
    [LanguageID] INTEGER,
    [Title] NVARCHAR(255),
    [Description] NTEXT
);
INSERT INTO [Company_AboutDictionary] VALUES (1, 1, 1, 'About Us', 'We book flights and hotels.');
INSERT INTO [Company_AboutDictionary] VALUES (2, 1, 2, 'About Us AR', 'About description AR.');

-- Uploaded files
CREATE TABLE [UploadFiles] (
    [UploadID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [CompanyID] INTEGER,
    [Upload] NVARCHAR(255),
    [Title] NVARCHAR(200),
    [UserID_Add] INTEGER,
    [Date_Add] DATETIME,
    [UserID_Edit] INTEGER,
    [Date_Edit] DATETIME
);
INSERT INTO [UploadFiles] VALUES (1, 1, 'brochure.pdf', 'Company Brochure',
    1, '2026-01-18 08:00:00', 1, '2026-01-18 08:30:00');

-- Company awards
CREATE TABLE [CompanyAwards] (
    [AwardsID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [CompanyID] INTEGER,
    [Name_Unused] NVARCHAR(100),
    [Domain] NTEXT,
    [Photo] NVARCHAR(255),
    [Sort] INTEGER,
    [Show] BIT,
    [UserID_Add] INTEGER,
    [Date_Add] DATETIME,
    [UserID_Edit] INTEGER,
    [Date_Edit] DATETIME
);
INSERT INTO [CompanyAwards] VALUES (1, 1, 'Best Agency 2025', 'Tourism', 'award1.png', 1, 1,
    1, '2026-01-19 12:00:00', 1, '2026-01-20 12:00:00');

-- Translated award names
CREATE TABLE [CompanyAwardsDictionary] (
    [DictionaryID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [AwardsID] INTEGER NOT NULL,
    [LanguageID] INTEGER NOT NULL,
    [Name] NVARCHAR(255) NOT NULL
);
INSERT INTO [CompanyAwardsDictionary] VALUES (1, 1, 1, 'Best Travel Agency 2025');

-- Countries
CREATE TABLE [Country] (
    [CountryID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Name_Unused] NVARCHAR(100),
    [IsActiveWebsite] BIT
);
INSERT INTO [Country] VALUES (1, 'Egypt', 1);
INSERT INTO [Country] VALUES (2, 'Jordan', 1);
INSERT INTO [Country] VALUES (3, 'Oman', 0);

-- Translated country text
CREATE TABLE [CountryDictionary] (
    [DictionaryID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [CountryID] INTEGER,
    [Name] NTEXT,
    [Summary] NTEXT,
    [Details] NTEXT,
    [LanguageID] INTEGER,
    [UserID_Add] INTEGER,
    [Date_Add] DATETIME,
    [UserID_Edit] INTEGER,
    [Date_Edit] DATETIME
);
INSERT INTO [CountryDictionary] VALUES (1, 1, 'Egypt', 'Land of the pyramids', 'Egypt details.', 1,
    1, '2026-01-21 10:00:00', 1, '2026-01-21 10:00:00');
INSERT INTO [CountryDictionary] VALUES (2, 2, 'Jordan', 'Home of Petra', 'Jordan details.', 1,
    1, '2026-01-21 10:05:00', 1, '2026-01-21 10:05:00');

-- Agents per country
CREATE TABLE [Agents] (
    [AgentID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [AgentName_Unused] NVARCHAR(255),
    [CountryID] INTEGER,
    [Phone] NVARCHAR(50),
    [Fax] NVARCHAR(50),
    [Email] NVARCHAR(100),
    [WebSite] NVARCHAR(255),
    [HotLine] NVARCHAR(50),
    [SenderEmail] NVARCHAR(100),
    [SenderName] NVARCHAR(100),
    [BCC] NVARCHAR(255),
    [GoogleMap] NTEXT,
    [Show] BIT,
    [UserID_Add] INTEGER,
    [Date_Add] DATETIME,
    [UserID_Edit] INTEGER,
    [Date_Edit] DATETIME
);
INSERT INTO [Agents] VALUES (1, 'Cairo Agent', 1, '+20 2 1111111', '+20 2 1111112',
    'cairo@example.com', 'http://cairo.example.com', '19999', 'noreply@example.com',
    'Cairo Agent', 'bcc@example.com', 'https://maps.google.com/?q=Cairo', 1,
    1, '2026-01-22 09:00:00', 1, '2026-01-22 09:30:00');
INSERT INTO [Agents] VALUES (2, 'Amman Agent', 2, '+962 6 2222222', '+962 6 2222223',
    'amman@example.com', 'http://amman.example.com', '16000', 'noreply@example.com',
    'Amman Agent', 'bcc@example.com', 'https://maps.google.com/?q=Amman', 1,
    1, '2026-01-22 09:10:00', 1, '2026-01-22 09:40:00');

-- Company terms
CREATE TABLE [CompanyTerms] (
    [CompanyTermsID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [CompanyID] INTEGER,
    [Terms_Unused] NTEXT
);
INSERT INTO [CompanyTerms] VALUES (1, 1, 'Booking terms');
INSERT INTO [CompanyTerms] VALUES (2, 2, 'Refund terms');

-- Translated company terms
CREATE TABLE [CompanyTermsDictionary] (
    [DictionaryID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [CompanyTermsID] INTEGER,
    [LanguageID] INTEGER NOT NULL,
    [Terms] NTEXT
);
INSERT INTO [CompanyTermsDictionary] VALUES (1, 1, 1, 'Bookings are final once paid.');

-- Company branches
CREATE TABLE [CompanyBranchContact] (
    [BranchID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [CompanyID] INTEGER,
    [Title_Unused] NVARCHAR(255)
);
INSERT INTO [CompanyBranchContact] VALUES (1, 1, 'Head Office');

-- Translated branch contact details
CREATE TABLE [CompanyBranchContactDictionary] (
    [DictionaryID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [BranchID] INTEGER NOT NULL,
    [LanguageID] INTEGER NOT NULL,
    [Title] NVARCHAR(255) NOT NULL,
    [Details] NTEXT,
    [Sort] INTEGER NOT NULL,
    [Show] BIT
);
INSERT INTO [CompanyBranchContactDictionary] VALUES (1, 1, 1, 'Head Office Cairo', '10 Tahrir St, Cairo', 1, 1);
