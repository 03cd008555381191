-- Stand-in for the hospital information system's (YXHIS) database: the one table the queue system reads from it.
CREATE TABLE Data_exchange_pati (Id varchar PRIMARY KEY, patiID varchar, PatiCardID varchar, patiName varchar, PatiSex varchar, PatiBalance varchar);
