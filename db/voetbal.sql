DROP DATABASE IF EXISTS voetbal WITH (FORCE);
DROP ROLE IF EXISTS voetbal;
CREATE ROLE voetbal LOGIN PASSWORD 'voetbal';
CREATE DATABASE voetbal OWNER voetbal;
\c voetbal
SET ROLE voetbal;
CREATE TABLE wedstrijd (id serial PRIMARY KEY, thuisploeg text, uitploeg text, uitslag text);
CREATE TABLE speler (id serial PRIMARY KEY, naam text, ploeg text);
INSERT INTO wedstrijd (thuisploeg, uitploeg, uitslag) VALUES
  ('Club Brugge', 'Anderlecht', '2-1'), ('Anderlecht', 'Genk', '0-0'), ('Genk', 'Club Brugge', '1-3');
INSERT INTO speler (naam, ploeg) VALUES
  ('Jan Peeters', 'Club Brugge'), ('Tom Maes', 'Club Brugge'), ('Koen Claes', 'Anderlecht'), ('Piet Janssens', 'Genk');
