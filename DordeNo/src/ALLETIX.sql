-- Creates the ALLETIX tables in SQLite (the stand-in for the database server), with the rows the site edits.
CREATE TABLE "Language" ("LanguageId" integer primary key autoincrement, "LanguageName" text, "IsDeleted" integer);
CREATE TABLE "Masjid" ("MasjidId" integer primary key autoincrement, "MasjidName" text, "MasjidAddress" text, "MasjidEircode" text, "MasjidHandlingPerson" text, "MasjidHandlingContactNo" text, "BankName" text, "BankAddress" text, "AccountTitle" text, "IBAN" text, "BIC" text, "RegisteredCharityNo" text, "LanguageId" integer, "IsDeleted" integer, "Quote" text, "GoogleMap" text);
CREATE TABLE "Month" ("MonthId" integer primary key autoincrement, "MonthNo" integer, "MonthName" text, "PriorityNo" integer, "IsDeleted" integer, "LanguageId" integer not null);
CREATE TABLE "WeekDay" ("DayId" integer primary key autoincrement, "DayNo" integer, "DayName" text, "PriorityNo" integer, "IsDeleted" integer, "LanguageId" integer);
CREATE TABLE "YouTubeVideo" ("VideoId" integer primary key autoincrement, "VideoDate" datetime, "VideoType" integer, "VideoTitle" text, "VideoDescription" text, "VideoLink" text, "IsActive" integer, "IsDeleted" integer, "LanguageId" integer, "VideoThumbnail" text, "VideoNumber" integer);
CREATE TABLE "Inquiry" ("InquiryId" integer primary key autoincrement, "InquiryDate" datetime, "Subject" text, "PersonName" text, "ContactNumber" text, "Email" text, "InquiryMessage" text, "HasRead" integer, "IsDeleted" integer, "InsertDateTime" datetime);
CREATE TABLE "User" ("UserId" integer primary key autoincrement, "UserName" text, "UserPassword" text, "IsActive" bit, "IsDeleted" integer);
CREATE TABLE "PrayerTimeTable" ("PrayerTimeId" integer primary key autoincrement, "PrayerName" text, "PrayerTime" text, "PrayerPriorityNo" integer, "InsertDateTime" datetime, "IsActive" integer, "IsDeleted" integer, "PrayerTypeId" integer);
CREATE TABLE "PrayerType" ("PrayerTypeId" integer primary key autoincrement, "IsDeleted" integer, "PrayerTypeName" text);
CREATE TABLE "AboutMasjid" ("AboutUsId" integer primary key autoincrement, "AboutUs" text, "LanguageId" integer, "InsertDateTime" datetime);
CREATE TABLE "Day" ("DayId" integer primary key autoincrement, "DayNo" integer, "IsDeleted" integer, "LanguageId" integer);
CREATE TABLE "PrayerCalendar" ("PrayerId" integer primary key autoincrement, "DayId" integer, "MonthId" integer, "FazarStartTime" text, "FazarJamatTime" text, "Sunrise" text, "DahwaeKubra" text, "ZuharStartTime" text, "ZuharJamatTime" text, "Jumma1" text, "Jumma2" text, "AsarStartTime" text, "AsarJamatTime" text, "MaghribStartTime" text, "MaghribJamatTime" text, "IshaStartTime" text, "IshaJamatTime" text, "IsDeleted" integer);
CREATE TABLE "RamadanMonth" ("RamadanId" integer primary key autoincrement, "RamadanStartDay" integer, "RamadanStartMonth" integer, "RamadanEndDay" integer, "RamadanEndMonth" integer);
CREATE TABLE "AdminConfig" ("ConfigId" integer primary key autoincrement, "TopFlash" integer, "AdminMessageImage" integer, "AdminMessageVideo" integer, "AddInfo1" integer, "AddInfo2" integer, "AddInfo3" integer, "AddInfo4" integer);
INSERT INTO "Language" ("LanguageId", "LanguageName", "IsDeleted") VALUES (1, 'English', 0);
INSERT INTO "AboutMasjid" ("AboutUsId", "AboutUs", "LanguageId") VALUES (1, 'About the masjid', 1);
INSERT INTO "AdminConfig" VALUES (1, 0, 0, 0, 0, 0, 0, 0);
