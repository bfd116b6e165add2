CREATE TABLE users (
    email nvarchar(255),
    username nvarchar(255),
    pc_name nvarchar(255),
    ip nvarchar(100),
    mac nvarchar(50),
    city nvarchar(100),
    country nvarchar(100),
    region nvarchar(100),
    zip nvarchar(20),
    lat nvarchar(20),
    lon nvarchar(20),
    isp nvarchar(255),
    rate int,
    feedback nvarchar(1000)
);
