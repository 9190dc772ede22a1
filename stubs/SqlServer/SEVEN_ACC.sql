-- Stand-in for the accounting database (CONEXION_ACC): companies, fiscal years and their periods, account
-- types, currencies and their rates per company, the chart of accounts, the vouchers (CONTCOMP, which the DSS
-- database's ACC_GetEstado counts per month) with their lines (CONTMOVI), and the budget (CONTPRES).
-- The books are kept in the base currency of the management database (dollars, id 1): CONTTASA.tasa and
-- CONTCOMP.tasa are the dollars one unit of the currency is worth; a voucher's lines are in its own currency
-- (lodging is invoiced in dollars, the rest in córdobas). Periods, vouchers, lines and budget are derived below
-- from a few monthly figures. The report procedures take @Tasa as the page sends it (1 / the chosen
-- currency's rate): a line in the chosen currency counts at its own amount, any other at its rate * @Tasa.

CREATE TABLE CONTEMPR (id_empr int PRIMARY KEY, tit_emp varchar(100), activa bit);
INSERT INTO CONTEMPR VALUES (1, 'Hotel Central, S.A.', 1), (2, 'Hotel Playa, S.A.', 1), (3, 'Inmobiliaria del Pacífico, S.A.', 0);

CREATE TABLE CONTEJER (id_ejer int PRIMARY KEY, ejercicio int);
INSERT INTO CONTEJER VALUES (1, 2024), (2, 2025);

-- Period 0 opens the year (Apertura), 1 to 12 are its months.
CREATE TABLE CONTPERI (id_peri int PRIMARY KEY, id_ejer int, orden int, titulo varchar(30), fec_ini date, fec_fin date);
INSERT INTO CONTPERI
WITH RECURSIVE n(k) AS (SELECT 0 UNION ALL SELECT k + 1 FROM n WHERE k < 12)
SELECT e.id_ejer * 100 + n.k, e.id_ejer, n.k,
       CASE n.k WHEN 0 THEN 'Apertura' WHEN 1 THEN 'Enero' WHEN 2 THEN 'Febrero' WHEN 3 THEN 'Marzo' WHEN 4 THEN 'Abril'
        WHEN 5 THEN 'Mayo' WHEN 6 THEN 'Junio' WHEN 7 THEN 'Julio' WHEN 8 THEN 'Agosto' WHEN 9 THEN 'Septiembre'
        WHEN 10 THEN 'Octubre' WHEN 11 THEN 'Noviembre' ELSE 'Diciembre' END,
       printf('%d-%02d-01', e.ejercicio, MAX(n.k, 1)),
       CASE n.k WHEN 0 THEN printf('%d-01-01', e.ejercicio) ELSE date(printf('%d-%02d-01', e.ejercicio, n.k), '+1 month', '-1 day') END
FROM CONTEJER e, n;

-- Account types; deudora = 1 where the balance is debits minus credits.
CREATE TABLE CONTTCTA (id_tcta int PRIMARY KEY, cod_tcta varchar(5), desc_tcta varchar(50), deudora bit);
INSERT INTO CONTTCTA VALUES (1, '01', 'Activo', 1), (2, '02', 'Pasivo', 0), (3, '03', 'Capital', 0), (4, '04', 'Ingresos', 0),
 (5, '05', 'Costos', 1), (6, '06', 'Gastos', 1);

-- Currencies with the ids of the management database's Moneda.
CREATE TABLE CONTMONE (id_mone int PRIMARY KEY, cod_mone varchar(10), desc_mone varchar(50));
INSERT INTO CONTMONE VALUES (1, 'USD', 'Dólar estadounidense'), (2, 'NIO', 'Córdoba'), (3, 'EUR', 'Euro');

CREATE TABLE CONTTASA (id_empr int, id_mone int, tasa float, PRIMARY KEY (id_empr, id_mone));
INSERT INTO CONTTASA VALUES (1, 1, 1), (1, 2, 0.027304), (1, 3, 1.087), (2, 1, 1), (2, 2, 0.027397), (2, 3, 1.0892);

-- Chart of accounts per company: cto_gto the cost centre; banco = 1 the bank accounts (bank book);
-- cxc 1 receivable, 0 payable (ageing of balances), NULL neither. The second company has three clients.
CREATE TABLE CONTCUEN (id_cuenta int PRIMARY KEY, id_empr int, cuenta varchar(20), tit_cta varchar(100), id_tcta int,
 cto_gto varchar(10), banco bit, cxc int);
INSERT INTO CONTCUEN VALUES
 (1, 1, '1101', 'Caja general', 1, '', 0, NULL),
 (2, 1, '1102-01', 'Banco Nacional, cuenta en córdobas', 1, '', 1, NULL),
 (3, 1, '1102-02', 'Banco Nacional, cuenta en dólares', 1, '', 1, NULL),
 (4, 1, '1102-03', 'Banco de Crédito Centroamericano', 1, '', 1, NULL),
 (5, 1, '1105-01', 'Clientes: Agencia de Viajes Sol y Mar', 1, '', 0, 1),
 (6, 1, '1105-02', 'Clientes: Tour Operador Maya', 1, '', 0, 1),
 (7, 1, '1105-03', 'Clientes: Eventos y Congresos Granada', 1, '', 0, 1),
 (8, 1, '1105-04', 'Clientes: Huéspedes directos', 1, '', 0, 1),
 (9, 1, '1105-05', 'Clientes: Tarjetas de crédito', 1, '', 0, 1),
 (10, 1, '1105-06', 'Clientes: Aerolínea del Pacífico', 1, '', 0, 1),
 (11, 1, '1110', 'Inventario de alimentos y bebidas', 1, '', 0, NULL),
 (12, 1, '1201', 'Edificios e instalaciones', 1, '', 0, NULL),
 (13, 1, '2101-01', 'Proveedores: Distribuidora de Alimentos del Norte', 2, '', 0, 0),
 (14, 1, '2101-02', 'Proveedores: Lavandería Industrial Managua', 2, '', 0, 0),
 (15, 1, '2101-03', 'Proveedores: Bebidas y Licores de Nicaragua', 2, '', 0, 0),
 (16, 1, '2101-04', 'Proveedores: Empresa de Energía y Agua', 2, '', 0, 0),
 (17, 1, '2101-05', 'Proveedores: Mantenimiento Técnico Hotelero', 2, '', 0, 0),
 (18, 1, '2101-06', 'Proveedores: Suministros Hoteleros', 2, '', 0, 0),
 (19, 1, '2105', 'Impuesto al valor agregado por pagar', 2, '', 0, NULL),
 (20, 1, '2201', 'Préstamo bancario a largo plazo', 2, '', 0, NULL),
 (21, 1, '3101', 'Capital social', 3, '', 0, NULL),
 (22, 1, '3201', 'Utilidades acumuladas', 3, '', 0, NULL),
 (23, 1, '4101', 'Ingresos por alojamiento', 4, 'ALOJ', 0, NULL),
 (24, 1, '4102', 'Ingresos por alimentos y bebidas', 4, 'AYB', 0, NULL),
 (25, 1, '4103', 'Otros ingresos', 4, 'ADM', 0, NULL),
 (26, 1, '5101', 'Costo de alimentos y bebidas', 5, 'AYB', 0, NULL),
 (27, 1, '5102', 'Costo de habitaciones', 5, 'ALOJ', 0, NULL),
 (28, 1, '6101', 'Sueldos y salarios', 6, 'ADM', 0, NULL),
 (29, 1, '6102', 'Energía, agua y mantenimiento', 6, 'ADM', 0, NULL),
 (30, 1, '6103', 'Gastos financieros', 6, 'ADM', 0, NULL);
INSERT INTO CONTCUEN SELECT id_cuenta + 100, 2, cuenta, tit_cta, id_tcta, cto_gto, banco, cxc FROM CONTCUEN
 WHERE id_empr = 1 AND cuenta NOT IN ('1105-04', '1105-05', '1105-06');

-- Vouchers (origen: the module that made them) and their lines; documento and fec_venc mark the invoices
-- and bills that the ageing report follows until they are settled.
CREATE TABLE CONTCOMP (id_comp int PRIMARY KEY, id_empr int, id_ejer int, id_peri int, fecha date, concepto varchar(100),
 origen varchar(30), id_mone int, tasa float);
CREATE TABLE CONTMOVI (id_movi INTEGER PRIMARY KEY, id_comp int, id_cuenta int, debe float, haber float, documento varchar(20), fec_venc date);
-- Budget in dollars of the income, cost and expense types per company and month.
CREATE TABLE CONTPRES (id_empr int, id_peri int, id_tcta int, importe float);

CREATE VIEW VST_Movimientos AS
 SELECT c.id_comp, c.id_empr, c.id_ejer, c.id_peri, p.orden, c.fecha, c.concepto, c.id_mone, c.tasa, a.id_cuenta, a.cuenta,
        a.tit_cta, a.id_tcta, t.deudora, a.cxc, a.banco, m.id_movi, m.debe, m.haber, m.documento, m.fec_venc
 FROM CONTMOVI m JOIN CONTCOMP c ON c.id_comp = m.id_comp JOIN CONTPERI p ON p.id_peri = c.id_peri
  JOIN CONTCUEN a ON a.id_cuenta = m.id_cuenta JOIN CONTTCTA t ON t.id_tcta = a.id_tcta;

-- Seed: per active company and month, a scale (the second company is smaller, 2025 grows 8 %), a season
-- factor and the córdoba's rate. Voucher id = company * 100000 + period * 10 + kind (0 = opening).
CREATE TEMP TABLE f AS
 SELECT e.id_empr, p.id_peri, p.id_ejer, p.orden, p.fec_ini, p.fec_fin, j.ejercicio,
        CASE e.id_empr WHEN 1 THEN 1.0 ELSE 0.55 END AS sc,
        CASE e.id_empr WHEN 1 THEN 1.0 ELSE 0.55 END * (1 + (j.ejercicio - 2024) * 0.08) AS esc,
        CASE WHEN p.orden IN (12, 1, 2, 3, 4) THEN 1.3 WHEN p.orden IN (7, 8) THEN 1.05 WHEN p.orden IN (9, 10) THEN 0.7 ELSE 0.9 END AS tem,
        1 + ((p.orden * 7 + j.ejercicio + e.id_empr) % 11 - 5) / 100.0 AS nz,
        round(1 / (35.95 + (j.ejercicio - 2024) * 0.36 + p.orden * 0.03), 8) AS nio
 FROM CONTEMPR e JOIN CONTPERI p JOIN CONTEJER j ON j.id_ejer = p.id_ejer WHERE e.activa = 1 AND p.orden > 0;

INSERT INTO CONTCOMP
WITH k(tipo, concepto, origen, id_mone, dia) AS (VALUES
 (1, 'Ventas de alojamiento', 'Recepción', 1, 0), (2, 'Ventas de alimentos y bebidas', 'Punto de venta', 2, 0),
 (3, 'Compras de alimentos y bebidas', 'Inventario', 2, 5), (4, 'Consumo de alimentos y bebidas', 'Inventario', 2, 0),
 (5, 'Gastos del mes', 'Contabilidad', 2, 25), (6, 'Cobros a clientes', 'Contabilidad', 1, 15),
 (7, 'Pagos a proveedores e impuestos', 'Contabilidad', 2, 20), (8, 'Depósitos y traspasos', 'Contabilidad', 2, 28))
SELECT f.id_empr * 100000 + f.id_peri * 10 + k.tipo, f.id_empr, f.id_ejer, f.id_peri,
       CASE k.dia WHEN 0 THEN f.fec_fin ELSE date(f.fec_ini, '+' || (k.dia - 1) || ' days') END,
       k.concepto || ', ' || lower(p.titulo) || ' ' || f.ejercicio, k.origen, k.id_mone, CASE k.id_mone WHEN 1 THEN 1 ELSE f.nio END
FROM f JOIN CONTPERI p ON p.id_peri = f.id_peri, k
UNION ALL
SELECT e.id_empr * 100000 + p.id_peri * 10, e.id_empr, p.id_ejer, p.id_peri, p.fec_ini, 'Asiento de apertura ' || j.ejercicio,
       'Contabilidad', 1, 1
FROM CONTEMPR e JOIN CONTPERI p JOIN CONTEJER j ON j.id_ejer = p.id_ejer WHERE e.activa = 1 AND p.orden = 0;

-- Payments are made at the rate of the bills they settle (last month's).
UPDATE CONTCOMP SET tasa = IFNULL((SELECT v.tasa FROM CONTCOMP v WHERE v.id_empr = CONTCOMP.id_empr AND v.id_comp % 10 = 2
 AND v.fecha = date(CONTCOMP.fecha, 'start of month', '-1 day')), tasa) WHERE id_comp % 10 = 7;

-- 2024 opening balances in dollars (the second company at 55 %).
INSERT INTO CONTMOVI (id_comp, id_cuenta, debe, haber)
WITH a(cuenta, debe, haber) AS (VALUES ('1101', 1400, 0), ('1102-01', 33000, 0), ('1102-02', 25000, 0), ('1102-03', 11000, 0),
 ('1110', 6800, 0), ('1201', 490000, 0), ('2201', 0, 220000), ('3101', 0, 275000), ('3201', 0, 72200))
SELECT c.id_comp, u.id_cuenta, a.debe * CASE c.id_empr WHEN 1 THEN 1 ELSE 0.55 END, a.haber * CASE c.id_empr WHEN 1 THEN 1 ELSE 0.55 END
FROM CONTCOMP c JOIN CONTCUEN u ON u.id_empr = c.id_empr JOIN a ON a.cuenta = u.cuenta WHERE c.id_comp % 10000 = 1000;

-- Lodging invoiced in dollars to each client at month end, due in 30 days, then the income line.
INSERT INTO CONTMOVI (id_comp, id_cuenta, debe, haber, documento, fec_venc)
SELECT c.id_comp, u.id_cuenta,
       round(2400 * f.esc * f.tem * (7 - CAST(substr(u.cuenta, 6) AS int)) / 4.0 * (1 + ((f.orden * 7 + CAST(substr(u.cuenta, 6) AS int) * 3 + f.ejercicio) % 11 - 5) / 100.0), 2),
       0, 'FAC-' || strftime('%Y%m', c.fecha) || '-' || substr(u.cuenta, 6), date(c.fecha, '+30 days')
FROM CONTCOMP c JOIN f ON f.id_empr = c.id_empr AND f.id_peri = c.id_peri JOIN CONTCUEN u ON u.id_empr = c.id_empr AND u.cxc = 1
WHERE c.id_comp % 10 = 1;
INSERT INTO CONTMOVI (id_comp, id_cuenta, debe, haber)
SELECT m.id_comp, u.id_cuenta, 0, round(SUM(m.debe), 2) FROM CONTMOVI m JOIN CONTCUEN u ON u.id_empr = m.id_comp / 100000 AND u.cuenta = '4101'
WHERE m.id_comp % 10 = 1 GROUP BY m.id_comp, u.id_cuenta;

-- Fixed pairs (debit account, credit account, bill prefix, monthly amount, scaled by season or not) of the
-- córdoba vouchers: sales with their tax, purchases billed by suppliers, consumption, expenses, deposits.
INSERT INTO CONTMOVI (id_comp, id_cuenta, debe, haber, documento, fec_venc)
WITH r(tipo, cd, ch, doc, imp, tem) AS (VALUES
 (2, '1101', '4102', '', 185000, 1), (2, '1101', '4103', '', 9000, 1), (2, '1101', '2105', '', 29100, 1),
 (3, '1110', '2101-01', 'CMP', 42000, 1), (3, '1110', '2101-03', 'BEB', 21000, 1), (3, '1110', '2101-06', 'SUM', 7000, 1),
 (4, '5101', '1110', '', 66000, 1),
 (5, '6101', '1102-01', '', 210000, 0), (5, '6102', '2101-04', 'SER', 42000, 1), (5, '6102', '2101-05', 'MNT', 18000, 0),
 (5, '5102', '2101-02', 'LAV', 52000, 1), (5, '6103', '1102-03', '', 60000, 0),
 (8, '1102-01', '1101', '', 140000, 1), (8, '1102-03', '1101', '', 60790, 1), (8, '1102-01', '1102-02', '', 260000, 0)),
x AS (SELECT c.id_comp, c.id_empr, c.fecha, r.*, round(r.imp * f.esc * CASE r.tem WHEN 1 THEN f.tem * f.nz ELSE 1 END, 2) AS monto
      FROM CONTCOMP c JOIN f ON f.id_empr = c.id_empr AND f.id_peri = c.id_peri JOIN r ON r.tipo = c.id_comp % 10)
SELECT x.id_comp, u.id_cuenta, x.monto, 0, NULL, NULL FROM x JOIN CONTCUEN u ON u.id_empr = x.id_empr AND u.cuenta = x.cd
UNION ALL
SELECT x.id_comp, u.id_cuenta, 0, x.monto, NULLIF(x.doc, '') || '-' || strftime('%Y%m', x.fecha), CASE WHEN x.doc <> '' THEN date(x.fecha, '+30 days') END
FROM x JOIN CONTCUEN u ON u.id_empr = x.id_empr AND u.cuenta = x.ch;

-- Collections in dollars of last month's invoices (two clients in three pay), and of the invoices three months
-- old still open for the even-numbered clients; then the bank line.
INSERT INTO CONTMOVI (id_comp, id_cuenta, debe, haber, documento)
SELECT c.id_comp, m.id_cuenta, 0, m.debe, m.documento
FROM CONTCOMP c JOIN f ON f.id_empr = c.id_empr AND f.id_peri = c.id_peri
 JOIN CONTCOMP v ON v.id_empr = c.id_empr AND v.id_comp % 10 = 1 AND v.fecha = date(f.fec_ini, '-1 day')
 JOIN CONTMOVI m ON m.id_comp = v.id_comp AND m.debe > 0 JOIN CONTCUEN u ON u.id_cuenta = m.id_cuenta
WHERE c.id_comp % 10 = 6 AND (CAST(substr(u.cuenta, 6) AS int) + f.orden) % 3 <> 0;
INSERT INTO CONTMOVI (id_comp, id_cuenta, debe, haber, documento)
SELECT c.id_comp, m.id_cuenta, 0, m.debe, m.documento
FROM CONTCOMP c JOIN f ON f.id_empr = c.id_empr AND f.id_peri = c.id_peri
 JOIN CONTCOMP v ON v.id_empr = c.id_empr AND v.id_comp % 10 = 1 AND v.fecha = date(f.fec_ini, '-2 months', '-1 day')
 JOIN CONTMOVI m ON m.id_comp = v.id_comp AND m.debe > 0 JOIN CONTCUEN u ON u.id_cuenta = m.id_cuenta
WHERE c.id_comp % 10 = 6 AND CAST(substr(u.cuenta, 6) AS int) % 2 = 0
 AND NOT EXISTS (SELECT 1 FROM CONTMOVI p WHERE p.documento = m.documento AND p.id_cuenta = m.id_cuenta AND p.haber > 0);
INSERT INTO CONTMOVI (id_comp, id_cuenta, debe, haber)
SELECT m.id_comp, u.id_cuenta, round(SUM(m.haber), 2), 0 FROM CONTMOVI m JOIN CONTCUEN u ON u.id_empr = m.id_comp / 100000 AND u.cuenta = '1102-02'
WHERE m.id_comp % 10 = 6 GROUP BY m.id_comp, u.id_cuenta;

-- Payments of last month's bills (three suppliers in four) and of last month's sales tax; then the bank line.
INSERT INTO CONTMOVI (id_comp, id_cuenta, debe, haber, documento)
SELECT c.id_comp, m.id_cuenta, m.haber, 0, m.documento
FROM CONTCOMP c JOIN f ON f.id_empr = c.id_empr AND f.id_peri = c.id_peri
 JOIN CONTCOMP v ON v.id_empr = c.id_empr AND v.id_comp % 10 IN (2, 3, 5) AND v.fecha BETWEEN date(f.fec_ini, '-1 month') AND date(f.fec_ini, '-1 day')
 JOIN CONTMOVI m ON m.id_comp = v.id_comp AND m.haber > 0 JOIN CONTCUEN u ON u.id_cuenta = m.id_cuenta
WHERE c.id_comp % 10 = 7 AND ((u.cxc = 0 AND (CAST(substr(u.cuenta, 6) AS int) + f.orden) % 4 <> 0) OR u.cuenta = '2105');
INSERT INTO CONTMOVI (id_comp, id_cuenta, debe, haber)
SELECT m.id_comp, u.id_cuenta, 0, round(SUM(m.debe), 2) FROM CONTMOVI m JOIN CONTCUEN u ON u.id_empr = m.id_comp / 100000 AND u.cuenta = '1102-01'
WHERE m.id_comp % 10 = 7 GROUP BY m.id_comp, u.id_cuenta;

DELETE FROM CONTCOMP WHERE id_comp NOT IN (SELECT id_comp FROM CONTMOVI) AND id_comp % 10000 <> 2000;

-- 2025 opening: the 2024 closing balance of each balance-sheet account in dollars, the 2024 profit into
-- retained earnings (3201, the line that balances the voucher).
INSERT INTO CONTMOVI (id_comp, id_cuenta, debe, haber)
SELECT c.id_empr * 100000 + 2000, c.id_cuenta, CASE WHEN c.s > 0 THEN c.s ELSE 0 END, CASE WHEN c.s < 0 THEN -c.s ELSE 0 END
FROM (SELECT id_empr, id_cuenta, round(SUM((debe - haber) * tasa), 2) AS s FROM VST_Movimientos
      WHERE id_ejer = 1 AND id_tcta <= 3 AND cuenta <> '3201' GROUP BY id_empr, id_cuenta) c WHERE c.s <> 0;
INSERT INTO CONTMOVI (id_comp, id_cuenta, debe, haber)
SELECT m.id_comp, u.id_cuenta, CASE WHEN SUM(m.haber - m.debe) > 0 THEN round(SUM(m.haber - m.debe), 2) ELSE 0 END,
       CASE WHEN SUM(m.haber - m.debe) < 0 THEN round(SUM(m.debe - m.haber), 2) ELSE 0 END
FROM CONTMOVI m JOIN CONTCUEN u ON u.id_empr = m.id_comp / 100000 AND u.cuenta = '3201'
WHERE m.id_comp % 10000 = 2000 GROUP BY m.id_comp, u.id_cuenta;

-- Budget in dollars: near the actual figures (income 5 % above, costs 5 % and expenses 2 % below), month by month.
INSERT INTO CONTPRES
SELECT id_empr, id_peri, id_tcta, round(SUM((debe - haber) * tasa) * CASE id_tcta WHEN 4 THEN -1.05 WHEN 5 THEN 0.95 ELSE 0.98 END
       * (1 + (orden % 4 - 1.5) / 50.0), 2)
FROM VST_Movimientos WHERE id_tcta >= 4 GROUP BY id_empr, id_peri, id_tcta, orden;

DROP TABLE f;
GO

-- Account picker of the ageing report: the receivable (@PorCobrar 1) or payable accounts of the company whose
-- code or title holds @Consulta, 5 a page; Total = the number of pages.
CREATE PROCEDURE DSS_PlanCuentasCuXEd_GetDatos @Modo int, @Pagina int, @Consulta varchar(255), @PorCobrar int, @Empresa int AS
DECLARE @q varchar(255) = '%' + ISNULL(LTRIM(RTRIM(@Consulta)), '') + '%';
DECLARE @x int = CASE WHEN @PorCobrar = 1 THEN 1 ELSE 0 END;
SELECT (SELECT (COUNT(*) + 4) / 5 FROM CONTCUEN WHERE id_empr = @Empresa AND cxc = @x AND (cuenta LIKE @q OR tit_cta LIKE @q)) AS Total,
       cuenta, tit_cta
FROM CONTCUEN WHERE id_empr = @Empresa AND cxc = @x AND (cuenta LIKE @q OR tit_cta LIKE @q)
ORDER BY cuenta LIMIT 5 OFFSET (@Pagina - 1) * 5;
GO

-- Account picker of the account statement: the company's accounts of type @CuentaEsp (0 = any), only the
-- bank accounts when @LibroBancos, whose code or title holds @Consulta, 5 a page; Total = the number of pages.
CREATE PROCEDURE DSS_PlanCuentasExtracto_GetDatos @Modo int, @Pagina int, @Consulta varchar(255), @CuentaEsp int, @Empresa int, @LibroBancos bit AS
DECLARE @q varchar(255) = '%' + ISNULL(LTRIM(RTRIM(@Consulta)), '') + '%';
SELECT (SELECT (COUNT(*) + 4) / 5 FROM CONTCUEN WHERE id_empr = @Empresa AND (@CuentaEsp = 0 OR id_tcta = @CuentaEsp)
         AND (@LibroBancos = 0 OR banco = 1) AND (cuenta LIKE @q OR tit_cta LIKE @q)) AS Total,
       id_cuenta, cuenta, cto_gto, tit_cta
FROM CONTCUEN WHERE id_empr = @Empresa AND (@CuentaEsp = 0 OR id_tcta = @CuentaEsp) AND (@LibroBancos = 0 OR banco = 1)
 AND (cuenta LIKE @q OR tit_cta LIKE @q)
ORDER BY cuenta LIMIT 5 OFFSET (@Pagina - 1) * 5;
GO

-- Income statement chart: per month of the year the net profit, income, costs and expenses and their budgets,
-- in the chosen currency, in whole units (the page writes them into script); @Modo 2 = running totals.
CREATE PROCEDURE DSS_ACC_EstadoResultados_Chart @Modo int, @IdEjercicio int, @IdEmpresa int, @IdMoneda int, @Tasa float AS
DECLARE @t float = ISNULL(NULLIF(CAST(@Tasa AS float), 0), 1);
WITH pe AS (SELECT p.id_peri, p.orden, p.titulo, j.ejercicio FROM CONTPERI p JOIN CONTEJER j ON j.id_ejer = p.id_ejer
            WHERE p.id_ejer = @IdEjercicio AND p.orden > 0),
 mv AS (SELECT m.id_peri, m.id_tcta, SUM((m.haber - m.debe) * CASE WHEN m.id_mone = @IdMoneda THEN 1 ELSE m.tasa * @t END) AS hd
        FROM VST_Movimientos m WHERE m.id_empr = @IdEmpresa AND m.id_ejer = @IdEjercicio AND m.id_tcta >= 4 GROUP BY m.id_peri, m.id_tcta),
 r AS (SELECT pe.orden, pe.titulo, pe.ejercicio,
        ISNULL((SELECT hd FROM mv WHERE mv.id_peri = pe.id_peri AND mv.id_tcta = 4), 0) AS ing,
        ISNULL((SELECT -hd FROM mv WHERE mv.id_peri = pe.id_peri AND mv.id_tcta = 5), 0) AS cos,
        ISNULL((SELECT -hd FROM mv WHERE mv.id_peri = pe.id_peri AND mv.id_tcta = 6), 0) AS gas,
        ISNULL((SELECT SUM(importe) FROM CONTPRES x WHERE x.id_empr = @IdEmpresa AND x.id_peri = pe.id_peri AND x.id_tcta = 4), 0) * @t AS ping,
        ISNULL((SELECT SUM(importe) FROM CONTPRES x WHERE x.id_empr = @IdEmpresa AND x.id_peri = pe.id_peri AND x.id_tcta = 5), 0) * @t AS pcos,
        ISNULL((SELECT SUM(importe) FROM CONTPRES x WHERE x.id_empr = @IdEmpresa AND x.id_peri = pe.id_peri AND x.id_tcta = 6), 0) * @t AS pgas
       FROM pe)
SELECT titulo,
 CAST(ROUND(CASE WHEN @Modo = 2 THEN SUM(ing - cos - gas) OVER (ORDER BY orden) ELSE ing - cos - gas END, 0) AS INTEGER) AS UtilidadNeta,
 CAST(ROUND(CASE WHEN @Modo = 2 THEN SUM(ing) OVER (ORDER BY orden) ELSE ing END, 0) AS INTEGER) AS Ingresos,
 CAST(ROUND(CASE WHEN @Modo = 2 THEN SUM(cos) OVER (ORDER BY orden) ELSE cos END, 0) AS INTEGER) AS Costos,
 CAST(ROUND(CASE WHEN @Modo = 2 THEN SUM(gas) OVER (ORDER BY orden) ELSE gas END, 0) AS INTEGER) AS Gastos,
 CAST(ROUND(CASE WHEN @Modo = 2 THEN SUM(ping) OVER (ORDER BY orden) ELSE ping END, 0) AS INTEGER) AS PresIngresos,
 CAST(ROUND(CASE WHEN @Modo = 2 THEN SUM(pcos) OVER (ORDER BY orden) ELSE pcos END, 0) AS INTEGER) AS PresCostos,
 CAST(ROUND(CASE WHEN @Modo = 2 THEN SUM(pgas) OVER (ORDER BY orden) ELSE pgas END, 0) AS INTEGER) AS PresGastos,
 CAST(ejercicio AS varchar(4)) AS Ejercicio
FROM r ORDER BY orden;
GO

-- Income statement: income, costs and expenses of the company and year in the chosen currency; @IdPeriodo 0 =
-- the whole year, @Modo 1 = that period alone, 2 = from January to it; @Tipo 1 = a row per account type,
-- 2 = per account; the last row is the net profit.
CREATE PROCEDURE DSS_ACC_EstadoResultados @Modo int, @Tipo int, @IdEjercicio int, @IdPeriodo int, @IdEmpresa int, @IdMoneda int, @Tasa float AS
DECLARE @t float = ISNULL(NULLIF(CAST(@Tasa AS float), 0), 1);
DECLARE @o int = (SELECT orden FROM CONTPERI WHERE id_peri = @IdPeriodo AND id_ejer = @IdEjercicio);
DECLARE @ini int = CASE WHEN @o IS NULL OR @Modo = 2 THEN 0 ELSE @o END;
DECLARE @fin int = ISNULL(@o, 12);
WITH s AS (
 SELECT t.id_tcta AS k, t.desc_tcta AS grupo, CASE WHEN @Tipo = 1 THEN '' ELSE m.cuenta END AS g_cta,
        CASE WHEN @Tipo = 1 THEN t.desc_tcta ELSE m.tit_cta END AS g_des,
        (m.haber - m.debe) * CASE WHEN m.id_mone = @IdMoneda THEN 1 ELSE m.tasa * @t END * CASE WHEN t.deudora = 1 THEN -1 ELSE 1 END AS imp,
        (m.haber - m.debe) * CASE WHEN m.id_mone = @IdMoneda THEN 1 ELSE m.tasa * @t END AS hd
 FROM VST_Movimientos m JOIN CONTTCTA t ON t.id_tcta = m.id_tcta
 WHERE m.id_empr = @IdEmpresa AND m.id_ejer = @IdEjercicio AND m.id_tcta >= 4 AND m.orden BETWEEN @ini AND @fin)
SELECT Grupo, Cuenta, Descripcion, Importe FROM (
 SELECT k, grupo AS Grupo, g_cta AS Cuenta, g_des AS Descripcion, ROUND(SUM(imp), 2) AS Importe FROM s GROUP BY k, grupo, g_cta, g_des
 UNION ALL
 SELECT 9, 'Resultado', '', 'Utilidad neta', ROUND(SUM(hd), 2) FROM s HAVING COUNT(*) > 0) r
ORDER BY k, Cuenta;
GO

-- Balance sheet at the end of the period (@IdPeriodo 0 = the year's end): assets, liabilities and equity from
-- the year's opening, the profit so far as an equity row, in the chosen currency; @Tipo 1 = a row per account
-- type, 2 = per account. @Modo is not used: a balance always runs from the opening.
CREATE PROCEDURE DSS_ACC_BalanceGeneral @Modo int, @Tipo int, @IdEjercicio int, @IdPeriodo int, @IdEmpresa int, @IdMoneda int, @Tasa float AS
DECLARE @t float = ISNULL(NULLIF(CAST(@Tasa AS float), 0), 1);
DECLARE @fin int = ISNULL((SELECT orden FROM CONTPERI WHERE id_peri = @IdPeriodo AND id_ejer = @IdEjercicio), 12);
WITH s AS (
 SELECT t.id_tcta AS k, t.desc_tcta AS grupo, t.deudora,
        CASE WHEN @Tipo = 1 OR m.id_tcta > 3 THEN '' ELSE m.cuenta END AS g_cta,
        CASE WHEN @Tipo = 1 THEN t.desc_tcta WHEN m.id_tcta > 3 THEN 'Utilidad del ejercicio' ELSE m.tit_cta END AS g_des,
        (m.debe - m.haber) * CASE WHEN m.id_mone = @IdMoneda THEN 1 ELSE m.tasa * @t END AS dh
 FROM VST_Movimientos m JOIN CONTTCTA t ON t.id_tcta = CASE WHEN m.id_tcta > 3 THEN 3 ELSE m.id_tcta END
 WHERE m.id_empr = @IdEmpresa AND m.id_ejer = @IdEjercicio AND m.orden <= @fin)
SELECT grupo AS Grupo, g_cta AS Cuenta, g_des AS Descripcion, ROUND(SUM(CASE WHEN deudora = 1 THEN dh ELSE -dh END), 2) AS Saldo
FROM s GROUP BY k, grupo, g_cta, g_des
ORDER BY k, g_cta = '', g_cta;
GO

-- Financial ratios from the balances at the end of the period (@IdPeriodo 0 = the year's end) and the income
-- so far, in the chosen currency (the numerators and denominators; the ratios hardly move with it).
-- @Modo and @Tipo are not used.
CREATE PROCEDURE DSS_ACC_Ratios @Modo int, @Tipo int, @IdEjercicio int, @IdPeriodo int, @IdEmpresa int, @IdMoneda int, @Tasa float AS
DECLARE @t float = ISNULL(NULLIF(CAST(@Tasa AS float), 0), 1);
DECLARE @fin int = ISNULL((SELECT orden FROM CONTPERI WHERE id_peri = @IdPeriodo AND id_ejer = @IdEjercicio), 12);
WITH s AS (
 SELECT m.id_tcta, m.cuenta, m.cxc, (m.debe - m.haber) * CASE WHEN m.id_mone = @IdMoneda THEN 1 ELSE m.tasa * @t END AS dh
 FROM VST_Movimientos m WHERE m.id_empr = @IdEmpresa AND m.id_ejer = @IdEjercicio AND m.orden <= @fin),
 v AS (
 SELECT SUM(CASE WHEN cuenta LIKE '11%' THEN dh ELSE 0 END) AS ac, SUM(CASE WHEN cuenta = '1110' THEN dh ELSE 0 END) AS inv,
        SUM(CASE WHEN cxc = 1 THEN dh ELSE 0 END) AS cxc, SUM(CASE WHEN id_tcta = 1 THEN dh ELSE 0 END) AS act,
        -SUM(CASE WHEN cuenta LIKE '21%' THEN dh ELSE 0 END) AS pc, -SUM(CASE WHEN id_tcta = 2 THEN dh ELSE 0 END) AS pt,
        -SUM(CASE WHEN id_tcta >= 3 THEN dh ELSE 0 END) AS pat, -SUM(CASE WHEN id_tcta = 4 THEN dh ELSE 0 END) AS ing,
        -SUM(CASE WHEN id_tcta >= 4 THEN dh ELSE 0 END) AS un
 FROM s HAVING COUNT(*) > 0)
SELECT Ratio, ROUND(n, 2) AS Numerador, ROUND(d, 2) AS Denominador, ROUND(n / NULLIF(d, 0), 4) AS Valor FROM (
 SELECT 1 AS k, 'Liquidez corriente (activo circulante / pasivo circulante)' AS Ratio, ac AS n, pc AS d FROM v
 UNION ALL SELECT 2, 'Prueba ácida (activo circulante sin inventario / pasivo circulante)', ac - inv, pc FROM v
 UNION ALL SELECT 3, 'Endeudamiento (pasivo / activo)', pt, act FROM v
 UNION ALL SELECT 4, 'Margen neto (utilidad neta / ingresos)', un, ing FROM v
 UNION ALL SELECT 5, 'Rentabilidad del activo (utilidad neta / activo)', un, act FROM v
 UNION ALL SELECT 6, 'Rentabilidad del patrimonio (utilidad neta / patrimonio)', un, pat FROM v
 UNION ALL SELECT 7, 'Rotación de cuentas por cobrar (ingresos / cuentas por cobrar)', ing, cxc FROM v) r
ORDER BY k;
GO

-- Trial balance: per account (@Tipo 2) or account type (@Tipo 1) the balance before the range, its debits and
-- credits and the closing balance (debits positive), in the chosen currency; @IdPeriodo 0 = the whole year,
-- @Modo 1 = that period alone, 2 = from the opening to it.
CREATE PROCEDURE DSS_ACC_BalanceComprob @Modo int, @Tipo int, @IdEjercicio int, @IdPeriodo int, @IdEmpresa int, @IdMoneda int, @Tasa float AS
DECLARE @t float = ISNULL(NULLIF(CAST(@Tasa AS float), 0), 1);
DECLARE @o int = (SELECT orden FROM CONTPERI WHERE id_peri = @IdPeriodo AND id_ejer = @IdEjercicio);
DECLARE @ini int = CASE WHEN @o IS NULL OR @Modo = 2 THEN 0 ELSE @o END;
DECLARE @fin int = ISNULL(@o, 12);
WITH s AS (
 SELECT t.id_tcta AS k, CASE WHEN @Tipo = 1 THEN t.cod_tcta ELSE m.cuenta END AS g_cta,
        CASE WHEN @Tipo = 1 THEN t.desc_tcta ELSE m.tit_cta END AS g_des, m.orden,
        m.debe * CASE WHEN m.id_mone = @IdMoneda THEN 1 ELSE m.tasa * @t END AS debe,
        m.haber * CASE WHEN m.id_mone = @IdMoneda THEN 1 ELSE m.tasa * @t END AS haber
 FROM VST_Movimientos m JOIN CONTTCTA t ON t.id_tcta = m.id_tcta
 WHERE m.id_empr = @IdEmpresa AND m.id_ejer = @IdEjercicio AND m.orden <= @fin)
SELECT g_cta AS Cuenta, g_des AS Descripcion,
       ROUND(SUM(CASE WHEN orden < @ini THEN debe - haber ELSE 0 END), 2) AS SaldoAnterior,
       ROUND(SUM(CASE WHEN orden >= @ini THEN debe ELSE 0 END), 2) AS Debe,
       ROUND(SUM(CASE WHEN orden >= @ini THEN haber ELSE 0 END), 2) AS Haber,
       ROUND(SUM(debe - haber), 2) AS SaldoFinal
FROM s GROUP BY k, g_cta, g_des ORDER BY k, g_cta;
GO

-- Ageing of balances at the end of the period (@IdPeriodo 0 = the year's end): the open invoices (@Cobrar 1)
-- or bills of the account @Cuenta ('' = every such account) by days past due, in the chosen currency at the
-- rate of the invoice or bill; @Tipo 1 = a row per account, 2 = per document. @Modo is not used.
CREATE PROCEDURE DSS_ACC_CuentasXEdades @Modo int, @Tipo int, @IdEjercicio int, @IdPeriodo int, @IdEmpresa int, @Cuenta varchar(20), @Cobrar int, @IdMoneda int, @Tasa float AS
DECLARE @t float = ISNULL(NULLIF(CAST(@Tasa AS float), 0), 1);
DECLARE @corte date = ISNULL((SELECT fec_fin FROM CONTPERI WHERE id_peri = @IdPeriodo AND id_ejer = @IdEjercicio),
 (SELECT MAX(fec_fin) FROM CONTPERI WHERE id_ejer = @IdEjercicio));
DECLARE @x int = CASE WHEN @Cobrar = 1 THEN 1 ELSE 0 END;
WITH d AS (
 SELECT m.cuenta, m.tit_cta, m.documento, julianday(@corte) - julianday(MIN(m.fec_venc)) AS dias,
        SUM(m.debe - m.haber) * CASE WHEN MAX(CASE WHEN m.fec_venc IS NOT NULL THEN m.id_mone END) = @IdMoneda THEN 1
         ELSE MAX(CASE WHEN m.fec_venc IS NOT NULL THEN m.tasa END) * @t END * CASE WHEN @x = 1 THEN 1 ELSE -1 END AS saldo
 FROM VST_Movimientos m
 WHERE m.id_empr = @IdEmpresa AND m.cxc = @x AND m.orden > 0 AND m.fecha <= @corte AND m.documento IS NOT NULL
  AND (ISNULL(@Cuenta, '') = '' OR m.cuenta = @Cuenta)
 GROUP BY m.cuenta, m.tit_cta, m.documento)
SELECT cuenta AS Cuenta, tit_cta AS Descripcion, CASE WHEN @Tipo = 1 THEN '' ELSE documento END AS Documento,
       ROUND(SUM(CASE WHEN dias <= 0 THEN saldo ELSE 0 END), 2) AS Corriente,
       ROUND(SUM(CASE WHEN dias > 0 AND dias <= 30 THEN saldo ELSE 0 END), 2) AS De1a30,
       ROUND(SUM(CASE WHEN dias > 30 AND dias <= 60 THEN saldo ELSE 0 END), 2) AS De31a60,
       ROUND(SUM(CASE WHEN dias > 60 AND dias <= 90 THEN saldo ELSE 0 END), 2) AS De61a90,
       ROUND(SUM(CASE WHEN dias > 90 THEN saldo ELSE 0 END), 2) AS Mas90,
       ROUND(SUM(saldo), 2) AS Total
FROM d WHERE ABS(saldo) >= 0.01
GROUP BY cuenta, tit_cta, CASE WHEN @Tipo = 1 THEN '' ELSE documento END
ORDER BY cuenta, 3;
GO

-- Account statement (the bank book for a bank account): the balance before @FecIni and each line of the
-- account in the year between the dates (none = the year's first and last day), with the running balance
-- on the account's side, in dollars (the base currency).
CREATE PROCEDURE DSS_ACC_ExtractoCuentas @id_empr int, @id_ejer int, @id_cuenta int, @FecIni date, @FecFin date AS
DECLARE @ini date = ISNULL(@FecIni, (SELECT MIN(fec_ini) FROM CONTPERI WHERE id_ejer = @id_ejer));
DECLARE @fin date = ISNULL(@FecFin, (SELECT MAX(fec_fin) FROM CONTPERI WHERE id_ejer = @id_ejer));
DECLARE @s int = ISNULL((SELECT CASE WHEN t.deudora = 1 THEN 1 ELSE -1 END FROM CONTCUEN a JOIN CONTTCTA t ON t.id_tcta = a.id_tcta
 WHERE a.id_cuenta = @id_cuenta), 1);
WITH l AS (
 SELECT 0 AS k, @ini AS Fecha, NULL AS Comprobante, 'Saldo anterior' AS Concepto, NULL AS Documento,
        ISNULL(SUM(m.debe * m.tasa), 0) AS Debe, ISNULL(SUM(m.haber * m.tasa), 0) AS Haber, 0 AS id_movi
 FROM CONTCUEN a LEFT JOIN VST_Movimientos m ON m.id_cuenta = a.id_cuenta AND m.id_ejer = @id_ejer AND m.fecha < @ini
 WHERE a.id_cuenta = @id_cuenta AND a.id_empr = @id_empr GROUP BY a.id_cuenta
 UNION ALL
 SELECT 1, m.fecha, m.id_comp, m.concepto, m.documento, m.debe * m.tasa, m.haber * m.tasa, m.id_movi
 FROM VST_Movimientos m
 WHERE m.id_empr = @id_empr AND m.id_ejer = @id_ejer AND m.id_cuenta = @id_cuenta AND m.fecha BETWEEN @ini AND @fin)
SELECT Fecha, Comprobante, Concepto, Documento, ROUND(Debe, 2) AS Debe, ROUND(Haber, 2) AS Haber,
       ROUND(SUM(Debe - Haber) OVER (ORDER BY k, Fecha, id_movi) * @s, 2) AS Saldo
FROM l ORDER BY k, Fecha, id_movi;
GO
