-- Stand-in for the inventory database of the data set "Inventario almacén playa" (CONEXION_INV), the second
-- INV data set: the schema of SEVEN_INV.sql (repeated here, as the stand-in builds each catalog from its own
-- file) with other rows. Its procedures run SEVEN_INV's (EXEC SEVEN_INV..name): the tables they name without
-- a database are this catalog's, the connection's main one, so they compute this data set's results.

CREATE TABLE STOKTABL (fecha_dia datetime);
INSERT INTO STOKTABL VALUES ('2025-03-14');

CREATE TABLE STOKALMA (id_alma int PRIMARY KEY, codigo varchar(10), descripcion varchar(60), eliminado bit);
INSERT INTO STOKALMA VALUES (1, 'AP', 'Almacén playa', 0), (2, 'BP', 'Bodega bar piscina', 0);

CREATE TABLE STOKSECC (id_secc int PRIMARY KEY, id_alma int, codigo varchar(10), descripcion varchar(60), cuenta varchar(20), eliminado bit);
INSERT INTO STOKSECC VALUES
 (1, 1, 'BOD', 'Bodega playa', '1411-01', 0), (2, 1, 'RES', 'Restaurante de playa', '1411-02', 0),
 (3, 2, 'PIS', 'Bar de la piscina', '1412-01', 0), (4, 2, 'CLU', 'Club de playa', '1412-02', 0);

CREATE TABLE STOKUNME (id_unme int PRIMARY KEY, codigo varchar(10), descripcion varchar(40));
INSERT INTO STOKUNME VALUES (1, 'KG', 'Kilogramo'), (2, 'LT', 'Litro'), (3, 'UN', 'Unidad'), (4, 'BOT', 'Botella');

CREATE TABLE STOKGRUP (id_grup int PRIMARY KEY, codigo varchar(10), descripcion varchar(60));
INSERT INTO STOKGRUP VALUES (1, '01', 'Alimentos'), (2, '02', 'Bebidas'), (3, '03', 'Limpieza');

CREATE TABLE STOKFAMI (id_fami int PRIMARY KEY, id_grup int, codigo varchar(10), descripcion varchar(60));
INSERT INTO STOKFAMI VALUES (1, 1, '0101', 'Pescados y mariscos'), (2, 1, '0102', 'Lácteos'), (3, 1, '0103', 'Frutas'),
 (4, 2, '0201', 'Licores'), (5, 2, '0202', 'Refrescos y aguas'), (6, 3, '0301', 'Químicos');

CREATE TABLE STOKARTI (id_arti int PRIMARY KEY, id_fami int, codigo varchar(20), descripcion varchar(100), activo bit,
 cod_aux varchar(20), ctrl_exist bit, id_unme_co int, id_unme_al int, id_unme_se int, cant_unme_al float, cant_unme_se float,
 ult_precio_cmp float, ult_id_mone int, ult_tasa float, fecha_ultima_cmp datetime NOT NULL, unico varchar(40), fullarticode varchar(40),
 stock_minimo float, stock_maximo float);
INSERT INTO STOKARTI VALUES
 (1, 1, '11001', 'Camarón jumbo', 1, 'CJ', 1, 1, 1, 1, 1, 1, 510, 1, 1, '2025-01-09', 'P1', '01-0101-11001', 20, 60),
 (2, 1, '11002', 'Filete de pargo', 1, 'FP', 1, 1, 1, 1, 1, 1, 260, 1, 1, '2024-12-03', 'P2', '01-0101-11002', 20, 50),
 (3, 2, '10201', 'Leche entera', 1, 'LE', 1, 2, 2, 2, 1, 1, 38, 1, 1, '2025-03-11', 'P3', '01-0102-10201', 30, 100),
 (4, 3, '13001', 'Piña', 1, 'PI', 1, 3, 3, 3, 1, 1, 35, 1, 1, '2025-01-12', 'P4', '01-0103-13001', 30, 100),
 (5, 3, '13002', 'Coco', 1, 'CO', 1, 3, 3, 3, 1, 1, 22, 1, 1, '2025-01-12', 'P5', '01-0103-13002', 50, 150),
 (6, 4, '20103', 'Tequila 750 ml', 1, 'TQ', 1, 4, 4, 4, 1, 1, 630, 3, 40.1, '2025-03-02', 'P6', '02-0201-20103', 24, 60),
 (7, 4, '20104', 'Ron blanco 750 ml', 1, 'RB', 1, 4, 4, 4, 1, 1, 340, 3, 40.1, '2025-03-02', 'P7', '02-0201-20104', 12, 36),
 (8, 5, '20201', 'Agua mineral 600 ml', 1, 'AM', 1, 3, 3, 3, 1, 1, 16, 2, 36.6, '2024-12-10', 'P8', '02-0202-20201', 150, 400),
 (9, 5, '20203', 'Jugo de naranja 1 l', 1, 'JN', 1, 2, 2, 2, 1, 1, 45, 3, 40.1, '2025-03-02', 'P9', '02-0202-20203', 24, 72),
 (10, 6, '30103', 'Cloro para piscina', 1, 'CP', 1, 1, 1, 1, 1, 1, 55, 1, 1, '2024-12-15', 'P10', '03-0301-30103', 20, 80);

CREATE TABLE STOKTMOV (id_tmov int PRIMARY KEY, id_cmov int, descripcion varchar(60));
INSERT INTO STOKTMOV VALUES (1, 1, 'Compra'), (2, 2, 'Compra en consignación'), (3, 3, 'Traslado entre secciones'),
 (4, 4, 'Traslado entre almacenes'), (5, 5, 'Ajuste de entrada'), (6, 6, 'Ajuste de salida'), (7, 7, 'Consumo'),
 (9, 9, 'Inventario físico'), (10, 10, 'Despiece'), (12, 12, 'Rebaja automática por ventas'), (13, 13, 'Cambio de código'),
 (14, 14, 'Cambio de unidad de medida'), (15, 15, 'Elaboración'), (32, 32, 'Devolución a proveedor');

CREATE TABLE STOKPROV (id_prov int PRIMARY KEY, siglas varchar(20), nombre_empresa varchar(100));
INSERT INTO STOKPROV VALUES (1, 'MASUR', 'Mariscos del Sur'), (2, 'LAGRA', 'Lácteos La Granja'),
 (3, 'BETRO', 'Bebidas Tropicales S.A.'), (4, 'FRUPA', 'Frutas del Pacífico'), (5, 'QUIPA', 'Químicos del Pacífico');

CREATE TABLE STOKMONE (id_mone int PRIMARY KEY, cod_mone varchar(10), desc_mone varchar(40), tasa float, referencia bit);
INSERT INTO STOKMONE VALUES (1, 'NIO', 'Córdoba', 1, 0), (2, 'USD', 'Dólar estadounidense', 36.6, 0), (3, 'EUR', 'Euro', 40.1, 1);

CREATE TABLE STOKMOVI (id_movi int PRIMARY KEY, id_tmov int, consecutivo int, referencia varchar(50), fecha datetime,
 id_secc_o int, id_secc_d int, id_prov int, id_arti int, cantidad float, precio float, id_mone int, tasa float, id_oper int, pendiente bit);
INSERT INTO STOKMOVI VALUES
 (1, 1, 101, 'FM-120', '2024-12-03', 0, 1, 1, 1, 30, 480, 1, 1, 1, 0),
 (2, 1, 101, 'FM-120', '2024-12-03', 0, 1, 1, 2, 25, 260, 1, 1, 1, 0),
 (3, 1, 102, 'FB-881', '2024-12-10', 0, 3, 3, 6, 18, 610, 2, 36.6, 1, 0),
 (4, 1, 102, 'FB-881', '2024-12-10', 0, 3, 3, 8, 300, 16, 2, 36.6, 1, 0),
 (5, 3, 201, 'TP-201', '2024-12-12', 1, 2, 0, 1, 12, 480, 1, 1, 2, 0),
 (6, 1, 103, 'FQ-077', '2024-12-15', 0, 1, 5, 10, 50, 55, 1, 1, 1, 0),
 (7, 7, 301, 'CONS-RES-DIC', '2024-12-28', 2, 0, 0, 1, 9, 480, 1, 1, 2, 0),
 (8, 12, 401, 'VTA-PIS-DIC', '2024-12-31', 3, 0, 0, 6, 7, 610, 1, 1, 1, 0),
 (9, 1, 104, 'FM-133', '2025-01-09', 0, 1, 1, 1, 20, 510, 1, 1, 1, 0),
 (10, 1, 105, 'FF-045', '2025-01-12', 0, 1, 4, 4, 80, 35, 1, 1, 1, 0),
 (11, 1, 105, 'FF-045', '2025-01-12', 0, 1, 4, 5, 120, 22, 1, 1, 1, 0),
 (12, 1, 106, 'FL-310', '2025-01-20', 0, 1, 2, 3, 60, 37, 1, 1, 1, 0),
 (13, 3, 202, 'TP-202', '2025-01-22', 1, 2, 0, 2, 15, 260, 1, 1, 2, 0),
 (14, 3, 202, 'TP-202', '2025-01-22', 1, 2, 0, 4, 40, 35, 1, 1, 2, 0),
 (15, 4, 203, 'TP-203', '2025-02-02', 3, 4, 0, 8, 100, 16, 1, 1, 2, 0),
 (16, 7, 302, 'CONS-RES-FEB', '2025-02-25', 2, 0, 0, 2, 11, 260, 1, 1, 2, 0),
 (17, 7, 302, 'CONS-RES-FEB', '2025-02-25', 2, 0, 0, 4, 30, 35, 1, 1, 2, 0),
 (18, 12, 402, 'VTA-PIS-FEB', '2025-02-28', 3, 0, 0, 8, 90, 16, 1, 1, 1, 0),
 (19, 12, 402, 'VTA-PIS-FEB', '2025-02-28', 3, 0, 0, 6, 5, 610, 1, 1, 1, 0),
 (20, 1, 107, 'FB-902', '2025-03-02', 0, 3, 3, 7, 24, 340, 3, 40.1, 1, 0),
 (21, 1, 107, 'FB-902', '2025-03-02', 0, 3, 3, 9, 48, 45, 3, 40.1, 1, 0),
 (22, 1, 107, 'FB-902', '2025-03-02', 0, 3, 3, 6, 12, 630, 3, 40.1, 1, 0),
 (23, 5, 601, 'AJ-P601', '2025-03-03', 0, 1, 0, 5, 4, 22, 1, 1, 1, 0),
 (24, 6, 602, 'AJ-P602', '2025-03-04', 2, 0, 0, 1, 1, 480, 1, 1, 1, 0),
 (25, 9, 501, 'INV-P-MAR', '2025-03-05', 3, 3, 0, 8, 110, 16, 1, 1, 1, 0),
 (26, 10, 701, 'DES-P701', '2025-03-06', 1, 1, 0, 2, 4, 260, 1, 1, 1, 0),
 (27, 13, 801, 'CC-P801', '2025-03-07', 3, 3, 0, 7, 1, 340, 1, 1, 1, 0),
 (28, 14, 901, 'CUM-P901', '2025-03-08', 1, 1, 0, 3, 6, 37, 1, 1, 1, 0),
 (29, 15, 1001, 'ELAB-P1001', '2025-03-09', 2, 2, 0, 4, 5, 35, 1, 1, 2, 0),
 (30, 32, 1101, 'DEV-P1101', '2025-03-10', 1, 0, 1, 1, 2, 510, 1, 1, 1, 0),
 (31, 2, 108, 'CSG-P311', '2025-03-11', 0, 1, 2, 3, 20, 38, 1, 1, 1, 1),
 (32, 7, 303, 'CONS-CLU-MAR', '2025-03-12', 4, 0, 0, 8, 20, 16, 1, 1, 2, 0);

-- The helper views of SEVEN_INV's procedures (not read by the code): articles and sections with their names,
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

-- The procedures, each running SEVEN_INV's on this catalog's tables.
CREATE PROCEDURE DSS_INV_GetEstado @IdDatosINV int, @InvEjercicio int AS
EXEC SEVEN_INV..DSS_INV_GetEstado @IdDatosINV, @InvEjercicio;
GO
CREATE PROCEDURE DSS_INV_GetInventario @id_alma int, @id_secc int, @Codigo_Desde varchar(50), @Codigo_Hasta varchar(50), @Fecha date, @Valorado bit AS
EXEC SEVEN_INV..DSS_INV_GetInventario @id_alma, @id_secc, @Codigo_Desde, @Codigo_Hasta, @Fecha, @Valorado;
GO
CREATE PROCEDURE DSS_INV_Consumos @id_alma int, @id_secc int, @FecIni date, @FecFin date, @Valorado bit, @Agrupado bit AS
EXEC SEVEN_INV..DSS_INV_Consumos @id_alma, @id_secc, @FecIni, @FecFin, @Valorado, @Agrupado;
GO
CREATE PROCEDURE WINV_Almacen_GetGrid @id_alma int, @Eliminado bit AS
EXEC SEVEN_INV..WINV_Almacen_GetGrid @id_alma, @Eliminado;
GO
CREATE PROCEDURE WINV_Seccion_GetGrid @id_secc int, @Eliminado bit AS
EXEC SEVEN_INV..WINV_Seccion_GetGrid @id_secc, @Eliminado;
GO
CREATE PROCEDURE WINV_Seccion_SubMayor_GetGrid @id_secc int, @Eliminado bit AS
EXEC SEVEN_INV..WINV_Seccion_SubMayor_GetGrid @id_secc, @Eliminado;
GO
CREATE PROCEDURE WINV_Articulo_GetGrid @descripcion varchar(100), @Opcion varchar(50), @Eliminado bit AS
EXEC SEVEN_INV..WINV_Articulo_GetGrid @descripcion, @Opcion, @Eliminado;
GO
CREATE PROCEDURE WINV_Almacen_GetCombo AS
EXEC SEVEN_INV..WINV_Almacen_GetCombo;
GO
CREATE PROCEDURE WINV_Seccion_GetCombo AS
EXEC SEVEN_INV..WINV_Seccion_GetCombo;
GO
CREATE PROCEDURE WINV_ArtiCode_GetCombo AS
EXEC SEVEN_INV..WINV_ArtiCode_GetCombo;
GO
CREATE PROCEDURE WINV_GrupoArticulo_GetCombo AS
EXEC SEVEN_INV..WINV_GrupoArticulo_GetCombo;
GO
CREATE PROCEDURE WINV_FamiliaArticulo_GetCombo AS
EXEC SEVEN_INV..WINV_FamiliaArticulo_GetCombo;
GO
CREATE PROCEDURE WINV_TipoMovimiento_GetCombo AS
EXEC SEVEN_INV..WINV_TipoMovimiento_GetCombo;
GO
CREATE PROCEDURE WINV_TipoMovimiento_DLO_GetCombo AS
EXEC SEVEN_INV..WINV_TipoMovimiento_DLO_GetCombo;
GO
CREATE PROCEDURE GetCodigoReferMone @p1 varchar(8000) OUTPUT AS
EXEC SEVEN_INV..GetCodigoReferMone @p1 OUTPUT;
GO
CREATE PROCEDURE WINV_Consumos_Productos_RepInfo @comboad varchar(50), @comboah varchar(50), @almacen varchar(8000), @seccion varchar(8000), @finicio datetime, @ffinal datetime, @soloac bit, @resumengf bit AS
EXEC SEVEN_INV..WINV_Consumos_Productos_RepInfo @comboad, @comboah, @almacen, @seccion, @finicio, @ffinal, @soloac, @resumengf;
GO
CREATE PROCEDURE WINV_Consumos_Seccion_RepInfo @comboad varchar(50), @comboah varchar(50), @almacen varchar(8000), @seccion varchar(8000), @finicio datetime, @ffinal datetime, @soloac bit, @resumengf bit AS
EXEC SEVEN_INV..WINV_Consumos_Seccion_RepInfo @comboad, @comboah, @almacen, @seccion, @finicio, @ffinal, @soloac, @resumengf;
GO
CREATE PROCEDURE WINV_Consumos_Seccion_Res_RepInfo @comboad varchar(50), @comboah varchar(50), @almacen varchar(8000), @seccion varchar(8000), @finicio datetime, @ffinal datetime, @soloac bit, @resumengf bit AS
EXEC SEVEN_INV..WINV_Consumos_Seccion_Res_RepInfo @comboad, @comboah, @almacen, @seccion, @finicio, @ffinal, @soloac, @resumengf;
GO
CREATE PROCEDURE WINV_Diferencia_Precio_RepInfo @comboad varchar(50), @comboah varchar(50), @ffinal datetime, @radio tinyint AS
EXEC SEVEN_INV..WINV_Diferencia_Precio_RepInfo @comboad, @comboah, @ffinal, @radio;
GO
CREATE PROCEDURE WINV_SubMayor_Detalle_RepInfo @Codigo_Desde varchar(50), @Codigo_Hasta varchar(50), @Lista_Almacen varchar(8000), @Lista_Seccion varchar(8000), @FDesde datetime, @FHasta datetime, @Id_TMov int, @IdTerminal int AS
EXEC SEVEN_INV..WINV_SubMayor_Detalle_RepInfo @Codigo_Desde, @Codigo_Hasta, @Lista_Almacen, @Lista_Seccion, @FDesde, @FHasta, @Id_TMov, @IdTerminal;
GO
CREATE PROCEDURE WINV_SubMayor_Resumido_RepInfo @Codigo_Desde varchar(50), @Codigo_Hasta varchar(50), @Lista_Almacen varchar(8000), @Lista_Seccion varchar(8000), @FHasta datetime, @Activo bit AS
EXEC SEVEN_INV..WINV_SubMayor_Resumido_RepInfo @Codigo_Desde, @Codigo_Hasta, @Lista_Almacen, @Lista_Seccion, @FHasta, @Activo;
GO
CREATE PROCEDURE WINV_Listado_Inventario_RepInfo @Lista_Almacen varchar(8000), @Lista_Seccion varchar(8000), @Lista_Grupo varchar(100), @Lista_Familia varchar(100), @Codigo_Desde varchar(50), @Codigo_Hasta varchar(50), @Codigo_Articulo varchar(50), @Op_Articulos int, @Op_Articulo_Existencia bit, @Op_Existencia_Teorica bit, @Op_Conteo_Articulo bit, @OP_Valorado bit, @Op_ValoradoXCta bit, @OP_Valorado_TodoContab bit, @Op_Valorador_Todo_Desglosado bit, @Ordenado_Por int AS
EXEC SEVEN_INV..WINV_Listado_Inventario_RepInfo @Lista_Almacen, @Lista_Seccion, @Lista_Grupo, @Lista_Familia, @Codigo_Desde, @Codigo_Hasta, @Codigo_Articulo, @Op_Articulos, @Op_Articulo_Existencia, @Op_Existencia_Teorica, @Op_Conteo_Articulo, @OP_Valorado, @Op_ValoradoXCta, @OP_Valorado_TodoContab, @Op_Valorador_Todo_Desglosado, @Ordenado_Por;
GO
CREATE PROCEDURE WINV_Duplicado_Oper_Compras_RepInfo @Tipo_Movimiento int, @Fecha_Desde datetime, @Fecha_Hasta datetime, @Origen_Almacen int, @Origen_Seccion int, @Destino_Almacen int, @Destino_Seccion int, @Consecutivo varchar(8000), @Referencia varchar(50), @Id_Articulo varchar(20), @Id_Opc int AS
EXEC SEVEN_INV..WINV_Duplicado_Oper_Compras_RepInfo @Tipo_Movimiento, @Fecha_Desde, @Fecha_Hasta, @Origen_Almacen, @Origen_Seccion, @Destino_Almacen, @Destino_Seccion, @Consecutivo, @Referencia, @Id_Articulo, @Id_Opc;
GO
CREATE PROCEDURE WINV_Duplicado_Oper_Traslados_RepInfo @Tipo_Movimiento int, @Fecha_Desde datetime, @Fecha_Hasta datetime, @Origen_Almacen int, @Origen_Seccion int, @Destino_Almacen int, @Destino_Seccion int, @Consecutivo varchar(8000), @Referencia varchar(50), @Id_Articulo varchar(20), @Id_Opc int AS
EXEC SEVEN_INV..WINV_Duplicado_Oper_Traslados_RepInfo @Tipo_Movimiento, @Fecha_Desde, @Fecha_Hasta, @Origen_Almacen, @Origen_Seccion, @Destino_Almacen, @Destino_Seccion, @Consecutivo, @Referencia, @Id_Articulo, @Id_Opc;
GO
CREATE PROCEDURE WINV_Duplicado_Oper_Ajustes_RepInfo @Tipo_Movimiento int, @Fecha_Desde datetime, @Fecha_Hasta datetime, @Origen_Almacen int, @Origen_Seccion int, @Destino_Almacen int, @Destino_Seccion int, @Consecutivo varchar(8000), @Referencia varchar(50), @Id_Articulo varchar(20), @Id_Opc int AS
EXEC SEVEN_INV..WINV_Duplicado_Oper_Ajustes_RepInfo @Tipo_Movimiento, @Fecha_Desde, @Fecha_Hasta, @Origen_Almacen, @Origen_Seccion, @Destino_Almacen, @Destino_Seccion, @Consecutivo, @Referencia, @Id_Articulo, @Id_Opc;
GO
CREATE PROCEDURE WINV_Duplicado_Oper_Inventario_RepInfo @Tipo_Movimiento int, @Fecha_Desde datetime, @Fecha_Hasta datetime, @Origen_Almacen int, @Origen_Seccion int, @Destino_Almacen int, @Destino_Seccion int, @Consecutivo varchar(8000), @Referencia varchar(50), @Id_Articulo varchar(20), @Id_Opc int AS
EXEC SEVEN_INV..WINV_Duplicado_Oper_Inventario_RepInfo @Tipo_Movimiento, @Fecha_Desde, @Fecha_Hasta, @Origen_Almacen, @Origen_Seccion, @Destino_Almacen, @Destino_Seccion, @Consecutivo, @Referencia, @Id_Articulo, @Id_Opc;
GO
CREATE PROCEDURE WINV_Duplicado_Oper_Despiece_RepInfo @Tipo_Movimiento int, @Fecha_Desde datetime, @Fecha_Hasta datetime, @Origen_Almacen int, @Origen_Seccion int, @Destino_Almacen int, @Destino_Seccion int, @Consecutivo varchar(8000), @Referencia varchar(50), @Id_Articulo varchar(20), @Id_Opc int AS
EXEC SEVEN_INV..WINV_Duplicado_Oper_Despiece_RepInfo @Tipo_Movimiento, @Fecha_Desde, @Fecha_Hasta, @Origen_Almacen, @Origen_Seccion, @Destino_Almacen, @Destino_Seccion, @Consecutivo, @Referencia, @Id_Articulo, @Id_Opc;
GO
CREATE PROCEDURE WINV_Duplicado_Oper_RebajaAuto_RepInfo @Tipo_Movimiento int, @Fecha_Desde datetime, @Fecha_Hasta datetime, @Origen_Almacen int, @Origen_Seccion int, @Destino_Almacen int, @Destino_Seccion int, @Consecutivo varchar(8000), @Referencia varchar(50), @Id_Articulo varchar(20), @Id_Opc int AS
EXEC SEVEN_INV..WINV_Duplicado_Oper_RebajaAuto_RepInfo @Tipo_Movimiento, @Fecha_Desde, @Fecha_Hasta, @Origen_Almacen, @Origen_Seccion, @Destino_Almacen, @Destino_Seccion, @Consecutivo, @Referencia, @Id_Articulo, @Id_Opc;
GO
CREATE PROCEDURE WINV_Duplicado_Oper_CambioCodigo_RepInfo @Tipo_Movimiento int, @Fecha_Desde datetime, @Fecha_Hasta datetime, @Origen_Almacen int, @Origen_Seccion int, @Destino_Almacen int, @Destino_Seccion int, @Consecutivo varchar(8000), @Referencia varchar(50), @Id_Articulo varchar(20), @Id_Opc int AS
EXEC SEVEN_INV..WINV_Duplicado_Oper_CambioCodigo_RepInfo @Tipo_Movimiento, @Fecha_Desde, @Fecha_Hasta, @Origen_Almacen, @Origen_Seccion, @Destino_Almacen, @Destino_Seccion, @Consecutivo, @Referencia, @Id_Articulo, @Id_Opc;
GO
CREATE PROCEDURE WINV_Duplicado_Oper_Cambio_UnMedida_RepInfo @Tipo_Movimiento int, @Fecha_Desde datetime, @Fecha_Hasta datetime, @Origen_Almacen int, @Origen_Seccion int, @Destino_Almacen int, @Destino_Seccion int, @Consecutivo varchar(8000), @Referencia varchar(50), @Id_Articulo varchar(20), @Id_Opc int AS
EXEC SEVEN_INV..WINV_Duplicado_Oper_Cambio_UnMedida_RepInfo @Tipo_Movimiento, @Fecha_Desde, @Fecha_Hasta, @Origen_Almacen, @Origen_Seccion, @Destino_Almacen, @Destino_Seccion, @Consecutivo, @Referencia, @Id_Articulo, @Id_Opc;
GO
CREATE PROCEDURE WINV_Duplicado_Oper_Elaboraciones_RepInfo @Tipo_Movimiento int, @Fecha_Desde datetime, @Fecha_Hasta datetime, @Origen_Almacen int, @Origen_Seccion int, @Destino_Almacen int, @Destino_Seccion int, @Consecutivo varchar(8000), @Referencia varchar(50), @Id_Articulo varchar(20), @Id_Opc int AS
EXEC SEVEN_INV..WINV_Duplicado_Oper_Elaboraciones_RepInfo @Tipo_Movimiento, @Fecha_Desde, @Fecha_Hasta, @Origen_Almacen, @Origen_Seccion, @Destino_Almacen, @Destino_Seccion, @Consecutivo, @Referencia, @Id_Articulo, @Id_Opc;
GO
CREATE PROCEDURE WINV_Duplicado_Oper_Devolucion_RepInfo @Tipo_Movimiento int, @Fecha_Desde datetime, @Fecha_Hasta datetime, @Origen_Almacen int, @Origen_Seccion int, @Destino_Almacen int, @Destino_Seccion int, @Consecutivo varchar(8000), @Referencia varchar(50), @Id_Articulo varchar(20), @Id_Opc int AS
EXEC SEVEN_INV..WINV_Duplicado_Oper_Devolucion_RepInfo @Tipo_Movimiento, @Fecha_Desde, @Fecha_Hasta, @Origen_Almacen, @Origen_Seccion, @Destino_Almacen, @Destino_Seccion, @Consecutivo, @Referencia, @Id_Articulo, @Id_Opc;
GO
CREATE PROCEDURE WINV_ProductosNoConsumidos_RepInfo @Lista_Seccion varchar(500), @Lista_Grupo varchar(100), @Lista_Familia varchar(100), @Codigo_Desde varchar(50), @Codigo_Hasta varchar(50), @Codigo_Articulo varchar(50), @Tipo_Seleccion int, @Op_Articulo_Existencia bit, @Fecha_Desde datetime AS
EXEC SEVEN_INV..WINV_ProductosNoConsumidos_RepInfo @Lista_Seccion, @Lista_Grupo, @Lista_Familia, @Codigo_Desde, @Codigo_Hasta, @Codigo_Articulo, @Tipo_Seleccion, @Op_Articulo_Existencia, @Fecha_Desde;
GO
CREATE PROCEDURE WINV_Articulo_BajoMinimo_RepInfo @Lista_Almacen varchar(1000), @Lista_Seccion varchar(1000), @Tipo_Seleccion int, @Ordenado_Por int AS
EXEC SEVEN_INV..WINV_Articulo_BajoMinimo_RepInfo @Lista_Almacen, @Lista_Seccion, @Tipo_Seleccion, @Ordenado_Por;
GO
CREATE PROCEDURE WINV_ResumenDiario_Operacion_RepInfo @Lista_Almacen varchar(1000), @Lista_Seccion varchar(1000), @Fecha_Hasta datetime AS
EXEC SEVEN_INV..WINV_ResumenDiario_Operacion_RepInfo @Lista_Almacen, @Lista_Seccion, @Fecha_Hasta;
GO
CREATE PROCEDURE WINV_Cuadre_Diario_RepInfo @Lista_Almacen varchar(8000), @Lista_Seccion varchar(8000), @Fecha_Desde datetime, @Fecha_Hasta datetime AS
EXEC SEVEN_INV..WINV_Cuadre_Diario_RepInfo @Lista_Almacen, @Lista_Seccion, @Fecha_Desde, @Fecha_Hasta;
GO
CREATE PROCEDURE WINV_Hist_Resumen_Inventario_RepInfo @Codigo_Desde varchar(50), @Codigo_Hasta varchar(50), @Lista_Almacen varchar(8000), @Lista_Seccion varchar(8000), @Fecha_Desde datetime, @Fecha_Hasta datetime AS
EXEC SEVEN_INV..WINV_Hist_Resumen_Inventario_RepInfo @Codigo_Desde, @Codigo_Hasta, @Lista_Almacen, @Lista_Seccion, @Fecha_Desde, @Fecha_Hasta;
GO
CREATE PROCEDURE WINV_Hist_Resumen_Compras_RepInfo @Lista_Proveedores varchar(8000), @Fecha_Desde datetime, @Fecha_Hasta datetime, @importe float AS
EXEC SEVEN_INV..WINV_Hist_Resumen_Compras_RepInfo @Lista_Proveedores, @Fecha_Desde, @Fecha_Hasta, @importe;
GO
CREATE PROCEDURE WINV_Hist_Resumen_Seccion_RepInfo @Lista_Almacen varchar(8000), @Lista_Seccion varchar(8000), @Lista_Grupo varchar(200), @Lista_Familia varchar(200), @Codigo_Desde varchar(100), @Codigo_Hasta varchar(100), @Codigo_Articulo varchar(100), @Op_Articulos int, @Fecha_Desde datetime, @Fecha_Hasta datetime, @Tipo_Operacion int, @Reversiones bit, @OrderBy int AS
EXEC SEVEN_INV..WINV_Hist_Resumen_Seccion_RepInfo @Lista_Almacen, @Lista_Seccion, @Lista_Grupo, @Lista_Familia, @Codigo_Desde, @Codigo_Hasta, @Codigo_Articulo, @Op_Articulos, @Fecha_Desde, @Fecha_Hasta, @Tipo_Operacion, @Reversiones, @OrderBy;
GO
CREATE PROCEDURE WINV_Hist_Resumen_Proveedor_RepInfo @Lista_Almacen varchar(8000), @Lista_Seccion varchar(8000), @Lista_Proveedor varchar(8000), @Lista_Grupo varchar(200), @Lista_Familia varchar(200), @Codigo_Desde varchar(100), @Codigo_Hasta varchar(100), @Codigo_Articulo varchar(100), @Op_Articulos int, @Fecha_Desde datetime, @Fecha_Hasta datetime, @Tipo_Operacion int AS
EXEC SEVEN_INV..WINV_Hist_Resumen_Proveedor_RepInfo @Lista_Almacen, @Lista_Seccion, @Lista_Proveedor, @Lista_Grupo, @Lista_Familia, @Codigo_Desde, @Codigo_Hasta, @Codigo_Articulo, @Op_Articulos, @Fecha_Desde, @Fecha_Hasta, @Tipo_Operacion;
GO
CREATE PROCEDURE WINV_Hist_Extracto_Proveedor_RepInfo @Lista_Proveedor varchar(8000), @Codigo_Desde varchar(100), @Codigo_Hasta varchar(100), @Fecha_Desde datetime, @Fecha_Hasta datetime, @OrdenadoPor int AS
EXEC SEVEN_INV..WINV_Hist_Extracto_Proveedor_RepInfo @Lista_Proveedor, @Codigo_Desde, @Codigo_Hasta, @Fecha_Desde, @Fecha_Hasta, @OrdenadoPor;
GO
CREATE PROCEDURE WINV_Hist_Resumen_Consecutivos_RepInfo @Lista_Almacen varchar(8000), @Lista_Seccion varchar(8000), @Fecha_Desde datetime, @Fecha_Hasta datetime, @Tipo_Operacion int, @Pendientes bit, @Operador int AS
EXEC SEVEN_INV..WINV_Hist_Resumen_Consecutivos_RepInfo @Lista_Almacen, @Lista_Seccion, @Fecha_Desde, @Fecha_Hasta, @Tipo_Operacion, @Pendientes, @Operador;
GO
