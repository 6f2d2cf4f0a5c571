-- Esquema de la base de datos (base1). Un nodo de nivel d guarda en n0..n(d-2) los índices de su
-- camino desde la raíz; las columnas n que sobran quedan en NULL.
CREATE TABLE datos1 (n0 INTEGER, n1 INTEGER, n2 INTEGER, n3 INTEGER, n4 INTEGER, n5 INTEGER, imagen INTEGER, texto TEXT, numregistro INTEGER, tiporef TEXT, ApAutor TEXT);
CREATE TABLE datos2 (n0 INTEGER, n1 INTEGER, n2 INTEGER, n3 INTEGER, n4 INTEGER, n5 INTEGER, imagen INTEGER, texto TEXT, numregistro INTEGER, tiporef TEXT, ApAutor TEXT);
CREATE TABLE datos3 (n0 INTEGER, n1 INTEGER, n2 INTEGER, n3 INTEGER, n4 INTEGER, n5 INTEGER, imagen INTEGER, texto TEXT, numregistro INTEGER, tiporef TEXT, ApAutor TEXT);
CREATE TABLE datos4 (n0 INTEGER, n1 INTEGER, n2 INTEGER, n3 INTEGER, n4 INTEGER, n5 INTEGER, imagen INTEGER, texto TEXT, numregistro INTEGER, tiporef TEXT, ApAutor TEXT);
CREATE TABLE datos5 (n0 INTEGER, n1 INTEGER, n2 INTEGER, n3 INTEGER, n4 INTEGER, n5 INTEGER, imagen INTEGER, texto TEXT, numregistro INTEGER, tiporef TEXT, ApAutor TEXT);
CREATE TABLE copiadatos (n0 INTEGER, n1 INTEGER, n2 INTEGER, n3 INTEGER, n4 INTEGER, n5 INTEGER, imagen INTEGER, texto TEXT, numregistro INTEGER, tiporef TEXT, ApAutor TEXT);
CREATE TABLE investigacion (id INTEGER PRIMARY KEY, numinvestigacion INTEGER);
INSERT INTO investigacion (id, numinvestigacion) VALUES (1, 1);
CREATE TABLE tablanombreautor (regnombreautor TEXT);
CREATE TABLE tablaapellidosautor (regapellidosautor TEXT);
