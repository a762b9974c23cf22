-- The scrip master. SegId: 1 NSE, 2 BSE, 3 NSE F&O, 4 NSE CDS, 5 MCX-SX, 6 MCX (FT.TradingBL.CommonMethods).
CREATE TABLE Scrip (
    TOKENNO INTEGER NOT NULL,
    SegId INTEGER NOT NULL,
    INSTRUMENTNAME TEXT NOT NULL, SYMBOL TEXT NOT NULL, SERIES TEXT, EXPIRYDATE TEXT, STRIKEPRICE TEXT, OPTIONTYPE TEXT,
    MARKETLOT TEXT, PRICETICK TEXT, DECIMAL_LOCATOR TEXT,
    PRIMARY KEY (TOKENNO, SegId)
);
INSERT INTO Scrip VALUES
    (1594, 1, 'EQ', 'INFY', 'EQ', '', '', '', '1', '0.05', '2'),
    (11536, 1, 'EQ', 'TCS', 'EQ', '', '', '', '1', '0.05', '2'),
    (2885, 1, 'EQ', 'RELIANCE', 'EQ', '', '', '', '1', '0.05', '2'),
    (3045, 1, 'EQ', 'SBIN', 'EQ', '', '', '', '1', '0.05', '2'),
    (1333, 1, 'EQ', 'HDFCBANK', 'EQ', '', '', '', '1', '0.05', '2'),
    (4963, 1, 'EQ', 'ICICIBANK', 'EQ', '', '', '', '1', '0.05', '2'),
    (500209, 2, 'EQ', 'INFY', 'A', '', '', '', '1', '0.05', '2'),
    (532540, 2, 'EQ', 'TCS', 'A', '', '', '', '1', '0.05', '2'),
    (500325, 2, 'EQ', 'RELIANCE', 'A', '', '', '', '1', '0.05', '2'),
    (35001, 3, 'FUTSTK', 'INFY', '', '24DEC2026', '', '', '400', '0.05', '2'),
    (35002, 3, 'FUTIDX', 'NIFTY', '', '24DEC2026', '', '', '75', '0.05', '2'),
    (35003, 3, 'OPTIDX', 'NIFTY', '', '24DEC2026', '24000.00', 'CE', '75', '0.05', '2'),
    (35004, 3, 'OPTSTK', 'INFY', '', '24DEC2026', '1900.00', 'PE', '400', '0.05', '2'),
    (1001, 4, 'FUTCUR', 'USDINR', '', '29DEC2026', '', '', '1000', '0.0025', '4'),
    (1002, 4, 'FUTCUR', 'EURINR', '', '29DEC2026', '', '', '1000', '0.0025', '4'),
    (1003, 4, 'OPTCUR', 'USDINR', '', '29DEC2026', '84.00', 'CE', '1000', '0.0025', '4'),
    (2001, 5, 'FUTCUR', 'USDINR', '', '29DEC2026', '', '', '1000', '0.0025', '4'),
    (2002, 5, 'OPTCUR', 'GBPINR', '', '29DEC2026', '105.00', 'PE', '1000', '0.0025', '4'),
    (2003, 5, 'FUTIRD', 'GS2030', '', '29DEC2026', '', '', '2000', '0.0025', '4'),
    (3001, 6, 'FUTCOM', 'GOLD', '', '05FEB2027', '', '', '1', '1', '2'),
    (3002, 6, 'FUTCOM', 'SILVER', '', '05MAR2027', '', '', '1', '1', '2'),
    (3003, 6, 'FUTCOM', 'CRUDEOIL', '', '19JAN2027', '', '', '100', '1', '2');
