CREATE DATABASE IF NOT EXISTS labeltest;
CREATE USER IF NOT EXISTS 'labels'@'localhost' IDENTIFIED BY 'labels';
GRANT ALL ON labeltest.* TO 'labels'@'localhost';
CREATE TABLE IF NOT EXISTS labeltest.products (code VARCHAR(20), name VARCHAR(40));
DELETE FROM labeltest.products;
INSERT INTO labeltest.products VALUES ('P001', 'Apple'), ('P002', 'Pear'), ('P003', 'Plum');
