-- Protocols database (PostgreSQL), tables read and written by ProtocolsDatabase.DBconnection.Database
CREATE TABLE IF NOT EXISTS "DB_PROTOCOL" (
    "id" bigserial PRIMARY KEY,
    "CzasDodania" timestamp NOT NULL DEFAULT now(),
    "NrDokumentu" text NOT NULL DEFAULT '',
    "Zamawiajacy" text NOT NULL DEFAULT '',
    "Wykonawca" text NOT NULL DEFAULT '',
    "NrZamowienia" text NOT NULL DEFAULT '',
    "Ankieta" text NOT NULL DEFAULT '',
    "RodzajUrzadzenia" text NOT NULL DEFAULT '',
    "WersjaUrzadzenia" text NOT NULL DEFAULT '',
    "WodomierzRodzajBaterii" text NOT NULL DEFAULT '',
    "WodomierzPrzeplywQ3" text NOT NULL DEFAULT '',
    "WodomierzDesign" text NOT NULL DEFAULT '',
    "WodomierzBlaszka" text NOT NULL DEFAULT '',
    "ZS" text NOT NULL DEFAULT '',
    "Ilosc" bigint NOT NULL DEFAULT 0,
    "IloscZDokumentu" text NOT NULL DEFAULT '',
    "NazwaListy15t" text NOT NULL DEFAULT '',
    "NazwaPlikuOdczytowego" text NOT NULL DEFAULT '',
    "Uzytkownik" text NOT NULL DEFAULT '',
    "Pracownik" text NOT NULL DEFAULT '',
    "CzasZapisaniaPlikow" timestamp NOT NULL DEFAULT '2000-01-01',
    "CzasWyslaniaEmailow" timestamp NOT NULL DEFAULT '2000-01-01',
    "Uwagi" text NOT NULL DEFAULT '',
    "lock" boolean NOT NULL DEFAULT false,
    "deleted" boolean NOT NULL DEFAULT false
);

CREATE TABLE IF NOT EXISTS "DB_RECIPIENTS" (
    "Id" bigserial PRIMARY KEY,
    "Name" text NOT NULL DEFAULT '',
    "Description" text NOT NULL DEFAULT '',
    "Email" text NOT NULL,
    "SendDevices" boolean NOT NULL DEFAULT false,
    "ZPreceiver" boolean NOT NULL DEFAULT false,
    "ZPBasicReceiver" boolean NOT NULL DEFAULT false
);

CREATE TABLE IF NOT EXISTS "DB_HYDROLINK_CONFIGURATION" (
    "Id" bigserial PRIMARY KEY,
    "ProtocolId" bigint NOT NULL,
    "CreationDate" timestamp NOT NULL DEFAULT now(),
    "RadioNo" text NOT NULL,
    "WatermeterNo" text,
    "CwZw" text,
    "ModuleType" text,
    "Interval" text,
    "HoursRange" text,
    "Days" text,
    "Q3" text
);
