CREATE TABLE Admins (AId INTEGER PRIMARY KEY, Name, Email, Password);
CREATE TABLE Carts (OId INTEGER PRIMARY KEY, CId, PId, Amount, Quantity, Date, Name, ImagePath);
CREATE TABLE Customers (CId INTEGER PRIMARY KEY, Name, Email, Password, Gender, Date);
CREATE TABLE Orders (OId INTEGER PRIMARY KEY, PId, CId, Amount, Quantity, Date, Name, ImagePath);
CREATE TABLE Products (PId INTEGER PRIMARY KEY, Name, Price, Category);
