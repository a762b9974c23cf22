-- The profile database: users' profiles and their scrips in order.
CREATE TABLE Profile (
    ProfileId INTEGER PRIMARY KEY AUTOINCREMENT,
    ProfileName TEXT NOT NULL,
    TemplateName TEXT NOT NULL DEFAULT 'Default',
    UserCode TEXT            -- NULL: a predefined profile, offered to every user
);
CREATE TABLE ProfileScrip (
    ProfileId INTEGER NOT NULL REFERENCES Profile (ProfileId),
    SeqNo INTEGER NOT NULL,
    TOKENNO INTEGER NOT NULL,
    SegId INTEGER NOT NULL,
    INSTRUMENTNAME TEXT, SYMBOL TEXT, SERIES TEXT, EXPIRYDATE TEXT, STRIKEPRICE TEXT, OPTIONTYPE TEXT,
    MARKETLOT TEXT, PRICETICK TEXT, DECIMAL_LOCATOR TEXT,
    PRIMARY KEY (ProfileId, SeqNo)
);

-- Profile 100 is predefined; user profiles take the ids after it.
INSERT INTO Profile VALUES (100, 'Nifty Leaders', 'Predefined', NULL);
INSERT INTO ProfileScrip VALUES (100, 0, 2885, 1, 'EQ', 'RELIANCE', 'EQ', '', '', '', '1', '0.05', '2');
INSERT INTO ProfileScrip VALUES (100, 1, 1333, 1, 'EQ', 'HDFCBANK', 'EQ', '', '', '', '1', '0.05', '2');
INSERT INTO Profile VALUES (101, 'Banks', 'Default', 'U1');
INSERT INTO ProfileScrip VALUES (101, 0, 3045, 1, 'EQ', 'SBIN', 'EQ', '', '', '', '1', '0.05', '2');
INSERT INTO ProfileScrip VALUES (101, 1, 4963, 1, 'EQ', 'ICICIBANK', 'EQ', '', '', '', '1', '0.05', '2');
