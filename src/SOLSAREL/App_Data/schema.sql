-- The staff portal's database (SQL Server). Columns stand in the order that the pages'
-- "insert into ... values(...)" and "Rows[0][n]" reads use.
create table login (
    id int identity(1,1) primary key,
    username nvarchar(50) not null,
    password nvarchar(100) not null,
    department nvarchar(50) not null
);

create table leavedb (
    id int identity(1,1) primary key,
    username nvarchar(50) not null,
    leavefrom date not null,
    leaveto date not null,
    leavetype nvarchar(50),
    days nvarchar(20),
    reason nvarchar(500),
    report nvarchar(50),
    status nvarchar(20),
    applyon datetime
);

create table mbschedule (
    id int identity(1,1) primary key,
    sname nvarchar(50) not null,
    sdate date,
    sshots nvarchar(50),
    sscene nvarchar(50),
    sframes nvarchar(50),
    shotstatus nvarchar(50),
    startedon nvarchar(50),
    completedon nvarchar(50),
    approval1 nvarchar(50),
    note nvarchar(500),
    approval2 nvarchar(50)
);

create table complaintbox (
    id int identity(1,1) primary key,
    applyon datetime not null,
    message nvarchar(4000) not null
);

-- The first account, so that someone can sign in and add the others: change its password.
-- Passwords are stored as their salted hashes (PasswordHash.cs); this one is admin123's.
insert into login values('admin', 'pbkdf2$100000$OMmdMq1h+JkF2zf/Zqih5Q==$66dSqdtmmzuV2JdqbBId0oqc7dYFUftuEdS170kRyJs=', 'Admin');
