-- Stand-in for the front-desk database (CONEXION_FRONT): currencies (with the base currency that opening a
-- session reads, External.GetSevenFrontMonedaBase), the catalogues of the filter combos, guests and companies
-- (cardex), a year of reservations, stays and charges by day in several currencies, external folios with their
-- movements, prepayments with their terms, the hotel date, and the procedures of the front-desk reports.
-- tasa is the units of the currency per unit of the base currency; the rows are laid out around the day the
-- catalog is built (the hotel date), so every report has rows for the dates the pages propose.

CREATE TABLE SICLAMON (id_mone int PRIMARY KEY, cod_mone varchar(10), desc_mone varchar(50), tasa float, moneda_base bit, eliminado bit);
INSERT INTO SICLAMON VALUES (1, 'USD', 'Dólar estadounidense', 1, 1, 0), (2, 'NIO', 'Córdoba', 36.62, 0, 0), (3, 'EUR', 'Euro', 0.92, 0, 0),
 (4, 'CRC', 'Colón costarricense', 505, 0, 1);

CREATE TABLE HOTEPARA (fecha_hotelera datetime);
INSERT INTO HOTEPARA VALUES (date('now'));

CREATE TABLE HOTEAGEN (id_agen int PRIMARY KEY, agencia varchar(60), eliminado bit);
INSERT INTO HOTEAGEN VALUES (1, 'Viajes Pacífico', 0), (2, 'Tour Centroamérica', 0), (3, 'Lagos y Volcanes Tours', 0), (4, 'Mundo Tur', 1);
-- id_agen 0: contract without agency (direct sales).
CREATE TABLE HOTECONT (id_cont int PRIMARY KEY, contrato varchar(20), desc_cont varchar(60), id_agen int, eliminado bit);
INSERT INTO HOTECONT VALUES (1, 'RACK', 'Tarifa mostrador', 0, 0), (2, 'CORP', 'Corporativo', 0, 0), (3, 'VPAC', 'Viajes Pacífico temporada', 1, 0),
 (4, 'TCA-TI', 'Tour Centroamérica todo incluido', 2, 0), (5, 'LYV-AD', 'Lagos y Volcanes desayuno', 3, 0), (6, 'PROMO', 'Promoción vencida', 0, 1);
CREATE TABLE HOTETHAB (id_thab int PRIMARY KEY, tipo_hab varchar(10), desc_t_hab varchar(50), eliminado bit);
INSERT INTO HOTETHAB VALUES (1, 'STD', 'Estándar', 0), (2, 'SUP', 'Superior', 0), (3, 'SUI', 'Suite', 0), (4, 'CAB', 'Cabaña', 1);
CREATE TABLE HOTEUHAB (id_uhab int PRIMARY KEY, uso_hab varchar(10), desc_uso_hab varchar(50), eliminado bit);
INSERT INTO HOTEUHAB VALUES (1, 'SGL', 'Sencilla', 0), (2, 'DBL', 'Doble', 0), (3, 'TPL', 'Triple', 0);
CREATE TABLE HOTEMERC (id_merc int PRIMARY KEY, desc_merc varchar(50), eliminado bit);
INSERT INTO HOTEMERC VALUES (1, 'Nacional', 0), (2, 'Norteamérica', 0), (3, 'Europa', 0), (4, 'Centroamérica', 0);
CREATE TABLE HOTEHABI (id_habi int PRIMARY KEY, habitacion varchar(10), id_thab int, eliminado bit);
INSERT INTO HOTEHABI VALUES (1, '101', 1, 0), (2, '102', 1, 0), (3, '103', 1, 0), (4, '104', 1, 0), (5, '201', 2, 0), (6, '202', 2, 0),
 (7, '203', 2, 0), (8, '204', 2, 0), (9, '301', 3, 0), (10, '302', 3, 0);
CREATE TABLE HOTEVENT (id_venta int PRIMARY KEY, Nombre varchar(50), eliminado bit);
INSERT INTO HOTEVENT VALUES (1, 'Ana Gómez', 0), (2, 'Luis Pérez', 0), (3, 'Carla Ruiz', 0);
CREATE TABLE HOTERALO (id_ralo int PRIMARY KEY, cod_ralo varchar(10), desc_ralo varchar(50), eliminado bit);
INSERT INTO HOTERALO VALUES (1, 'SA', 'Solo alojamiento', 0), (2, 'AD', 'Alojamiento y desayuno', 0), (3, 'MP', 'Media pensión', 0), (4, 'TI', 'Todo incluido', 0);
CREATE TABLE HOTEOPER (id_oper int PRIMARY KEY, nombre varchar(30), descripcion varchar(60), eliminado bit);
INSERT INTO HOTEOPER VALUES (1, 'mrodriguez', 'María Rodríguez', 0), (2, 'jlopez', 'José López', 0), (3, 'kmartinez', 'Karla Martínez', 0);
CREATE TABLE HOTENACI (id_naci int PRIMARY KEY, nacionalidad varchar(10), desc_nac varchar(50), eliminado bit);
INSERT INTO HOTENACI VALUES (1, 'NIC', 'Nicaragüense', 0), (2, 'USA', 'Estadounidense', 0), (3, 'ESP', 'Española', 0), (4, 'CRI', 'Costarricense', 0), (5, 'DEU', 'Alemana', 0);
CREATE TABLE HOTERLOR (id_origen int PRIMARY KEY, Desc_Origen varchar(50));
INSERT INTO HOTERLOR VALUES (1, 'Teléfono'), (2, 'Correo electrónico'), (3, 'Página web'), (4, 'Mostrador');

-- Cardex: guests (HOTECARP, 1-49; 49 is a second profile of guest 1) and companies (HOTECARE, 101-104).
CREATE TABLE HOTECARD (id_cardex int PRIMARY KEY, clave_cardex varchar(20), Eliminado bit);
CREATE TABLE HOTECARP (id_cardex int PRIMARY KEY, nombre varchar(80), pasaporte varchar(20), id_naci int, adulto bit, genero bit);
CREATE TABLE HOTECARE (id_cardex int PRIMARY KEY, siglas varchar(10), nombre_empresa varchar(80));
INSERT INTO HOTECARP (id_cardex, nombre, pasaporte, id_naci, adulto, genero)
WITH n(k, nombre, genero) AS (VALUES (0, 'María', 0), (1, 'José', 1), (2, 'Ana', 0), (3, 'Carlos', 1), (4, 'Lucía', 0), (5, 'Pedro', 1), (6, 'Sofía', 0), (7, 'Miguel', 1)),
     a(k, apellido, id_naci) AS (VALUES (0, 'García', 1), (1, 'Martínez', 3), (2, 'López', 4), (3, 'Hernández', 1), (4, 'Smith', 2), (5, 'Müller', 5))
SELECT 1 + a.k * 8 + n.k, a.apellido || ', ' || n.nombre, 'P' || (700101 + a.k * 8 + n.k), a.id_naci, (a.k * 8 + n.k) % 11 <> 10, n.genero FROM a, n;
INSERT INTO HOTECARP SELECT 49, nombre, pasaporte, id_naci, adulto, genero FROM HOTECARP WHERE id_cardex = 1;
INSERT INTO HOTECARE VALUES (101, 'AGRO', 'Agroexportadora del Norte S.A.'), (102, 'BCC', 'Banco Cooperativo Central'), (103, 'ELO', 'Energía Limpia de Occidente'),
 (104, 'UPL', 'Universidad Politécnica del Lago');
INSERT INTO HOTECARD SELECT id_cardex, printf('C%05d', id_cardex), 0 FROM HOTECARP;
INSERT INTO HOTECARD SELECT id_cardex, printf('E%05d', id_cardex), 0 FROM HOTECARE;

-- Reservations (estado R confirmed, I checked in, N no-show, C cancelled), 400 of them from 400 days before the
-- hotel date to 90 days after; tarifa is the price of a room and night in the reservation's currency.
CREATE TABLE HOTERESE (nro_reserva int PRIMARY KEY, fecha_reserva datetime, nombre_reserv varchar(80), id_agen int, id_cont int, id_merc int,
 id_venta int, id_ralo int, id_thab int, id_uhab int, id_origen int, id_care int, fecha_ent datetime, fecha_sal datetime, habitaciones int,
 adultos int, id_mone int, tarifa float, estado char(1), id_oper int, referencia varchar(30), grupo varchar(50));
INSERT INTO HOTERESE
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 400),
 r AS (SELECT i, i * 49 / 40 - 400 AS a, 2 + i * 7 % 5 AS noches, i % 4 AS agen, 1 + i % 3 AS mone,
        CASE WHEN i % 7 = 0 THEN 3 WHEN i % 3 = 0 THEN 2 ELSE 1 END AS thab FROM n)
SELECT 1000 + i, date('now', (a - 3 - i * 13 % 60) || ' days'), (SELECT nombre FROM HOTECARP WHERE id_cardex = 1 + i * 17 % 48),
 agen, CASE agen WHEN 0 THEN 1 + i / 4 % 2 ELSE agen + 2 END, 1 + i * 3 % 4, 1 + i % 3, 1 + i * 5 % 4, thab, 1 + i * 11 % 3, 1 + i % 4,
 CASE WHEN i % 5 = 0 THEN 101 + i / 5 % 4 ELSE 0 END, date('now', a || ' days'), date('now', (a + noches) || ' days'), 1 + (i % 9 = 0), 1 + i % 3, mone,
 ROUND(CASE thab WHEN 1 THEN 60 WHEN 2 THEN 85 ELSE 130 END * (SELECT tasa FROM SICLAMON WHERE id_mone = mone), 2),
 CASE WHEN i % 17 = 0 THEN 'C' WHEN a > 0 THEN 'R' WHEN i % 13 = 0 THEN 'N' ELSE 'I' END, 1 + i % 3, 'R-' || (5000 + i),
 CASE WHEN i % 8 = 0 THEN 'Congreso médico' WHEN i % 11 = 0 THEN 'Excursión escolar' ELSE '' END
FROM r;

-- Stays of the checked-in reservations: room, guest, operator of the check-in, invoice once departed.
CREATE TABLE HOTEESTA (id_esta int PRIMARY KEY, nro_reserva int, nro_rooming int, id_habi int, id_carp int, fecha_ent datetime, fecha_sal datetime,
 adultos int, vip bit, credito bit, id_oper int, observaciones varchar(255), check_in_anul bit, nro_faca int);
INSERT INTO HOTEESTA
SELECT nro_reserva, nro_reserva, 2000 + nro_reserva % 1000,
 CASE id_thab WHEN 1 THEN 1 + nro_reserva % 4 WHEN 2 THEN 5 + nro_reserva % 4 ELSE 9 + nro_reserva % 2 END,
 CASE WHEN nro_reserva % 47 = 0 THEN 49 ELSE 1 + (nro_reserva - 1000) * 17 % 48 END, fecha_ent, fecha_sal, adultos,
 (nro_reserva * 17 % 48) % 7 = 0, nro_reserva % 4 = 1, 1 + nro_reserva * 5 % 3,
 CASE nro_reserva % 10 WHEN 0 THEN 'Cama extra' WHEN 5 THEN 'Llegada tardía' ELSE '' END, nro_reserva % 23 = 0,
 CASE WHEN fecha_sal <= date('now') THEN 50000 + nro_reserva % 1000 ELSE 0 END
FROM HOTERESE WHERE estado = 'I';

-- Charges by day up to the day before the hotel date: the room (H) of each night and points of sale (P).
CREATE TABLE HOTECARG (id_carg INTEGER PRIMARY KEY, fecha datetime, id_esta int, tipo char(1), importe float, id_mone int, id_oper int);
INSERT INTO HOTECARG (fecha, id_esta, tipo, importe, id_mone, id_oper)
WITH RECURSIVE noche(id_esta, fecha, fin, tarifa, id_mone) AS (
  SELECT e.id_esta, e.fecha_ent, e.fecha_sal, r.tarifa * r.habitaciones, r.id_mone FROM HOTEESTA e JOIN HOTERESE r ON r.nro_reserva = e.nro_reserva WHERE e.check_in_anul = 0
  UNION ALL SELECT id_esta, date(fecha, '+1 day'), fin, tarifa, id_mone FROM noche WHERE date(fecha, '+1 day') < fin)
SELECT fecha, id_esta, 'H', tarifa, id_mone, 1 + CAST(strftime('%j', fecha) AS INTEGER) % 3 FROM noche WHERE fecha < date('now')
UNION ALL
SELECT fecha, id_esta, 'P', ROUND(tarifa * (10 + id_esta % 5 * 5) / 100, 2), id_mone, 1 + id_esta % 3 FROM noche
 WHERE fecha < date('now') AND (id_esta + CAST(strftime('%j', fecha) AS INTEGER)) % 2 = 0;

-- Payment types; id_mone 0 = any currency.
CREATE TABLE HOTETCOB (id_tcob int PRIMARY KEY, cod_tcob varchar(10), desc_tcob varchar(50), id_mone int, eliminado bit);
INSERT INTO HOTETCOB VALUES (1, 'EFU', 'Efectivo dólares', 1, 0), (2, 'EFC', 'Efectivo córdobas', 2, 0), (3, 'TAR', 'Tarjeta de crédito', 0, 0),
 (4, 'TRF', 'Transferencia bancaria', 0, 0), (5, 'CXC', 'Crédito a empresa', 0, 0), (6, 'CHQ', 'Cheque', 0, 1);

-- External folios (cuenta_casa 0) and house accounts (1), each of an accounting company (ACC id_empr), with their
-- movements: charges (C) and payments (A) in several currencies.
CREATE TABLE HCRETIPO (id_tipo int PRIMARY KEY, cuenta_casa bit);
INSERT INTO HCRETIPO VALUES (1, 0), (2, 1);
CREATE TABLE HCRETARJ (id_tarj int PRIMARY KEY, num_tarj varchar(20), nombre_titular varchar(80), id_tipo int, eliminado bit, id_empr int);
INSERT INTO HCRETARJ VALUES (1, 'FE-1001', 'Congreso Médico Nacional', 1, 0, 1), (2, 'FE-1002', 'Agroexportadora del Norte S.A.', 1, 0, 1),
 (3, 'FE-1003', 'Banco Cooperativo Central', 1, 0, 2), (4, 'FE-1004', 'Festival de Cine del Lago', 1, 0, 2), (5, 'CC-2001', 'Cuenta casa gerencia', 2, 0, 1),
 (6, 'CC-2002', 'Cuenta casa mantenimiento', 2, 0, 1), (7, 'FE-1005', 'Excursión escolar', 1, 1, 2);
CREATE TABLE HCREMOVI (id_movi int PRIMARY KEY, id_tarj int, fecha datetime, tipo char(1), concepto varchar(60), importe float, id_mone int, id_tcob int,
 id_oper int, nro_factura varchar(20));
INSERT INTO HCREMOVI
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 140)
SELECT i, 1 + i % 7, date('now', (i * 5 / 2 - 360) || ' days'), CASE WHEN i % 3 = 0 THEN 'A' ELSE 'C' END,
 CASE WHEN i % 3 = 0 THEN 'Abono' WHEN i % 4 = 0 THEN 'Alojamiento' WHEN i % 4 = 1 THEN 'Restaurante' WHEN i % 4 = 2 THEN 'Salón de eventos' ELSE 'Lavandería' END,
 (5 + i * 37 % 20) * CASE WHEN i % 2 = 0 THEN 10 ELSE 366 END * CASE WHEN i % 3 = 0 THEN 2 ELSE 1 END, 1 + i % 2,
 CASE WHEN i % 3 = 0 THEN 1 + i % 5 ELSE 0 END, 1 + i % 3, CASE WHEN i % 3 = 0 THEN '' ELSE 'F-' || (30000 + i) END
FROM n;

-- Prepayments of every other reservation: amount and term (two days after the booking), paid or pending.
CREATE TABLE HOTEPREP (id_prep int PRIMARY KEY, nro_reserva int, fecha_limite datetime, importe float, id_mone int, fecha_pago datetime);
INSERT INTO HOTEPREP
SELECT nro_reserva, nro_reserva, date(fecha_reserva, '+2 days'), ROUND(tarifa * habitaciones * (julianday(fecha_sal) - julianday(fecha_ent)) * 0.3, 2), id_mone,
 CASE WHEN nro_reserva % 5 = 0 OR date(fecha_reserva, '+1 day') > date('now') THEN NULL ELSE date(fecha_reserva, '+1 day') END
FROM HOTERESE WHERE nro_reserva % 2 = 0 AND estado <> 'C';
GO

CREATE PROCEDURE Get_Fecha_Hotelera @fecha datetime OUTPUT AS
SELECT fecha_hotelera AS fecha FROM HOTEPARA;
GO

-- Payment types: Modo 0 (Explotación) the active ones, 1 (Histórico) all; id_mone 0 = every currency.
CREATE PROCEDURE WFDK_TipoCobro_GetCombo @Modo int, @id_mone int AS
SELECT id_tcob, cod_tcob, desc_tcob FROM HOTETCOB
WHERE (@Modo = 1 OR eliminado = 0) AND (@id_mone = 0 OR id_mone IN (0, @id_mone)) ORDER BY cod_tcob;
GO

-- Revenue by period in the currency @Moneda, of the operator @id_oper (0 = all): posted room revenue, the forecast
-- of the nights after @FechaPronost booked up to that day, and room plus points of sale. Modo 1: the months of
-- @Ano; Modo 0: the day @FechaPronost, its month and its year up to that day. Without a date: the hotel date (the day
-- before for Modo 0).
CREATE PROCEDURE DSS_FRONT_Daily @Modo int, @Ano int, @Moneda int, @IdJuegoDatos int, @IdDatos int, @FechaPronost date, @id_oper int AS
SET @FechaPronost = IFNULL(@FechaPronost, (SELECT date(fecha_hotelera, CASE WHEN @Modo = 1 THEN '+0 days' ELSE '-1 day' END) FROM HOTEPARA));
SET @Ano = IFNULL(NULLIF(@Ano, 0), CAST(strftime('%Y', @FechaPronost) AS INTEGER));
SET @id_oper = IFNULL(@id_oper, 0);
WITH RECURSIVE mes(n) AS (SELECT 1 UNION ALL SELECT n + 1 FROM mes WHERE n < 12),
 c AS (SELECT g.fecha, g.tipo, g.importe / m.tasa * d.tasa AS imp FROM HOTECARG g JOIN SICLAMON m ON m.id_mone = g.id_mone JOIN SICLAMON d ON d.id_mone = @Moneda
       WHERE @id_oper = 0 OR g.id_oper = @id_oper),
 noche(f, fin, imp) AS (SELECT r.fecha_ent, r.fecha_sal, r.tarifa * r.habitaciones / m.tasa * d.tasa FROM HOTERESE r JOIN SICLAMON m ON m.id_mone = r.id_mone
       JOIN SICLAMON d ON d.id_mone = @Moneda WHERE r.fecha_reserva <= @FechaPronost AND r.fecha_sal > @FechaPronost AND r.estado <> 'C' AND (@id_oper = 0 OR r.id_oper = @id_oper)
       UNION ALL SELECT date(f, '+1 day'), fin, imp FROM noche WHERE date(f, '+1 day') < fin),
 p AS (SELECT f, imp FROM noche WHERE f > @FechaPronost),
 per(orden, Periodo, ini, fin) AS (
  SELECT n, CASE n WHEN 1 THEN 'Ene' WHEN 2 THEN 'Feb' WHEN 3 THEN 'Mar' WHEN 4 THEN 'Abr' WHEN 5 THEN 'May' WHEN 6 THEN 'Jun' WHEN 7 THEN 'Jul'
         WHEN 8 THEN 'Ago' WHEN 9 THEN 'Sep' WHEN 10 THEN 'Oct' WHEN 11 THEN 'Nov' ELSE 'Dic' END,
         printf('%04d-%02d-01', @Ano, n), date(printf('%04d-%02d-01', @Ano, n), '+1 month', '-1 day') FROM mes WHERE @Modo = 1
  UNION ALL SELECT 13, 'Día', @FechaPronost, @FechaPronost WHERE @Modo <> 1
  UNION ALL SELECT 14, 'Mes', date(@FechaPronost, 'start of month'), date(@FechaPronost, 'start of month', '+1 month', '-1 day') WHERE @Modo <> 1
  UNION ALL SELECT 15, 'Año', date(@FechaPronost, 'start of year'), date(@FechaPronost, 'start of year', '+1 year', '-1 day') WHERE @Modo <> 1)
SELECT Periodo,
 CAST(ROUND(IFNULL((SELECT SUM(imp) FROM c WHERE c.tipo = 'H' AND c.fecha BETWEEN per.ini AND MIN(per.fin, @FechaPronost)), 0)) AS INTEGER) AS IngresosHab,
 CAST(ROUND(IFNULL((SELECT SUM(imp) FROM p WHERE p.f BETWEEN per.ini AND per.fin), 0)) AS INTEGER) AS IngHabPronost,
 CAST(ROUND(IFNULL((SELECT SUM(imp) FROM c WHERE c.fecha BETWEEN per.ini AND MIN(per.fin, @FechaPronost)), 0)) AS INTEGER) AS IngresosMasPV
FROM per ORDER BY orden;
GO

-- Front desk status (RPTFrontEstado) by month of the range: room nights, occupancy, guests, room revenue, average
-- rate and points of sale, converted at @tasa into @id_mone, with the ESEXFiltro filters (Fil_x on: r.x = vFil_x).
CREATE PROCEDURE DSS_FRONT_Estado @fecha_desde date, @fecha_hasta date, @id_mone int, @tasa float, @Fil_id_agen bit, @vFil_id_agen int,
 @Fil_id_merc bit, @vFil_id_merc int, @Fil_id_thab bit, @vFil_id_thab int, @Fil_id_uhab bit, @vFil_id_uhab int, @Fil_id_cont bit, @vFil_id_cont int AS
SET @fecha_desde = IFNULL(@fecha_desde, (SELECT date(fecha_hotelera, '-1 day') FROM HOTEPARA));
SET @fecha_hasta = IFNULL(@fecha_hasta, @fecha_desde);
SET @tasa = IFNULL(NULLIF(@tasa, 0), (SELECT tasa FROM SICLAMON WHERE id_mone = @id_mone));
WITH RECURSIVE dia(f) AS (SELECT @fecha_desde UNION ALL SELECT date(f, '+1 day') FROM dia WHERE f < @fecha_hasta),
 x AS (SELECT g.fecha, SUM(g.tipo = 'H') AS noches, SUM(CASE WHEN g.tipo = 'H' THEN e.adultos ELSE 0 END) AS pax,
        SUM(CASE WHEN g.tipo = 'H' THEN g.importe / m.tasa * @tasa ELSE 0 END) AS hab, SUM(CASE WHEN g.tipo = 'P' THEN g.importe / m.tasa * @tasa ELSE 0 END) AS pv
       FROM HOTECARG g JOIN HOTEESTA e ON e.id_esta = g.id_esta JOIN HOTERESE r ON r.nro_reserva = e.nro_reserva JOIN SICLAMON m ON m.id_mone = g.id_mone
       WHERE g.fecha BETWEEN @fecha_desde AND @fecha_hasta AND (@Fil_id_agen = 0 OR r.id_agen = @vFil_id_agen) AND (@Fil_id_merc = 0 OR r.id_merc = @vFil_id_merc)
        AND (@Fil_id_thab = 0 OR r.id_thab = @vFil_id_thab) AND (@Fil_id_uhab = 0 OR r.id_uhab = @vFil_id_uhab) AND (@Fil_id_cont = 0 OR r.id_cont = @vFil_id_cont)
       GROUP BY g.fecha)
SELECT strftime('%Y-%m', d.f) AS Periodo, COUNT(*) AS Dias, IFNULL(SUM(x.noches), 0) AS Noches,
 ROUND(100.0 * IFNULL(SUM(x.noches), 0) / COUNT(*) / (SELECT COUNT(*) FROM HOTEHABI WHERE eliminado = 0), 1) AS Ocupacion, IFNULL(SUM(x.pax), 0) AS Huespedes,
 ROUND(IFNULL(SUM(x.hab), 0), 2) AS IngresosHab, ROUND(IFNULL(SUM(x.hab), 0) / MAX(IFNULL(SUM(x.noches), 0), 1), 2) AS TarifaMedia, ROUND(IFNULL(SUM(x.pv), 0), 2) AS IngresosPV
FROM dia d LEFT JOIN x ON x.fecha = d.f GROUP BY strftime('%Y-%m', d.f) ORDER BY 1;
GO

-- Operating statistics grouped by the order @orden (DESYSFRONTEXPLORDEN: 1 agency, 2 market, 3 room type, 4 room use,
-- 5 contract), by month when @detallar; @Fil_directos keeps the reservations without agency.
CREATE PROCEDURE DSS_FRONT_EstadisticasExplotacion @fecha_desde date, @fecha_hasta date, @orden int, @id_mone int, @tasa float, @Fil_id_agen bit,
 @vFil_id_agen int, @Fil_id_merc bit, @vFil_id_merc int, @Fil_id_thab bit, @vFil_id_thab int, @Fil_id_uhab bit, @vFil_id_uhab int, @Fil_id_cont bit,
 @vFil_id_cont int, @Fil_directos bit, @detallar bit AS
SET @fecha_desde = IFNULL(@fecha_desde, (SELECT date(fecha_hotelera, '-1 day') FROM HOTEPARA));
SET @fecha_hasta = IFNULL(@fecha_hasta, @fecha_desde);
SET @tasa = IFNULL(NULLIF(@tasa, 0), (SELECT tasa FROM SICLAMON WHERE id_mone = @id_mone));
SELECT CASE @orden WHEN 1 THEN IFNULL(a.agencia, 'Directo') WHEN 2 THEN me.desc_merc WHEN 3 THEN th.desc_t_hab WHEN 4 THEN uh.desc_uso_hab ELSE co.desc_cont END AS Grupo,
 CASE WHEN @detallar = 1 THEN strftime('%Y-%m', g.fecha) ELSE '' END AS Periodo, COUNT(DISTINCT r.nro_reserva) AS Reservas, SUM(g.tipo = 'H') AS Noches,
 SUM(CASE WHEN g.tipo = 'H' THEN e.adultos ELSE 0 END) AS Huespedes, ROUND(SUM(CASE WHEN g.tipo = 'H' THEN g.importe / m.tasa * @tasa ELSE 0 END), 2) AS IngresosHab,
 ROUND(SUM(CASE WHEN g.tipo = 'H' THEN g.importe / m.tasa * @tasa ELSE 0 END) / MAX(SUM(g.tipo = 'H'), 1), 2) AS TarifaMedia,
 ROUND(SUM(CASE WHEN g.tipo = 'P' THEN g.importe / m.tasa * @tasa ELSE 0 END), 2) AS IngresosPV
FROM HOTECARG g JOIN HOTEESTA e ON e.id_esta = g.id_esta JOIN HOTERESE r ON r.nro_reserva = e.nro_reserva JOIN SICLAMON m ON m.id_mone = g.id_mone
 LEFT JOIN HOTEAGEN a ON a.id_agen = r.id_agen JOIN HOTEMERC me ON me.id_merc = r.id_merc JOIN HOTETHAB th ON th.id_thab = r.id_thab
 JOIN HOTEUHAB uh ON uh.id_uhab = r.id_uhab JOIN HOTECONT co ON co.id_cont = r.id_cont
WHERE g.fecha BETWEEN @fecha_desde AND @fecha_hasta AND (@Fil_id_agen = 0 OR r.id_agen = @vFil_id_agen) AND (@Fil_id_merc = 0 OR r.id_merc = @vFil_id_merc)
 AND (@Fil_id_thab = 0 OR r.id_thab = @vFil_id_thab) AND (@Fil_id_uhab = 0 OR r.id_uhab = @vFil_id_uhab) AND (@Fil_id_cont = 0 OR r.id_cont = @vFil_id_cont)
 AND (@Fil_directos = 0 OR r.id_agen = 0)
GROUP BY 1, 2 ORDER BY 1, 2;
GO

-- Reservations and rooming list (RPTFrontReRo): the reservations arriving in the range with their rooms and guests.
CREATE PROCEDURE DSS_FRONT_ReRo @fec_ini date, @fec_fin date AS
SET @fec_ini = IFNULL(@fec_ini, (SELECT fecha_hotelera FROM HOTEPARA));
SET @fec_fin = IFNULL(@fec_fin, @fec_ini);
SELECT r.nro_reserva AS Reserva, IFNULL(e.nro_rooming, 0) AS Rooming, r.nombre_reserv AS Titular, IFNULL(a.agencia, 'Directo') AS Agencia, r.grupo AS Grupo,
 r.fecha_ent AS Entrada, r.fecha_sal AS Salida, r.habitaciones AS Habitaciones, t.tipo_hab AS TipoHab, IFNULL(h.habitacion, '') AS Habitacion,
 IFNULL(p.nombre, '') AS Huesped, CASE r.estado WHEN 'R' THEN 'Confirmada' WHEN 'I' THEN 'Registrada' WHEN 'N' THEN 'No show' ELSE 'Cancelada' END AS Estado
FROM HOTERESE r JOIN HOTETHAB t ON t.id_thab = r.id_thab LEFT JOIN HOTEAGEN a ON a.id_agen = r.id_agen LEFT JOIN HOTEESTA e ON e.nro_reserva = r.nro_reserva
 LEFT JOIN HOTEHABI h ON h.id_habi = e.id_habi LEFT JOIN HOTECARP p ON p.id_cardex = e.id_carp
WHERE r.fecha_ent BETWEEN @fec_ini AND @fec_fin ORDER BY r.fecha_ent, r.nro_reserva;
GO

-- Bookings made (RPTFrontBooking): the reservations booked in the range (@tipo 0) or arriving in it (@tipo 1), with
-- their amount in the base currency.
CREATE PROCEDURE DSS_FRONT_Booking @fec_ini date, @fec_fin date, @tipo int AS
SET @fec_ini = IFNULL(@fec_ini, (SELECT date(fecha_hotelera, '-1 day') FROM HOTEPARA));
SET @fec_fin = IFNULL(@fec_fin, @fec_ini);
SELECT r.fecha_reserva AS FechaReserva, r.nro_reserva AS Reserva, r.nombre_reserv AS Titular, IFNULL(a.agencia, 'Directo') AS Agencia, me.desc_merc AS Mercado,
 r.fecha_ent AS Entrada, r.fecha_sal AS Salida, CAST(julianday(r.fecha_sal) - julianday(r.fecha_ent) AS INTEGER) AS Noches, r.habitaciones AS Habitaciones,
 ROUND(r.tarifa * r.habitaciones * (julianday(r.fecha_sal) - julianday(r.fecha_ent)) / m.tasa, 2) AS Importe,
 CASE r.estado WHEN 'R' THEN 'Confirmada' WHEN 'I' THEN 'Registrada' WHEN 'N' THEN 'No show' ELSE 'Cancelada' END AS Estado, o.nombre AS Operador
FROM HOTERESE r JOIN HOTEMERC me ON me.id_merc = r.id_merc JOIN SICLAMON m ON m.id_mone = r.id_mone JOIN HOTEOPER o ON o.id_oper = r.id_oper
 LEFT JOIN HOTEAGEN a ON a.id_agen = r.id_agen
WHERE CASE WHEN @tipo = 1 THEN r.fecha_ent ELSE r.fecha_reserva END BETWEEN @fec_ini AND @fec_fin ORDER BY 1, 2;
GO

-- No-shows: the reservations not taken up that should have arrived in the range, with the lost amount (base currency).
CREATE PROCEDURE DSS_FRONT_NoShows @fec_ini date, @fec_fin date AS
SET @fec_ini = IFNULL(@fec_ini, (SELECT date(fecha_hotelera, '-1 day') FROM HOTEPARA));
SET @fec_fin = IFNULL(@fec_fin, @fec_ini);
SELECT r.nro_reserva AS Reserva, r.nombre_reserv AS Titular, IFNULL(a.agencia, 'Directo') AS Agencia, me.desc_merc AS Mercado, t.tipo_hab AS TipoHab,
 r.fecha_ent AS Entrada, r.fecha_sal AS Salida, CAST(julianday(r.fecha_sal) - julianday(r.fecha_ent) AS INTEGER) AS Noches, r.habitaciones AS Habitaciones,
 ROUND(r.tarifa * r.habitaciones * (julianday(r.fecha_sal) - julianday(r.fecha_ent)) / m.tasa, 2) AS ImportePerdido
FROM HOTERESE r JOIN HOTEMERC me ON me.id_merc = r.id_merc JOIN HOTETHAB t ON t.id_thab = r.id_thab JOIN SICLAMON m ON m.id_mone = r.id_mone
 LEFT JOIN HOTEAGEN a ON a.id_agen = r.id_agen
WHERE r.estado = 'N' AND r.fecha_ent BETWEEN @fec_ini AND @fec_fin ORDER BY r.fecha_ent, r.nro_reserva;
GO

-- Prepayment terms: the prepayments whose term (@Modo 0) or whose reservation's arrival (@Modo 1) falls in the range, of the
-- agency, market and contract (0 = all); @incl_pend adds the unpaid ones of reservations still to arrive, @incl_pend_hist
-- those of reservations already arrived. Without dates: the 30 days from the hotel date.
CREATE PROCEDURE DSS_FRONT_PlazosPrepagos @Modo int, @FecIni date, @FecFin date, @id_agen int, @id_merc int, @id_cont int, @incl_pend bit, @incl_pend_hist bit AS
SET @FecIni = IFNULL(@FecIni, (SELECT fecha_hotelera FROM HOTEPARA));
SET @FecFin = IFNULL(@FecFin, date(@FecIni, '+30 days'));
SELECT r.nro_reserva AS Reserva, r.nombre_reserv AS Titular, IFNULL(a.agencia, 'Directo') AS Agencia, me.desc_merc AS Mercado, co.contrato AS Contrato,
 r.fecha_ent AS Entrada, p.fecha_limite AS Plazo, p.importe AS Importe, m.cod_mone AS Moneda, p.fecha_pago AS Pago,
 CASE WHEN p.fecha_pago IS NOT NULL THEN 'Pagado' WHEN p.fecha_limite < h.fecha_hotelera THEN 'Vencido' ELSE 'Pendiente' END AS Estado
FROM HOTEPREP p JOIN HOTERESE r ON r.nro_reserva = p.nro_reserva JOIN HOTEMERC me ON me.id_merc = r.id_merc JOIN HOTECONT co ON co.id_cont = r.id_cont
 JOIN SICLAMON m ON m.id_mone = p.id_mone LEFT JOIN HOTEAGEN a ON a.id_agen = r.id_agen, HOTEPARA h
WHERE (@id_agen = 0 OR r.id_agen = @id_agen) AND (@id_merc = 0 OR r.id_merc = @id_merc) AND (@id_cont = 0 OR r.id_cont = @id_cont)
 AND (CASE WHEN @Modo = 1 THEN r.fecha_ent ELSE p.fecha_limite END BETWEEN @FecIni AND @FecFin
  OR (@incl_pend = 1 AND p.fecha_pago IS NULL AND r.fecha_ent >= h.fecha_hotelera)
  OR (@incl_pend_hist = 1 AND p.fecha_pago IS NULL AND r.fecha_ent < h.fecha_hotelera))
ORDER BY 7, 1;
GO

-- Folio history of the accounting company @empresa ('' or 0 = all) in the range, of the operator when @Fil_id_oper: per folio
-- (@modo 0) or per movement (@modo 1), converted at @tasa into @id_mone, or each in its own currency when @agrup_mone.
-- Without dates: the 30 days up to the hotel date.
CREATE PROCEDURE DSS_FRONT_HistoricoFolios @modo int, @fec_ini date, @fec_fin date, @empresa varchar(50), @Fil_id_oper bit, @vFil_id_oper int, @id_mone int,
 @tasa float, @agrup_mone bit AS
SET @fec_fin = IFNULL(@fec_fin, (SELECT fecha_hotelera FROM HOTEPARA));
SET @fec_ini = IFNULL(@fec_ini, date(@fec_fin, '-30 days'));
SET @tasa = IFNULL(NULLIF(@tasa, 0), (SELECT tasa FROM SICLAMON WHERE id_mone = @id_mone));
SELECT f.num_tarj AS Folio, f.nombre_titular AS Titular, CASE WHEN @modo = 1 THEN mv.fecha END AS Fecha, CASE WHEN @modo = 1 THEN mv.concepto ELSE '' END AS Concepto,
 CASE WHEN @modo = 1 THEN mv.nro_factura ELSE '' END AS Factura, CASE WHEN @agrup_mone = 1 THEN m.cod_mone ELSE d.cod_mone END AS Moneda,
 ROUND(SUM(CASE WHEN mv.tipo = 'C' THEN mv.importe * CASE WHEN @agrup_mone = 1 THEN 1 ELSE @tasa / m.tasa END ELSE 0 END), 2) AS Cargos,
 ROUND(SUM(CASE WHEN mv.tipo = 'A' THEN mv.importe * CASE WHEN @agrup_mone = 1 THEN 1 ELSE @tasa / m.tasa END ELSE 0 END), 2) AS Abonos,
 ROUND(SUM(CASE WHEN mv.tipo = 'C' THEN 1 ELSE -1 END * mv.importe * CASE WHEN @agrup_mone = 1 THEN 1 ELSE @tasa / m.tasa END), 2) AS Saldo
FROM HCREMOVI mv JOIN HCRETARJ f ON f.id_tarj = mv.id_tarj JOIN SICLAMON m ON m.id_mone = mv.id_mone JOIN SICLAMON d ON d.id_mone = @id_mone
WHERE mv.fecha BETWEEN @fec_ini AND @fec_fin AND (IFNULL(@empresa, '') IN ('', '0') OR f.id_empr = CAST(@empresa AS INTEGER))
 AND (@Fil_id_oper = 0 OR mv.id_oper = @vFil_id_oper)
GROUP BY f.num_tarj, CASE WHEN @modo = 1 THEN mv.id_movi END, 6 ORDER BY 1, 3;
GO

-- Room history: the stays that pass every filter switched on (Fil_x = 1: the stay's x equals vFil_x, lies between vFil_x and
-- vFil_x2, or contains the text vFil_x); annulled check-ins only with @Fil_check_in_anul, departed stays only with
-- @Fil_salidas_hotelera; @detallar_estancias gives a row per night with its room charge.
CREATE PROCEDURE WFDK_HISTHabitaciones_GetInfo @Modo int, @Fil_id_habi bit, @vFil_id_habi int, @vFil_id_habi2 int, @Fil_fecha_ent bit, @vFil_fecha_ent date,
 @vFil_fecha_ent2 date, @Fil_fecha_sal bit, @vFil_fecha_sal date, @vFil_fecha_sal2 date, @Fil_fecha_estancia bit, @vFil_fecha_estancia date,
 @vFil_fecha_estancia2 date, @Fil_id_agen bit, @vFil_id_agen int, @Fil_id_cont bit, @vFil_id_cont int, @Fil_id_merc bit, @vFil_id_merc int,
 @Fil_id_venta bit, @vFil_id_venta int, @Fil_nro_reserva bit, @vFil_nro_reserva int, @Fil_nro_rooming bit, @vFil_nro_rooming int, @Fil_id_ralo bit,
 @vFil_id_ralo int, @Fil_id_mone bit, @vFil_id_mone int, @Fil_id_thab bit, @vFil_id_thab int, @Fil_vip bit, @vFil_vip bit, @Fil_credito bit,
 @vFil_credito bit, @Fil_id_oper bit, @vFil_id_oper int, @Fil_referencia bit, @vFil_referencia varchar(255), @Fil_grupo bit, @vFil_grupo varchar(255),
 @Fil_nro_faca bit, @vFil_nro_faca int, @Fil_observaciones bit, @vFil_observaciones varchar(255), @Fil_id_care bit, @vFil_id_care int,
 @Fil_check_in_anul bit, @Fil_salidas_hotelera bit, @Fil_id_origen bit, @vFil_id_origen int, @Fil_nombre_reserv bit, @vFil_nombre_reserv varchar(255),
 @detallar_estancias bit AS
WITH est AS (
 SELECT e.id_esta AS Estancia, h.habitacion AS Habitacion, t.tipo_hab AS TipoHab, p.nombre AS Huesped, r.nro_reserva AS Reserva, e.nro_rooming AS Rooming,
  r.nombre_reserv AS Titular, e.fecha_ent AS Entrada, e.fecha_sal AS Salida, IFNULL(a.agencia, 'Directo') AS Agencia, co.contrato AS Contrato,
  me.desc_merc AS Mercado, v.Nombre AS Vendedor, ra.cod_ralo AS Regimen, m.cod_mone AS Moneda, r.tarifa AS Tarifa, e.vip AS VIP, e.credito AS Credito,
  o.nombre AS Operador, r.referencia AS Referencia, r.grupo AS Grupo, e.nro_faca AS Factura, e.observaciones AS Observaciones,
  IFNULL(ce.nombre_empresa, '') AS Empresa, ori.Desc_Origen AS Origen, e.check_in_anul AS Anulado
 FROM HOTEESTA e JOIN HOTERESE r ON r.nro_reserva = e.nro_reserva JOIN HOTEHABI h ON h.id_habi = e.id_habi JOIN HOTETHAB t ON t.id_thab = h.id_thab
  JOIN HOTECARP p ON p.id_cardex = e.id_carp JOIN HOTECONT co ON co.id_cont = r.id_cont JOIN HOTEMERC me ON me.id_merc = r.id_merc
  JOIN HOTEVENT v ON v.id_venta = r.id_venta JOIN HOTERALO ra ON ra.id_ralo = r.id_ralo JOIN SICLAMON m ON m.id_mone = r.id_mone
  JOIN HOTEOPER o ON o.id_oper = e.id_oper JOIN HOTERLOR ori ON ori.id_origen = r.id_origen LEFT JOIN HOTEAGEN a ON a.id_agen = r.id_agen
  LEFT JOIN HOTECARE ce ON ce.id_cardex = r.id_care
 WHERE (@Fil_id_habi = 0 OR h.habitacion BETWEEN (SELECT habitacion FROM HOTEHABI WHERE id_habi = @vFil_id_habi) AND (SELECT habitacion FROM HOTEHABI WHERE id_habi = @vFil_id_habi2))
  AND (@Fil_fecha_ent = 0 OR e.fecha_ent BETWEEN @vFil_fecha_ent AND @vFil_fecha_ent2) AND (@Fil_fecha_sal = 0 OR e.fecha_sal BETWEEN @vFil_fecha_sal AND @vFil_fecha_sal2)
  AND (@Fil_fecha_estancia = 0 OR (e.fecha_ent <= @vFil_fecha_estancia2 AND e.fecha_sal > @vFil_fecha_estancia))
  AND (@Fil_id_agen = 0 OR r.id_agen = @vFil_id_agen) AND (@Fil_id_cont = 0 OR r.id_cont = @vFil_id_cont) AND (@Fil_id_merc = 0 OR r.id_merc = @vFil_id_merc)
  AND (@Fil_id_venta = 0 OR r.id_venta = @vFil_id_venta) AND (@Fil_nro_reserva = 0 OR r.nro_reserva = @vFil_nro_reserva)
  AND (@Fil_nro_rooming = 0 OR e.nro_rooming = @vFil_nro_rooming) AND (@Fil_id_ralo = 0 OR r.id_ralo = @vFil_id_ralo)
  AND (@Fil_id_mone = 0 OR r.id_mone = @vFil_id_mone) AND (@Fil_id_thab = 0 OR h.id_thab = @vFil_id_thab) AND (@Fil_vip = 0 OR e.vip = @vFil_vip)
  AND (@Fil_credito = 0 OR e.credito = @vFil_credito) AND (@Fil_id_oper = 0 OR e.id_oper = @vFil_id_oper)
  AND (@Fil_referencia = 0 OR r.referencia LIKE '%' || @vFil_referencia || '%') AND (@Fil_grupo = 0 OR r.grupo LIKE '%' || @vFil_grupo || '%')
  AND (@Fil_nro_faca = 0 OR e.nro_faca = @vFil_nro_faca) AND (@Fil_observaciones = 0 OR e.observaciones LIKE '%' || @vFil_observaciones || '%')
  AND (@Fil_id_care = 0 OR r.id_care = @vFil_id_care) AND (@Fil_check_in_anul = 1 OR e.check_in_anul = 0)
  AND (@Fil_salidas_hotelera = 0 OR e.fecha_sal <= (SELECT fecha_hotelera FROM HOTEPARA)) AND (@Fil_id_origen = 0 OR r.id_origen = @vFil_id_origen)
  AND (@Fil_nombre_reserv = 0 OR r.nombre_reserv LIKE '%' || @vFil_nombre_reserv || '%'))
SELECT est.*, NULL AS Noche, NULL AS ImporteNoche FROM est WHERE @detallar_estancias = 0
UNION ALL SELECT est.*, g.fecha, g.importe FROM est JOIN HOTECARG g ON g.id_esta = est.Estancia AND g.tipo = 'H' WHERE @detallar_estancias = 1
ORDER BY Entrada, Habitacion, Noche;
GO

-- Guest history: the guests with stays that pass the filters, with their number of stays and nights.
CREATE PROCEDURE WFDK_HISTClientes_GetInfo @Modo int, @Fil_nombre bit, @vFil_nombre varchar(255), @Fil_id_carp bit, @vFil_id_carp int, @Fil_pasaporte bit,
 @vFil_pasaporte varchar(255), @Fil_id_naci bit, @vFil_id_naci int, @Fil_ckin_anulado bit, @Fil_fecha_ent bit, @vFil_fecha_ent date, @vFil_fecha_ent2 date,
 @Fil_fecha_sal bit, @vFil_fecha_sal date, @vFil_fecha_sal2 date, @Fil_salidas_hotelera bit, @Fil_adulto bit, @vFil_adulto bit, @Fil_genero bit, @vFil_genero bit,
 @Fil_id_cont bit, @vFil_id_cont int AS
SELECT p.id_cardex AS Cardex, p.nombre AS Nombre, p.pasaporte AS Pasaporte, n.desc_nac AS Nacionalidad, p.adulto AS Adulto, CASE WHEN p.genero = 1 THEN 'M' ELSE 'F' END AS Genero,
 COUNT(*) AS Estancias, CAST(SUM(julianday(e.fecha_sal) - julianday(e.fecha_ent)) AS INTEGER) AS Noches, MIN(e.fecha_ent) AS PrimeraEntrada, MAX(e.fecha_sal) AS UltimaSalida
FROM HOTECARP p JOIN HOTENACI n ON n.id_naci = p.id_naci JOIN HOTEESTA e ON e.id_carp = p.id_cardex JOIN HOTERESE r ON r.nro_reserva = e.nro_reserva
WHERE (@Fil_nombre = 0 OR p.nombre LIKE '%' || @vFil_nombre || '%') AND (@Fil_id_carp = 0 OR p.id_cardex = @vFil_id_carp)
 AND (@Fil_pasaporte = 0 OR p.pasaporte LIKE '%' || @vFil_pasaporte || '%') AND (@Fil_id_naci = 0 OR p.id_naci = @vFil_id_naci)
 AND (@Fil_ckin_anulado = 1 OR e.check_in_anul = 0) AND (@Fil_fecha_ent = 0 OR e.fecha_ent BETWEEN @vFil_fecha_ent AND @vFil_fecha_ent2)
 AND (@Fil_fecha_sal = 0 OR e.fecha_sal BETWEEN @vFil_fecha_sal AND @vFil_fecha_sal2)
 AND (@Fil_salidas_hotelera = 0 OR e.fecha_sal <= (SELECT fecha_hotelera FROM HOTEPARA)) AND (@Fil_adulto = 0 OR p.adulto = @vFil_adulto)
 AND (@Fil_genero = 0 OR p.genero = @vFil_genero) AND (@Fil_id_cont = 0 OR r.id_cont = @vFil_id_cont)
GROUP BY p.id_cardex ORDER BY p.nombre, p.id_cardex;
GO

-- Repeat guests: the stays in the dates, grouped by name, passport and/or profile (the profile when no flag is on), kept
-- with at least @vFil_estancias stays (2 when @Fil_estancias is off).
CREATE PROCEDURE WFDK_HISTRepitentes_GetInfo @Modo int, @Fil_nombre bit, @Fil_perfil bit, @Fil_pasaporte bit, @Fil_fecha_ent bit, @vFil_fecha_ent date,
 @vFil_fecha_ent2 date, @Fil_fecha_sal bit, @vFil_fecha_sal date, @vFil_fecha_sal2 date, @Fil_estancias bit, @vFil_estancias int AS
SELECT MIN(p.nombre) AS Nombre, MIN(p.pasaporte) AS Pasaporte, COUNT(DISTINCT p.id_cardex) AS Perfiles, COUNT(*) AS Estancias,
 CAST(SUM(julianday(e.fecha_sal) - julianday(e.fecha_ent)) AS INTEGER) AS Noches, MIN(e.fecha_ent) AS PrimeraEntrada, MAX(e.fecha_sal) AS UltimaSalida
FROM HOTEESTA e JOIN HOTECARP p ON p.id_cardex = e.id_carp
WHERE e.check_in_anul = 0 AND (@Fil_fecha_ent = 0 OR e.fecha_ent BETWEEN @vFil_fecha_ent AND @vFil_fecha_ent2)
 AND (@Fil_fecha_sal = 0 OR e.fecha_sal BETWEEN @vFil_fecha_sal AND @vFil_fecha_sal2)
GROUP BY CASE WHEN @Fil_nombre = 1 THEN p.nombre ELSE '' END, CASE WHEN @Fil_pasaporte = 1 THEN p.pasaporte ELSE '' END,
 CASE WHEN @Fil_perfil = 1 OR (@Fil_nombre = 0 AND @Fil_pasaporte = 0) THEN p.id_cardex ELSE 0 END
HAVING COUNT(*) >= CASE WHEN @Fil_estancias = 1 THEN @vFil_estancias ELSE 2 END
ORDER BY 4 DESC, 1;
GO

-- External folios (by number between the two folios, by holder) with their charges, payments and balance in the base currency.
CREATE PROCEDURE WFDK_HISTFoliosExternos_GetInfo @Modo int, @Fil_id_tarj bit, @vFil_id_tarj int, @vFil_id_tarj2 int, @Fil_nombre bit, @vFil_nombre varchar(255) AS
SELECT f.num_tarj AS Folio, f.nombre_titular AS Titular, CASE WHEN t.cuenta_casa = 1 THEN 'Cuenta casa' ELSE 'Externo' END AS Tipo,
 ROUND(IFNULL(SUM(CASE WHEN mv.tipo = 'C' THEN mv.importe / m.tasa END), 0), 2) AS Cargos, ROUND(IFNULL(SUM(CASE WHEN mv.tipo = 'A' THEN mv.importe / m.tasa END), 0), 2) AS Abonos,
 ROUND(IFNULL(SUM(CASE WHEN mv.tipo = 'C' THEN 1 ELSE -1 END * mv.importe / m.tasa), 0), 2) AS Saldo, MAX(mv.fecha) AS UltimoMovimiento
FROM HCRETARJ f JOIN HCRETIPO t ON t.id_tipo = f.id_tipo LEFT JOIN HCREMOVI mv ON mv.id_tarj = f.id_tarj LEFT JOIN SICLAMON m ON m.id_mone = mv.id_mone
WHERE (@Fil_id_tarj = 0 OR f.num_tarj BETWEEN (SELECT num_tarj FROM HCRETARJ WHERE id_tarj = @vFil_id_tarj) AND (SELECT num_tarj FROM HCRETARJ WHERE id_tarj = @vFil_id_tarj2))
 AND (@Fil_nombre = 0 OR f.nombre_titular LIKE '%' || @vFil_nombre || '%')
GROUP BY f.id_tarj ORDER BY f.num_tarj;
GO
