-- Stand-in for the management database (registry value `database`, CONEXION_MAN): operators and their
-- permissions, data-set groups, data sets and their links to the module databases, the log sheet, the
-- web settings, currencies, papers and the management lists. Passwords are stored as the code's PassED
-- (XOR 127 on each char) gives them, written with char().

CREATE TABLE Operador (id_oper int PRIMARY KEY, nombre varchar(30), password varchar(31), descripcion varchar(100));
INSERT INTO Operador VALUES
 (1, 'admin', char(30,27,18,22,17,78,77,76), 'Administrador'),           -- admin123
 (2, 'consulta', char(28,16,17,12,10,19,11,30,78), 'Usuario de consulta'), -- consulta1
 (3, 'cajero', char(28,30,21,26,13,16,78), 'Cajero');                 -- cajero1 (the password test changes it)

CREATE TABLE Juegos_Datos (id_juego int PRIMARY KEY, descripcion varchar(100));
INSERT INTO Juegos_Datos VALUES (1, 'Hotel Central'), (2, 'Hotel Playa');

-- id_modulo as in Modulo: 1 Front, 2 Contabilidad, 3 Punto de venta, 4 Inventario, 5 DSS. The DSS data sets
-- belong to a group (the login lists them); the module data sets are reached through Enlace_Datos only.
CREATE TABLE Datos (id_datos int PRIMARY KEY, id_juego int, base_datos varchar(100), login varchar(30), password varchar(31),
 origen_datos varchar(100), descripcion varchar(100), servidor varchar(100), id_modulo int);
INSERT INTO Datos VALUES
 (1, 1, 'SEVEN_DSS', 'seven', char(44,22,26,11,26,81,77,79,77,73), 'SEVEN_DSS', 'DSS Hotel Central', 'LOCAL', 5),  -- Siete.2026
 (2, 2, 'SEVEN_DSS', 'seven', char(44,22,26,11,26,81,77,79,77,73), 'SEVEN_DSS', 'DSS Hotel Playa', 'LOCAL', 5),
 (11, NULL, 'SEVEN_FRONT', 'seven', char(44,22,26,11,26,81,77,79,77,73), 'SEVEN_FRONT', 'Recepción', 'LOCAL', 1),
 (12, NULL, 'SEVEN_ACC', 'seven', char(44,22,26,11,26,81,77,79,77,73), 'SEVEN_ACC', 'Contabilidad', 'LOCAL', 2),
 (13, NULL, 'SEVEN_POS', 'seven', char(44,22,26,11,26,81,77,79,77,73), 'SEVEN_POS', 'Punto de venta', 'LOCAL', 3),
 (14, NULL, 'SEVEN_INV', 'seven', char(44,22,26,11,26,81,77,79,77,73), 'SEVEN_INV', 'Inventario almacén central', 'LOCAL', 4),
 (15, NULL, 'SEVEN_INV2', 'seven', char(44,22,26,11,26,81,77,79,77,73), 'SEVEN_INV2', 'Inventario almacén playa', 'LOCAL', 4);

CREATE TABLE Enlace_Datos (id_datos_origen int, id_datos_destino int, PRIMARY KEY (id_datos_origen, id_datos_destino));
INSERT INTO Enlace_Datos VALUES (1, 11), (1, 12), (1, 13), (1, 14), (1, 15), (2, 11), (2, 12), (2, 13), (2, 14), (2, 15);

CREATE VIEW VST_Enlaces AS
 SELECT e.id_datos_origen, d.id_modulo AS id_modulo_dest, e.id_datos_destino, d.base_datos AS base_datos_dest,
        d.login AS usuario_dest, d.password AS pass_dest
 FROM Enlace_Datos e INNER JOIN Datos d ON d.id_datos = e.id_datos_destino
 ORDER BY e.id_datos_origen, e.id_datos_destino;

CREATE TABLE Acceso (id_oper int, id_datos int);
INSERT INTO Acceso VALUES (1, 1), (1, 2), (2, 1), (3, 1);

CREATE TABLE Modulo (id_modulo int PRIMARY KEY, desc_modulo varchar(50));
INSERT INTO Modulo VALUES (1, 'Recepción'), (2, 'Contabilidad'), (3, 'Punto de venta'), (4, 'Inventario'), (5, 'Seven DSS');

CREATE TABLE Aplicacion (id_app int PRIMARY KEY, id_modulo int, desc_app varchar(100));
INSERT INTO Aplicacion VALUES (1, 2, 'Informes de contabilidad'), (2, 1, 'Informes de recepción'), (3, 4, 'Informes de inventario'),
 (4, 3, 'Informes de punto de venta'), (5, 5, 'Hoja de registro'), (6, 5, 'Configuración'), (7, 5, 'Administración');

-- The permission ids that the pages check (VerificarSesion) and the saves (VerficarPermiso).
CREATE TABLE Opcion (id_opc int PRIMARY KEY, id_app int, desc_opc varchar(100));
INSERT INTO Opcion VALUES
 (100001, 1, 'Estado de la contabilidad'), (100002, 1, 'Estado de resultados'), (100003, 1, 'Gráfico del estado de resultados'),
 (100004, 1, 'Balance general'), (100005, 1, 'Razones financieras'), (100006, 1, 'Balance de comprobación'),
 (100007, 1, 'Antigüedad de saldos'), (100008, 1, 'Extracto de cuentas'),
 (100101, 2, 'Estado de recepción'), (100102, 2, 'Reservas y rooming'), (100103, 2, 'Diario de ingresos'),
 (100104, 2, 'Gráfico del diario anual'), (100105, 2, 'Estadísticas de explotación'), (100106, 2, 'Reservas realizadas'),
 (100107, 2, 'No shows'), (100108, 2, 'Histórico de clientes y habitaciones'), (100109, 2, 'Histórico de folios'),
 (100110, 2, 'Plazos de prepagos'),
 (100201, 3, 'Estado del inventario'), (100202, 3, 'Submayor de inventario'), (100203, 3, 'Consumos'),
 (100204, 3, 'Artículos con precios diferentes'), (100205, 3, 'Submayor de artículos'), (100206, 3, 'Listados de inventario'),
 (100207, 3, 'Duplicado de operaciones'), (100208, 3, 'Productos no consumidos'), (100209, 3, 'Productos bajo mínimo'),
 (100210, 3, 'Resumen diario por operación'), (100211, 3, 'Cuadre de cuentas'), (100213, 3, 'Resumen de consumos por artículo'),
 (100214, 3, 'Resumen de compras'), (100215, 3, 'Resumen por secciones'), (100216, 3, 'Existencias por proveedor'),
 (100217, 3, 'Extracto de proveedores'), (100218, 3, 'Resumen de consecutivos'),
 (100301, 4, 'Ventas de punto de venta'),
 (100401, 5, 'Hoja de registro'),
 (100500, 6, 'Configuración general'), (100501, 6, 'Guardar la configuración'), (100502, 6, 'Configuración del usuario'),
 (100601, 7, 'Permisos de usuarios'), (100602, 7, 'Bitácora de seguridad');

CREATE TABLE Acceso_Opc (id_oper int, id_opc int);
INSERT INTO Acceso_Opc SELECT 1, id_opc FROM Opcion;
INSERT INTO Acceso_Opc VALUES (2, 100001), (2, 100002), (2, 100101), (2, 100103), (2, 100201), (2, 100203), (2, 100301);

CREATE TABLE Terminales (id_terminal int PRIMARY KEY, nombre varchar(50));
INSERT INTO Terminales VALUES (1, 'SERVIDOR'), (2, 'RECEPCION');

CREATE TABLE Log_Sheet (id_log INTEGER PRIMARY KEY, Marca datetime, id_terminal int, observaciones varchar(255), id_oper int, id_datos int, id_opc int);
INSERT INTO Log_Sheet (Marca, id_terminal, observaciones, id_oper, id_datos, id_opc) VALUES
 ('2026-01-05 09:12:00', 1, 'Cambiar la Configuracion del Usuario [admin @ 127.0.0.1]', 1, 1, 100502),
 ('2026-01-06 16:40:00', 1, '[admin @ 127.0.0.1]', 1, 1, 100501);
-- The security log report's rows in other modules, operators and data sets (admin's log sheet in data set 1 stays as above).
INSERT INTO Log_Sheet (Marca, id_terminal, observaciones, id_oper, id_datos, id_opc) VALUES
 ('2026-12-10 08:30:00', 2, 'Acceso a ventas de punto de venta [consulta @ 10.0.0.21]', 2, 1, 100301),
 ('2026-12-10 08:45:00', 2, 'Acceso al estado de resultados [consulta @ 10.0.0.21]', 2, 1, 100002),
 ('2026-12-11 18:05:00', 1, 'Acceso a permisos de usuarios [admin @ 127.0.0.1]', 1, 2, 100601);

CREATE TABLE WebConfig (IdConfigWeb int PRIMARY KEY, Captcha bit, NombreEntidad varchar(100));
INSERT INTO WebConfig VALUES (10, 0, 'Hoteles del Pacífico');

CREATE TABLE Moneda (id_mone int PRIMARY KEY, cod_mone varchar(10), desc_mone varchar(50), tasa float, moneda_base bit);
INSERT INTO Moneda VALUES (1, 'USD', 'Dólar estadounidense', 1, 1), (2, 'NIO', 'Córdoba', 36.62, 0), (3, 'EUR', 'Euro', 0.92, 0);

-- Paper sizes in hundredths of an inch, as PaperSize takes them.
CREATE TABLE Papel (id_papel int PRIMARY KEY, descripcion varchar(50), ancho int, largo int);
INSERT INTO Papel VALUES (1, 'Carta', 850, 1100), (2, 'Oficio', 850, 1400), (3, 'A4', 827, 1169), (4, 'Media carta', 550, 850);

-- Errors written by LogGenie.ErrorLogSave.
CREATE TABLE Log (LogID INTEGER PRIMARY KEY, EventID int, Priority int, Severity nvarchar(32), Title nvarchar(256), Timestamp datetime,
 MachineName nvarchar(32), AppDomainName nvarchar(512), ProcessID nvarchar(256), ProcessName nvarchar(512), ThreadName nvarchar(512), Message text);

GO

-- One page (10 rows, newest first) of the user's log sheet in the data set between the dates; Total = number of pages.
CREATE PROCEDURE DSS_MAN_LogSheet @IdUsuario int, @IdDatos int, @Inicio date, @Final date, @Pagina int AS
SELECT (SELECT MAX(1, (COUNT(*) + 9) / 10) FROM Log_Sheet WHERE id_oper = @IdUsuario AND id_datos = @IdDatos
         AND Marca >= @Inicio AND Marca < date(@Final, '+1 day')) AS Total,
       l.Marca, o.desc_opc, l.observaciones
FROM Log_Sheet l LEFT JOIN Opcion o ON o.id_opc = l.id_opc
WHERE l.id_oper = @IdUsuario AND l.id_datos = @IdDatos AND l.Marca >= @Inicio AND l.Marca < date(@Final, '+1 day')
ORDER BY l.Marca DESC
LIMIT 10 OFFSET MAX(@Pagina - 1, 0) * 10;
GO

-- The security log filtered by operator, dates, text, module, application, data set and option (0 = any).
CREATE PROCEDURE DSS_MAN_Bitacora @id_oper int, @fec_ini datetime, @fec_fin datetime, @filtro varchar(255), @id_modulo int, @id_app int, @id_datos int, @id_opc int AS
SELECT l.Marca, op.nombre, d.descripcion AS datos, m.desc_modulo, a.desc_app, o.desc_opc, l.observaciones
FROM Log_Sheet l
 LEFT JOIN Operador op ON op.id_oper = l.id_oper
 LEFT JOIN Datos d ON d.id_datos = l.id_datos
 LEFT JOIN Opcion o ON o.id_opc = l.id_opc
 LEFT JOIN Aplicacion a ON a.id_app = o.id_app
 LEFT JOIN Modulo m ON m.id_modulo = a.id_modulo
WHERE (@id_oper = 0 OR l.id_oper = @id_oper) AND l.Marca >= @fec_ini AND l.Marca < date(@fec_fin, '+1 day')
 AND l.observaciones LIKE '%' + IFNULL(@filtro, '') + '%'
 AND (@id_modulo = 0 OR a.id_modulo = @id_modulo) AND (@id_app = 0 OR o.id_app = @id_app)
 AND (@id_datos = 0 OR l.id_datos = @id_datos) AND (@id_opc = 0 OR l.id_opc = @id_opc)
ORDER BY l.Marca DESC;
GO
