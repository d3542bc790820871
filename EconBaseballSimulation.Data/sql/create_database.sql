-- The EconBaseball database on MariaDB (the stand-in for the original SQL Server): database, user,
-- tables, the trigger that sets up a new league, the draft options and a generated player pool.
-- Run as the server's administrator:  mysql -u root < EconBaseballSimulation.Data/sql/create_database.sql
-- It drops and recreates the database, so every run starts from the same data.

DROP DATABASE IF EXISTS EconBaseball;
CREATE DATABASE EconBaseball CHARACTER SET utf8mb4;

CREATE OR REPLACE USER 'baseball'@'localhost' IDENTIFIED BY 'baseball';
CREATE OR REPLACE USER 'baseball'@'127.0.0.1' IDENTIFIED BY 'baseball';
GRANT ALL PRIVILEGES ON EconBaseball.* TO 'baseball'@'localhost';
GRANT ALL PRIVILEGES ON EconBaseball.* TO 'baseball'@'127.0.0.1';

USE EconBaseball;

-- Column order follows the Row classes of BaseballDataSet.

CREATE TABLE USER_HEADERS (
    USERNAME VARCHAR(50) NOT NULL PRIMARY KEY,
    PASSWORD VARCHAR(100)                      -- getHashedPassword(username, password)
);

CREATE TABLE LEAGUE_HEADERS (
    LEAGUE_ID INT NOT NULL PRIMARY KEY,
    USERNAME VARCHAR(50),
    LEAGUE_NAME VARCHAR(255),
    CURRENT_SEASON INT,
    NUMBER_OF_TEAMS INT,
    NUMBER_OF_ROUNDS INT,
    SALARY_CAP DOUBLE,                         -- dollars; -1 = no cap
    NUMBER_OF_PITCHERS INT,
    NUMBER_OF_BATTERS INT
);

CREATE TABLE TEAM_HEADERS (
    LEAGUE_ID INT NOT NULL,
    TEAM_ID INT NOT NULL,                      -- 1 = the user's team
    TEAM_NAME VARCHAR(50),
    BATTER_DRAFT_OPTION INT,
    PITCHER_DRAFT_OPTION INT,
    PRIMARY KEY (LEAGUE_ID, TEAM_ID)
);

CREATE TABLE LEAGUE_DETAILS (
    LEAGUE_ID INT NOT NULL,
    SEASON_ID INT NOT NULL,
    SINGLES_WEIGHT DOUBLE, DOUBLES_WEIGHT DOUBLE, TRIPLES_WEIGHT DOUBLE, HOME_RUNS_WEIGHT DOUBLE,
    H_GAMES_PLAYED_WEIGHT DOUBLE, AT_BATS_WEIGHT DOUBLE, WALKS_WEIGHT DOUBLE, RBI_WEIGHT DOUBLE,
    HIT_BY_PITCH_WEIGHT DOUBLE, STOLEN_BASES_WEIGHT DOUBLE, SACRIFICE_FLY_WEIGHT DOUBLE,
    BATTING_AVERAGE_WEIGHT DOUBLE, SLUGGING_WEIGHT DOUBLE, OBP_WEIGHT DOUBLE, OPS_WEIGHT DOUBLE,
    H_SALARY_WEIGHT DOUBLE, ERA_WEIGHT DOUBLE, HITS_ALLOWED_WEIGHT DOUBLE, WALKS_ALLOWED_WEIGHT DOUBLE,
    P_GAMES_PLAYED_WEIGHT DOUBLE, INNINGS_PITCHED_WEIGHT DOUBLE, WHIP_WEIGHT DOUBLE, P_SALARY_WEIGHT DOUBLE,
    PRIMARY KEY (LEAGUE_ID, SEASON_ID)
);

CREATE TABLE LEAGUE_SCHEDULE (                 -- one season's games; every season plays it again
    LEAGUE_ID INT NOT NULL,
    ROUND INT NOT NULL,
    HOME_TEAM_ID INT NOT NULL,
    AWAY_TEAM_ID INT NOT NULL,
    PRIMARY KEY (LEAGUE_ID, ROUND, HOME_TEAM_ID, AWAY_TEAM_ID)
);

CREATE TABLE GAME_RESULTS (
    LEAGUE_ID INT NOT NULL,
    SEASON_ID INT NOT NULL,
    ROUND INT NOT NULL,
    HOME_TEAM_ID INT NOT NULL,
    AWAY_TEAM_ID INT NOT NULL,
    HOME_TEAM_SCORE DOUBLE,
    AWAY_TEAM_SCORE DOUBLE,
    PRIMARY KEY (LEAGUE_ID, SEASON_ID, ROUND, HOME_TEAM_ID, AWAY_TEAM_ID)
);

CREATE TABLE BATTER_DRAFT_OPTIONS (
    DRAFT_OPTION INT NOT NULL PRIMARY KEY,     -- the case numbers of draftLeagueForm.draftBatter
    DRAFT_DESCRIPTION VARCHAR(100)
);

CREATE TABLE PITCHER_DRAFT_OPTIONS (
    DRAFT_OPTION INT NOT NULL PRIMARY KEY,     -- the case numbers of draftLeagueForm.draftPitcher
    DRAFT_DESCRIPTION VARCHAR(100)
);

CREATE TABLE BATTERS_MASTER (                  -- PLAYER_ID must stay the third column
    FIRST_NAME VARCHAR(50),
    LAST_NAME VARCHAR(50),
    PLAYER_ID VARCHAR(10) NOT NULL PRIMARY KEY,
    GAMES_PLAYED DOUBLE, SINGLES DOUBLE, DOUBLES DOUBLE, TRIPLES DOUBLE, HOME_RUNS DOUBLE, AT_BATS DOUBLE,
    WALKS DOUBLE, STRIKE_OUTS DOUBLE, RUNS_BATTED_IN DOUBLE, STOLEN_BASES DOUBLE, HIT_BY_PITCH DOUBLE,
    SACRIFICE_FLIES DOUBLE,
    SALARY DOUBLE                              -- dollars
);

CREATE TABLE PITCHERS_MASTER (                 -- PLAYER_ID must stay the third column
    FIRST_NAME VARCHAR(50),
    LAST_NAME VARCHAR(50),
    PLAYER_ID VARCHAR(10) NOT NULL PRIMARY KEY,
    GAMES_PLAYED DOUBLE, INNINGS_PITCHED DOUBLE, HITS_ALLOWED DOUBLE, WALKS_ALLOWED DOUBLE, ERA DOUBLE, WHIP DOUBLE,
    SALARY DOUBLE                              -- dollars
);

-- A player is on at most one team of a league in a season.
CREATE TABLE CURRENT_TEAM_BATTERS (
    LEAGUE_ID INT NOT NULL,
    SEASON_ID INT NOT NULL,
    TEAM_ID INT NOT NULL,
    PLAYER_ID VARCHAR(10) NOT NULL,
    PRIMARY KEY (LEAGUE_ID, SEASON_ID, PLAYER_ID),
    KEY (LEAGUE_ID, SEASON_ID, TEAM_ID),
    FOREIGN KEY (PLAYER_ID) REFERENCES BATTERS_MASTER (PLAYER_ID)
);

CREATE TABLE CURRENT_TEAM_PITCHERS (
    LEAGUE_ID INT NOT NULL,
    SEASON_ID INT NOT NULL,
    TEAM_ID INT NOT NULL,
    PLAYER_ID VARCHAR(10) NOT NULL,
    PRIMARY KEY (LEAGUE_ID, SEASON_ID, PLAYER_ID),
    KEY (LEAGUE_ID, SEASON_ID, TEAM_ID),
    FOREIGN KEY (PLAYER_ID) REFERENCES PITCHERS_MASTER (PLAYER_ID)
);

INSERT INTO BATTER_DRAFT_OPTIONS VALUES
    (1, 'Most singles'), (2, 'Most doubles'), (3, 'Most triples'), (4, 'Most home runs'), (5, 'Most walks'),
    (6, 'Most runs batted in'), (7, 'Most stolen bases'), (8, 'Fewest strikeouts'), (9, 'Most sacrifice flies'),
    (10, 'Most at bats'), (11, 'Most games played'), (12, 'Highest batting average'), (13, 'Highest slugging percentage'),
    (14, 'Highest on-base percentage'), (15, 'Highest OPS (on-base plus slugging)'), (16, 'Highest salary'), (17, 'Lowest salary');

INSERT INTO PITCHER_DRAFT_OPTIONS VALUES
    (1, 'Lowest ERA'), (2, 'Lowest WHIP'), (3, 'Fewest hits allowed'), (4, 'Fewest walks allowed'),
    (5, 'Most innings pitched'), (6, 'Most games played'), (7, 'Lowest salary'), (8, 'Highest salary');

DELIMITER //

-- A new league gets its teams 1..NUMBER_OF_TEAMS (team 1 is the user's), each with a batter and a
-- pitcher draft option drawn from the option tables, and default weights for its current season:
-- 1 for every figure, -1 for the pitching figures where lower is better (ERA, WHIP, hits and walks allowed).
CREATE TRIGGER LEAGUE_HEADERS_AFTER_INSERT AFTER INSERT ON LEAGUE_HEADERS FOR EACH ROW
BEGIN
    DECLARE team INT DEFAULT 1;
    WHILE team <= NEW.NUMBER_OF_TEAMS DO
        INSERT INTO TEAM_HEADERS VALUES (NEW.LEAGUE_ID, team,
            COALESCE(ELT(team, 'Aces', 'Bandits', 'Comets', 'Drifters', 'Eagles', 'Foxes', 'Giants', 'Hornets',
                'Ironclads', 'Jaguars', 'Knights', 'Lumberjacks', 'Mariners', 'Nighthawks', 'Outlaws', 'Pioneers'), CONCAT('Team ', team)),
            (SELECT DRAFT_OPTION FROM BATTER_DRAFT_OPTIONS ORDER BY RAND() LIMIT 1),
            (SELECT DRAFT_OPTION FROM PITCHER_DRAFT_OPTIONS ORDER BY RAND() LIMIT 1));
        SET team = team + 1;
    END WHILE;
    INSERT INTO LEAGUE_DETAILS VALUES (NEW.LEAGUE_ID, NEW.CURRENT_SEASON,
        1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1,   -- batting figures and batters' salary
        -1, -1, -1, 1, 1, -1, 1);                         -- ERA, hits, walks, games, innings, WHIP, salary
END//

-- Player pool, generated deterministically: U(n, k) is a fixed uniform number in [0, 1) for player n.
CREATE FUNCTION U(n INT, k INT) RETURNS DOUBLE DETERMINISTIC
    RETURN CONV(LEFT(MD5(CONCAT(n, '/', k)), 8), 16, 10) / 4294967296//

-- Salary in dollars. Call-ups (minor leaguers filling in) are paid nothing by the league; players
-- in their first years (experience below 0.4) earn near the 400,000 minimum whatever their talent;
-- the rest are paid by value v in [0, 1], from the minimum to well over 10 million for a few stars.
CREATE FUNCTION SALARY_FOR(callup BOOLEAN, experience DOUBLE, v DOUBLE, u DOUBLE) RETURNS DOUBLE DETERMINISTIC
    RETURN CASE WHEN callup THEN 0
                WHEN experience < 0.4 THEN 400000 + 10000 * FLOOR(20 * u)
                ELSE ROUND((400000 + 24600000 * POW(v, 5) * (0.7 + 0.6 * u)) / 10000) * 10000 END//

-- Exactly `callups` of players 1..total are call-ups, spread evenly over the PLAYER_IDs.
CREATE FUNCTION IS_CALLUP(n INT, total INT, callups INT) RETURNS BOOLEAN DETERMINISTIC
    RETURN FLOOR(n * callups / total) > FLOOR((n - 1) * callups / total)//

CREATE FUNCTION PERSON_NAME(n INT) RETURNS VARCHAR(101) DETERMINISTIC
    RETURN CONCAT(
        ELT(1 + n MOD 40, 'James', 'Carlos', 'Mike', 'David', 'Jose', 'Chris', 'Matt', 'Ryan', 'Luis', 'Kevin',
            'Brian', 'Juan', 'Tony', 'Eric', 'Jason', 'Pedro', 'Alex', 'Nick', 'Derek', 'Miguel',
            'Josh', 'Andrew', 'Rafael', 'Scott', 'Victor', 'Adam', 'Travis', 'Felix', 'Mark', 'Justin',
            'Ken', 'Hideo', 'Shawn', 'Omar', 'Greg', 'Tim', 'Paul', 'Ramon', 'Dan', 'Bobby'),
        ' ',
        ELT(1 + (n DIV 40 + 3 * n) MOD 50, 'Smith', 'Johnson', 'Martinez', 'Williams', 'Brown', 'Garcia', 'Jones', 'Miller',
            'Davis', 'Rodriguez', 'Wilson', 'Anderson', 'Taylor', 'Thomas', 'Moore', 'Jackson', 'Martin', 'Lee',
            'Perez', 'Thompson', 'White', 'Harris', 'Sanchez', 'Clark', 'Ramirez', 'Lewis', 'Robinson', 'Walker',
            'Young', 'Allen', 'King', 'Wright', 'Scott', 'Torres', 'Nguyen', 'Hill', 'Flores', 'Green',
            'Adams', 'Nelson', 'Baker', 'Hall', 'Rivera', 'Campbell', 'Mitchell', 'Carter', 'Roberts', 'Ortiz',
            'Reyes', 'Suzuki'))//

CREATE PROCEDURE MAKE_BATTERS(IN total INT, IN callups INT)
BEGIN
    DECLARE n INT DEFAULT 1;
    DECLARE callup BOOLEAN;
    DECLARE talent, playing, power, speed, eye, gp, ab, h, hr, b3, b2 DOUBLE;
    WHILE n <= total DO
        SET callup = IS_CALLUP(n, total, callups);
        SET talent = U(n, 1) * IF(callup, 0.45, 1), playing = U(n, 2) * IF(callup, 0.5, 1);
        SET power = U(n, 3), speed = U(n, 4), eye = U(n, 5);
        SET gp = ROUND(30 + 132 * playing);
        SET ab = ROUND(gp * (2.4 + 1.6 * playing));
        SET h = ROUND(ab * (0.205 + 0.110 * talent + 0.02 * (U(n, 6) - 0.5)));
        SET hr = ROUND(h * (0.02 + 0.20 * power * (0.5 + 0.5 * talent)));
        SET b3 = ROUND(h * 0.04 * speed * speed);
        SET b2 = ROUND(h * (0.15 + 0.08 * U(n, 7)));
        INSERT INTO BATTERS_MASTER VALUES (
            SUBSTRING_INDEX(PERSON_NAME(n), ' ', 1), SUBSTRING_INDEX(PERSON_NAME(n), ' ', -1), CONCAT('B', LPAD(n, 4, '0')),
            gp, h - hr - b3 - b2, b2, b3, hr, ab,
            ROUND(ab * (0.04 + 0.10 * eye)),                                        -- walks
            ROUND(ab * (0.10 + 0.12 * power + 0.08 * (1 - eye) * U(n, 8))),          -- strikeouts
            ROUND(hr * 1.5 + (h - hr) * (0.25 + 0.10 * U(n, 9))),                    -- runs batted in
            ROUND(gp * 0.3 * POW(speed, 3)),                                         -- stolen bases
            ROUND(ab * 0.015 * U(n, 10)),                                            -- hit by pitch
            ROUND(ab * 0.01 * U(n, 11)),                                             -- sacrifice flies
            SALARY_FOR(callup, U(n, 13), 0.65 * talent + 0.35 * playing, U(n, 12)));
        SET n = n + 1;
    END WHILE;
END//

CREATE PROCEDURE MAKE_PITCHERS(IN total INT, IN callups INT)
BEGIN
    DECLARE n INT DEFAULT 1;
    DECLARE k INT;
    DECLARE callup BOOLEAN;
    DECLARE talent, playing, gp, ip, whip, walks DOUBLE;
    WHILE n <= total DO
        SET k = n + 5017;                                                            -- own random numbers and names
        SET callup = IS_CALLUP(n, total, callups);
        SET talent = U(k, 1) * IF(callup, 0.45, 1), playing = U(k, 2) * IF(callup, 0.5, 1);
        IF U(k, 3) < 0.45 THEN                                                       -- starter
            SET gp = ROUND(18 + 16 * playing), ip = ROUND(gp * (5.0 + 1.7 * talent), 1);
        ELSE                                                                         -- reliever
            SET gp = ROUND(30 + 45 * playing), ip = ROUND(gp * (0.9 + 0.4 * talent), 1);
        END IF;
        SET whip = ROUND(0.95 + 0.55 * (1 - talent) + 0.1 * (U(k, 4) - 0.5), 3);
        SET walks = ROUND(ip * whip * (0.22 + 0.12 * U(k, 5)));
        INSERT INTO PITCHERS_MASTER VALUES (
            SUBSTRING_INDEX(PERSON_NAME(k), ' ', 1), SUBSTRING_INDEX(PERSON_NAME(k), ' ', -1), CONCAT('P', LPAD(n, 4, '0')),
            gp, ip, ROUND(ip * whip) - walks, walks,
            ROUND(2.40 + 3.20 * (1 - talent) + 0.6 * (U(k, 6) - 0.5), 2),             -- ERA
            whip,
            SALARY_FOR(callup, U(k, 8), 0.65 * talent + 0.35 * playing, U(k, 7)));
        SET n = n + 1;
    END WHILE;
END//

DELIMITER ;

-- The largest league createNewLeague offers drafts 16 x 30 batters and 16 x 10 pitchers. A computer
-- team's pick is the best player it can still afford, so under a cap it may spend all of its money
-- early; with at least that many unpaid call-ups, every pick of any league finds a player.
START TRANSACTION;
CALL MAKE_BATTERS(800, 480);
CALL MAKE_PITCHERS(320, 160);
COMMIT;

DROP PROCEDURE MAKE_BATTERS;
DROP PROCEDURE MAKE_PITCHERS;
DROP FUNCTION PERSON_NAME;
DROP FUNCTION SALARY_FOR;
DROP FUNCTION IS_CALLUP;
DROP FUNCTION U;
