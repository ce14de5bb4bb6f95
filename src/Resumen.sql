CREATE TABLE Resumen (
   EmpresaId smallint NOT NULL,
   RepRUCEmisor varchar(12) NOT NULL,
   RepFechaResumen date NOT NULL,
   RepSecEnvio smallint NOT NULL,
   RepIdEmisor bigint NOT NULL,
   RepFechaFirma datetime NOT NULL,
   RepCantidadComprobantes int NOT NULL,
   PRIMARY KEY (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio));

CREATE TABLE ResumenTipoComp (
   EmpresaId smallint NOT NULL,
   RepRUCEmisor varchar(12) NOT NULL,
   RepFechaResumen date NOT NULL,
   RepSecEnvio smallint NOT NULL,
   RepTpoCmp smallint NOT NULL,
   RepCantDocsUtil int NOT NULL,
   RepCantDocsMay_topeUI int NOT NULL,
   RepCantDocsAnulados int NOT NULL,
   RepCantDocsEmi int NOT NULL,
   PRIMARY KEY (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp));

-- Amounts are TEXT: SQLite keeps a NUMERIC value to 15 digits only.
CREATE TABLE ResumenTipoCompMontos (
   EmpresaId smallint NOT NULL,
   RepRUCEmisor varchar(12) NOT NULL,
   RepFechaResumen date NOT NULL,
   RepSecEnvio smallint NOT NULL,
   RepTpoCmp smallint NOT NULL,
   RepFecha date NOT NULL,
   RepCodSuc int NOT NULL,
   RepTotMntNoGrv TEXT NOT NULL,
   RepTotMntExpyAsim TEXT NOT NULL,
   RepTotMntImpPerc TEXT NOT NULL,
   RepTotMntIVAenSusp TEXT NOT NULL,
   RepTotMntIVATasaMin TEXT NOT NULL,
   RepTotMntIVATasaBas TEXT NOT NULL,
   RepTotMntIVAOtra TEXT NOT NULL,
   RepMntIVATasaMin TEXT NOT NULL,
   RepMntIVATasaBas TEXT NOT NULL,
   RepMntIVAOtra TEXT NOT NULL,
   RepIVATasaMin TEXT NOT NULL,
   RepIVATasaBas TEXT NOT NULL,
   RepTotMntTotal TEXT NOT NULL,
   RepTotMntRetenido TEXT NOT NULL,
   RepTotMntCredFisc TEXT NOT NULL,
   PRIMARY KEY (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RepFecha, RepCodSuc));

CREATE TABLE ResumenTipoCompRangoUtil (
   EmpresaId smallint NOT NULL,
   RepRUCEmisor varchar(12) NOT NULL,
   RepFechaResumen date NOT NULL,
   RepSecEnvio smallint NOT NULL,
   RepTpoCmp smallint NOT NULL,
   RDUSerie varchar(2) NOT NULL,
   RDUNroDesde int NOT NULL,
   RDUNroHasta int NOT NULL,
   PRIMARY KEY (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RDUSerie, RDUNroDesde));

CREATE TABLE ResumenTipoCompRangoAnul (
   EmpresaId smallint NOT NULL,
   RepRUCEmisor varchar(12) NOT NULL,
   RepFechaResumen date NOT NULL,
   RepSecEnvio smallint NOT NULL,
   RepTpoCmp smallint NOT NULL,
   RDASerie varchar(2) NOT NULL,
   RDANroDesde int NOT NULL,
   RDANroHasta int NOT NULL,
   PRIMARY KEY (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RDASerie, RDANroDesde));
