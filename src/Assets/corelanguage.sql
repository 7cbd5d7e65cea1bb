-- Builds the core language database that the app embeds (QuasaRio.corelanguage.db) from corelanguage.tsv:
-- one CsLanguage row per key and language (de-DE, en-GB). Run by src/QuasaRio.csproj: sqlite3 DB < this file.
CREATE TABLE "CsLanguage" ("Id" integer primary key autoincrement not null, "LangKey" varchar, "LanguageCode" varchar, "LangValue" varchar, "LangOverwriteValue" varchar);
CREATE TABLE "Tsv" ("Key" varchar, "De" varchar, "En" varchar);
.mode ascii
.separator "\t" "\n"
.import --skip 1 Assets/corelanguage.tsv Tsv
INSERT INTO "CsLanguage" ("LangKey", "LanguageCode", "LangValue") SELECT "Key", 'de-DE', "De" FROM "Tsv";
INSERT INTO "CsLanguage" ("LangKey", "LanguageCode", "LangValue") SELECT "Key", 'en-GB', "En" FROM "Tsv";
DROP TABLE "Tsv";
VACUUM;
