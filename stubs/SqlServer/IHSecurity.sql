-- Stand-in for the security database that Access reads by the fixed name IHSecurity (from the INV
-- connection, as IHSecurity..Operador / IHSecurity..Terminales): the operators and terminals.

CREATE TABLE Operador (id_oper int PRIMARY KEY, nombre varchar(30));
INSERT INTO Operador VALUES (1, 'admin'), (2, 'consulta');

CREATE TABLE Terminales (id_terminal int PRIMARY KEY, nombre varchar(50));
INSERT INTO Terminales VALUES (1, 'SERVIDOR'), (2, 'RECEPCION');
