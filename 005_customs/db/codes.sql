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
-- Shared dialogs: FrmEdocRealation 随附单证's document types (EDOC_CODE).
insert ignore into codecollect (codetype, code, name) values ('EDOC_CODE', '00000001', '发票'), ('EDOC_CODE', '00000002', '装箱单'), ('EDOC_CODE', '00000004', '合同');
-- Shared dialogs: FrmPromiseItmes 承诺事项 (000007: 1 declared, 2 approved, shown as its boxes show them).
insert ignore into codecollect (codetype, code, name) values ('000007', '1', 'E:已报文'), ('000007', '2', 'C:已批');
-- Shared dialogs: FrmHandImportExcel's 报关单类型 (GoodsFlag).
insert ignore into codecollect (codetype, code, name) values ('GoodsFlag', '1', '报关'), ('GoodsFlag', '2', '转关'), ('GoodsFlag', '3', '协报');
-- Fee dialogs: FrmMulInputFee's 报关类型 (customstypeid, as FrmCustomsList's tree names them).
insert ignore into codecollect (codetype, code, name) values ('customstype', '1', '进口'), ('customstype', '2', '出口'), ('customstype', '3', '转关'), ('customstype', '4', '出转关');
-- Entrustment, agency, carriage: the code lists of FrmAccreditation (its code types as it names them), FrmAgent and FrmCarry.
insert ignore into codecollect (codetype, code, name) values ('''27'', ''230''', '1', '已完成'), ('''27'', ''230''', '0', '未完成'),
 ('''04''', '2', '水路运输'), ('''04''', '4', '公路运输'), ('''11''', '0110', '一般贸易'), ('''11''', '0214', '来料加工'),
 ('''81'', ''170''', '007', '个'), ('''81'', ''170''', '035', '千克'), ('''142''', 'CHN', '中国'), ('''142''', 'USA', '美国'), ('''24''', 'RMB', '人民币'), ('''24''', 'USD', '美元'),
 ('申报计量单位', '007', '个'), ('申报计量单位', '035', '千克'), ('货币代码', 'RMB', '人民币'), ('货币代码', 'USD', '美元'),
 ('B03', 'HN', '华南'), ('B03', 'HD', '华东'), ('B06', '4', '公路运输'), ('B06', '5', '航空运输'), ('B15', '1', '有木质包装'), ('B15', '0', '无木质包装'),
 ('D60', 'SZ', '深圳'), ('D60', 'SH', '上海'), ('B08', '1A01', '纸箱'), ('B08', '2B02', '木箱'), ('B10', '007', '个'), ('B10', '035', '千克'),
 ('D70', 'CHN', '中国'), ('D70', 'USA', '美国'), ('il_s_trademethod', '0110', '一般贸易'), ('il_s_trademethod', '0214', '来料加工');
-- Inspection, checklists: FrmAirCheck's 查验方式 / 海关查验方式 (Customs_Pass_Way_head by ExitIEType 0 / 2), 海关结论 / 商检结论
-- (communicate_control_head, comclass smjl), 对仓 (customer rows of Code dec_smooth_check); FrmTruckQry's 进出口 (brf_trade_cd).
insert into Customs_Pass_Way_head (PassCode, PassText, ExitIEType) values ('01', '人工查验', '0'), ('02', '机检查验', '0'), ('01', '海关人工查验', '2'), ('02', '海关机检', '2');
insert into communicate_control_head (comclass, Comtext) values ('smjl', '查验正常'), ('smjl', '查验异常');
insert into customer (Code, keyword, TC_GkCode, cs) values ('dec_smooth_check', '机场货站仓', '0755-23456789', '对仓'), ('dec_smooth_check', '空港物流仓', '0755-27776666', '对仓');
insert ignore into codecollect (codetype, code, name) values ('brf_trade_cd', 'I', '进口'), ('brf_trade_cd', 'E', '出口');
-- Warehouse, export: FrmWms's selectors (its code types as it names them) and FrmSeaExitQry's 成交方式.
insert ignore into codecollect (codetype, code, name) values ('entyport', '470101', '深圳'), ('entyport', '310001', '上海'), ('despport', 'HKG', '香港'), ('despport', 'SGP', '新加坡'),
 ('wood', '1', '有木质包装'), ('wood', '0', '无木质包装'), ('checktype', '1', '查验'), ('checktype', '0', '不查验'), ('unit', '007', '个'), ('unit', '035', '千克'),
 ('country', 'CHN', '中国'), ('country', 'USA', '美国'), ('currency', 'RMB', '人民币'), ('currency', 'USD', '美元'), ('bargainon', '1', 'CIF'), ('bargainon', '3', 'FOB');
-- Declarations: FrmCustomNew's selectors (成交方式, 征免方式, 运保杂费标记, 随附单证, the clients' codes) and its dialogs' (FrmYouHui,
-- FrmGoodsLicence, FrmDangPackSpec, FrmDefaultData, FrmGoodShux, FrmOtherPack), with the two rows of defaults (CusDef: 1 import, 0 export).
insert ignore into codecollect (codetype, code, name) values ('成交方式代码表', '1', 'CIF'), ('成交方式代码表', '2', 'C&F'), ('成交方式代码表', '3', 'FOB'),
 ('征免方式代码表', '1', '照章征税'), ('征免方式代码表', '3', '全免'), ('运保杂费标记', '1', '率'), ('运保杂费标记', '2', '单价'), ('运保杂费标记', '3', '总价'),
 ('随附单证代码表', 'CYD', '原产地证明'), ('随附单证代码表', 'DOC', '单据'), ('随附单证代码表', 'FUM', '熏蒸证明'), ('随附单证代码表', 'ITC', '检验证书'),
 ('自贸协定证明类型', '1', '原产地证书'), ('自贸协定证明类型', '2', '原产地声明'), ('cuscodelicence', '1', '进口许可证'), ('cuscodelicence', '2', '两用物项进口许可证'),
 ('cuscodecurrency', '007', '个'), ('cuscodecurrency', '035', '千克'), ('informationdanger', '1', '非危险化学品'), ('informationdanger', '2', '危险化学品'),
 ('containercode', '1', '包装容器'), ('containercode', '2', '散装'), ('Port', '5301', '皇岗海关'), ('Country', 'CHN', '中国'), ('Country', 'HKG', '中国香港'),
 ('Goodsuseto', '11', '自用'), ('Org', '470000', '深圳局'), ('Duty', '1', '照章征税'), ('Trade', '0110', '一般贸易'), ('Traf', '4', '公路运输'),
 ('GoodsAttr', '11', '3C目录内'), ('GoodsAttr', '12', '3C目录外'), ('GoodsAttr', '19', '正常');
insert ignore into CusDef (id, Stype) values (1, '1'), (2, '0');
insert ignore into syscode (syscodeno, syscodename, flagno) values ('1', '3C目录内', 'hs_batchno_batch_feature'), ('2', '3C目录外', 'hs_quality_seal_feature'), ('3', '无需办理3C认证', 'hs_True_Weight_Feature');
insert ignore into cus_systemtype (id, codename, syscodeno, syscodename) values (1, 'otherdocpacktype', '22', '纸制或纤维板制盒/箱'), (2, 'otherdocpacktype', '23', '木制或竹藤等植物性材料制盒/箱');
-- Trucks, road bills: FrmTruckEdit's and FrmAppSend's, FrmAppCarry's (0007 交货方式, 0019 承运车型, I047 承运方式), FrmRoadBillEdit's and FrmRoadBillQry's (61 口岸) selectors.
insert ignore into codecollect (codetype, code, name) values ('运输方式', '4', '公路运输'), ('车辆组成', '1', '单车'), ('车辆组成', '2', '挂车'), ('送货类型', '1', '门到门'), ('送货类型', '2', '仓到仓'),
 ('重量单位', 'KG', '千克'), ('重量单位', 'T', '吨'), ('体积单位', 'CBM', '立方米'), ('0007', '1', '自提'), ('0007', '2', '送货'), ('0019', '1', '厢式货车'), ('0019', '2', '平板车'),
 ('I047', '1', '整车'), ('I047', '2', '零担'), ('松江申报关区', '2218', '松江海关'), ('运抵国代码', 'HKG', '中国香港'), ('进境口岸', '5320', '文锦渡'), ('包装种类', '22', '纸箱'),
 ('监管场所', '5320A', '文锦渡监管场所'), ('车辆厢型', '1', '厢式'), ('运费付费方式', '1', '预付'), ('运费付费方式', '2', '到付'), ('货币代码', 'HKD', '港币'), ('货币代码', 'USD', '美元'),
 ('61', '5320', '文锦渡'), ('61', '5301', '皇岗');
-- Messages: the company's codes (FrmReportXmlPath edits its one row) and the parameters of FrmDownSetUp (one row, as its boxes start).
insert ignore into dtsetting (GUID, CopCode, CopName, EnterpriseCode, ICCode, OperName) values ('1', '', '', '', '', '');
insert ignore into DECLARATIONSET (id, TOPX, LEFTY, FOTPAGETOPX, FOTPAGELEFTY) values (1, '0.1,0.1', '1,1', '1,1', '1,1');
-- Checking: FrmAppChangeBill 申报单变更's 产品 (YSP) and 申报计划 (YSA); the Excel export menus of FrmCheckApprove, FrmHzCustoms and
-- FrmAppChangeBillList (their templates are uploaded to the server's files).
insert ignore into codecollect (codetype, code, name) values ('YSP', '01', '水果'), ('YSP', '02', '蔬菜'), ('YSA', '01', '按日申报'), ('YSA', '02', '按月申报');
insert ignore into exportmenu (id, Name, Tag, text, datagroup, export, code_1) values (1, '舟山电子口岸', null, null, null, null, null),
 (2, null, 'Customs', '报关合同', null, null, null), (3, null, null, null, 1, '补充通关单', 'ChangeBill');
