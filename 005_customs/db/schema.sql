-- Tables and views that the screens read and write, columns spelled as the code spells them.

-- Shared by every screen: ids (BaseOp.GetTableId), the change log (BaseOp.InsertLog) and the code table
-- (GlobaVariable.Var.SysCodeTable, BaseOp.CodeView).
create table tableid (tablename varchar(100) primary key, id bigint not null);
create table sys_log (id bigint auto_increment primary key, username varchar(50), logtime datetime, content varchar(1000));
create table codecollect (codetype varchar(100) not null, code varchar(50) not null, name varchar(200), primary key (codetype, code));
