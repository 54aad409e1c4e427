-- The code-table rows that the selectors need.
-- Fees (FrmAamT's fee items, FrmBankEdit's currencies).
insert into feecode (code, feename) values ('BGF', '报关费'), ('CYF', '查验费'), ('DLF', '代理费');
insert into currency (Currency, name) values ('RMB', '人民币'), ('USD', '美元'), ('EUR', '欧元');
-- Queries, defaults (FrmDefaultCheckData, FrmCustomsDetailQry, FrmChecCustomQry).
insert ignore into codecollect (codetype, code, name) values ('关区代码-关别自编码', '5301', '皇岗海关'), ('关区代码-关别自编码', '5320', '文锦渡'),
 ('监管方式代码表', '0110', '一般贸易'), ('监管方式代码表', '0615', '进料对口'), ('世界国家(地区)代码表', 'CHN', '中国'), ('世界国家(地区)代码表', 'HKG', '中国香港'),
 ('进出口标志代码表', 'I', '进口'), ('进出口标志代码表', 'E', '出口'), ('征免性质代码表', '101', '一般征税'), ('征免性质代码表', '503', '进料加工'),
 ('运输方式', '2', '水路运输'), ('运输方式', '4', '公路运输'), ('报批类型代码', '0', '普通清单'), ('报批类型代码', '1', '分册清单'),
 ('关检报关单类型对照表', '1', '关联报关'), ('关检报关单类型对照表', '2', '对应报关'), ('报关标志', '1', '报关'), ('报关标志', '2', '非报关'),
 ('关检生成报关单标志对照表', '1', '生成'), ('关检生成报关单标志对照表', '2', '不生成'),
 ('货物出停港', 'SZ', '深圳'), ('货物出停港', 'HK', '香港'), ('清关类型', '1', '一般清关'), ('清关类型', '2', '快件清关'),
 ('清关状态', '1', '已接单'), ('清关状态', '2', '已申报'), ('清关状态', '3', '已放行'),
 ('BOND_INVT_TYPE_CD', '0', '普通清单'), ('BOND_INVT_TYPE_CD', '1', '分册清单'), ('TRADE_MODE_CD', '0110', '一般贸易'), ('TRADE_MODE_CD', '0615', '进料对口'),
 ('PORT_CD', '5301', '皇岗海关'), ('PORT_CD', '5320', '文锦渡');
-- Settings: FrmImport's header/body field codes (GlobaVariable.Global.GS_CD_FIELDS), FrmSetAudit's auditors (the program's user).
insert ignore into codecollect (codetype, code, name) values ('GS_CD_FIELDS', '1', '表头'), ('GS_CD_FIELDS', '2', '表体');
insert into uportal_userinfo (id, name, code, invalid) values (1, 'admin', 'admin', 't');
-- Shared dialogs: FrmPromiseItmes 承诺事项 (000007: 1 declared, 2 approved, shown as its boxes show them).
insert ignore into codecollect (codetype, code, name) values ('000007', '1', 'E:已报文'), ('000007', '2', 'C:已批');
-- Shared dialogs: FrmHandImportExcel's 报关单类型 (GoodsFlag).
insert ignore into codecollect (codetype, code, name) values ('GoodsFlag', '1', '报关'), ('GoodsFlag', '2', '转关'), ('GoodsFlag', '3', '协报');
-- Fee dialogs: FrmMulInputFee's 报关类型 (customstypeid, as FrmCustomsList's tree names them).
insert ignore into codecollect (codetype, code, name) values ('customstype', '1', '进口'), ('customstype', '2', '出口'), ('customstype', '3', '转关'), ('customstype', '4', '出转关');
