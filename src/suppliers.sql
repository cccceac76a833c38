-- The database of the suppliers editor: its user, the suppliers table and a few rows.
-- Load it as the server's root: mariadb < src/suppliers.sql (it starts the data anew).
DROP DATABASE IF EXISTS branerex;
CREATE DATABASE branerex CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'branerex'@'localhost' IDENTIFIED BY 'branerex';
GRANT ALL PRIVILEGES ON branerex.* TO 'branerex'@'localhost';
USE branerex;

CREATE TABLE suppliers (
    SupplierID INT AUTO_INCREMENT PRIMARY KEY,
    CompanyName VARCHAR(60),
    ContactName VARCHAR(60),
    ContactTitle VARCHAR(60),
    Address VARCHAR(120),
    City VARCHAR(40),
    Region VARCHAR(40),
    PostalCode VARCHAR(20),
    Country VARCHAR(40),
    Phone VARCHAR(30),
    Fax VARCHAR(30),
    HomePage VARCHAR(120)
);

INSERT INTO suppliers (CompanyName, ContactName, ContactTitle, Address, City, Region, PostalCode, Country, Phone, Fax, HomePage) VALUES
('Carpathian Timber', 'Ana Popescu', 'Purchasing Manager', 'Strada Lunga 12', 'Brasov', 'Transilvania', '500035', 'Romania', '0268410200', '0268410201', 'carpathian-timber.example'),
('Danube Grain', 'Mihai Ionescu', 'Sales Representative', 'Bulevardul Dunarii 4', 'Galati', 'Moldova', '800008', 'Romania', '0236460100', '0236460101', ''),
('Black Sea Fisheries', 'Elena Marin', 'Export Manager', 'Portului 3', 'Constanta', 'Dobrogea', '900178', 'Romania', '0241550300', '', 'blacksea-fish.example'),
('Tampa Mills', 'Radu Stan', 'Owner', 'Strada Morii 7', 'Brasov', 'Transilvania', '500120', 'Romania', '0268470500', '0268470501', ''),
('Lipova Springs', 'Ioana Dobre', 'Order Administrator', 'Calea Aradului 21', 'Arad', 'Banat', '310010', 'Romania', '0257250700', '0257250701', '');
