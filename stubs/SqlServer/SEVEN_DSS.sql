-- Stand-in for the DSS database that Datos.base_datos names (CONEXION_MAIN): company and web settings,
-- the front-desk statistics orders, report types with their printers and papers, each operator's printers,
-- the menu and each operator's menu choices, and the accounting status by month.

CREATE TABLE DESYSCONFIGURACION (IdConfiguracion int PRIMARY KEY, NombreEmpresa varchar(100), ImpuestoVentas float);
INSERT INTO DESYSCONFIGURACION VALUES (1, 'Hoteles del Pacífico S.A.', 15);

-- AccCuentaEsp: the account type (ACC CONTTCTA.id_tcta) of the special accounts (bank book).
CREATE TABLE DESYSWCON (IdConfiguracion int PRIMARY KEY, AccCuentaEsp int, impresora_sys varchar(500), impresora_sys_cheq varchar(500),
 impresora_sys_fact varchar(500), impresora_sys_rec varchar(500));
INSERT INTO DESYSWCON VALUES (1, 1, '', '', '', '');

CREATE TABLE DESYSFRONTEXPLORDEN (IdOrden int PRIMARY KEY, Descripcion varchar(100));
INSERT INTO DESYSFRONTEXPLORDEN VALUES (1, 'Agencia'), (2, 'Mercado'), (3, 'Tipo de habitación'), (4, 'Uso de habitación'), (5, 'Contrato');

CREATE TABLE STOKTMOV (id_tmov int PRIMARY KEY, id_cmov int, descripcion varchar(50));
INSERT INTO STOKTMOV VALUES (1, 1, 'Compra'), (2, 2, 'Traslado'), (3, 3, 'Ajuste'), (4, 4, 'Inventario físico'), (5, 5, 'Consumo');

-- Report types (Informe.TipoReporte); descripcion is a resource key; tipo_impresora picks the operator's
-- printer as Utils.cbTipoImpresoras numbers them: 0 cheques, 1 facturas, 2 recibos, 3 documentos (general);
-- id_papel is a paper of the management database.
CREATE TABLE DESYSREPO (id_repo int PRIMARY KEY, descripcion varchar(255), tipo_impresora int, id_papel int, eliminado bit);
INSERT INTO DESYSREPO VALUES
 (1, 'LblGENFactura', 1, 1, 0), (2, 'LblGENRecibo', 2, 4, 0), (3, 'LblGENCheque', 0, 4, 0), (4, 'LblREPPreimpresionFolio', 3, 1, 0),
 (5, 'LblFDKPCIERFacturasEmpresas', 1, 1, 0), (6, 'LblFDKProforma', 3, 1, 0), (7, 'LblREPDepAdelEF', 2, 4, 0),
 (8, 'LblREPDepAdelTarj', 2, 4, 0), (9, 'OFCanje', 2, 4, 0), (10, 'Prepagos', 3, 1, 0), (11, 'Notas', 3, 1, 0),
 (12, 'Reservas', 3, 1, 0), (13, 'RoomingList', 3, 2, 0), (14, 'TarjetaRegistro', 3, 4, 0), (15, 'LblGENDocumentos', 3, 1, 0);

CREATE TABLE DESYSCONFUSUARIO (IdOperador int PRIMARY KEY, impresora varchar(500), impresora_cheq varchar(500), impresora_fact varchar(500), impresora_rec varchar(500));

-- The menu: Padre 0 heads a section (in orden), the others are its options; Direccion is the page URL.
CREATE TABLE DESYSMENU (id_opc int PRIMARY KEY, Padre int, orden int, activo bit, Icono varchar(50), Descripcion varchar(100), Direccion varchar(200));
INSERT INTO DESYSMENU VALUES
 (1, 0, 1, 1, 'carpeta.png', 'General', ''),
 (101, 1, 1, 1, 'pagina.png', 'Inicio', 'Inicio.aspx'),
 (102, 1, 2, 1, 'pagina.png', 'Cambiar la contraseña', 'Password.aspx'),
 (103, 1, 3, 1, 'pagina.png', 'Hoja de registro', 'Log.aspx'),
 (104, 1, 4, 1, 'pagina.png', 'Configuración', 'Configuracion.aspx'),
 (105, 1, 5, 1, 'pagina.png', 'Parámetros generales', 'ParametrosGenerales.aspx'),
 (106, 1, 6, 1, 'pagina.png', 'Configuración del usuario', 'ConfiguracionUsuario.aspx'),
 (107, 1, 7, 1, 'pagina.png', 'Ayuda', 'Contenidos.aspx'),
 (108, 1, 8, 1, 'pagina.png', 'Ayuda: configuración', 'HLPConfiguracion.aspx'),
 (109, 1, 9, 1, 'pagina.png', 'Ayuda: estructura', 'HLPEstructura.aspx'),
 (110, 1, 10, 1, 'pagina.png', 'Ayuda: informes', 'HLPInformes.aspx'),
 (111, 1, 11, 1, 'pagina.png', 'Ayuda: listados', 'HLPListados.aspx'),
 (112, 1, 12, 1, 'pagina.png', 'Ayuda: hoja de registro', 'HLPLog.aspx'),
 (113, 1, 13, 1, 'pagina.png', 'Ayuda: inicio de sesión', 'HLPLogin.aspx'),
 (114, 1, 14, 1, 'pagina.png', 'Ayuda: contraseñas', 'HLPPasswords.aspx'),
 (115, 1, 15, 1, 'pagina.png', 'Ayuda: personalizar el menú', 'HLPPersonalizar.aspx'),
 (116, 1, 16, 1, 'pagina.png', 'Acerca de', 'Acerca.aspx'),
 (2, 0, 2, 1, 'carpeta.png', 'Contabilidad', ''),
 (201, 2, 1, 1, 'pagina.png', 'Estado de la contabilidad', 'RPTAccEstado.aspx'),
 (202, 2, 2, 1, 'pagina.png', 'Estado de resultados', 'RPTAccEstRes.aspx'),
 (203, 2, 3, 1, 'pagina.png', 'Gráfico del estado de resultados', 'CHARTAccEstRes.aspx'),
 (204, 2, 4, 1, 'pagina.png', 'Balance general', 'RPTAccBalGen.aspx'),
 (205, 2, 5, 1, 'pagina.png', 'Razones financieras', 'RPTAccRatios.aspx'),
 (206, 2, 6, 1, 'pagina.png', 'Balance de comprobación', 'RPTAccBalCom.aspx'),
 (207, 2, 7, 1, 'pagina.png', 'Antigüedad de saldos', 'RPTAccCuXEd.aspx'),
 (208, 2, 8, 1, 'pagina.png', 'Extracto de cuentas', 'RPTAccExtrCuentas.aspx'),
 (3, 0, 3, 1, 'carpeta.png', 'Recepción', ''),
 (301, 3, 1, 1, 'pagina.png', 'Estado de recepción', 'RPTFrontEstado.aspx'),
 (302, 3, 2, 1, 'pagina.png', 'Reservas y rooming', 'RPTFrontReRo.aspx'),
 (303, 3, 3, 1, 'pagina.png', 'Diario de ingresos', 'RPTFrontDaily.aspx'),
 (304, 3, 4, 1, 'pagina.png', 'Diario anual', 'RPTFrontDailyAnnual.aspx'),
 (305, 3, 5, 1, 'pagina.png', 'Gráfico del diario anual', 'CHARTFrontDailyAnnual.aspx'),
 (306, 3, 6, 1, 'pagina.png', 'Estadísticas de explotación', 'RPTFrontExplotacion.aspx'),
 (307, 3, 7, 1, 'pagina.png', 'Reservas realizadas', 'RPTFrontBooking.aspx'),
 (308, 3, 8, 1, 'pagina.png', 'No shows', 'RPTFrontNoShows.aspx'),
 (309, 3, 9, 1, 'pagina.png', 'Histórico de clientes y habitaciones', 'RPTFrontHistClieHab.aspx'),
 (310, 3, 10, 1, 'pagina.png', 'Histórico de folios', 'RPTFrontHistFolios.aspx'),
 (311, 3, 11, 1, 'pagina.png', 'Plazos de prepagos', 'RPTFrontPlazosPrepagos.aspx'),
 (4, 0, 4, 1, 'carpeta.png', 'Inventario', ''),
 (401, 4, 1, 1, 'pagina.png', 'Estado del inventario', 'RPTInvEstado.aspx'),
 (402, 4, 2, 1, 'pagina.png', 'Submayor de inventario', 'RPTInvSubmay.aspx'),
 (403, 4, 3, 1, 'pagina.png', 'Consumos', 'RPTInvConsumos.aspx'),
 (404, 4, 4, 1, 'pagina.png', 'Consumos por operación', 'RPTInvConsumosO.aspx'),
 (405, 4, 5, 1, 'pagina.png', 'Artículos con precios diferentes', 'RPTInvArtiPrecDif.aspx'),
 (406, 4, 6, 1, 'pagina.png', 'Submayor de artículos', 'RPTInvSubmayor.aspx'),
 (407, 4, 7, 1, 'pagina.png', 'Listados de inventario', 'RPTInvListados.aspx'),
 (408, 4, 8, 1, 'pagina.png', 'Duplicado de operaciones', 'RPTInvDuplicado.aspx'),
 (409, 4, 9, 1, 'pagina.png', 'Productos no consumidos', 'RPTInvNoConsumidos.aspx'),
 (410, 4, 10, 1, 'pagina.png', 'Productos bajo mínimo', 'RPTInvProdBajoMin.aspx'),
 (411, 4, 11, 1, 'pagina.png', 'Resumen diario por operación', 'RPTInvResumenDiario.aspx'),
 (412, 4, 12, 1, 'pagina.png', 'Cuadre de cuentas', 'RPTInvCuadreCuentas.aspx'),
 (413, 4, 13, 1, 'pagina.png', 'Resumen de consumos por artículo', 'Reportes_ConsumosArticulos.aspx'),
 (414, 4, 14, 1, 'pagina.png', 'Resumen de compras', 'RPTInvResumenCompras.aspx'),
 (415, 4, 15, 1, 'pagina.png', 'Resumen por secciones', 'RPTInvResumenSecciones.aspx'),
 (416, 4, 16, 1, 'pagina.png', 'Existencias por proveedor', 'Reportes_ExistenciasProveedores.aspx'),
 (417, 4, 17, 1, 'pagina.png', 'Extracto de proveedores', 'Reportes_ExtractoProveedores.aspx'),
 (418, 4, 18, 1, 'pagina.png', 'Resumen de consecutivos', 'Reportes_ResumenConsecutivos.aspx'),
 (5, 0, 5, 1, 'carpeta.png', 'Punto de venta', ''),
 (501, 5, 1, 1, 'pagina.png', 'Ventas por punto de venta', 'RPTPosVentas.aspx'),
 (502, 5, 2, 1, 'pagina.png', 'Ventas y devoluciones', 'RPTPosVentasO.aspx'),
 (503, 5, 3, 1, 'pagina.png', 'Facturas cerradas por cliente', 'RPTPosFactCerrDetClie.aspx'),
 (6, 0, 6, 1, 'carpeta.png', 'Administración', ''),
 (601, 6, 1, 1, 'pagina.png', 'Menú de administración', 'MenuMAN.aspx'),
 (602, 6, 2, 1, 'pagina.png', 'Permisos de usuarios', 'RPTManPermisos.aspx'),
 (603, 6, 3, 1, 'pagina.png', 'Bitácora de seguridad', 'RPTManBitacoraSeguridad.aspx');

-- The menu's texts in the other languages, by the language part of the culture (en-US: en); Spanish is DESYSMENU's own.
CREATE TABLE DESYSMENUIDIOMA (id_opc int, Idioma varchar(2), Descripcion varchar(100), PRIMARY KEY (id_opc, Idioma));
INSERT INTO DESYSMENUIDIOMA VALUES
 (1, 'en', 'General'),
 (101, 'en', 'Home'),
 (102, 'en', 'Change password'),
 (103, 'en', 'Activity log'),
 (104, 'en', 'Settings'),
 (105, 'en', 'General parameters'),
 (106, 'en', 'User settings'),
 (107, 'en', 'Help'),
 (108, 'en', 'Help: settings'),
 (109, 'en', 'Help: structure'),
 (110, 'en', 'Help: reports'),
 (111, 'en', 'Help: listings'),
 (112, 'en', 'Help: activity log'),
 (113, 'en', 'Help: logging in'),
 (114, 'en', 'Help: passwords'),
 (115, 'en', 'Help: customizing the menu'),
 (116, 'en', 'About'),
 (2, 'en', 'Accounting'),
 (201, 'en', 'Accounting status'),
 (202, 'en', 'Income statement'),
 (203, 'en', 'Income statement chart'),
 (204, 'en', 'Balance sheet'),
 (205, 'en', 'Financial ratios'),
 (206, 'en', 'Trial balance'),
 (207, 'en', 'Aging of balances'),
 (208, 'en', 'Account statement'),
 (3, 'en', 'Front desk'),
 (301, 'en', 'Front desk status'),
 (302, 'en', 'Reservations and rooming'),
 (303, 'en', 'Daily revenue report'),
 (304, 'en', 'Annual daily report'),
 (305, 'en', 'Annual daily report chart'),
 (306, 'en', 'Operating statistics'),
 (307, 'en', 'Reservations made'),
 (308, 'en', 'No shows'),
 (309, 'en', 'Guest and room history'),
 (310, 'en', 'Folio history'),
 (311, 'en', 'Prepayment deadlines'),
 (4, 'en', 'Inventory'),
 (401, 'en', 'Inventory status'),
 (402, 'en', 'Inventory subledger'),
 (403, 'en', 'Consumption'),
 (404, 'en', 'Consumption by transaction'),
 (405, 'en', 'Items with different prices'),
 (406, 'en', 'Item subledger'),
 (407, 'en', 'Inventory listings'),
 (408, 'en', 'Transaction duplicates'),
 (409, 'en', 'Products not consumed'),
 (410, 'en', 'Products below minimum'),
 (411, 'en', 'Daily summary by transaction'),
 (412, 'en', 'Account reconciliation'),
 (413, 'en', 'Consumption summary by item'),
 (414, 'en', 'Purchase summary'),
 (415, 'en', 'Summary by section'),
 (416, 'en', 'Stock by supplier'),
 (417, 'en', 'Supplier statement'),
 (418, 'en', 'Sequence number summary'),
 (5, 'en', 'Point of sale'),
 (501, 'en', 'Sales by point of sale'),
 (502, 'en', 'Sales and returns'),
 (503, 'en', 'Closed invoices by customer'),
 (6, 'en', 'Administration'),
 (601, 'en', 'Administration menu'),
 (602, 'en', 'User permissions'),
 (603, 'en', 'Security log'),
 (1, 'fr', 'Général'),
 (101, 'fr', 'Accueil'),
 (102, 'fr', 'Changer le mot de passe'),
 (103, 'fr', 'Journal d''activité'),
 (104, 'fr', 'Configuration'),
 (105, 'fr', 'Paramètres généraux'),
 (106, 'fr', 'Configuration de l''utilisateur'),
 (107, 'fr', 'Aide'),
 (108, 'fr', 'Aide : configuration'),
 (109, 'fr', 'Aide : structure'),
 (110, 'fr', 'Aide : rapports'),
 (111, 'fr', 'Aide : listes'),
 (112, 'fr', 'Aide : journal d''activité'),
 (113, 'fr', 'Aide : connexion'),
 (114, 'fr', 'Aide : mots de passe'),
 (115, 'fr', 'Aide : personnaliser le menu'),
 (116, 'fr', 'À propos'),
 (2, 'fr', 'Comptabilité'),
 (201, 'fr', 'État de la comptabilité'),
 (202, 'fr', 'Compte de résultat'),
 (203, 'fr', 'Graphique du compte de résultat'),
 (204, 'fr', 'Bilan'),
 (205, 'fr', 'Ratios financiers'),
 (206, 'fr', 'Balance de vérification'),
 (207, 'fr', 'Balance âgée'),
 (208, 'fr', 'Relevé de comptes'),
 (3, 'fr', 'Réception'),
 (301, 'fr', 'État de la réception'),
 (302, 'fr', 'Réservations et rooming'),
 (303, 'fr', 'Journal des recettes'),
 (304, 'fr', 'Journal annuel'),
 (305, 'fr', 'Graphique du journal annuel'),
 (306, 'fr', 'Statistiques d''exploitation'),
 (307, 'fr', 'Réservations effectuées'),
 (308, 'fr', 'No shows'),
 (309, 'fr', 'Historique des clients et des chambres'),
 (310, 'fr', 'Historique des folios'),
 (311, 'fr', 'Échéances des prépaiements'),
 (4, 'fr', 'Inventaire'),
 (401, 'fr', 'État des stocks'),
 (402, 'fr', 'Grand livre auxiliaire des stocks'),
 (403, 'fr', 'Consommations'),
 (404, 'fr', 'Consommations par opération'),
 (405, 'fr', 'Articles à prix différents'),
 (406, 'fr', 'Grand livre auxiliaire des articles'),
 (407, 'fr', 'Listes d''inventaire'),
 (408, 'fr', 'Duplicata des opérations'),
 (409, 'fr', 'Produits non consommés'),
 (410, 'fr', 'Produits sous le minimum'),
 (411, 'fr', 'Récapitulatif quotidien par opération'),
 (412, 'fr', 'Rapprochement des comptes'),
 (413, 'fr', 'Récapitulatif des consommations par article'),
 (414, 'fr', 'Récapitulatif des achats'),
 (415, 'fr', 'Récapitulatif par section'),
 (416, 'fr', 'Stock par fournisseur'),
 (417, 'fr', 'Relevé des fournisseurs'),
 (418, 'fr', 'Récapitulatif des numéros d''ordre'),
 (5, 'fr', 'Point de vente'),
 (501, 'fr', 'Ventes par point de vente'),
 (502, 'fr', 'Ventes et retours'),
 (503, 'fr', 'Factures clôturées par client'),
 (6, 'fr', 'Administration'),
 (601, 'fr', 'Menu d''administration'),
 (602, 'fr', 'Autorisations des utilisateurs'),
 (603, 'fr', 'Journal de sécurité'),
 (1, 'pt', 'Geral'),
 (101, 'pt', 'Início'),
 (102, 'pt', 'Alterar a senha'),
 (103, 'pt', 'Registro de atividades'),
 (104, 'pt', 'Configuração'),
 (105, 'pt', 'Parâmetros gerais'),
 (106, 'pt', 'Configuração do usuário'),
 (107, 'pt', 'Ajuda'),
 (108, 'pt', 'Ajuda: configuração'),
 (109, 'pt', 'Ajuda: estrutura'),
 (110, 'pt', 'Ajuda: relatórios'),
 (111, 'pt', 'Ajuda: listagens'),
 (112, 'pt', 'Ajuda: registro de atividades'),
 (113, 'pt', 'Ajuda: login'),
 (114, 'pt', 'Ajuda: senhas'),
 (115, 'pt', 'Ajuda: personalizar o menu'),
 (116, 'pt', 'Sobre'),
 (2, 'pt', 'Contabilidade'),
 (201, 'pt', 'Situação da contabilidade'),
 (202, 'pt', 'Demonstração do resultado'),
 (203, 'pt', 'Gráfico da demonstração do resultado'),
 (204, 'pt', 'Balanço patrimonial'),
 (205, 'pt', 'Índices financeiros'),
 (206, 'pt', 'Balancete de verificação'),
 (207, 'pt', 'Antiguidade de saldos'),
 (208, 'pt', 'Extrato de contas'),
 (3, 'pt', 'Recepção'),
 (301, 'pt', 'Situação da recepção'),
 (302, 'pt', 'Reservas e rooming'),
 (303, 'pt', 'Diário de receitas'),
 (304, 'pt', 'Diário anual'),
 (305, 'pt', 'Gráfico do diário anual'),
 (306, 'pt', 'Estatísticas operacionais'),
 (307, 'pt', 'Reservas realizadas'),
 (308, 'pt', 'No shows'),
 (309, 'pt', 'Histórico de clientes e quartos'),
 (310, 'pt', 'Histórico de fólios'),
 (311, 'pt', 'Prazos de pré-pagamentos'),
 (4, 'pt', 'Inventário'),
 (401, 'pt', 'Situação do inventário'),
 (402, 'pt', 'Razão auxiliar de inventário'),
 (403, 'pt', 'Consumos'),
 (404, 'pt', 'Consumos por operação'),
 (405, 'pt', 'Artigos com preços diferentes'),
 (406, 'pt', 'Razão auxiliar de artigos'),
 (407, 'pt', 'Listagens de inventário'),
 (408, 'pt', 'Segunda via de operações'),
 (409, 'pt', 'Produtos não consumidos'),
 (410, 'pt', 'Produtos abaixo do mínimo'),
 (411, 'pt', 'Resumo diário por operação'),
 (412, 'pt', 'Conciliação de contas'),
 (413, 'pt', 'Resumo de consumos por artigo'),
 (414, 'pt', 'Resumo de compras'),
 (415, 'pt', 'Resumo por seções'),
 (416, 'pt', 'Estoque por fornecedor'),
 (417, 'pt', 'Extrato de fornecedores'),
 (418, 'pt', 'Resumo de sequenciais'),
 (5, 'pt', 'Ponto de venda'),
 (501, 'pt', 'Vendas por ponto de venda'),
 (502, 'pt', 'Vendas e devoluções'),
 (503, 'pt', 'Faturas fechadas por cliente'),
 (6, 'pt', 'Administração'),
 (601, 'pt', 'Menu de administração'),
 (602, 'pt', 'Permissões de usuários'),
 (603, 'pt', 'Registro de segurança');

-- Each operator's own menu: the options chosen, their order and whether they show.
CREATE TABLE DESYSMENUUSUARIO (Id INTEGER PRIMARY KEY, IdUsuario int, id_opc int, orden int, activo bit, UNIQUE (IdUsuario, id_opc));
INSERT INTO DESYSMENUUSUARIO (IdUsuario, id_opc, orden, activo) VALUES (1, 201, 1, 1), (1, 301, 2, 1), (1, 401, 3, 1), (1, 501, 4, 0);

GO

CREATE PROCEDURE WDSS_ConfiguracionUsuario_GetInfo @IdOperador int AS
SELECT o.IdOperador, IFNULL(c.impresora, '') AS impresora, IFNULL(c.impresora_cheq, '') AS impresora_cheq,
       IFNULL(c.impresora_fact, '') AS impresora_fact, IFNULL(c.impresora_rec, '') AS impresora_rec
FROM (SELECT @IdOperador AS IdOperador) o LEFT JOIN DESYSCONFUSUARIO c ON c.IdOperador = o.IdOperador;
GO

CREATE PROCEDURE WDSS_ConfiguracionUsuario_PutInfo @IdOperador int, @impresora_sys varchar(500), @impresora_sys_cheq varchar(500),
 @impresora_sys_fact varchar(500), @impresora_sys_rec varchar(500) AS
INSERT INTO DESYSCONFUSUARIO (IdOperador, impresora, impresora_cheq, impresora_fact, impresora_rec)
 VALUES (@IdOperador, @impresora_sys, @impresora_sys_cheq, @impresora_sys_fact, @impresora_sys_rec)
 ON CONFLICT (IdOperador) DO UPDATE SET impresora = excluded.impresora, impresora_cheq = excluded.impresora_cheq,
 impresora_fact = excluded.impresora_fact, impresora_rec = excluded.impresora_rec;
SELECT @IdOperador AS Id;
GO

-- The operator's printer for the report type's printer kind, '' when none.
CREATE PROCEDURE WDSS_Impresora_GetInfo @id_repo int, @IdOperador int AS
SELECT IFNULL((SELECT CASE r.tipo_impresora WHEN 0 THEN c.impresora_cheq WHEN 1 THEN c.impresora_fact WHEN 2 THEN c.impresora_rec ELSE c.impresora END
               FROM DESYSREPO r INNER JOIN DESYSCONFUSUARIO c ON c.IdOperador = @IdOperador WHERE r.id_repo = @id_repo), '') AS impresora;
GO

-- Saves a report type (@id_repo 0 = a new one) and returns its id.
CREATE PROCEDURE WDSS_Impresora_PutInfo @id_repo int, @descripcion varchar(255), @tipo_impresora int, @id_papel int, @eliminado bit AS
IF @id_repo = 0
 SET @id_repo = (SELECT IFNULL(MAX(id_repo), 0) + 1 FROM DESYSREPO)
INSERT INTO DESYSREPO (id_repo, descripcion, tipo_impresora, id_papel, eliminado) VALUES (@id_repo, @descripcion, @tipo_impresora, @id_papel, @eliminado)
 ON CONFLICT (id_repo) DO UPDATE SET descripcion = excluded.descripcion, tipo_impresora = excluded.tipo_impresora,
 id_papel = excluded.id_papel, eliminado = excluded.eliminado;
SELECT @id_repo AS Id;
GO

-- User 0: the whole menu, sections in order each followed by its options. Another user: that user's
-- ticked choices in the user's order. The texts are @LangCode's language, Spanish where it has none.
CREATE PROCEDURE WDSS_Accordion_GetInfo @IdUsuario int, @LangCode varchar(10) AS
IF @IdUsuario = 0
 SELECT m.id_opc, m.Padre, m.orden, m.activo, m.Icono, IFNULL(t.Descripcion, m.Descripcion) AS Descripcion, m.Direccion
 FROM DESYSMENU m LEFT JOIN DESYSMENU p ON p.id_opc = m.Padre
 LEFT JOIN DESYSMENUIDIOMA t ON t.id_opc = m.id_opc AND t.Idioma = lower(substr(@LangCode, 1, 2))
 ORDER BY IFNULL(p.orden, m.orden), m.Padre <> 0, m.orden
ELSE
 SELECT m.id_opc, m.Padre, u.orden, u.activo, m.Icono, IFNULL(t.Descripcion, m.Descripcion) AS Descripcion, m.Direccion
 FROM DESYSMENUUSUARIO u INNER JOIN DESYSMENU m ON m.id_opc = u.id_opc
 LEFT JOIN DESYSMENUIDIOMA t ON t.id_opc = m.id_opc AND t.Idioma = lower(substr(@LangCode, 1, 2))
 WHERE u.IdUsuario = @IdUsuario AND m.Padre <> 0 AND m.activo = 1 AND u.activo = 1
 ORDER BY u.orden, m.id_opc
GO

CREATE PROCEDURE WDSS_Accordion_PutInfo @IdUsuario int, @IdOpcion int, @Orden int, @Activar bit AS
INSERT INTO DESYSMENUUSUARIO (IdUsuario, id_opc, orden, activo) VALUES (@IdUsuario, @IdOpcion, @Orden, @Activar)
 ON CONFLICT (IdUsuario, id_opc) DO UPDATE SET orden = excluded.orden, activo = excluded.activo;
SELECT Id FROM DESYSMENUUSUARIO WHERE IdUsuario = @IdUsuario AND id_opc = @IdOpcion;
GO

-- Accounting status by month: the vouchers (CONTCOMP: id_empr, id_ejer, fecha, origen = the module that
-- made them) of the company and year in the accounting database named by @Accounting, counted per month.
CREATE PROCEDURE ACC_GetEstado @Accounting varchar(100), @id_ejer int, @id_empr int AS
EXEC ('SELECT origen AS Nombre, SUM(strftime(''%m'', fecha) = ''01'') AS Ene, SUM(strftime(''%m'', fecha) = ''02'') AS Feb,'
 + ' SUM(strftime(''%m'', fecha) = ''03'') AS Mar, SUM(strftime(''%m'', fecha) = ''04'') AS Abr, SUM(strftime(''%m'', fecha) = ''05'') AS May,'
 + ' SUM(strftime(''%m'', fecha) = ''06'') AS Jun, SUM(strftime(''%m'', fecha) = ''07'') AS Jul, SUM(strftime(''%m'', fecha) = ''08'') AS Ago,'
 + ' SUM(strftime(''%m'', fecha) = ''09'') AS Sep, SUM(strftime(''%m'', fecha) = ''10'') AS Oct, SUM(strftime(''%m'', fecha) = ''11'') AS Nov,'
 + ' SUM(strftime(''%m'', fecha) = ''12'') AS Dic, COUNT(*) AS Total FROM ' + @Accounting + '..CONTCOMP'
 + ' WHERE id_ejer = ' + CAST(@id_ejer AS varchar(10)) + ' AND id_empr = ' + CAST(@id_empr AS varchar(10)) + ' GROUP BY origen ORDER BY origen')
GO
