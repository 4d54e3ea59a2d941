-- Esquema de la base de datos GesDoc (SQLite) que lee la API.

-- Tipos de balance.
CREATE TABLE tipbal (
    tipbal_cod TEXT NOT NULL PRIMARY KEY,
    tipbal_des TEXT
);

-- Cuentas contables de cada empresa (razón social).
CREATE TABLE cfcta (
    rsocial_cod TEXT NOT NULL,
    cfcta_cod TEXT NOT NULL,
    cfcta_nom TEXT,
    tipbal_apig TEXT,
    PRIMARY KEY (rsocial_cod, cfcta_cod)
);
