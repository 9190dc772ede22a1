-- Stand-in for the point-of-sale database (CONEXION_POS, VST_Enlaces module 3): families, subfamilies, articles,
-- points of sale, currencies, cashiers, waiters, modifiers, payment types, services, the hotel date, the data-set
-- links the sales history reads unqualified (Enlace_Datos, Datos), and a few weeks of invoices with their lines
-- (sales and returns). Amounts are in dollars, the base currency (tasa 1; a rate is units of the currency per dollar,
-- as on the front desk); the procedures compute their results from these rows and their parameters.

CREATE TABLE RESTFAMI (id_fami int PRIMARY KEY, Desc_fami varchar(50), cuenta_ingreso varchar(20), eliminado bit);
INSERT INTO RESTFAMI VALUES (1, 'Bebidas', '4101', 0), (2, 'Comidas', '4102', 0), (3, 'Postres', '4103', 0), (4, 'Tabacos', '4104', 1);

CREATE TABLE RESTSUFA (id_sufa int PRIMARY KEY, desc_sufa varchar(50), id_fami int, eliminado bit);
INSERT INTO RESTSUFA VALUES (1, 'Cervezas', 1, 0), (2, 'Cócteles', 1, 0), (3, 'Refrescos', 1, 0), (4, 'Platos fuertes', 2, 0),
 (5, 'Entradas', 2, 0), (6, 'Helados', 3, 0), (7, 'Pasteles', 3, 0), (8, 'Puros', 4, 1);

CREATE TABLE RESTARTI (id_arti int PRIMARY KEY, cod_arti varchar(20), desc_arti varchar(100), id_sufa int, precio float, costo float, eliminado bit);
INSERT INTO RESTARTI VALUES
 (1, 'B001', 'Cerveza nacional', 1, 1.75, 0.70, 0), (2, 'B002', 'Cerveza importada', 1, 2.60, 1.25, 0),
 (3, 'B010', 'Mojito', 2, 4.90, 1.50, 0), (4, 'B011', 'Piña colada', 2, 5.50, 1.65, 0), (5, 'B020', 'Refresco natural', 3, 1.90, 0.55, 0),
 (6, 'C001', 'Filete de res', 4, 17.75, 7.65, 0), (7, 'C002', 'Pescado a la plancha', 4, 14.20, 5.75, 0),
 (8, 'C010', 'Sopa de mariscos', 5, 10.40, 4.10, 0), (9, 'C011', 'Ensalada César', 5, 6.55, 2.20, 0),
 (10, 'P001', 'Helado de vainilla', 6, 3.30, 0.95, 0), (11, 'P002', 'Tres leches', 7, 4.10, 1.25, 0),
 (12, 'B099', 'Cerveza artesanal', 1, 3.00, 1.35, 1), (13, 'T001', 'Puro nicaragüense', 8, 8.20, 3.30, 1);

CREATE TABLE RESTPVTA (id_pvta int PRIMARY KEY, cod_pvta varchar(10), desc_pvta varchar(50), activo bit, eliminado bit);
INSERT INTO RESTPVTA VALUES (1, '01', 'Restaurante Terraza', 1, 0), (2, '02', 'Bar Piscina', 1, 0), (3, '03', 'Cafetería Lobby', 1, 0),
 (4, '04', 'Servicio a habitaciones', 0, 0);

CREATE TABLE SICLAMON (id_mone int PRIMARY KEY, cod_mone varchar(10), desc_mone varchar(50), tasa float, eliminado bit);
INSERT INTO SICLAMON VALUES (1, 'USD', 'Dólar estadounidense', 1, 0), (2, 'NIO', 'Córdoba', 36.62, 0), (3, 'EUR', 'Euro', 0.92, 0);

CREATE TABLE RESTCAJE (id_oper int PRIMARY KEY, nombre varchar(30), descripcion varchar(100), eliminado bit);
INSERT INTO RESTCAJE VALUES (1, 'mlopez', 'María López', 0), (2, 'jperez', 'Juan Pérez', 0);

CREATE TABLE RESTCAMA (id_cama int PRIMARY KEY, cod_cama varchar(10), Nom_Cama varchar(100), eliminado bit);
INSERT INTO RESTCAMA VALUES (1, 'S01', 'Carlos Ruiz', 0), (2, 'S02', 'Ana Téllez', 0), (3, 'S03', 'Luis Mena', 0);

CREATE TABLE RESTMODI (id_modi int PRIMARY KEY, cod_modi varchar(10), Desc_Modi varchar(100), eliminado bit);
INSERT INTO RESTMODI VALUES (1, 'M00', 'Sin modificador', 0), (2, 'M01', 'Sin hielo', 0), (3, 'M02', 'Término medio', 0);

-- cuenta_casa: charged to the guest's room.
CREATE TABLE RESTTCOB (id_tcob int PRIMARY KEY, Cod_tcob varchar(10), Desc_Tcob varchar(100), cuenta_casa bit, eliminado bit);
INSERT INTO RESTTCOB VALUES (1, 'EF', 'Efectivo', 0, 0), (2, 'TC', 'Tarjeta de crédito', 0, 0), (3, 'CC', 'Cargo a habitación', 1, 0);

CREATE TABLE RESTSERV (id_serv int PRIMARY KEY, cod_serv varchar(10), desc_serv varchar(100), eliminado bit);
INSERT INTO RESTSERV VALUES (1, 'DES', 'Desayuno', 0), (2, 'ALM', 'Almuerzo', 0), (3, 'CEN', 'Cena', 0);

CREATE TABLE RESTTABL (fecha_hotelera datetime);
INSERT INTO RESTTABL VALUES ('2026-12-12');

-- The data sets as this database knows them (module 3 point of sale, 1 front desk, 2 accounting): data set 1 is
-- linked to one front desk, data set 2 to none.
CREATE TABLE Datos (id_datos int PRIMARY KEY, id_modulo int);
INSERT INTO Datos VALUES (1, 3), (2, 3), (11, 1), (12, 2);
CREATE TABLE Enlace_Datos (id_datos_origen int, id_datos_destino int);
INSERT INTO Enlace_Datos VALUES (1, 11), (1, 12), (2, 12);

-- Invoices: cerrada = closed, cobrada = collected (else pending); lines with devolucion = 1 are returns.
CREATE TABLE RESTFACT (id_fact int PRIMARY KEY, num_fact varchar(20), id_pvta int, fecha datetime, turno int, id_mone int, id_tcob int,
 id_oper int, id_cama int, id_serv int, cliente varchar(100), habitacion varchar(10), cerrada bit, cobrada bit);
INSERT INTO RESTFACT VALUES
 (1, 'T-1001', 1, '2026-12-01 13:10:00', 1, 1, 1, 1, 1, 2, 'Contado', '', 1, 1),
 (2, 'T-1002', 1, '2026-12-01 20:30:00', 2, 2, 2, 2, 2, 3, 'Robert Miller', '204', 1, 1),
 (3, 'B-2001', 2, '2026-12-02 15:45:00', 1, 1, 3, 1, 3, 2, 'Lucía Fernández', '118', 1, 0),
 (4, 'C-3001', 3, '2026-12-03 08:05:00', 1, 1, 1, 2, 1, 1, 'Contado', '', 1, 1),
 (5, 'T-1003', 1, '2026-12-05 19:50:00', 2, 3, 2, 2, 2, 3, 'Agencia Viajes Sol', '', 1, 0),
 (6, 'B-2002', 2, '2026-12-06 16:20:00', 1, 2, 3, 1, 3, 2, 'Robert Miller', '204', 1, 0),
 (7, 'T-1004', 1, '2026-12-08 21:00:00', 2, 1, 1, 1, 1, 3, 'Contado', '', 1, 1),
 (8, 'C-3002', 3, '2026-12-09 07:40:00', 1, 1, 3, 2, 2, 1, 'Lucía Fernández', '118', 1, 1),
 (9, 'B-2003', 2, '2026-12-10 14:15:00', 1, 2, 2, 1, 3, 2, 'Hans Weber', '310', 1, 1),
 (10, 'T-1005', 1, '2026-12-11 13:30:00', 1, 1, 1, 2, 1, 2, 'Contado', '', 1, 1),
 (11, 'B-2004', 2, '2026-12-11 17:10:00', 2, 1, 3, 1, 2, 2, 'Hans Weber', '310', 1, 0),
 (12, 'C-3003', 3, '2026-12-11 08:20:00', 1, 2, 2, 2, 3, 1, 'Robert Miller', '204', 1, 1),
 (13, 'T-1006', 1, '2026-12-12 20:05:00', 2, 1, 1, 1, 1, 3, 'Contado', '', 0, 0);
CREATE TABLE RESTDETA (id_deta INTEGER PRIMARY KEY, id_fact int, id_arti int, id_modi int, cantidad float, precio float, devolucion bit);
INSERT INTO RESTDETA (id_fact, id_arti, id_modi, cantidad, precio, devolucion) VALUES
 (1, 6, 3, 2, 17.75, 0), (1, 1, 1, 4, 1.75, 0), (1, 10, 1, 2, 3.30, 0),
 (2, 7, 1, 2, 14.20, 0), (2, 3, 2, 3, 4.90, 0), (2, 11, 1, 2, 4.10, 0), (2, 3, 2, 1, 4.90, 1),
 (3, 1, 1, 6, 1.75, 0), (3, 4, 2, 2, 5.50, 0), (3, 9, 1, 1, 6.55, 0),
 (4, 5, 2, 3, 1.90, 0), (4, 11, 1, 2, 4.10, 0),
 (5, 6, 3, 4, 17.75, 0), (5, 8, 1, 4, 10.40, 0), (5, 2, 1, 8, 2.60, 0), (5, 6, 3, 1, 17.75, 1),
 (6, 3, 2, 4, 4.90, 0), (6, 1, 1, 5, 1.75, 0), (6, 12, 1, 2, 3.00, 0),
 (7, 7, 1, 3, 14.20, 0), (7, 9, 1, 2, 6.55, 0), (7, 4, 2, 2, 5.50, 0),
 (8, 5, 2, 2, 1.90, 0), (8, 10, 1, 3, 3.30, 0),
 (9, 2, 1, 6, 2.60, 0), (9, 4, 2, 3, 5.50, 0), (9, 2, 1, 1, 2.60, 1),
 (10, 6, 3, 3, 17.75, 0), (10, 8, 1, 2, 10.40, 0), (10, 1, 1, 5, 1.75, 0),
 (11, 3, 2, 5, 4.90, 0), (11, 5, 1, 4, 1.90, 0),
 (12, 5, 1, 2, 1.90, 0), (12, 11, 1, 1, 4.10, 0),
 (13, 7, 1, 2, 14.20, 0), (13, 2, 1, 4, 2.60, 0);
GO

-- The hotel date of the point of sale.
CREATE PROCEDURE Get_Fecha_Hotelera @fecha datetime OUTPUT AS
SELECT fecha_hotelera AS fecha FROM RESTTABL;
GO

CREATE PROCEDURE WPOSS_PuntoVenta_GetCombo AS
SELECT id_pvta, cod_pvta, desc_pvta FROM RESTPVTA WHERE eliminado = 0 ORDER BY cod_pvta;
GO
CREATE PROCEDURE WPOSS_Moneda_GetCombo AS
SELECT id_mone, cod_mone, desc_mone FROM SICLAMON WHERE eliminado = 0 ORDER BY cod_mone;
GO
CREATE PROCEDURE WPOSS_TipoCobro_GetCombo AS
SELECT id_tcob, Cod_tcob, Desc_Tcob FROM RESTTCOB WHERE eliminado = 0 ORDER BY Cod_tcob;
GO
CREATE PROCEDURE WPOSS_Cajero_GetCombo AS
SELECT id_oper, nombre, descripcion AS Descripcion FROM RESTCAJE WHERE eliminado = 0 ORDER BY nombre;
GO
CREATE PROCEDURE WPOSS_Salonero_GetCombo AS
SELECT id_cama, cod_cama, Nom_Cama FROM RESTCAMA WHERE eliminado = 0 ORDER BY cod_cama;
GO
CREATE PROCEDURE WPOSS_Modificador_GetCombo AS
SELECT id_modi, cod_modi, Desc_Modi FROM RESTMODI WHERE eliminado = 0 ORDER BY cod_modi;
GO
CREATE PROCEDURE WPOSS_Familia_GetCombo AS
SELECT id_fami, Desc_fami FROM RESTFAMI ORDER BY Desc_fami;
GO
CREATE PROCEDURE WPOSS_SubFamilia_GetCombo AS
SELECT id_sufa, desc_sufa FROM RESTSUFA ORDER BY desc_sufa;
GO
CREATE PROCEDURE WPOSS_SubFamiliaFiltro_GetCombo @id_fami int AS
SELECT id_sufa, desc_sufa FROM RESTSUFA WHERE id_fami = @id_fami ORDER BY desc_sufa;
GO
-- @opcion 0 lists the articles by code ascending (range start), 1 descending (range end).
CREATE PROCEDURE WPOSS_Articulo_GetCombo @opcion varchar(10) AS
SELECT id_arti, cod_arti, desc_arti AS Desc_arti FROM RESTARTI
ORDER BY CASE WHEN @opcion = '1' THEN cod_arti END DESC, cod_arti;
GO
CREATE PROCEDURE WPOSS_Servicio_GetCombo AS
SELECT id_serv, cod_serv, desc_serv FROM RESTSERV WHERE eliminado = 0 ORDER BY cod_serv;
GO

-- The article picker: @Opcion 'codigo' searches the code, anything else the description; deleted ones with @Eliminado = 1.
CREATE PROCEDURE WPOSS_Articulo_GetGrid @descripcion varchar(100), @Opcion varchar(50), @Eliminado bit AS
SELECT ar.id_arti, ar.cod_arti, ar.desc_arti, fa.Desc_fami, sf.desc_sufa, ar.precio
FROM RESTARTI ar LEFT JOIN RESTSUFA sf ON sf.id_sufa = ar.id_sufa LEFT JOIN RESTFAMI fa ON fa.id_fami = sf.id_fami
WHERE (ar.eliminado = 0 OR @Eliminado = 1)
 AND CASE WHEN @Opcion = 'codigo' THEN ar.cod_arti ELSE ar.desc_arti END LIKE '%' || IFNULL(@descripcion, '') || '%'
ORDER BY ar.cod_arti;
GO

-- Best (@MasVendidos 1) or least sold articles between the dates, by quantity (@PosTipoInforme 1) or
-- amount (2), for a point of sale and a family (0 = all), the first @CantArticulos of them (0 = all); net of returns.
CREATE PROCEDURE DSS_POS_Ventas @PosTipoInforme int, @FecIni date, @FecFin date, @Pos int, @PosFamilia int, @CantArticulos int, @MasVendidos int AS
SELECT ar.cod_arti, ar.desc_arti, fa.Desc_fami,
       SUM(CASE WHEN d.devolucion = 1 THEN -d.cantidad ELSE d.cantidad END) AS unidades,
       ROUND(SUM(CASE WHEN d.devolucion = 1 THEN -d.cantidad ELSE d.cantidad END * d.precio), 2) AS importe
FROM RESTDETA d INNER JOIN RESTFACT f ON f.id_fact = d.id_fact INNER JOIN RESTARTI ar ON ar.id_arti = d.id_arti
 INNER JOIN RESTSUFA sf ON sf.id_sufa = ar.id_sufa INNER JOIN RESTFAMI fa ON fa.id_fami = sf.id_fami
WHERE f.fecha >= @FecIni AND f.fecha < date(@FecFin, '+1 day') AND (@Pos = 0 OR f.id_pvta = @Pos) AND (@PosFamilia = 0 OR fa.id_fami = @PosFamilia)
GROUP BY ar.cod_arti, ar.desc_arti, fa.Desc_fami
ORDER BY CASE WHEN @MasVendidos = 1 THEN -1 ELSE 1 END * CASE WHEN @PosTipoInforme = 2 THEN importe ELSE unidades END, ar.cod_arti
LIMIT CASE WHEN @CantArticulos > 0 THEN @CantArticulos ELSE -1 END;
GO

-- Closed invoices between the dates detailed by client, for one point of sale ('000' = all), with the
-- amounts in the currency of rate @tasa; @orden 0 by client and number, 1 by client and amount, 2 by date.
CREATE PROCEDURE WPvta_Reporte_D151 @fec_ini date, @fec_fin date, @cod_pvta varchar(50), @tasa float, @orden int AS
SELECT f.cliente, f.habitacion, f.num_fact, f.fecha, pv.desc_pvta, tc.Desc_Tcob,
       CASE WHEN f.cobrada = 1 THEN 'Cobrada' ELSE 'Pendiente' END AS estado,
       ROUND(SUM(CASE WHEN d.devolucion = 1 THEN -d.cantidad ELSE d.cantidad END * d.precio) * @tasa, 2) AS total
FROM RESTFACT f INNER JOIN RESTDETA d ON d.id_fact = f.id_fact INNER JOIN RESTPVTA pv ON pv.id_pvta = f.id_pvta
 INNER JOIN RESTTCOB tc ON tc.id_tcob = f.id_tcob
WHERE f.cerrada = 1 AND f.fecha >= @fec_ini AND f.fecha < date(@fec_fin, '+1 day')
 AND (@cod_pvta = '000' OR pv.cod_pvta = @cod_pvta)
GROUP BY f.id_fact, f.cliente, f.habitacion, f.num_fact, f.fecha, pv.desc_pvta, tc.Desc_Tcob, f.cobrada
ORDER BY CASE WHEN @orden = 2 THEN f.fecha ELSE f.cliente END, CASE WHEN @orden = 1 THEN -total END, f.num_fact;
GO

-- The sales and returns history that the WPOSS_Hist_Ventas_*_RepInfo procedures share, grouped by @grupo. Flags are
-- '1' = filter on: point of sale, currency, payment type, cashier, waiter, modifier, family, subfamily, article code
-- range, shift range, date range, service. @rbmodo 0 sales, 1 returns, 2 sales less returns; @rbagrupado 1 groups dates
-- by month; @detalladopuntov 1 details by point of sale; @rbordenado 0 by code, 1 by description, 2 by amount;
-- @selecspin 1 keeps the first @spinner groups by amount, the highest or (@rbmasmenos 1) the lowest.
CREATE PROCEDURE WPOSS_Hist_Ventas_Agrupar @grupo varchar(20), @rbmodo nvarchar(20), @pventa nvarchar(20), @combopventa nvarchar(20),
 @moneda nvarchar(20), @combomoneda nvarchar(20), @tcobro nvarchar(20), @combotcobro nvarchar(20), @cajero nvarchar(20), @combocajero nvarchar(20),
 @salonero nvarchar(20), @combosalonero nvarchar(20), @modificador nvarchar(20), @combomodificador nvarchar(20), @familia nvarchar(20),
 @combofamilia nvarchar(20), @subfamilia nvarchar(20), @combosubfamilia nvarchar(20), @articulo nvarchar(20), @comboarticulod nvarchar(20),
 @comboarticuloh nvarchar(20), @turno nvarchar(20), @turnod nvarchar(20), @turnoh nvarchar(20), @fecha nvarchar(20), @fechad datetime,
 @fechah datetime, @servicio nvarchar(20), @comboservicio nvarchar(20), @rbagrupado nvarchar(20), @rbordenado nvarchar(20),
 @detalladof nvarchar(20), @incluirart nvarchar(20), @detalladopuntov nvarchar(20), @selecspin nvarchar(20), @spinner nvarchar(20),
 @rbmasmenos nvarchar(20), @rbincluir nvarchar(20) AS
SELECT CASE @grupo WHEN 'familia' THEN fa.id_fami WHEN 'subfamilia' THEN sf.id_sufa WHEN 'fecha' THEN substr(f.fecha, 1, CASE WHEN @rbagrupado = '1' THEN 7 ELSE 10 END)
        WHEN 'fecha_arti' THEN substr(f.fecha, 1, 10) WHEN 'cuentacasa' THEN f.habitacion WHEN 'camarero' THEN ca.cod_cama
        WHEN 'cajero' THEN cj.nombre WHEN 'servicio' THEN se.cod_serv WHEN 'cuenta' THEN fa.cuenta_ingreso ELSE ar.cod_arti END AS codigo,
       CASE @grupo WHEN 'familia' THEN fa.Desc_fami WHEN 'subfamilia' THEN sf.desc_sufa || ' (' || fa.Desc_fami || ')'
        WHEN 'fecha' THEN substr(f.fecha, 1, CASE WHEN @rbagrupado = '1' THEN 7 ELSE 10 END) WHEN 'cuentacasa' THEN f.cliente
        WHEN 'camarero' THEN ca.Nom_Cama WHEN 'cajero' THEN cj.descripcion WHEN 'servicio' THEN se.desc_serv
        WHEN 'cuenta' THEN 'Ingresos por ' || lower(fa.Desc_fami) ELSE ar.cod_arti || ' ' || ar.desc_arti END AS concepto,
       CASE WHEN @detalladopuntov = '1' THEN pv.desc_pvta ELSE '' END AS punto_venta,
       SUM(CASE WHEN d.devolucion = 1 AND @rbmodo = '2' THEN -d.cantidad ELSE d.cantidad END) AS cantidad,
       ROUND(SUM(CASE WHEN d.devolucion = 1 AND @rbmodo = '2' THEN -d.cantidad ELSE d.cantidad END * d.precio), 2) AS importe,
       ROUND(SUM(CASE WHEN d.devolucion = 1 AND @rbmodo = '2' THEN -d.cantidad ELSE d.cantidad END * ar.costo), 2) AS costo,
       ROUND(SUM(CASE WHEN d.devolucion = 1 AND @rbmodo = '2' THEN -d.cantidad ELSE d.cantidad END * (d.precio - ar.costo)), 2) AS utilidad
FROM RESTDETA d INNER JOIN RESTFACT f ON f.id_fact = d.id_fact INNER JOIN RESTARTI ar ON ar.id_arti = d.id_arti
 INNER JOIN RESTSUFA sf ON sf.id_sufa = ar.id_sufa INNER JOIN RESTFAMI fa ON fa.id_fami = sf.id_fami INNER JOIN RESTPVTA pv ON pv.id_pvta = f.id_pvta
 INNER JOIN RESTTCOB tc ON tc.id_tcob = f.id_tcob LEFT JOIN RESTCAMA ca ON ca.id_cama = f.id_cama LEFT JOIN RESTCAJE cj ON cj.id_oper = f.id_oper
 LEFT JOIN RESTSERV se ON se.id_serv = f.id_serv
WHERE (@rbmodo = '2' OR d.devolucion = CAST(@rbmodo AS INTEGER))
 AND (@pventa <> '1' OR f.id_pvta = CAST(@combopventa AS INTEGER)) AND (@moneda <> '1' OR f.id_mone = CAST(@combomoneda AS INTEGER))
 AND (@tcobro <> '1' OR f.id_tcob = CAST(@combotcobro AS INTEGER)) AND (@cajero <> '1' OR f.id_oper = CAST(@combocajero AS INTEGER))
 AND (@salonero <> '1' OR f.id_cama = CAST(@combosalonero AS INTEGER)) AND (@modificador <> '1' OR d.id_modi = CAST(@combomodificador AS INTEGER))
 AND (@familia <> '1' OR fa.id_fami = CAST(@combofamilia AS INTEGER)) AND (@subfamilia <> '1' OR sf.id_sufa = CAST(@combosubfamilia AS INTEGER))
 AND (@articulo <> '1' OR ar.cod_arti BETWEEN (SELECT cod_arti FROM RESTARTI WHERE id_arti = CAST(@comboarticulod AS INTEGER))
                                          AND (SELECT cod_arti FROM RESTARTI WHERE id_arti = CAST(@comboarticuloh AS INTEGER)))
 AND (@turno <> '1' OR f.turno BETWEEN CAST(@turnod AS INTEGER) AND CAST(@turnoh AS INTEGER))
 AND (@fecha <> '1' OR (f.fecha >= date(@fechad) AND f.fecha < date(@fechah, '+1 day')))
 AND (@servicio <> '1' OR f.id_serv = CAST(@comboservicio AS INTEGER)) AND (@grupo <> 'cuentacasa' OR tc.cuenta_casa = 1)
GROUP BY 1, 2, 3
ORDER BY CASE WHEN @selecspin = '1' THEN CASE WHEN @rbmasmenos = '1' THEN importe ELSE -importe END END,
 CASE WHEN @grupo = 'utilidad' THEN -utilidad END, CASE @rbordenado WHEN '2' THEN -importe END,
 CASE @rbordenado WHEN '1' THEN concepto ELSE codigo END, 3
LIMIT CASE WHEN @selecspin = '1' THEN CAST(@spinner AS INTEGER) ELSE -1 END;
GO

-- The procedures RepVentasDevoluciones picks among (its 37 arguments, in this order): the history grouped by family,
-- subfamily, article, date, date and article, room (charged to rooms only), waiter, cashier, service, income account
-- (both variants) and article with its profit first.
CREATE PROCEDURE WPOSS_Hist_Ventas_Familia_RepInfo @rbmodo nvarchar(20), @pventa nvarchar(20), @combopventa nvarchar(20), @moneda nvarchar(20),
 @combomoneda nvarchar(20), @tcobro nvarchar(20), @combotcobro nvarchar(20), @cajero nvarchar(20), @combocajero nvarchar(20), @salonero nvarchar(20),
 @combosalonero nvarchar(20), @modificador nvarchar(20), @combomodificador nvarchar(20), @familia nvarchar(20), @combofamilia nvarchar(20),
 @subfamilia nvarchar(20), @combosubfamilia nvarchar(20), @articulo nvarchar(20), @comboarticulod nvarchar(20), @comboarticuloh nvarchar(20),
 @turno nvarchar(20), @turnod nvarchar(20), @turnoh nvarchar(20), @fecha nvarchar(20), @fechad datetime, @fechah datetime, @servicio nvarchar(20),
 @comboservicio nvarchar(20), @rbagrupado nvarchar(20), @rbordenado nvarchar(20), @detalladof nvarchar(20), @incluirart nvarchar(20),
 @detalladopuntov nvarchar(20), @selecspin nvarchar(20), @spinner nvarchar(20), @rbmasmenos nvarchar(20), @rbincluir nvarchar(20) AS
EXEC WPOSS_Hist_Ventas_Agrupar 'familia', @rbmodo, @pventa, @combopventa, @moneda, @combomoneda, @tcobro, @combotcobro, @cajero, @combocajero,
 @salonero, @combosalonero, @modificador, @combomodificador, @familia, @combofamilia, @subfamilia, @combosubfamilia, @articulo, @comboarticulod,
 @comboarticuloh, @turno, @turnod, @turnoh, @fecha, @fechad, @fechah, @servicio, @comboservicio, @rbagrupado, @rbordenado, @detalladof,
 @incluirart, @detalladopuntov, @selecspin, @spinner, @rbmasmenos, @rbincluir
GO
CREATE PROCEDURE WPOSS_Hist_Ventas_SubFamilia_RepInfo @rbmodo nvarchar(20), @pventa nvarchar(20), @combopventa nvarchar(20), @moneda nvarchar(20),
 @combomoneda nvarchar(20), @tcobro nvarchar(20), @combotcobro nvarchar(20), @cajero nvarchar(20), @combocajero nvarchar(20), @salonero nvarchar(20),
 @combosalonero nvarchar(20), @modificador nvarchar(20), @combomodificador nvarchar(20), @familia nvarchar(20), @combofamilia nvarchar(20),
 @subfamilia nvarchar(20), @combosubfamilia nvarchar(20), @articulo nvarchar(20), @comboarticulod nvarchar(20), @comboarticuloh nvarchar(20),
 @turno nvarchar(20), @turnod nvarchar(20), @turnoh nvarchar(20), @fecha nvarchar(20), @fechad datetime, @fechah datetime, @servicio nvarchar(20),
 @comboservicio nvarchar(20), @rbagrupado nvarchar(20), @rbordenado nvarchar(20), @detalladof nvarchar(20), @incluirart nvarchar(20),
 @detalladopuntov nvarchar(20), @selecspin nvarchar(20), @spinner nvarchar(20), @rbmasmenos nvarchar(20), @rbincluir nvarchar(20) AS
EXEC WPOSS_Hist_Ventas_Agrupar 'subfamilia', @rbmodo, @pventa, @combopventa, @moneda, @combomoneda, @tcobro, @combotcobro, @cajero, @combocajero,
 @salonero, @combosalonero, @modificador, @combomodificador, @familia, @combofamilia, @subfamilia, @combosubfamilia, @articulo, @comboarticulod,
 @comboarticuloh, @turno, @turnod, @turnoh, @fecha, @fechad, @fechah, @servicio, @comboservicio, @rbagrupado, @rbordenado, @detalladof,
 @incluirart, @detalladopuntov, @selecspin, @spinner, @rbmasmenos, @rbincluir
GO
CREATE PROCEDURE WPOSS_Hist_Ventas_Articulo_RepInfo @rbmodo nvarchar(20), @pventa nvarchar(20), @combopventa nvarchar(20), @moneda nvarchar(20),
 @combomoneda nvarchar(20), @tcobro nvarchar(20), @combotcobro nvarchar(20), @cajero nvarchar(20), @combocajero nvarchar(20), @salonero nvarchar(20),
 @combosalonero nvarchar(20), @modificador nvarchar(20), @combomodificador nvarchar(20), @familia nvarchar(20), @combofamilia nvarchar(20),
 @subfamilia nvarchar(20), @combosubfamilia nvarchar(20), @articulo nvarchar(20), @comboarticulod nvarchar(20), @comboarticuloh nvarchar(20),
 @turno nvarchar(20), @turnod nvarchar(20), @turnoh nvarchar(20), @fecha nvarchar(20), @fechad datetime, @fechah datetime, @servicio nvarchar(20),
 @comboservicio nvarchar(20), @rbagrupado nvarchar(20), @rbordenado nvarchar(20), @detalladof nvarchar(20), @incluirart nvarchar(20),
 @detalladopuntov nvarchar(20), @selecspin nvarchar(20), @spinner nvarchar(20), @rbmasmenos nvarchar(20), @rbincluir nvarchar(20) AS
EXEC WPOSS_Hist_Ventas_Agrupar 'articulo', @rbmodo, @pventa, @combopventa, @moneda, @combomoneda, @tcobro, @combotcobro, @cajero, @combocajero,
 @salonero, @combosalonero, @modificador, @combomodificador, @familia, @combofamilia, @subfamilia, @combosubfamilia, @articulo, @comboarticulod,
 @comboarticuloh, @turno, @turnod, @turnoh, @fecha, @fechad, @fechah, @servicio, @comboservicio, @rbagrupado, @rbordenado, @detalladof,
 @incluirart, @detalladopuntov, @selecspin, @spinner, @rbmasmenos, @rbincluir
GO
CREATE PROCEDURE WPOSS_Hist_Ventas_Fecha_RepInfo @rbmodo nvarchar(20), @pventa nvarchar(20), @combopventa nvarchar(20), @moneda nvarchar(20),
 @combomoneda nvarchar(20), @tcobro nvarchar(20), @combotcobro nvarchar(20), @cajero nvarchar(20), @combocajero nvarchar(20), @salonero nvarchar(20),
 @combosalonero nvarchar(20), @modificador nvarchar(20), @combomodificador nvarchar(20), @familia nvarchar(20), @combofamilia nvarchar(20),
 @subfamilia nvarchar(20), @combosubfamilia nvarchar(20), @articulo nvarchar(20), @comboarticulod nvarchar(20), @comboarticuloh nvarchar(20),
 @turno nvarchar(20), @turnod nvarchar(20), @turnoh nvarchar(20), @fecha nvarchar(20), @fechad datetime, @fechah datetime, @servicio nvarchar(20),
 @comboservicio nvarchar(20), @rbagrupado nvarchar(20), @rbordenado nvarchar(20), @detalladof nvarchar(20), @incluirart nvarchar(20),
 @detalladopuntov nvarchar(20), @selecspin nvarchar(20), @spinner nvarchar(20), @rbmasmenos nvarchar(20), @rbincluir nvarchar(20) AS
EXEC WPOSS_Hist_Ventas_Agrupar 'fecha', @rbmodo, @pventa, @combopventa, @moneda, @combomoneda, @tcobro, @combotcobro, @cajero, @combocajero,
 @salonero, @combosalonero, @modificador, @combomodificador, @familia, @combofamilia, @subfamilia, @combosubfamilia, @articulo, @comboarticulod,
 @comboarticuloh, @turno, @turnod, @turnoh, @fecha, @fechad, @fechah, @servicio, @comboservicio, @rbagrupado, @rbordenado, @detalladof,
 @incluirart, @detalladopuntov, @selecspin, @spinner, @rbmasmenos, @rbincluir
GO
CREATE PROCEDURE WPOSS_Hist_Ventas_Fecha_Arti_RepInfo @rbmodo nvarchar(20), @pventa nvarchar(20), @combopventa nvarchar(20), @moneda nvarchar(20),
 @combomoneda nvarchar(20), @tcobro nvarchar(20), @combotcobro nvarchar(20), @cajero nvarchar(20), @combocajero nvarchar(20), @salonero nvarchar(20),
 @combosalonero nvarchar(20), @modificador nvarchar(20), @combomodificador nvarchar(20), @familia nvarchar(20), @combofamilia nvarchar(20),
 @subfamilia nvarchar(20), @combosubfamilia nvarchar(20), @articulo nvarchar(20), @comboarticulod nvarchar(20), @comboarticuloh nvarchar(20),
 @turno nvarchar(20), @turnod nvarchar(20), @turnoh nvarchar(20), @fecha nvarchar(20), @fechad datetime, @fechah datetime, @servicio nvarchar(20),
 @comboservicio nvarchar(20), @rbagrupado nvarchar(20), @rbordenado nvarchar(20), @detalladof nvarchar(20), @incluirart nvarchar(20),
 @detalladopuntov nvarchar(20), @selecspin nvarchar(20), @spinner nvarchar(20), @rbmasmenos nvarchar(20), @rbincluir nvarchar(20) AS
EXEC WPOSS_Hist_Ventas_Agrupar 'fecha_arti', @rbmodo, @pventa, @combopventa, @moneda, @combomoneda, @tcobro, @combotcobro, @cajero, @combocajero,
 @salonero, @combosalonero, @modificador, @combomodificador, @familia, @combofamilia, @subfamilia, @combosubfamilia, @articulo, @comboarticulod,
 @comboarticuloh, @turno, @turnod, @turnoh, @fecha, @fechad, @fechah, @servicio, @comboservicio, @rbagrupado, @rbordenado, @detalladof,
 @incluirart, @detalladopuntov, @selecspin, @spinner, @rbmasmenos, @rbincluir
GO
CREATE PROCEDURE WPOSS_Hist_Ventas_CuentaCasa_RepInfo @rbmodo nvarchar(20), @pventa nvarchar(20), @combopventa nvarchar(20), @moneda nvarchar(20),
 @combomoneda nvarchar(20), @tcobro nvarchar(20), @combotcobro nvarchar(20), @cajero nvarchar(20), @combocajero nvarchar(20), @salonero nvarchar(20),
 @combosalonero nvarchar(20), @modificador nvarchar(20), @combomodificador nvarchar(20), @familia nvarchar(20), @combofamilia nvarchar(20),
 @subfamilia nvarchar(20), @combosubfamilia nvarchar(20), @articulo nvarchar(20), @comboarticulod nvarchar(20), @comboarticuloh nvarchar(20),
 @turno nvarchar(20), @turnod nvarchar(20), @turnoh nvarchar(20), @fecha nvarchar(20), @fechad datetime, @fechah datetime, @servicio nvarchar(20),
 @comboservicio nvarchar(20), @rbagrupado nvarchar(20), @rbordenado nvarchar(20), @detalladof nvarchar(20), @incluirart nvarchar(20),
 @detalladopuntov nvarchar(20), @selecspin nvarchar(20), @spinner nvarchar(20), @rbmasmenos nvarchar(20), @rbincluir nvarchar(20) AS
EXEC WPOSS_Hist_Ventas_Agrupar 'cuentacasa', @rbmodo, @pventa, @combopventa, @moneda, @combomoneda, @tcobro, @combotcobro, @cajero, @combocajero,
 @salonero, @combosalonero, @modificador, @combomodificador, @familia, @combofamilia, @subfamilia, @combosubfamilia, @articulo, @comboarticulod,
 @comboarticuloh, @turno, @turnod, @turnoh, @fecha, @fechad, @fechah, @servicio, @comboservicio, @rbagrupado, @rbordenado, @detalladof,
 @incluirart, @detalladopuntov, @selecspin, @spinner, @rbmasmenos, @rbincluir
GO
CREATE PROCEDURE WPOSS_Hist_Ventas_Camarero_RepInfo @rbmodo nvarchar(20), @pventa nvarchar(20), @combopventa nvarchar(20), @moneda nvarchar(20),
 @combomoneda nvarchar(20), @tcobro nvarchar(20), @combotcobro nvarchar(20), @cajero nvarchar(20), @combocajero nvarchar(20), @salonero nvarchar(20),
 @combosalonero nvarchar(20), @modificador nvarchar(20), @combomodificador nvarchar(20), @familia nvarchar(20), @combofamilia nvarchar(20),
 @subfamilia nvarchar(20), @combosubfamilia nvarchar(20), @articulo nvarchar(20), @comboarticulod nvarchar(20), @comboarticuloh nvarchar(20),
 @turno nvarchar(20), @turnod nvarchar(20), @turnoh nvarchar(20), @fecha nvarchar(20), @fechad datetime, @fechah datetime, @servicio nvarchar(20),
 @comboservicio nvarchar(20), @rbagrupado nvarchar(20), @rbordenado nvarchar(20), @detalladof nvarchar(20), @incluirart nvarchar(20),
 @detalladopuntov nvarchar(20), @selecspin nvarchar(20), @spinner nvarchar(20), @rbmasmenos nvarchar(20), @rbincluir nvarchar(20) AS
EXEC WPOSS_Hist_Ventas_Agrupar 'camarero', @rbmodo, @pventa, @combopventa, @moneda, @combomoneda, @tcobro, @combotcobro, @cajero, @combocajero,
 @salonero, @combosalonero, @modificador, @combomodificador, @familia, @combofamilia, @subfamilia, @combosubfamilia, @articulo, @comboarticulod,
 @comboarticuloh, @turno, @turnod, @turnoh, @fecha, @fechad, @fechah, @servicio, @comboservicio, @rbagrupado, @rbordenado, @detalladof,
 @incluirart, @detalladopuntov, @selecspin, @spinner, @rbmasmenos, @rbincluir
GO
CREATE PROCEDURE WPOSS_Hist_Ventas_Cajero_RepInfo @rbmodo nvarchar(20), @pventa nvarchar(20), @combopventa nvarchar(20), @moneda nvarchar(20),
 @combomoneda nvarchar(20), @tcobro nvarchar(20), @combotcobro nvarchar(20), @cajero nvarchar(20), @combocajero nvarchar(20), @salonero nvarchar(20),
 @combosalonero nvarchar(20), @modificador nvarchar(20), @combomodificador nvarchar(20), @familia nvarchar(20), @combofamilia nvarchar(20),
 @subfamilia nvarchar(20), @combosubfamilia nvarchar(20), @articulo nvarchar(20), @comboarticulod nvarchar(20), @comboarticuloh nvarchar(20),
 @turno nvarchar(20), @turnod nvarchar(20), @turnoh nvarchar(20), @fecha nvarchar(20), @fechad datetime, @fechah datetime, @servicio nvarchar(20),
 @comboservicio nvarchar(20), @rbagrupado nvarchar(20), @rbordenado nvarchar(20), @detalladof nvarchar(20), @incluirart nvarchar(20),
 @detalladopuntov nvarchar(20), @selecspin nvarchar(20), @spinner nvarchar(20), @rbmasmenos nvarchar(20), @rbincluir nvarchar(20) AS
EXEC WPOSS_Hist_Ventas_Agrupar 'cajero', @rbmodo, @pventa, @combopventa, @moneda, @combomoneda, @tcobro, @combotcobro, @cajero, @combocajero,
 @salonero, @combosalonero, @modificador, @combomodificador, @familia, @combofamilia, @subfamilia, @combosubfamilia, @articulo, @comboarticulod,
 @comboarticuloh, @turno, @turnod, @turnoh, @fecha, @fechad, @fechah, @servicio, @comboservicio, @rbagrupado, @rbordenado, @detalladof,
 @incluirart, @detalladopuntov, @selecspin, @spinner, @rbmasmenos, @rbincluir
GO
CREATE PROCEDURE WPOSS_Hist_Ventas_Servicio_RepInfo @rbmodo nvarchar(20), @pventa nvarchar(20), @combopventa nvarchar(20), @moneda nvarchar(20),
 @combomoneda nvarchar(20), @tcobro nvarchar(20), @combotcobro nvarchar(20), @cajero nvarchar(20), @combocajero nvarchar(20), @salonero nvarchar(20),
 @combosalonero nvarchar(20), @modificador nvarchar(20), @combomodificador nvarchar(20), @familia nvarchar(20), @combofamilia nvarchar(20),
 @subfamilia nvarchar(20), @combosubfamilia nvarchar(20), @articulo nvarchar(20), @comboarticulod nvarchar(20), @comboarticuloh nvarchar(20),
 @turno nvarchar(20), @turnod nvarchar(20), @turnoh nvarchar(20), @fecha nvarchar(20), @fechad datetime, @fechah datetime, @servicio nvarchar(20),
 @comboservicio nvarchar(20), @rbagrupado nvarchar(20), @rbordenado nvarchar(20), @detalladof nvarchar(20), @incluirart nvarchar(20),
 @detalladopuntov nvarchar(20), @selecspin nvarchar(20), @spinner nvarchar(20), @rbmasmenos nvarchar(20), @rbincluir nvarchar(20) AS
EXEC WPOSS_Hist_Ventas_Agrupar 'servicio', @rbmodo, @pventa, @combopventa, @moneda, @combomoneda, @tcobro, @combotcobro, @cajero, @combocajero,
 @salonero, @combosalonero, @modificador, @combomodificador, @familia, @combofamilia, @subfamilia, @combosubfamilia, @articulo, @comboarticulod,
 @comboarticuloh, @turno, @turnod, @turnoh, @fecha, @fechad, @fechah, @servicio, @comboservicio, @rbagrupado, @rbordenado, @detalladof,
 @incluirart, @detalladopuntov, @selecspin, @spinner, @rbmasmenos, @rbincluir
GO
CREATE PROCEDURE WPOSS_Hist_Ventas_CuentaIngreso_RepInfo @rbmodo nvarchar(20), @pventa nvarchar(20), @combopventa nvarchar(20), @moneda nvarchar(20),
 @combomoneda nvarchar(20), @tcobro nvarchar(20), @combotcobro nvarchar(20), @cajero nvarchar(20), @combocajero nvarchar(20), @salonero nvarchar(20),
 @combosalonero nvarchar(20), @modificador nvarchar(20), @combomodificador nvarchar(20), @familia nvarchar(20), @combofamilia nvarchar(20),
 @subfamilia nvarchar(20), @combosubfamilia nvarchar(20), @articulo nvarchar(20), @comboarticulod nvarchar(20), @comboarticuloh nvarchar(20),
 @turno nvarchar(20), @turnod nvarchar(20), @turnoh nvarchar(20), @fecha nvarchar(20), @fechad datetime, @fechah datetime, @servicio nvarchar(20),
 @comboservicio nvarchar(20), @rbagrupado nvarchar(20), @rbordenado nvarchar(20), @detalladof nvarchar(20), @incluirart nvarchar(20),
 @detalladopuntov nvarchar(20), @selecspin nvarchar(20), @spinner nvarchar(20), @rbmasmenos nvarchar(20), @rbincluir nvarchar(20) AS
EXEC WPOSS_Hist_Ventas_Agrupar 'cuenta', @rbmodo, @pventa, @combopventa, @moneda, @combomoneda, @tcobro, @combotcobro, @cajero, @combocajero,
 @salonero, @combosalonero, @modificador, @combomodificador, @familia, @combofamilia, @subfamilia, @combosubfamilia, @articulo, @comboarticulod,
 @comboarticuloh, @turno, @turnod, @turnoh, @fecha, @fechad, @fechah, @servicio, @comboservicio, @rbagrupado, @rbordenado, @detalladof,
 @incluirart, @detalladopuntov, @selecspin, @spinner, @rbmasmenos, @rbincluir
GO
CREATE PROCEDURE WPOSS_Hist_Ventas_CuentaIngreso_Acc_RepInfo @rbmodo nvarchar(20), @pventa nvarchar(20), @combopventa nvarchar(20), @moneda nvarchar(20),
 @combomoneda nvarchar(20), @tcobro nvarchar(20), @combotcobro nvarchar(20), @cajero nvarchar(20), @combocajero nvarchar(20), @salonero nvarchar(20),
 @combosalonero nvarchar(20), @modificador nvarchar(20), @combomodificador nvarchar(20), @familia nvarchar(20), @combofamilia nvarchar(20),
 @subfamilia nvarchar(20), @combosubfamilia nvarchar(20), @articulo nvarchar(20), @comboarticulod nvarchar(20), @comboarticuloh nvarchar(20),
 @turno nvarchar(20), @turnod nvarchar(20), @turnoh nvarchar(20), @fecha nvarchar(20), @fechad datetime, @fechah datetime, @servicio nvarchar(20),
 @comboservicio nvarchar(20), @rbagrupado nvarchar(20), @rbordenado nvarchar(20), @detalladof nvarchar(20), @incluirart nvarchar(20),
 @detalladopuntov nvarchar(20), @selecspin nvarchar(20), @spinner nvarchar(20), @rbmasmenos nvarchar(20), @rbincluir nvarchar(20) AS
EXEC WPOSS_Hist_Ventas_Agrupar 'cuenta', @rbmodo, @pventa, @combopventa, @moneda, @combomoneda, @tcobro, @combotcobro, @cajero, @combocajero,
 @salonero, @combosalonero, @modificador, @combomodificador, @familia, @combofamilia, @subfamilia, @combosubfamilia, @articulo, @comboarticulod,
 @comboarticuloh, @turno, @turnod, @turnoh, @fecha, @fechad, @fechah, @servicio, @comboservicio, @rbagrupado, @rbordenado, @detalladof,
 @incluirart, @detalladopuntov, @selecspin, @spinner, @rbmasmenos, @rbincluir
GO
CREATE PROCEDURE WPOSS_Hist_Ventas_Articulo_Utilidad_RepInfo @rbmodo nvarchar(20), @pventa nvarchar(20), @combopventa nvarchar(20), @moneda nvarchar(20),
 @combomoneda nvarchar(20), @tcobro nvarchar(20), @combotcobro nvarchar(20), @cajero nvarchar(20), @combocajero nvarchar(20), @salonero nvarchar(20),
 @combosalonero nvarchar(20), @modificador nvarchar(20), @combomodificador nvarchar(20), @familia nvarchar(20), @combofamilia nvarchar(20),
 @subfamilia nvarchar(20), @combosubfamilia nvarchar(20), @articulo nvarchar(20), @comboarticulod nvarchar(20), @comboarticuloh nvarchar(20),
 @turno nvarchar(20), @turnod nvarchar(20), @turnoh nvarchar(20), @fecha nvarchar(20), @fechad datetime, @fechah datetime, @servicio nvarchar(20),
 @comboservicio nvarchar(20), @rbagrupado nvarchar(20), @rbordenado nvarchar(20), @detalladof nvarchar(20), @incluirart nvarchar(20),
 @detalladopuntov nvarchar(20), @selecspin nvarchar(20), @spinner nvarchar(20), @rbmasmenos nvarchar(20), @rbincluir nvarchar(20) AS
EXEC WPOSS_Hist_Ventas_Agrupar 'utilidad', @rbmodo, @pventa, @combopventa, @moneda, @combomoneda, @tcobro, @combotcobro, @cajero, @combocajero,
 @salonero, @combosalonero, @modificador, @combomodificador, @familia, @combofamilia, @subfamilia, @combosubfamilia, @articulo, @comboarticulod,
 @comboarticuloh, @turno, @turnod, @turnoh, @fecha, @fechad, @fechah, @servicio, @comboservicio, @rbagrupado, @rbordenado, @detalladof,
 @incluirart, @detalladopuntov, @selecspin, @spinner, @rbmasmenos, @rbincluir
GO
