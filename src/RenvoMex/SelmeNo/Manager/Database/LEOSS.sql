-- LEOSS database (Microsoft SQL Server): only the tables and columns the program uses.
CREATE TABLE SystemLog (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    Message NVARCHAR(MAX) NULL,
    Level NVARCHAR(128) NULL,
    TimeStamp DATETIME NOT NULL,
    Exception NVARCHAR(MAX) NULL
);

CREATE TABLE order_document (
    id INT IDENTITY(1,1) PRIMARY KEY,
    so_id BIGINT NOT NULL,
    tracking_code NVARCHAR(100) NULL,
    image_link NVARCHAR(500) NULL,
    insertDT DATETIME NOT NULL
);

CREATE TABLE order_position (
    id INT IDENTITY(1,1) PRIMARY KEY,
    id_order_document INT NOT NULL REFERENCES order_document(id),
    sku NVARCHAR(100) NULL,
    rfid BIT NOT NULL,
    amount DECIMAL(18,4) NOT NULL
);
