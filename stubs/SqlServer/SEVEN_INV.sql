-- Stand-in for the inventory database of the data set "Inventario almacén central" (CONEXION_INV): the
-- day, warehouses, sections (with their accounts), units, groups, families, articles (with their minimum and
-- maximum stock), movement types, suppliers, currencies and the movement lines; and plain stand-ins for the
-- procedures the data layer runs.
-- SEVEN_INV2.sql is the second data set: the same schema with other rows, its procedures running these.
-- A movement line moves `cantidad` of an article from section id_secc_o to id_secc_d (0 = outside: a
-- purchase comes from outside, a consumption goes outside); precio is the unit cost in the base currency,
-- id_mone/tasa the currency of the document. Consumption = movement kinds 7 (consumo) and 12 (rebaja).

CREATE TABLE STOKTABL (fecha_dia datetime);
INSERT INTO STOKTABL VALUES ('2025-03-15');

CREATE TABLE STOKALMA (id_alma int PRIMARY KEY, codigo varchar(10), descripcion varchar(60), eliminado bit);
INSERT INTO STOKALMA VALUES (1, 'AC', 'Almacén central', 0), (2, 'AB', 'Almacén de bebidas', 0), (3, 'AM', 'Almacén de mantenimiento', 1);

CREATE TABLE STOKSECC (id_secc int PRIMARY KEY, id_alma int, codigo varchar(10), descripcion varchar(60), cuenta varchar(20), eliminado bit);
INSERT INTO STOKSECC VALUES
 (1, 1, 'BOD', 'Bodega central', '1401-01', 0), (2, 1, 'COC', 'Cocina principal', '1401-02', 0),
 (3, 1, 'PAS', 'Pastelería', '1401-03', 0), (4, 2, 'BAR', 'Bar del lobby', '1402-01', 0),
 (5, 2, 'MIN', 'Minibares', '1402-02', 0), (6, 3, 'TAL', 'Taller', '1403-01', 1);

CREATE TABLE STOKUNME (id_unme int PRIMARY KEY, codigo varchar(10), descripcion varchar(40));
INSERT INTO STOKUNME VALUES (1, 'KG', 'Kilogramo'), (2, 'LT', 'Litro'), (3, 'UN', 'Unidad'), (4, 'BOT', 'Botella');

CREATE TABLE STOKGRUP (id_grup int PRIMARY KEY, codigo varchar(10), descripcion varchar(60));
INSERT INTO STOKGRUP VALUES (1, '01', 'Alimentos'), (2, '02', 'Bebidas'), (3, '03', 'Limpieza');

CREATE TABLE STOKFAMI (id_fami int PRIMARY KEY, id_grup int, codigo varchar(10), descripcion varchar(60));
INSERT INTO STOKFAMI VALUES (1, 1, '0101', 'Carnes'), (2, 1, '0102', 'Lácteos'), (3, 1, '0103', 'Abarrotes'),
 (4, 2, '0201', 'Licores'), (5, 2, '0202', 'Refrescos y aguas'), (6, 3, '0301', 'Químicos');

CREATE TABLE STOKARTI (id_arti int PRIMARY KEY, id_fami int, codigo varchar(20), descripcion varchar(100), activo bit,
 cod_aux varchar(20), ctrl_exist bit, id_unme_co int, id_unme_al int, id_unme_se int, cant_unme_al float, cant_unme_se float,
 ult_precio_cmp float, ult_id_mone int, ult_tasa float, fecha_ultima_cmp datetime NOT NULL, unico varchar(40), fullarticode varchar(40),
 stock_minimo float, stock_maximo float);
INSERT INTO STOKARTI VALUES
 (1, 1, '10101', 'Lomo de res', 1, 'LR', 1, 1, 1, 1, 1, 1, 330, 1, 1, '2025-01-08', 'A1', '01-0101-10101', 20, 80),
 (2, 1, '10102', 'Pechuga de pollo', 1, 'PP', 1, 1, 1, 1, 1, 1, 105, 1, 1, '2024-11-04', 'A2', '01-0101-10102', 20, 80),
 (3, 2, '10201', 'Leche entera', 1, 'LE', 1, 2, 2, 2, 1, 1, 38, 1, 1, '2025-01-15', 'A3', '01-0102-10201', 50, 200),
 (4, 2, '10202', 'Queso fresco', 1, 'QF', 1, 1, 1, 1, 1, 1, 150, 1, 1, '2025-03-11', 'A4', '01-0102-10202', 40, 80),
 (5, 3, '10301', 'Arroz', 1, 'AR', 1, 1, 1, 1, 1, 1, 31, 1, 1, '2025-02-10', 'A5', '01-0103-10301', 50, 200),
 (6, 3, '10302', 'Azúcar', 1, 'AZ', 1, 1, 1, 1, 1, 1, 27, 1, 1, '2025-02-10', 'A6', '01-0103-10302', 30, 150),
 (7, 4, '20101', 'Ron añejo 750 ml', 1, 'RA', 1, 4, 4, 4, 1, 1, 425, 2, 36.6, '2025-02-03', 'A7', '02-0201-20101', 24, 48),
 (8, 4, '20102', 'Vodka 750 ml', 1, 'VO', 1, 4, 4, 4, 1, 1, 372, 2, 36.6, '2024-12-02', 'A8', '02-0201-20102', 12, 36),
 (9, 5, '20201', 'Agua mineral 600 ml', 1, 'AM', 1, 3, 3, 3, 1, 1, 17, 1, 1, '2025-02-03', 'A9', '02-0202-20201', 200, 400),
 (10, 5, '20202', 'Refresco de cola 355 ml', 1, 'RC', 1, 3, 3, 3, 1, 1, 19, 1, 1, '2025-02-03', 'A10', '02-0202-20202', 100, 400),
 (11, 6, '30101', 'Detergente industrial', 0, 'DI', 1, 2, 2, 2, 1, 1, 85, 1, 1, '2024-11-20', 'A11', '03-0301-30101', 0, 0),
 (12, 6, '30102', 'Cloro', 1, 'CL', 1, 2, 2, 2, 1, 1, 40, 1, 1, '2024-11-20', 'A12', '03-0301-30102', 10, 50);

-- id_cmov: the kind of operation (1-2 compras, 3-4 traslados, 5-6 ajustes, 7 consumo, 9 inventario,
-- 10 despiece, 12 rebaja automática, 13 cambio de código, 14 cambio de unidad, 15 elaboración, 32 devolución).
CREATE TABLE STOKTMOV (id_tmov int PRIMARY KEY, id_cmov int, descripcion varchar(60));
INSERT INTO STOKTMOV VALUES (1, 1, 'Compra'), (2, 2, 'Compra en consignación'), (3, 3, 'Traslado entre secciones'),
 (4, 4, 'Traslado entre almacenes'), (5, 5, 'Ajuste de entrada'), (6, 6, 'Ajuste de salida'), (7, 7, 'Consumo'),
 (9, 9, 'Inventario físico'), (10, 10, 'Despiece'), (12, 12, 'Rebaja automática por ventas'), (13, 13, 'Cambio de código'),
 (14, 14, 'Cambio de unidad de medida'), (15, 15, 'Elaboración'), (32, 32, 'Devolución a proveedor');

CREATE TABLE STOKPROV (id_prov int PRIMARY KEY, siglas varchar(20), nombre_empresa varchar(100));
INSERT INTO STOKPROV VALUES (1, 'DISCA', 'Distribuidora de Carnes S.A.'), (2, 'LAGRA', 'Lácteos La Granja'),
 (3, 'LICNA', 'Licorera Nacional S.A.'), (4, 'QUIPA', 'Químicos del Pacífico'), (5, 'ABAMA', 'Abarrotes Managua S.A.');

CREATE TABLE STOKMONE (id_mone int PRIMARY KEY, cod_mone varchar(10), desc_mone varchar(40), tasa float, referencia bit);
INSERT INTO STOKMONE VALUES (1, 'NIO', 'Córdoba', 1, 0), (2, 'USD', 'Dólar estadounidense', 36.6, 1);

CREATE TABLE STOKMOVI (id_movi int PRIMARY KEY, id_tmov int, consecutivo int, referencia varchar(50), fecha datetime,
 id_secc_o int, id_secc_d int, id_prov int, id_arti int, cantidad float, precio float, id_mone int, tasa float, id_oper int, pendiente bit);
INSERT INTO STOKMOVI VALUES
 (1, 1, 101, 'FAC-5501', '2024-11-04', 0, 1, 1, 1, 40, 310, 1, 1, 1, 0),
 (2, 1, 101, 'FAC-5501', '2024-11-04', 0, 1, 1, 2, 60, 105, 1, 1, 1, 0),
 (3, 1, 102, 'FAC-7720', '2024-11-10', 0, 1, 2, 3, 120, 36, 1, 1, 1, 0),
 (4, 1, 102, 'FAC-7720', '2024-11-10', 0, 1, 2, 4, 30, 145, 1, 1, 1, 0),
 (5, 1, 103, 'FAC-3310', '2024-11-20', 0, 1, 4, 11, 10, 85, 1, 1, 2, 0),
 (6, 1, 103, 'FAC-3310', '2024-11-20', 0, 1, 4, 12, 40, 40, 1, 1, 2, 0),
 (7, 1, 104, 'FAC-0931', '2024-12-02', 0, 4, 3, 7, 24, 410, 2, 36.6, 1, 0),
 (8, 1, 104, 'FAC-0931', '2024-12-02', 0, 4, 3, 8, 24, 372, 2, 36.6, 1, 0),
 (9, 3, 201, 'TR-201', '2024-12-05', 1, 2, 0, 1, 15, 310, 1, 1, 1, 0),
 (10, 3, 201, 'TR-201', '2024-12-05', 1, 2, 0, 2, 25, 105, 1, 1, 1, 0),
 (11, 7, 301, 'CONS-DIC', '2024-12-20', 2, 0, 0, 1, 10, 310, 1, 1, 2, 0),
 (12, 7, 301, 'CONS-DIC', '2024-12-20', 2, 0, 0, 2, 18, 105, 1, 1, 2, 0),
 (13, 12, 401, 'VENTAS-DIC', '2024-12-31', 4, 0, 0, 7, 9, 410, 1, 1, 1, 0),
 (14, 9, 501, 'INV-2024', '2024-12-31', 1, 1, 0, 3, 118, 36, 1, 1, 1, 0),
 (15, 1, 105, 'FAC-5688', '2025-01-08', 0, 1, 1, 1, 35, 330, 1, 1, 1, 0),
 (16, 1, 106, 'FAC-7801', '2025-01-15', 0, 1, 2, 3, 100, 38, 1, 1, 1, 0),
 (17, 1, 107, 'FAC-1044', '2025-02-03', 0, 4, 3, 7, 12, 425, 2, 36.6, 1, 0),
 (18, 1, 107, 'FAC-1044', '2025-02-03', 0, 4, 3, 9, 240, 17, 2, 36.6, 1, 0),
 (19, 1, 107, 'FAC-1044', '2025-02-03', 0, 4, 3, 10, 240, 19, 2, 36.6, 1, 0),
 (20, 3, 202, 'TR-202', '2025-02-05', 1, 3, 0, 3, 30, 38, 1, 1, 2, 0),
 (21, 1, 108, 'FAC-2210', '2025-02-10', 0, 1, 5, 5, 200, 31, 1, 1, 1, 0),
 (22, 1, 108, 'FAC-2210', '2025-02-10', 0, 1, 5, 6, 150, 27, 1, 1, 1, 0),
 (23, 3, 203, 'TR-203', '2025-02-11', 1, 3, 0, 6, 25, 27, 1, 1, 2, 0),
 (24, 4, 204, 'TR-204', '2025-02-12', 4, 5, 0, 9, 60, 17, 1, 1, 2, 0),
 (25, 4, 204, 'TR-204', '2025-02-12', 4, 5, 0, 10, 60, 19, 1, 1, 2, 0),
 (26, 7, 302, 'CONS-FEB', '2025-02-28', 2, 0, 0, 1, 12, 310, 1, 1, 2, 0),
 (27, 3, 205, 'TR-205', '2025-02-20', 1, 2, 0, 5, 60, 31, 1, 1, 2, 0),
 (28, 7, 302, 'CONS-FEB', '2025-02-28', 2, 0, 0, 5, 40, 31, 1, 1, 2, 0),
 (29, 12, 402, 'VENTAS-FEB', '2025-02-28', 4, 0, 0, 7, 6, 425, 1, 1, 1, 0),
 (30, 12, 402, 'VENTAS-FEB', '2025-02-28', 4, 0, 0, 9, 40, 17, 1, 1, 1, 0),
 (31, 7, 303, 'CONS-PAS', '2025-03-02', 3, 0, 0, 3, 20, 38, 1, 1, 2, 0),
 (32, 7, 303, 'CONS-PAS', '2025-03-02', 3, 0, 0, 6, 12, 27, 1, 1, 2, 0),
 (33, 5, 601, 'AJ-601', '2025-03-03', 0, 1, 0, 2, 2, 105, 1, 1, 1, 0),
 (34, 6, 602, 'AJ-602', '2025-03-04', 1, 0, 0, 4, 3, 145, 1, 1, 1, 0),
 (35, 10, 701, 'DES-701', '2025-03-05', 1, 1, 0, 1, 5, 330, 1, 1, 1, 0),
 (36, 13, 801, 'CC-801', '2025-03-06', 4, 4, 0, 8, 2, 372, 1, 1, 1, 0),
 (37, 14, 901, 'CUM-901', '2025-03-07', 1, 1, 0, 3, 12, 38, 1, 1, 1, 0),
 (38, 15, 1001, 'ELAB-1001', '2025-03-08', 3, 3, 0, 6, 5, 27, 1, 1, 2, 0),
 (39, 32, 1101, 'DEV-1101', '2025-03-09', 1, 0, 2, 4, 2, 145, 1, 1, 1, 0),
 (40, 12, 403, 'VENTAS-MAR', '2025-03-10', 5, 0, 0, 9, 12, 17, 1, 1, 1, 0),
 (41, 12, 403, 'VENTAS-MAR', '2025-03-10', 5, 0, 0, 10, 20, 19, 1, 1, 1, 0),
 (42, 2, 109, 'CSG-7722', '2025-03-11', 0, 1, 2, 4, 10, 150, 1, 1, 1, 1),
 (43, 9, 502, 'INV-MAR', '2025-03-12', 4, 4, 0, 7, 21, 425, 1, 1, 1, 0),
 (44, 3, 205, 'TR-205', '2025-02-20', 1, 2, 0, 1, 10, 330, 1, 1, 2, 0),
 (45, 3, 206, 'TR-206', '2024-11-25', 1, 6, 0, 12, 5, 40, 1, 1, 2, 0);

-- Helper views of the procedures below (not read by the code): articles and sections with their names,
-- and each movement line as it changes the stock of a section (+ destination, - origin).
CREATE VIEW VINV_Articulos AS
 SELECT a.id_arti, a.codigo, a.descripcion, a.activo, u.codigo AS unidad, f.id_fami, f.descripcion AS familia,
        g.id_grup, g.descripcion AS grupo
 FROM STOKARTI a JOIN STOKFAMI f ON f.id_fami = a.id_fami JOIN STOKGRUP g ON g.id_grup = f.id_grup
 LEFT JOIN STOKUNME u ON u.id_unme = a.id_unme_al;
CREATE VIEW VINV_Secciones AS
 SELECT s.id_secc, s.descripcion AS seccion, s.cuenta, s.eliminado, a.id_alma, a.descripcion AS almacen
 FROM STOKSECC s JOIN STOKALMA a ON a.id_alma = s.id_alma;
CREATE VIEW VINV_Movimientos AS
 SELECT m.id_movi, m.id_tmov, t.id_cmov, m.consecutivo, m.fecha, m.id_secc_d AS id_secc, m.id_arti, m.id_prov,
        m.cantidad, m.cantidad * m.precio AS valor, m.precio
 FROM STOKMOVI m JOIN STOKTMOV t ON t.id_tmov = m.id_tmov WHERE m.id_secc_d <> 0
 UNION ALL
 SELECT m.id_movi, m.id_tmov, t.id_cmov, m.consecutivo, m.fecha, m.id_secc_o, m.id_arti, m.id_prov,
        -m.cantidad, -m.cantidad * m.precio, m.precio
 FROM STOKMOVI m JOIN STOKTMOV t ON t.id_tmov = m.id_tmov WHERE m.id_secc_o <> 0;

GO

-- Lists (@Lista_*) are comma-separated ids, '' or NULL = all; code bounds '' or NULL = open.

CREATE PROCEDURE DSS_INV_GetEstado @IdDatosINV int, @InvEjercicio int AS
SELECT t.descripcion AS Movimiento,
 COUNT(DISTINCT CASE WHEN strftime('%m', m.fecha) = '01' THEN m.consecutivo END) AS Ene,
 COUNT(DISTINCT CASE WHEN strftime('%m', m.fecha) = '02' THEN m.consecutivo END) AS Feb,
 COUNT(DISTINCT CASE WHEN strftime('%m', m.fecha) = '03' THEN m.consecutivo END) AS Mar,
 COUNT(DISTINCT CASE WHEN strftime('%m', m.fecha) = '04' THEN m.consecutivo END) AS Abr,
 COUNT(DISTINCT CASE WHEN strftime('%m', m.fecha) = '05' THEN m.consecutivo END) AS May,
 COUNT(DISTINCT CASE WHEN strftime('%m', m.fecha) = '06' THEN m.consecutivo END) AS Jun,
 COUNT(DISTINCT CASE WHEN strftime('%m', m.fecha) = '07' THEN m.consecutivo END) AS Jul,
 COUNT(DISTINCT CASE WHEN strftime('%m', m.fecha) = '08' THEN m.consecutivo END) AS Ago,
 COUNT(DISTINCT CASE WHEN strftime('%m', m.fecha) = '09' THEN m.consecutivo END) AS Sep,
 COUNT(DISTINCT CASE WHEN strftime('%m', m.fecha) = '10' THEN m.consecutivo END) AS Oct,
 COUNT(DISTINCT CASE WHEN strftime('%m', m.fecha) = '11' THEN m.consecutivo END) AS Nov,
 COUNT(DISTINCT CASE WHEN strftime('%m', m.fecha) = '12' THEN m.consecutivo END) AS Dic,
 COUNT(DISTINCT m.consecutivo) AS Total
FROM STOKMOVI m JOIN STOKTMOV t ON t.id_tmov = m.id_tmov
WHERE CAST(strftime('%Y', m.fecha) AS int) = @InvEjercicio
GROUP BY t.id_tmov, t.descripcion ORDER BY t.id_tmov;
GO

CREATE PROCEDURE DSS_INV_GetInventario @id_alma int, @id_secc int, @Codigo_Desde varchar(50), @Codigo_Hasta varchar(50), @Fecha date, @Valorado bit AS
SELECT s.almacen, s.seccion, a.codigo, a.descripcion, a.unidad, SUM(mv.cantidad) AS existencia,
 ROUND(SUM(mv.valor) / SUM(mv.cantidad), 2) AS costo, ROUND(SUM(mv.valor), 2) AS valor
FROM VINV_Movimientos mv JOIN VINV_Articulos a ON a.id_arti = mv.id_arti JOIN VINV_Secciones s ON s.id_secc = mv.id_secc
WHERE mv.fecha <= date(@Fecha) AND IFNULL(@id_alma, 0) IN (0, s.id_alma) AND IFNULL(@id_secc, 0) IN (0, s.id_secc)
 AND (IFNULL(@Codigo_Desde, '') = '' OR a.codigo >= @Codigo_Desde) AND (IFNULL(@Codigo_Hasta, '') = '' OR a.codigo <= @Codigo_Hasta)
GROUP BY s.id_secc, a.id_arti HAVING SUM(mv.cantidad) <> 0 ORDER BY s.almacen, s.seccion, a.codigo;
GO

CREATE PROCEDURE DSS_INV_Consumos @id_alma int, @id_secc int, @FecIni date, @FecFin date, @Valorado bit, @Agrupado bit AS
SELECT a.codigo, a.descripcion, a.unidad, -SUM(mv.cantidad) AS cantidad, -ROUND(SUM(mv.valor), 2) AS importe
FROM VINV_Movimientos mv JOIN VINV_Articulos a ON a.id_arti = mv.id_arti JOIN VINV_Secciones s ON s.id_secc = mv.id_secc
WHERE mv.id_cmov IN (7, 12) AND mv.fecha BETWEEN date(@FecIni) AND date(@FecFin)
 AND IFNULL(@id_alma, 0) IN (0, s.id_alma) AND IFNULL(@id_secc, 0) IN (0, s.id_secc)
GROUP BY a.id_arti ORDER BY a.codigo;
GO

CREATE PROCEDURE WINV_Almacen_GetGrid @id_alma int, @Eliminado bit AS
SELECT id_alma, codigo, descripcion FROM STOKALMA
WHERE @id_alma IN (0, id_alma) AND (eliminado = 0 OR @Eliminado = 1) ORDER BY codigo;
GO

CREATE PROCEDURE WINV_Seccion_GetGrid @id_secc int, @Eliminado bit AS
SELECT s.id_secc, s.codigo, s.descripcion, a.descripcion AS almacen FROM STOKSECC s JOIN STOKALMA a ON a.id_alma = s.id_alma
WHERE @id_secc IN (0, s.id_secc) AND (s.eliminado = 0 OR @Eliminado = 1) ORDER BY a.codigo, s.codigo;
GO

-- The sections that carry a ledger: those with movements.
CREATE PROCEDURE WINV_Seccion_SubMayor_GetGrid @id_secc int, @Eliminado bit AS
SELECT s.id_secc, s.codigo, s.descripcion, s.cuenta, a.descripcion AS almacen FROM STOKSECC s JOIN STOKALMA a ON a.id_alma = s.id_alma
WHERE @id_secc IN (0, s.id_secc) AND (s.eliminado = 0 OR @Eliminado = 1)
 AND EXISTS (SELECT 1 FROM VINV_Movimientos mv WHERE mv.id_secc = s.id_secc) ORDER BY a.codigo, s.codigo;
GO

-- @Opcion 'codigo': articles whose code starts with @descripcion; otherwise whose description contains it.
CREATE PROCEDURE WINV_Articulo_GetGrid @descripcion varchar(100), @Opcion varchar(50), @Eliminado bit AS
SELECT codigo, descripcion, unidad, familia FROM VINV_Articulos
WHERE (activo = 1 OR @Eliminado = 1)
 AND (CASE WHEN @Opcion = 'codigo' THEN codigo LIKE IFNULL(@descripcion, '') || '%' ELSE descripcion LIKE '%' || IFNULL(@descripcion, '') || '%' END)
ORDER BY codigo;
GO

CREATE PROCEDURE WINV_Almacen_GetCombo AS
SELECT id_alma AS codigo, descripcion FROM STOKALMA WHERE eliminado = 0 ORDER BY codigo;
GO
CREATE PROCEDURE WINV_Seccion_GetCombo AS
SELECT id_secc AS codigo, descripcion FROM STOKSECC WHERE eliminado = 0 ORDER BY codigo;
GO
CREATE PROCEDURE WINV_ArtiCode_GetCombo AS
SELECT codigo, descripcion FROM STOKARTI WHERE activo = 1 ORDER BY codigo;
GO
CREATE PROCEDURE WINV_GrupoArticulo_GetCombo AS
SELECT id_grup AS id, codigo, descripcion FROM STOKGRUP ORDER BY codigo;
GO
CREATE PROCEDURE WINV_FamiliaArticulo_GetCombo AS
SELECT id_fami AS id, codigo, descripcion FROM STOKFAMI ORDER BY codigo;
GO
CREATE PROCEDURE WINV_TipoMovimiento_GetCombo AS
SELECT id_tmov AS codigo, descripcion FROM STOKTMOV ORDER BY id_tmov;
GO
-- The kinds the duplicate listing has a procedure for.
CREATE PROCEDURE WINV_TipoMovimiento_DLO_GetCombo AS
SELECT id_tmov AS codigo, descripcion FROM STOKTMOV WHERE id_cmov IN (1, 2, 3, 4, 5, 6, 9, 10, 11, 12, 13, 14, 15, 16, 32) ORDER BY id_tmov;
GO

CREATE PROCEDURE GetCodigoReferMone @p1 varchar(8000) OUTPUT AS
SET @p1 = (SELECT cod_mone FROM STOKMONE WHERE referencia = 1);
GO

-- Consumption (kinds 7 and 12) between the dates, by article / by section and article / by section and family.
CREATE PROCEDURE WINV_Consumos_Productos_RepInfo @comboad varchar(50), @comboah varchar(50), @almacen varchar(8000), @seccion varchar(8000), @finicio datetime, @ffinal datetime, @soloac bit, @resumengf bit AS
SELECT a.codigo, a.descripcion, a.unidad, -SUM(mv.cantidad) AS cantidad, ROUND(SUM(mv.valor) / SUM(mv.cantidad), 2) AS costo_promedio,
 -ROUND(SUM(mv.valor), 2) AS importe
FROM VINV_Movimientos mv JOIN VINV_Articulos a ON a.id_arti = mv.id_arti JOIN VINV_Secciones s ON s.id_secc = mv.id_secc
WHERE mv.id_cmov IN (7, 12) AND mv.fecha BETWEEN date(@finicio) AND date(@ffinal) AND (a.activo = 1 OR IFNULL(@soloac, 0) = 0)
 AND (IFNULL(@comboad, '') = '' OR a.codigo >= @comboad) AND (IFNULL(@comboah, '') = '' OR a.codigo <= @comboah)
 AND (IFNULL(@almacen, '') = '' OR ',' || @almacen || ',' LIKE '%,' || s.id_alma || ',%')
 AND (IFNULL(@seccion, '') = '' OR ',' || @seccion || ',' LIKE '%,' || s.id_secc || ',%')
GROUP BY a.id_arti ORDER BY a.codigo;
GO
CREATE PROCEDURE WINV_Consumos_Seccion_RepInfo @comboad varchar(50), @comboah varchar(50), @almacen varchar(8000), @seccion varchar(8000), @finicio datetime, @ffinal datetime, @soloac bit, @resumengf bit AS
SELECT s.almacen, s.seccion, a.codigo, a.descripcion, a.unidad, -SUM(mv.cantidad) AS cantidad, -ROUND(SUM(mv.valor), 2) AS importe
FROM VINV_Movimientos mv JOIN VINV_Articulos a ON a.id_arti = mv.id_arti JOIN VINV_Secciones s ON s.id_secc = mv.id_secc
WHERE mv.id_cmov IN (7, 12) AND mv.fecha BETWEEN date(@finicio) AND date(@ffinal) AND (a.activo = 1 OR IFNULL(@soloac, 0) = 0)
 AND (IFNULL(@comboad, '') = '' OR a.codigo >= @comboad) AND (IFNULL(@comboah, '') = '' OR a.codigo <= @comboah)
 AND (IFNULL(@almacen, '') = '' OR ',' || @almacen || ',' LIKE '%,' || s.id_alma || ',%')
 AND (IFNULL(@seccion, '') = '' OR ',' || @seccion || ',' LIKE '%,' || s.id_secc || ',%')
GROUP BY s.id_secc, a.id_arti ORDER BY s.almacen, s.seccion, a.codigo;
GO
CREATE PROCEDURE WINV_Consumos_Seccion_Res_RepInfo @comboad varchar(50), @comboah varchar(50), @almacen varchar(8000), @seccion varchar(8000), @finicio datetime, @ffinal datetime, @soloac bit, @resumengf bit AS
SELECT s.almacen, s.seccion, a.grupo, a.familia, -ROUND(SUM(mv.valor), 2) AS importe
FROM VINV_Movimientos mv JOIN VINV_Articulos a ON a.id_arti = mv.id_arti JOIN VINV_Secciones s ON s.id_secc = mv.id_secc
WHERE mv.id_cmov IN (7, 12) AND mv.fecha BETWEEN date(@finicio) AND date(@ffinal) AND (a.activo = 1 OR IFNULL(@soloac, 0) = 0)
 AND (IFNULL(@comboad, '') = '' OR a.codigo >= @comboad) AND (IFNULL(@comboah, '') = '' OR a.codigo <= @comboah)
 AND (IFNULL(@almacen, '') = '' OR ',' || @almacen || ',' LIKE '%,' || s.id_alma || ',%')
 AND (IFNULL(@seccion, '') = '' OR ',' || @seccion || ',' LIKE '%,' || s.id_secc || ',%')
GROUP BY s.id_secc, a.id_fami ORDER BY s.almacen, s.seccion, a.grupo, a.familia;
GO

-- Articles bought at more than one price up to @ffinal: @radio 0 one row per article, else every purchase.
CREATE PROCEDURE WINV_Diferencia_Precio_RepInfo @comboad varchar(50), @comboah varchar(50), @ffinal datetime, @radio tinyint AS
IF @radio = 0
SELECT a.codigo, a.descripcion, a.unidad, COUNT(*) AS compras, MIN(m.precio) AS precio_minimo, MAX(m.precio) AS precio_maximo,
 MAX(m.precio) - MIN(m.precio) AS diferencia
FROM STOKMOVI m JOIN STOKTMOV t ON t.id_tmov = m.id_tmov JOIN VINV_Articulos a ON a.id_arti = m.id_arti
WHERE t.id_cmov IN (1, 2) AND m.fecha <= date(@ffinal)
 AND (IFNULL(@comboad, '') = '' OR a.codigo >= @comboad) AND (IFNULL(@comboah, '') = '' OR a.codigo <= @comboah)
GROUP BY a.id_arti HAVING MIN(m.precio) <> MAX(m.precio) ORDER BY a.codigo;
ELSE
SELECT a.codigo, a.descripcion, m.fecha, m.consecutivo, m.referencia, p.siglas AS proveedor, m.cantidad, m.precio
FROM STOKMOVI m JOIN STOKTMOV t ON t.id_tmov = m.id_tmov JOIN VINV_Articulos a ON a.id_arti = m.id_arti
 LEFT JOIN STOKPROV p ON p.id_prov = m.id_prov
WHERE t.id_cmov IN (1, 2) AND m.fecha <= date(@ffinal)
 AND (IFNULL(@comboad, '') = '' OR a.codigo >= @comboad) AND (IFNULL(@comboah, '') = '' OR a.codigo <= @comboah)
 AND (SELECT COUNT(DISTINCT m2.precio) FROM STOKMOVI m2 JOIN STOKTMOV t2 ON t2.id_tmov = m2.id_tmov
      WHERE m2.id_arti = m.id_arti AND t2.id_cmov IN (1, 2) AND m2.fecha <= date(@ffinal)) > 1
ORDER BY a.codigo, m.fecha;
GO

-- The ledger of each section and article. Detail: every line between the dates (@Id_TMov 0 = every kind)
-- with the running balance; summary: entries, exits and stock up to @FHasta, only the active articles when @Activo.
CREATE PROCEDURE WINV_SubMayor_Detalle_RepInfo @Codigo_Desde varchar(50), @Codigo_Hasta varchar(50), @Lista_Almacen varchar(8000), @Lista_Seccion varchar(8000), @FDesde datetime, @FHasta datetime, @Id_TMov int, @IdTerminal int AS
SELECT s.almacen, s.seccion, a.codigo, a.descripcion, mv.fecha, t.descripcion AS operacion, mv.consecutivo,
 CASE WHEN mv.cantidad > 0 THEN mv.cantidad ELSE 0 END AS entrada, CASE WHEN mv.cantidad < 0 THEN -mv.cantidad ELSE 0 END AS salida,
 mv.precio AS costo,
 (SELECT SUM(x.cantidad) FROM VINV_Movimientos x WHERE x.id_secc = mv.id_secc AND x.id_arti = mv.id_arti
   AND (x.fecha < mv.fecha OR (x.fecha = mv.fecha AND x.id_movi <= mv.id_movi))) AS saldo
FROM VINV_Movimientos mv JOIN VINV_Articulos a ON a.id_arti = mv.id_arti JOIN VINV_Secciones s ON s.id_secc = mv.id_secc
 JOIN STOKTMOV t ON t.id_tmov = mv.id_tmov
WHERE mv.fecha BETWEEN date(@FDesde) AND date(@FHasta) AND IFNULL(@Id_TMov, 0) IN (0, mv.id_tmov)
 AND (IFNULL(@Codigo_Desde, '') = '' OR a.codigo >= @Codigo_Desde) AND (IFNULL(@Codigo_Hasta, '') = '' OR a.codigo <= @Codigo_Hasta)
 AND (IFNULL(@Lista_Almacen, '') = '' OR ',' || @Lista_Almacen || ',' LIKE '%,' || s.id_alma || ',%')
 AND (IFNULL(@Lista_Seccion, '') = '' OR ',' || @Lista_Seccion || ',' LIKE '%,' || s.id_secc || ',%')
ORDER BY s.almacen, s.seccion, a.codigo, mv.fecha, mv.id_movi;
GO
CREATE PROCEDURE WINV_SubMayor_Resumido_RepInfo @Codigo_Desde varchar(50), @Codigo_Hasta varchar(50), @Lista_Almacen varchar(8000), @Lista_Seccion varchar(8000), @FHasta datetime, @Activo bit AS
SELECT s.almacen, s.seccion, a.codigo, a.descripcion, a.unidad,
 SUM(CASE WHEN mv.cantidad > 0 THEN mv.cantidad ELSE 0 END) AS entradas, SUM(CASE WHEN mv.cantidad < 0 THEN -mv.cantidad ELSE 0 END) AS salidas,
 SUM(mv.cantidad) AS existencia, ROUND(SUM(mv.valor), 2) AS valor
FROM VINV_Movimientos mv JOIN VINV_Articulos a ON a.id_arti = mv.id_arti JOIN VINV_Secciones s ON s.id_secc = mv.id_secc
WHERE mv.fecha <= date(@FHasta) AND (a.activo = 1 OR IFNULL(@Activo, 0) = 0)
 AND (IFNULL(@Codigo_Desde, '') = '' OR a.codigo >= @Codigo_Desde) AND (IFNULL(@Codigo_Hasta, '') = '' OR a.codigo <= @Codigo_Hasta)
 AND (IFNULL(@Lista_Almacen, '') = '' OR ',' || @Lista_Almacen || ',' LIKE '%,' || s.id_alma || ',%')
 AND (IFNULL(@Lista_Seccion, '') = '' OR ',' || @Lista_Seccion || ',' LIKE '%,' || s.id_secc || ',%')
GROUP BY s.id_secc, a.id_arti ORDER BY s.almacen, s.seccion, a.codigo;
GO

-- Stock now by section and article. @Op_Articulos: 0 all, 1 the code range, 2 the one article.
-- @Op_ValoradoXCta: one row per section account; else the articles, valued when @OP_Valorado (or the
-- other valued options) is on. @Ordenado_Por: 0 code, 1 description, 2 group and family.
CREATE PROCEDURE WINV_Listado_Inventario_RepInfo @Lista_Almacen varchar(8000), @Lista_Seccion varchar(8000), @Lista_Grupo varchar(100), @Lista_Familia varchar(100), @Codigo_Desde varchar(50), @Codigo_Hasta varchar(50), @Codigo_Articulo varchar(50), @Op_Articulos int, @Op_Articulo_Existencia bit, @Op_Existencia_Teorica bit, @Op_Conteo_Articulo bit, @OP_Valorado bit, @Op_ValoradoXCta bit, @OP_Valorado_TodoContab bit, @Op_Valorador_Todo_Desglosado bit, @Ordenado_Por int AS
IF @Op_ValoradoXCta = 1
SELECT s.cuenta, s.almacen, s.seccion, ROUND(SUM(mv.valor), 2) AS valor
FROM VINV_Movimientos mv JOIN VINV_Articulos a ON a.id_arti = mv.id_arti JOIN VINV_Secciones s ON s.id_secc = mv.id_secc
WHERE (IFNULL(@Lista_Almacen, '') = '' OR ',' || @Lista_Almacen || ',' LIKE '%,' || s.id_alma || ',%')
 AND (IFNULL(@Lista_Seccion, '') = '' OR ',' || @Lista_Seccion || ',' LIKE '%,' || s.id_secc || ',%')
 AND (IFNULL(@Lista_Grupo, '') = '' OR ',' || @Lista_Grupo || ',' LIKE '%,' || a.id_grup || ',%')
 AND (IFNULL(@Lista_Familia, '') = '' OR ',' || @Lista_Familia || ',' LIKE '%,' || a.id_fami || ',%')
GROUP BY s.id_secc ORDER BY s.cuenta;
ELSE
SELECT s.almacen, s.seccion, a.grupo, a.familia, a.codigo, a.descripcion, a.unidad, SUM(mv.cantidad) AS existencia,
 CASE WHEN @OP_Valorado = 1 OR @OP_Valorado_TodoContab = 1 OR @Op_Valorador_Todo_Desglosado = 1 THEN ROUND(SUM(mv.valor) / SUM(mv.cantidad), 2) END AS costo,
 CASE WHEN @OP_Valorado = 1 OR @OP_Valorado_TodoContab = 1 OR @Op_Valorador_Todo_Desglosado = 1 THEN ROUND(SUM(mv.valor), 2) END AS valor
FROM VINV_Movimientos mv JOIN VINV_Articulos a ON a.id_arti = mv.id_arti JOIN VINV_Secciones s ON s.id_secc = mv.id_secc
WHERE (IFNULL(@Lista_Almacen, '') = '' OR ',' || @Lista_Almacen || ',' LIKE '%,' || s.id_alma || ',%')
 AND (IFNULL(@Lista_Seccion, '') = '' OR ',' || @Lista_Seccion || ',' LIKE '%,' || s.id_secc || ',%')
 AND (IFNULL(@Lista_Grupo, '') = '' OR ',' || @Lista_Grupo || ',' LIKE '%,' || a.id_grup || ',%')
 AND (IFNULL(@Lista_Familia, '') = '' OR ',' || @Lista_Familia || ',' LIKE '%,' || a.id_fami || ',%')
 AND (IFNULL(@Op_Articulos, 0) = 0 OR (@Op_Articulos = 2 AND a.codigo = @Codigo_Articulo)
      OR (@Op_Articulos = 1 AND (IFNULL(@Codigo_Desde, '') = '' OR a.codigo >= @Codigo_Desde) AND (IFNULL(@Codigo_Hasta, '') = '' OR a.codigo <= @Codigo_Hasta)))
GROUP BY s.id_secc, a.id_arti HAVING IFNULL(@Op_Articulo_Existencia, 0) = 0 OR SUM(mv.cantidad) > 0
ORDER BY s.almacen, s.seccion, CASE @Ordenado_Por WHEN 1 THEN a.descripcion WHEN 2 THEN a.grupo || a.familia || a.codigo ELSE a.codigo END;
GO

-- The duplicate of the operations of one kind: each procedure lists its kinds' lines through
-- WINV_Duplicado_Oper_Lineas (helper, not called by the code). @Id_Opc 1 = one row per document.
CREATE PROCEDURE WINV_Duplicado_Oper_Lineas @Tipo_Movimiento int, @Fecha_Desde datetime, @Fecha_Hasta datetime, @Origen_Almacen int, @Origen_Seccion int, @Destino_Almacen int, @Destino_Seccion int, @Consecutivo varchar(8000), @Referencia varchar(50), @Id_Articulo varchar(20), @Id_Opc int, @Clases varchar(20) AS
IF @Id_Opc = 1
SELECT t.descripcion AS operacion, m.consecutivo, m.referencia, m.fecha, so.seccion AS origen, sd.seccion AS destino,
 p.nombre_empresa AS proveedor, COUNT(*) AS lineas, ROUND(SUM(m.cantidad * m.precio), 2) AS importe
FROM STOKMOVI m JOIN STOKTMOV t ON t.id_tmov = m.id_tmov JOIN STOKARTI a ON a.id_arti = m.id_arti
 LEFT JOIN VINV_Secciones so ON so.id_secc = m.id_secc_o LEFT JOIN VINV_Secciones sd ON sd.id_secc = m.id_secc_d LEFT JOIN STOKPROV p ON p.id_prov = m.id_prov
WHERE ',' || @Clases || ',' LIKE '%,' || t.id_cmov || ',%' AND IFNULL(@Tipo_Movimiento, 0) IN (0, m.id_tmov)
 AND m.fecha BETWEEN date(@Fecha_Desde) AND date(@Fecha_Hasta)
 AND IFNULL(@Origen_Almacen, 0) IN (0, so.id_alma) AND IFNULL(@Origen_Seccion, 0) IN (0, m.id_secc_o)
 AND IFNULL(@Destino_Almacen, 0) IN (0, sd.id_alma) AND IFNULL(@Destino_Seccion, 0) IN (0, m.id_secc_d)
 AND (IFNULL(@Consecutivo, '') = '' OR ',' || @Consecutivo || ',' LIKE '%,' || m.consecutivo || ',%')
 AND (IFNULL(@Referencia, '') = '' OR m.referencia LIKE '%' || @Referencia || '%') AND IFNULL(@Id_Articulo, '0') IN ('0', a.codigo)
GROUP BY m.id_tmov, m.consecutivo ORDER BY m.fecha, m.consecutivo;
ELSE
SELECT t.descripcion AS operacion, m.consecutivo, m.referencia, m.fecha, so.seccion AS origen, sd.seccion AS destino,
 p.nombre_empresa AS proveedor, a.codigo, a.descripcion, m.cantidad, m.precio AS costo, ROUND(m.cantidad * m.precio, 2) AS importe
FROM STOKMOVI m JOIN STOKTMOV t ON t.id_tmov = m.id_tmov JOIN STOKARTI a ON a.id_arti = m.id_arti
 LEFT JOIN VINV_Secciones so ON so.id_secc = m.id_secc_o LEFT JOIN VINV_Secciones sd ON sd.id_secc = m.id_secc_d LEFT JOIN STOKPROV p ON p.id_prov = m.id_prov
WHERE ',' || @Clases || ',' LIKE '%,' || t.id_cmov || ',%' AND IFNULL(@Tipo_Movimiento, 0) IN (0, m.id_tmov)
 AND m.fecha BETWEEN date(@Fecha_Desde) AND date(@Fecha_Hasta)
 AND IFNULL(@Origen_Almacen, 0) IN (0, so.id_alma) AND IFNULL(@Origen_Seccion, 0) IN (0, m.id_secc_o)
 AND IFNULL(@Destino_Almacen, 0) IN (0, sd.id_alma) AND IFNULL(@Destino_Seccion, 0) IN (0, m.id_secc_d)
 AND (IFNULL(@Consecutivo, '') = '' OR ',' || @Consecutivo || ',' LIKE '%,' || m.consecutivo || ',%')
 AND (IFNULL(@Referencia, '') = '' OR m.referencia LIKE '%' || @Referencia || '%') AND IFNULL(@Id_Articulo, '0') IN ('0', a.codigo)
ORDER BY m.fecha, m.consecutivo, a.codigo;
GO
CREATE PROCEDURE WINV_Duplicado_Oper_Compras_RepInfo @Tipo_Movimiento int, @Fecha_Desde datetime, @Fecha_Hasta datetime, @Origen_Almacen int, @Origen_Seccion int, @Destino_Almacen int, @Destino_Seccion int, @Consecutivo varchar(8000), @Referencia varchar(50), @Id_Articulo varchar(20), @Id_Opc int AS
EXEC SEVEN_INV..WINV_Duplicado_Oper_Lineas @Tipo_Movimiento, @Fecha_Desde, @Fecha_Hasta, @Origen_Almacen, @Origen_Seccion, @Destino_Almacen, @Destino_Seccion, @Consecutivo, @Referencia, @Id_Articulo, @Id_Opc, '1,2';
GO
CREATE PROCEDURE WINV_Duplicado_Oper_Traslados_RepInfo @Tipo_Movimiento int, @Fecha_Desde datetime, @Fecha_Hasta datetime, @Origen_Almacen int, @Origen_Seccion int, @Destino_Almacen int, @Destino_Seccion int, @Consecutivo varchar(8000), @Referencia varchar(50), @Id_Articulo varchar(20), @Id_Opc int AS
EXEC SEVEN_INV..WINV_Duplicado_Oper_Lineas @Tipo_Movimiento, @Fecha_Desde, @Fecha_Hasta, @Origen_Almacen, @Origen_Seccion, @Destino_Almacen, @Destino_Seccion, @Consecutivo, @Referencia, @Id_Articulo, @Id_Opc, '3,4';
GO
CREATE PROCEDURE WINV_Duplicado_Oper_Ajustes_RepInfo @Tipo_Movimiento int, @Fecha_Desde datetime, @Fecha_Hasta datetime, @Origen_Almacen int, @Origen_Seccion int, @Destino_Almacen int, @Destino_Seccion int, @Consecutivo varchar(8000), @Referencia varchar(50), @Id_Articulo varchar(20), @Id_Opc int AS
EXEC SEVEN_INV..WINV_Duplicado_Oper_Lineas @Tipo_Movimiento, @Fecha_Desde, @Fecha_Hasta, @Origen_Almacen, @Origen_Seccion, @Destino_Almacen, @Destino_Seccion, @Consecutivo, @Referencia, @Id_Articulo, @Id_Opc, '5,6';
GO
CREATE PROCEDURE WINV_Duplicado_Oper_Inventario_RepInfo @Tipo_Movimiento int, @Fecha_Desde datetime, @Fecha_Hasta datetime, @Origen_Almacen int, @Origen_Seccion int, @Destino_Almacen int, @Destino_Seccion int, @Consecutivo varchar(8000), @Referencia varchar(50), @Id_Articulo varchar(20), @Id_Opc int AS
EXEC SEVEN_INV..WINV_Duplicado_Oper_Lineas @Tipo_Movimiento, @Fecha_Desde, @Fecha_Hasta, @Origen_Almacen, @Origen_Seccion, @Destino_Almacen, @Destino_Seccion, @Consecutivo, @Referencia, @Id_Articulo, @Id_Opc, '9';
GO
CREATE PROCEDURE WINV_Duplicado_Oper_Despiece_RepInfo @Tipo_Movimiento int, @Fecha_Desde datetime, @Fecha_Hasta datetime, @Origen_Almacen int, @Origen_Seccion int, @Destino_Almacen int, @Destino_Seccion int, @Consecutivo varchar(8000), @Referencia varchar(50), @Id_Articulo varchar(20), @Id_Opc int AS
EXEC SEVEN_INV..WINV_Duplicado_Oper_Lineas @Tipo_Movimiento, @Fecha_Desde, @Fecha_Hasta, @Origen_Almacen, @Origen_Seccion, @Destino_Almacen, @Destino_Seccion, @Consecutivo, @Referencia, @Id_Articulo, @Id_Opc, '10,11';
GO
CREATE PROCEDURE WINV_Duplicado_Oper_RebajaAuto_RepInfo @Tipo_Movimiento int, @Fecha_Desde datetime, @Fecha_Hasta datetime, @Origen_Almacen int, @Origen_Seccion int, @Destino_Almacen int, @Destino_Seccion int, @Consecutivo varchar(8000), @Referencia varchar(50), @Id_Articulo varchar(20), @Id_Opc int AS
EXEC SEVEN_INV..WINV_Duplicado_Oper_Lineas @Tipo_Movimiento, @Fecha_Desde, @Fecha_Hasta, @Origen_Almacen, @Origen_Seccion, @Destino_Almacen, @Destino_Seccion, @Consecutivo, @Referencia, @Id_Articulo, @Id_Opc, '12';
GO
CREATE PROCEDURE WINV_Duplicado_Oper_CambioCodigo_RepInfo @Tipo_Movimiento int, @Fecha_Desde datetime, @Fecha_Hasta datetime, @Origen_Almacen int, @Origen_Seccion int, @Destino_Almacen int, @Destino_Seccion int, @Consecutivo varchar(8000), @Referencia varchar(50), @Id_Articulo varchar(20), @Id_Opc int AS
EXEC SEVEN_INV..WINV_Duplicado_Oper_Lineas @Tipo_Movimiento, @Fecha_Desde, @Fecha_Hasta, @Origen_Almacen, @Origen_Seccion, @Destino_Almacen, @Destino_Seccion, @Consecutivo, @Referencia, @Id_Articulo, @Id_Opc, '13';
GO
CREATE PROCEDURE WINV_Duplicado_Oper_Cambio_UnMedida_RepInfo @Tipo_Movimiento int, @Fecha_Desde datetime, @Fecha_Hasta datetime, @Origen_Almacen int, @Origen_Seccion int, @Destino_Almacen int, @Destino_Seccion int, @Consecutivo varchar(8000), @Referencia varchar(50), @Id_Articulo varchar(20), @Id_Opc int AS
EXEC SEVEN_INV..WINV_Duplicado_Oper_Lineas @Tipo_Movimiento, @Fecha_Desde, @Fecha_Hasta, @Origen_Almacen, @Origen_Seccion, @Destino_Almacen, @Destino_Seccion, @Consecutivo, @Referencia, @Id_Articulo, @Id_Opc, '14';
GO
CREATE PROCEDURE WINV_Duplicado_Oper_Elaboraciones_RepInfo @Tipo_Movimiento int, @Fecha_Desde datetime, @Fecha_Hasta datetime, @Origen_Almacen int, @Origen_Seccion int, @Destino_Almacen int, @Destino_Seccion int, @Consecutivo varchar(8000), @Referencia varchar(50), @Id_Articulo varchar(20), @Id_Opc int AS
EXEC SEVEN_INV..WINV_Duplicado_Oper_Lineas @Tipo_Movimiento, @Fecha_Desde, @Fecha_Hasta, @Origen_Almacen, @Origen_Seccion, @Destino_Almacen, @Destino_Seccion, @Consecutivo, @Referencia, @Id_Articulo, @Id_Opc, '15,16';
GO
CREATE PROCEDURE WINV_Duplicado_Oper_Devolucion_RepInfo @Tipo_Movimiento int, @Fecha_Desde datetime, @Fecha_Hasta datetime, @Origen_Almacen int, @Origen_Seccion int, @Destino_Almacen int, @Destino_Seccion int, @Consecutivo varchar(8000), @Referencia varchar(50), @Id_Articulo varchar(20), @Id_Opc int AS
EXEC SEVEN_INV..WINV_Duplicado_Oper_Lineas @Tipo_Movimiento, @Fecha_Desde, @Fecha_Hasta, @Origen_Almacen, @Origen_Seccion, @Destino_Almacen, @Destino_Seccion, @Consecutivo, @Referencia, @Id_Articulo, @Id_Opc, '32';
GO

-- Articles of the sections not consumed since @Fecha_Desde. @Tipo_Seleccion: 0 all, 1 the code range,
-- 2 the one article; @Op_Articulo_Existencia: only those with stock.
CREATE PROCEDURE WINV_ProductosNoConsumidos_RepInfo @Lista_Seccion varchar(500), @Lista_Grupo varchar(100), @Lista_Familia varchar(100), @Codigo_Desde varchar(50), @Codigo_Hasta varchar(50), @Codigo_Articulo varchar(50), @Tipo_Seleccion int, @Op_Articulo_Existencia bit, @Fecha_Desde datetime AS
SELECT s.almacen, s.seccion, a.codigo, a.descripcion, a.unidad, SUM(mv.cantidad) AS existencia,
 MAX(CASE WHEN mv.id_cmov IN (7, 12) THEN mv.fecha END) AS ultimo_consumo, r.fecha_ultima_cmp AS ultima_compra
FROM VINV_Movimientos mv JOIN VINV_Articulos a ON a.id_arti = mv.id_arti JOIN VINV_Secciones s ON s.id_secc = mv.id_secc
 JOIN STOKARTI r ON r.id_arti = mv.id_arti
WHERE (IFNULL(@Lista_Seccion, '') = '' OR ',' || @Lista_Seccion || ',' LIKE '%,' || s.id_secc || ',%')
 AND (IFNULL(@Lista_Grupo, '') = '' OR ',' || @Lista_Grupo || ',' LIKE '%,' || a.id_grup || ',%')
 AND (IFNULL(@Lista_Familia, '') = '' OR ',' || @Lista_Familia || ',' LIKE '%,' || a.id_fami || ',%')
 AND (IFNULL(@Tipo_Seleccion, 0) = 0 OR (@Tipo_Seleccion = 2 AND a.codigo = @Codigo_Articulo)
      OR (@Tipo_Seleccion = 1 AND (IFNULL(@Codigo_Desde, '') = '' OR a.codigo >= @Codigo_Desde) AND (IFNULL(@Codigo_Hasta, '') = '' OR a.codigo <= @Codigo_Hasta)))
GROUP BY s.id_secc, a.id_arti
HAVING SUM(CASE WHEN mv.id_cmov IN (7, 12) AND mv.fecha >= date(@Fecha_Desde) THEN 1 ELSE 0 END) = 0
 AND (IFNULL(@Op_Articulo_Existencia, 0) = 0 OR SUM(mv.cantidad) > 0)
ORDER BY s.almacen, s.seccion, a.codigo;
GO

-- Articles short of stock in the warehouses and sections: @Tipo_Seleccion 0 below the minimum (need up to
-- the minimum), else below the maximum (need up to the maximum). @Ordenado_Por: 0 code, 1 description, 2 need.
CREATE PROCEDURE WINV_Articulo_BajoMinimo_RepInfo @Lista_Almacen varchar(1000), @Lista_Seccion varchar(1000), @Tipo_Seleccion int, @Ordenado_Por int AS
SELECT a.codigo, a.descripcion, a.unidad, IFNULL(e.existencia, 0) AS existencia, r.stock_minimo, r.stock_maximo,
 (CASE WHEN IFNULL(@Tipo_Seleccion, 0) = 0 THEN r.stock_minimo ELSE r.stock_maximo END) - IFNULL(e.existencia, 0) AS necesidad,
 r.ult_precio_cmp, (SELECT p.siglas FROM STOKMOVI m JOIN STOKPROV p ON p.id_prov = m.id_prov WHERE m.id_arti = a.id_arti ORDER BY m.fecha DESC LIMIT 1) AS ultimo_proveedor
FROM VINV_Articulos a JOIN STOKARTI r ON r.id_arti = a.id_arti
 LEFT JOIN (SELECT mv.id_arti, SUM(mv.cantidad) AS existencia FROM VINV_Movimientos mv JOIN VINV_Secciones s ON s.id_secc = mv.id_secc
            WHERE (IFNULL(@Lista_Almacen, '') = '' OR ',' || @Lista_Almacen || ',' LIKE '%,' || s.id_alma || ',%')
             AND (IFNULL(@Lista_Seccion, '') = '' OR ',' || @Lista_Seccion || ',' LIKE '%,' || s.id_secc || ',%')
            GROUP BY mv.id_arti) e ON e.id_arti = a.id_arti
WHERE a.activo = 1 AND IFNULL(e.existencia, 0) < CASE WHEN IFNULL(@Tipo_Seleccion, 0) = 0 THEN r.stock_minimo ELSE r.stock_maximo END
ORDER BY CASE @Ordenado_Por WHEN 1 THEN a.descripcion WHEN 2 THEN -((CASE WHEN IFNULL(@Tipo_Seleccion, 0) = 0 THEN r.stock_minimo ELSE r.stock_maximo END) - IFNULL(e.existencia, 0)) ELSE a.codigo END;
GO

-- The operations of the day @Fecha_Hasta and of its month up to that day, by kind, touching the
-- warehouses and sections (as origin or destination); without a date, the inventory's day.
CREATE PROCEDURE WINV_ResumenDiario_Operacion_RepInfo @Lista_Almacen varchar(1000), @Lista_Seccion varchar(1000), @Fecha_Hasta datetime AS
SET @Fecha_Hasta = IFNULL(@Fecha_Hasta, (SELECT fecha_dia FROM STOKTABL));
SELECT t.descripcion AS operacion,
 COUNT(DISTINCT CASE WHEN m.fecha = date(@Fecha_Hasta) THEN m.consecutivo END) AS documentos_dia,
 ROUND(SUM(CASE WHEN m.fecha = date(@Fecha_Hasta) THEN m.cantidad * m.precio ELSE 0 END), 2) AS importe_dia,
 COUNT(DISTINCT m.consecutivo) AS documentos_mes, ROUND(SUM(m.cantidad * m.precio), 2) AS importe_mes
FROM STOKMOVI m JOIN STOKTMOV t ON t.id_tmov = m.id_tmov
 LEFT JOIN VINV_Secciones so ON so.id_secc = m.id_secc_o LEFT JOIN VINV_Secciones sd ON sd.id_secc = m.id_secc_d
WHERE m.fecha BETWEEN date(@Fecha_Hasta, 'start of month') AND date(@Fecha_Hasta)
 AND (IFNULL(@Lista_Almacen, '') = '' OR ',' || @Lista_Almacen || ',' LIKE '%,' || so.id_alma || ',%' OR ',' || @Lista_Almacen || ',' LIKE '%,' || sd.id_alma || ',%')
 AND (IFNULL(@Lista_Seccion, '') = '' OR ',' || @Lista_Seccion || ',' LIKE '%,' || m.id_secc_o || ',%' OR ',' || @Lista_Seccion || ',' LIKE '%,' || m.id_secc_d || ',%')
GROUP BY t.id_tmov ORDER BY t.id_tmov;
GO

-- Each section's inventory account: value at the start, entries, exits and value at the end of the dates.
CREATE PROCEDURE WINV_Cuadre_Diario_RepInfo @Lista_Almacen varchar(8000), @Lista_Seccion varchar(8000), @Fecha_Desde datetime, @Fecha_Hasta datetime AS
SELECT s.cuenta, s.almacen, s.seccion,
 ROUND(SUM(CASE WHEN mv.fecha < date(@Fecha_Desde) THEN mv.valor ELSE 0 END), 2) AS saldo_inicial,
 ROUND(SUM(CASE WHEN mv.fecha >= date(@Fecha_Desde) AND mv.valor > 0 THEN mv.valor ELSE 0 END), 2) AS entradas,
 ROUND(SUM(CASE WHEN mv.fecha >= date(@Fecha_Desde) AND mv.valor < 0 THEN -mv.valor ELSE 0 END), 2) AS salidas,
 ROUND(SUM(mv.valor), 2) AS saldo_final
FROM VINV_Movimientos mv JOIN VINV_Secciones s ON s.id_secc = mv.id_secc
WHERE mv.fecha <= date(@Fecha_Hasta)
 AND (IFNULL(@Lista_Almacen, '') = '' OR ',' || @Lista_Almacen || ',' LIKE '%,' || s.id_alma || ',%')
 AND (IFNULL(@Lista_Seccion, '') = '' OR ',' || @Lista_Seccion || ',' LIKE '%,' || s.id_secc || ',%')
GROUP BY s.id_secc ORDER BY s.cuenta;
GO

-- Inventory and consumption of each article between the dates: stock at the start, entries, consumption
-- (kinds 7 and 12), other exits and stock at the end, with the value consumed.
CREATE PROCEDURE WINV_Hist_Resumen_Inventario_RepInfo @Codigo_Desde varchar(50), @Codigo_Hasta varchar(50), @Lista_Almacen varchar(8000), @Lista_Seccion varchar(8000), @Fecha_Desde datetime, @Fecha_Hasta datetime AS
SELECT a.codigo, a.descripcion, a.unidad,
 SUM(CASE WHEN mv.fecha < date(@Fecha_Desde) THEN mv.cantidad ELSE 0 END) AS inventario_inicial,
 SUM(CASE WHEN mv.fecha >= date(@Fecha_Desde) AND mv.cantidad > 0 THEN mv.cantidad ELSE 0 END) AS entradas,
 SUM(CASE WHEN mv.fecha >= date(@Fecha_Desde) AND mv.id_cmov IN (7, 12) THEN -mv.cantidad ELSE 0 END) AS consumos,
 SUM(CASE WHEN mv.fecha >= date(@Fecha_Desde) AND mv.cantidad < 0 AND mv.id_cmov NOT IN (7, 12) THEN -mv.cantidad ELSE 0 END) AS otras_salidas,
 SUM(mv.cantidad) AS inventario_final,
 ROUND(SUM(CASE WHEN mv.fecha >= date(@Fecha_Desde) AND mv.id_cmov IN (7, 12) THEN -mv.valor ELSE 0 END), 2) AS valor_consumo
FROM VINV_Movimientos mv JOIN VINV_Articulos a ON a.id_arti = mv.id_arti JOIN VINV_Secciones s ON s.id_secc = mv.id_secc
WHERE mv.fecha <= date(@Fecha_Hasta)
 AND (IFNULL(@Codigo_Desde, '') = '' OR a.codigo >= @Codigo_Desde) AND (IFNULL(@Codigo_Hasta, '') = '' OR a.codigo <= @Codigo_Hasta)
 AND (IFNULL(@Lista_Almacen, '') = '' OR ',' || @Lista_Almacen || ',' LIKE '%,' || s.id_alma || ',%')
 AND (IFNULL(@Lista_Seccion, '') = '' OR ',' || @Lista_Seccion || ',' LIKE '%,' || s.id_secc || ',%')
GROUP BY a.id_arti ORDER BY a.codigo;
GO

-- Purchases (kinds 1 and 2, less returns, kind 32) of each supplier between the dates, from @importe up,
-- also in the reference currency.
CREATE PROCEDURE WINV_Hist_Resumen_Compras_RepInfo @Lista_Proveedores varchar(8000), @Fecha_Desde datetime, @Fecha_Hasta datetime, @importe float AS
SELECT p.siglas, p.nombre_empresa AS proveedor, COUNT(DISTINCT CASE WHEN t.id_cmov IN (1, 2) THEN m.consecutivo END) AS compras,
 ROUND(SUM(CASE WHEN t.id_cmov = 32 THEN -1 ELSE 1 END * m.cantidad * m.precio), 2) AS importe,
 (SELECT cod_mone FROM STOKMONE WHERE referencia = 1) AS moneda_referencia,
 ROUND(SUM(CASE WHEN t.id_cmov = 32 THEN -1 ELSE 1 END * m.cantidad * m.precio) / (SELECT tasa FROM STOKMONE WHERE referencia = 1), 2) AS importe_referencia
FROM STOKMOVI m JOIN STOKTMOV t ON t.id_tmov = m.id_tmov JOIN STOKPROV p ON p.id_prov = m.id_prov
WHERE t.id_cmov IN (1, 2, 32) AND m.fecha BETWEEN date(@Fecha_Desde) AND date(@Fecha_Hasta)
 AND (IFNULL(@Lista_Proveedores, '') = '' OR ',' || @Lista_Proveedores || ',' LIKE '%,' || p.id_prov || ',%')
GROUP BY p.id_prov HAVING SUM(CASE WHEN t.id_cmov = 32 THEN -1 ELSE 1 END * m.cantidad * m.precio) >= IFNULL(@importe, 0)
ORDER BY importe DESC;
GO

-- Movements of each section and article between the dates. @Tipo_Operacion: 0 all, 1 entries, 2 exits;
-- returns to suppliers (kind 32) only with @Reversiones. @OrderBy: 0 code, 1 description, 2 amount.
CREATE PROCEDURE WINV_Hist_Resumen_Seccion_RepInfo @Lista_Almacen varchar(8000), @Lista_Seccion varchar(8000), @Lista_Grupo varchar(200), @Lista_Familia varchar(200), @Codigo_Desde varchar(100), @Codigo_Hasta varchar(100), @Codigo_Articulo varchar(100), @Op_Articulos int, @Fecha_Desde datetime, @Fecha_Hasta datetime, @Tipo_Operacion int, @Reversiones bit, @OrderBy int AS
SELECT s.almacen, s.seccion, a.codigo, a.descripcion, a.unidad, SUM(mv.cantidad) AS cantidad, ROUND(SUM(mv.valor), 2) AS importe
FROM VINV_Movimientos mv JOIN VINV_Articulos a ON a.id_arti = mv.id_arti JOIN VINV_Secciones s ON s.id_secc = mv.id_secc
WHERE mv.fecha BETWEEN date(@Fecha_Desde) AND date(@Fecha_Hasta)
 AND (IFNULL(@Tipo_Operacion, 0) = 0 OR (@Tipo_Operacion = 1 AND mv.cantidad > 0) OR (@Tipo_Operacion = 2 AND mv.cantidad < 0))
 AND (mv.id_cmov <> 32 OR @Reversiones = 1)
 AND (IFNULL(@Lista_Almacen, '') = '' OR ',' || @Lista_Almacen || ',' LIKE '%,' || s.id_alma || ',%')
 AND (IFNULL(@Lista_Seccion, '') = '' OR ',' || @Lista_Seccion || ',' LIKE '%,' || s.id_secc || ',%')
 AND (IFNULL(@Lista_Grupo, '') = '' OR ',' || @Lista_Grupo || ',' LIKE '%,' || a.id_grup || ',%')
 AND (IFNULL(@Lista_Familia, '') = '' OR ',' || @Lista_Familia || ',' LIKE '%,' || a.id_fami || ',%')
 AND (IFNULL(@Op_Articulos, 0) = 0 OR (@Op_Articulos = 2 AND a.codigo = @Codigo_Articulo)
      OR (@Op_Articulos = 1 AND (IFNULL(@Codigo_Desde, '') = '' OR a.codigo >= @Codigo_Desde) AND (IFNULL(@Codigo_Hasta, '') = '' OR a.codigo <= @Codigo_Hasta)))
GROUP BY s.id_secc, a.id_arti
ORDER BY s.almacen, s.seccion, CASE @OrderBy WHEN 1 THEN a.descripcion WHEN 2 THEN -ABS(SUM(mv.valor)) ELSE a.codigo END;
GO

-- Articles by supplier (the supplier of their purchases between the dates) with their stock in the
-- warehouses and sections. @Tipo_Operacion: 0 by supplier and article, 1 one row per supplier,
-- 2 by supplier and article comparing purchases with consumption.
CREATE PROCEDURE WINV_Hist_Resumen_Proveedor_RepInfo @Lista_Almacen varchar(8000), @Lista_Seccion varchar(8000), @Lista_Proveedor varchar(8000), @Lista_Grupo varchar(200), @Lista_Familia varchar(200), @Codigo_Desde varchar(100), @Codigo_Hasta varchar(100), @Codigo_Articulo varchar(100), @Op_Articulos int, @Fecha_Desde datetime, @Fecha_Hasta datetime, @Tipo_Operacion int AS
IF @Tipo_Operacion = 1
SELECT p.siglas, p.nombre_empresa AS proveedor, COUNT(DISTINCT c.id_arti) AS articulos, ROUND(SUM(c.importe), 2) AS importe_comprado
FROM (SELECT m.id_prov, m.id_arti, SUM(m.cantidad * m.precio) AS importe FROM STOKMOVI m JOIN STOKTMOV t ON t.id_tmov = m.id_tmov JOIN VINV_Articulos a ON a.id_arti = m.id_arti
      WHERE t.id_cmov IN (1, 2) AND m.fecha BETWEEN date(@Fecha_Desde) AND date(@Fecha_Hasta)
       AND (IFNULL(@Lista_Grupo, '') = '' OR ',' || @Lista_Grupo || ',' LIKE '%,' || a.id_grup || ',%')
       AND (IFNULL(@Lista_Familia, '') = '' OR ',' || @Lista_Familia || ',' LIKE '%,' || a.id_fami || ',%')
       AND (IFNULL(@Op_Articulos, 0) = 0 OR (@Op_Articulos = 2 AND a.codigo = @Codigo_Articulo)
            OR (@Op_Articulos = 1 AND (IFNULL(@Codigo_Desde, '') = '' OR a.codigo >= @Codigo_Desde) AND (IFNULL(@Codigo_Hasta, '') = '' OR a.codigo <= @Codigo_Hasta)))
      GROUP BY m.id_prov, m.id_arti) c JOIN STOKPROV p ON p.id_prov = c.id_prov
WHERE IFNULL(@Lista_Proveedor, '') = '' OR ',' || @Lista_Proveedor || ',' LIKE '%,' || p.id_prov || ',%'
GROUP BY p.id_prov ORDER BY p.siglas;
ELSE
SELECT p.siglas, a.codigo, a.descripcion, a.unidad, c.comprado, ROUND(c.importe, 2) AS importe_comprado,
 CASE WHEN @Tipo_Operacion = 2 THEN (SELECT -IFNULL(SUM(mv.cantidad), 0) FROM VINV_Movimientos mv WHERE mv.id_arti = a.id_arti AND mv.id_cmov IN (7, 12)
   AND mv.fecha BETWEEN date(@Fecha_Desde) AND date(@Fecha_Hasta)) END AS consumido,
 (SELECT IFNULL(SUM(mv.cantidad), 0) FROM VINV_Movimientos mv JOIN VINV_Secciones s ON s.id_secc = mv.id_secc WHERE mv.id_arti = a.id_arti AND mv.fecha <= date(@Fecha_Hasta)
   AND (IFNULL(@Lista_Almacen, '') = '' OR ',' || @Lista_Almacen || ',' LIKE '%,' || s.id_alma || ',%')
   AND (IFNULL(@Lista_Seccion, '') = '' OR ',' || @Lista_Seccion || ',' LIKE '%,' || s.id_secc || ',%')) AS existencia
FROM (SELECT m.id_prov, m.id_arti, SUM(m.cantidad) AS comprado, SUM(m.cantidad * m.precio) AS importe FROM STOKMOVI m JOIN STOKTMOV t ON t.id_tmov = m.id_tmov
      WHERE t.id_cmov IN (1, 2) AND m.fecha BETWEEN date(@Fecha_Desde) AND date(@Fecha_Hasta) GROUP BY m.id_prov, m.id_arti) c
 JOIN STOKPROV p ON p.id_prov = c.id_prov JOIN VINV_Articulos a ON a.id_arti = c.id_arti
WHERE (IFNULL(@Lista_Proveedor, '') = '' OR ',' || @Lista_Proveedor || ',' LIKE '%,' || p.id_prov || ',%')
 AND (IFNULL(@Lista_Grupo, '') = '' OR ',' || @Lista_Grupo || ',' LIKE '%,' || a.id_grup || ',%')
 AND (IFNULL(@Lista_Familia, '') = '' OR ',' || @Lista_Familia || ',' LIKE '%,' || a.id_fami || ',%')
 AND (IFNULL(@Op_Articulos, 0) = 0 OR (@Op_Articulos = 2 AND a.codigo = @Codigo_Articulo)
      OR (@Op_Articulos = 1 AND (IFNULL(@Codigo_Desde, '') = '' OR a.codigo >= @Codigo_Desde) AND (IFNULL(@Codigo_Hasta, '') = '' OR a.codigo <= @Codigo_Hasta)))
ORDER BY p.siglas, a.codigo;
GO

-- The suppliers' statement: their purchases and returns between the dates, in the document's currency
-- too. @OrdenadoPor: 0 every line by supplier and date, 1 consolidated by supplier and article.
CREATE PROCEDURE WINV_Hist_Extracto_Proveedor_RepInfo @Lista_Proveedor varchar(8000), @Codigo_Desde varchar(100), @Codigo_Hasta varchar(100), @Fecha_Desde datetime, @Fecha_Hasta datetime, @OrdenadoPor int AS
IF @OrdenadoPor = 1
SELECT p.siglas, a.codigo, a.descripcion, SUM(CASE WHEN t.id_cmov = 32 THEN -m.cantidad ELSE m.cantidad END) AS cantidad,
 ROUND(SUM(CASE WHEN t.id_cmov = 32 THEN -1 ELSE 1 END * m.cantidad * m.precio), 2) AS importe,
 ROUND(SUM(m.cantidad * m.precio) / SUM(m.cantidad), 2) AS precio_medio
FROM STOKMOVI m JOIN STOKTMOV t ON t.id_tmov = m.id_tmov JOIN STOKPROV p ON p.id_prov = m.id_prov JOIN STOKARTI a ON a.id_arti = m.id_arti
WHERE t.id_cmov IN (1, 2, 32) AND m.fecha BETWEEN date(@Fecha_Desde) AND date(@Fecha_Hasta)
 AND (IFNULL(@Lista_Proveedor, '') = '' OR ',' || @Lista_Proveedor || ',' LIKE '%,' || p.id_prov || ',%')
 AND (IFNULL(@Codigo_Desde, '') = '' OR a.codigo >= @Codigo_Desde) AND (IFNULL(@Codigo_Hasta, '') = '' OR a.codigo <= @Codigo_Hasta)
GROUP BY p.id_prov, a.id_arti ORDER BY p.siglas, a.codigo;
ELSE
SELECT p.siglas, m.fecha, t.descripcion AS operacion, m.consecutivo, m.referencia, a.codigo, a.descripcion,
 CASE WHEN t.id_cmov = 32 THEN -m.cantidad ELSE m.cantidad END AS cantidad, m.precio,
 ROUND(CASE WHEN t.id_cmov = 32 THEN -1 ELSE 1 END * m.cantidad * m.precio, 2) AS importe, o.cod_mone AS moneda,
 ROUND(CASE WHEN t.id_cmov = 32 THEN -1 ELSE 1 END * m.cantidad * m.precio / m.tasa, 2) AS importe_moneda
FROM STOKMOVI m JOIN STOKTMOV t ON t.id_tmov = m.id_tmov JOIN STOKPROV p ON p.id_prov = m.id_prov JOIN STOKARTI a ON a.id_arti = m.id_arti
 LEFT JOIN STOKMONE o ON o.id_mone = m.id_mone
WHERE t.id_cmov IN (1, 2, 32) AND m.fecha BETWEEN date(@Fecha_Desde) AND date(@Fecha_Hasta)
 AND (IFNULL(@Lista_Proveedor, '') = '' OR ',' || @Lista_Proveedor || ',' LIKE '%,' || p.id_prov || ',%')
 AND (IFNULL(@Codigo_Desde, '') = '' OR a.codigo >= @Codigo_Desde) AND (IFNULL(@Codigo_Hasta, '') = '' OR a.codigo <= @Codigo_Hasta)
ORDER BY p.siglas, m.fecha, m.consecutivo;
GO

-- The document numbers of each kind (@Tipo_Operacion: id_tmov, 0 all) between the dates in the
-- warehouses and sections, with their operator; @Pendientes: only pending ones; @Operador 1: one row
-- per operator and kind.
CREATE PROCEDURE WINV_Hist_Resumen_Consecutivos_RepInfo @Lista_Almacen varchar(8000), @Lista_Seccion varchar(8000), @Fecha_Desde datetime, @Fecha_Hasta datetime, @Tipo_Operacion int, @Pendientes bit, @Operador int AS
IF @Operador = 1
SELECT IFNULL(o.nombre, m.id_oper) AS operador, t.descripcion AS operacion, COUNT(DISTINCT m.consecutivo) AS documentos,
 MIN(m.consecutivo) AS desde, MAX(m.consecutivo) AS hasta
FROM STOKMOVI m JOIN STOKTMOV t ON t.id_tmov = m.id_tmov LEFT JOIN IHSecurity..Operador o ON o.id_oper = m.id_oper
 LEFT JOIN VINV_Secciones so ON so.id_secc = m.id_secc_o LEFT JOIN VINV_Secciones sd ON sd.id_secc = m.id_secc_d
WHERE m.fecha BETWEEN date(@Fecha_Desde) AND date(@Fecha_Hasta) AND IFNULL(@Tipo_Operacion, 0) IN (0, m.id_tmov) AND (m.pendiente = 1 OR IFNULL(@Pendientes, 0) = 0)
 AND (IFNULL(@Lista_Almacen, '') = '' OR ',' || @Lista_Almacen || ',' LIKE '%,' || so.id_alma || ',%' OR ',' || @Lista_Almacen || ',' LIKE '%,' || sd.id_alma || ',%')
 AND (IFNULL(@Lista_Seccion, '') = '' OR ',' || @Lista_Seccion || ',' LIKE '%,' || m.id_secc_o || ',%' OR ',' || @Lista_Seccion || ',' LIKE '%,' || m.id_secc_d || ',%')
GROUP BY m.id_oper, t.id_tmov ORDER BY operador, t.id_tmov;
ELSE
SELECT t.descripcion AS operacion, m.consecutivo, m.fecha, m.referencia, so.seccion AS origen, sd.seccion AS destino,
 COUNT(*) AS lineas, ROUND(SUM(m.cantidad * m.precio), 2) AS importe, IFNULL(o.nombre, m.id_oper) AS operador, m.pendiente
FROM STOKMOVI m JOIN STOKTMOV t ON t.id_tmov = m.id_tmov LEFT JOIN IHSecurity..Operador o ON o.id_oper = m.id_oper
 LEFT JOIN VINV_Secciones so ON so.id_secc = m.id_secc_o LEFT JOIN VINV_Secciones sd ON sd.id_secc = m.id_secc_d
WHERE m.fecha BETWEEN date(@Fecha_Desde) AND date(@Fecha_Hasta) AND IFNULL(@Tipo_Operacion, 0) IN (0, m.id_tmov) AND (m.pendiente = 1 OR IFNULL(@Pendientes, 0) = 0)
 AND (IFNULL(@Lista_Almacen, '') = '' OR ',' || @Lista_Almacen || ',' LIKE '%,' || so.id_alma || ',%' OR ',' || @Lista_Almacen || ',' LIKE '%,' || sd.id_alma || ',%')
 AND (IFNULL(@Lista_Seccion, '') = '' OR ',' || @Lista_Seccion || ',' LIKE '%,' || m.id_secc_o || ',%' OR ',' || @Lista_Seccion || ',' LIKE '%,' || m.id_secc_d || ',%')
GROUP BY t.id_tmov, m.consecutivo ORDER BY t.id_tmov, m.consecutivo;
GO
