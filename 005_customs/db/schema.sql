-- Tables and views that the screens read and write, columns spelled as the code spells them.

-- Shared by every screen: ids (BaseOp.GetTableId), the change log (BaseOp.InsertLog) and the code table
-- (GlobaVariable.Var.SysCodeTable, BaseOp.CodeView).
create table tableid (tablename varchar(100) primary key, id bigint not null);
create table sys_log (id bigint auto_increment primary key, username varchar(50), logtime datetime, content varchar(1000));
-- code first: a selector that names no column writes the first one.
create table codecollect (code varchar(50) not null, name varchar(200), codetype varchar(100) not null, primary key (codetype, code));

-- Fees: FrmAamT (m_alex_mtadj; fee items GlobaVariable.Var.Feetable; 监管点 from BaseOp.SelectCs) and
-- FrmBankEdit 编辑开户行 (acctbank, acctshare; currencies GlobaVariable.Var.Curtable). acctbank.IniAmt is text: its
-- box is bound unformatted, and a decimal column would hold the focus in the box while it is empty.
create table feecode (code varchar(50) primary key, feename varchar(100));
create table currency (Currency varchar(10) primary key, name varchar(50),
  -- exchange rate (BaseOp.GetExchange2, FrmAgent)
  rate decimal(18,6));
create table customer (id bigint auto_increment primary key, cs varchar(200), current_value varchar(100),
  ClientCode varchar(50), ClientName varchar(200), CustomsCode varchar(50), ServiceContract varchar(100), ClientScc varchar(50), ClientAddress varchar(200), ContrTel varchar(50), Contrman varchar(50),
  -- selectors of FrmAccreditation, FrmAgent, FrmCarry, FrmAccreditationQry
  TYPE_CODE int, TYPE_ENAME varchar(100), NAME varchar(100), orgname varchar(100), orgcode varchar(100), orgtype varchar(100), oldorgname varchar(100), contactman varchar(100), contactadd varchar(100), customsorg varchar(100), cusorgcode varchar(100), cuscode varchar(100), isCustoms int, isAgreement int, isTradeUnit int, client_name varchar(100), client_id varchar(100), taxrate varchar(100), custmasterid varchar(100), customcode varchar(100), customduty varchar(100), customdesc varchar(100), eccode varchar(100), customrole varchar(100), agentcode varchar(100), locationcode varchar(100), iso2code varchar(100), currcode varchar(100), fullname varchar(100), code varchar(100), cstype varchar(100), saleworld varchar(100), eco_dept_no varchar(100), addr varchar(100), cus_client_no varchar(100), bank_key_no varchar(100), Cname varchar(100), tradecode varchar(100), addrcode varchar(100), fax varchar(100), country varchar(100), tel varchar(100), sh_area varchar(100), isunusual varchar(100), isdomestic varchar(100), regno varchar(100), vatno varchar(100), artificial varchar(100), telepnone varchar(100), email varchar(100), atype varchar(100),
  -- FrmAirCheck's 对仓 (rows of Code dec_smooth_check), FrmTruckQry's customer selector
  keyword varchar(100), TC_GkCode varchar(100), CLIENT_CNAME varchar(200), CLIENT_CO varchar(50),
  -- selectors of FrmWms (type 2: the warehouses), FrmWmsQry, FrmSeaExitQry
  type int, cusrelationcompanyid varchar(50), ccompany varchar(200), cunit varchar(50), client_cpcode varchar(50), client_cpname varchar(200), client_scc varchar(50), `count` varchar(50),
  CS_CD varchar(50), CS_CTM_NM varchar(200));
create table m_alex_mtadj (assignkub decimal(18,2), stmk varchar(100), cs decimal(18,2), others_type varchar(10), others_name varchar(100), begin_date date, end_date date, spjymk varchar(100));
create table acctbank (id bigint primary key, Kai_name varchar(200), bank varchar(200), Accountno varchar(50), Currency varchar(10), IniAmt varchar(20), createby varchar(50), createdate varchar(20), modifyby varchar(50));
create table acctshare (id bigint auto_increment primary key, accountno varchar(50));

-- Queries, defaults: FrmDefaultCheckData 默认参数设置 (H2k_Customs_BaseData, one row per 类型编号对照).
create table H2k_Customs_BaseData (ID bigint primary key, BondinvtnoType varchar(100), BondinvttypeCd varchar(50), BuyerCode varchar(50), DclcusTypeCd varchar(50), CiqOrgCode varchar(50), DestinationCountry varchar(50), TradeCode varchar(50), DclcusFlag varchar(50), GenDecFlag varchar(50), SuperviseCode varchar(50), DecType varchar(50), Port varchar(50), Agent varchar(50), Consignee varchar(200), AgentCodeScc varchar(18), ConsigneeNo varchar(10), CiqCode varchar(10));

-- Declarations: FrmCustomsList 报关单作业列表 (FrmCustomQry2) and the declaration editor FrmCustomNew. CustomsLogic loads
-- them as one DataSet: 报关 (customs), 报关子表 (customs_detail), 集装箱 (customs_truck), 随附单证 (customs_bill),
-- 企业资质 (customs_coplimit), 许可证 (customs_goodslimit), 电子关税确认表 (customs_ecorelation), 报关编码关系表
-- (customs_codebill), 许可证VIN (customs_goodslimitvin); the lines hang on their declaration by declare_id.
-- customs has more columns than InnoDB's strict row-size check allows for a row of them all filled; its rows are far smaller.
set session innodb_strict_mode = 0;
create table customs (customsid bigint primary key, numerical_no varchar(50), client_no varchar(50), client_code varchar(50), client_name text, customstypeid varchar(50), customstype varchar(50), customsno varchar(50), isAuditing varchar(10) default 'N', isRead varchar(10), isdeclare varchar(10), deleted varchar(1) default 'N',
  importexportflag varchar(10), effective_date text, declarationdate varchar(20), exportdate text, subscribedate text, desp_date text,
  ownercode_scc text, tradecoscc text, agentcodescc text, agentcode_scc text, truckcount decimal(18,4), packages decimal(18,4), grossweight decimal(18,4), netweight decimal(18,4),
  carryfee decimal(18,4), carryfeecur text, carryfeesigo text, protectfee decimal(18,4), protectfeecur text, protectfeesigo text, sundryfee decimal(18,4), sundryfeecur text, sundryfeesigo text,
  tradecountry text, glbgd text, glba text, jgch text, hcdm text, tybm text, ylrno text, voy text, remarks text, contractno text, licenseno text,
  packtype text, currency text, carrybillno text, arrive text, conveyance text, conveyancetype text, consignee_no text, consignee text, tradeunit_no text, tradeunit text,
  consigner_no text, consigner text, assistbill text, consigno varchar(50), kind text, bargainon text, trademethod text, filingno text, port text, ladeport text, custype text,
  comp_weigh text, carryno text, overseas_consignor_code text, overseas_consignor_ename text, overseasconsignorcode text, overseasconsignorname text, goodsplace text, enty_port_code text, desp_port_code text,
  markno text, trade_ciq_code text, owner_ciq_code text, decl_ciq_code text, org_code text, ent_qualif_no text, ent_qualif_type_code text, vsa_org_code text, bl_no text, purp_org_code text,
  correlation_no text, correlation_reason_flag text, orig_box_flag text, spec_decl_flag text, app_bill_show text, insp_org_code text, bill_type text,
  trade_code text, trade_name text, trade_enname text, trade_country text, owner_code text, owner_name text, owner_enname text, owner_country text,
  agentcode text, agentname text, agentenname text, agentcountry text, trans_org_code text, trans_org_name text,
  f_wrapper text, f_unit text, manufacturer text, material decimal(18,4), goods_total decimal(18,4), additionalinfo text, promiseitmes text, entstatus varchar(10), declno text, decno text,
  otherpactype text, otherpacname text, useorgpersoncode text, useorgpersontel text, cusremark text, declatetype text, isconfirm varchar(10), bondinvtno text, ctnno varchar(50),
  porttype varchar(10), isincludecode text, idname text, countlineno int, boxsum int, linkman text, linkman_tel text, containerno text, trucktype text, sumcount decimal(18,4), goodsname text,
  goodscode text, zbcount text, fbcount text, gname text, domesticconsigneeename text, overseasconsignorcname text, overseasconsignoraddr text, pdename text, cmpldschrgdt text,
  Cuspecial varchar(10), GoodsFlag varchar(10), DeclTrnRel varchar(10), CusTitle varchar(200), SysID varchar(50), billNo varchar(100), ReceTime varchar(20), Owner varchar(200), OwnerCode varchar(50),
  Consignor varchar(200), ContrNoS varchar(100), ContrEnddate varchar(50), ClientAddress varchar(200), ContrTel varchar(50), Contrman varchar(50),
  -- 空运报检 FrmAirCheckList / FrmAirCheck (the air checks: customstypeid FrmAirCheckList)
  ioType varchar(10), declarationtype text, Revoker varchar(10), state varchar(20), consignoId text, DcCol text, DcTel text,
  signo text, signotime varchar(20), signoYq text, Checktype text, Jypt text, custodytel text, notice text, Sjjl text,
  KdNo text, KdMemo text, signo_Hg text, Hgsignotime varchar(20), signoYq_Hg text, HgChecktype text, Jypt_Hg text,
  custodytel_Hg text, Hgjl text, HgMemo text, KdNo_Gh text, KdMemo_Gh text,
  -- 仓储管理 FrmWmsList / FrmWms, 海运出口 FrmSeaExitList, 空运出口 FrmAirExitList (their bills: customstypeid = the list's code)
  remark text, isCheck text, wood_sx text, DespPortCode text, EntyPortCode text, tradeunit_address text, tradeunit_tel text, whs_ename text, whs_address text, whs_tel text,
  ysmqc text, yfmqc text, TrafMode text, I_E_Type text, pact_no text, insured_amount text, manualno text, country text, total_amount text, net_weight text, approveno text,
  fee_coin text, details_quantity text, client_cpcode text, client_cpname text, client_scc text, D2NAME text, D1NAME text, OVERSEASCONSIGNOR text, CUSCARNO text, WHSNAMENO text,
  declareflag text, username text, billdate text, waybillno text, shipname text,
  -- 报关单报文收发 FrmInCustomsXmlList: the message status, numbers, file and times of a declaration, its code and kind from an imported file
  status varchar(100), orderNo varchar(50), seqno varchar(100), outputfilename varchar(500), DCanDate datetime, applydate datetime, pass_port varchar(100),
  customs_code varchar(50), customs_stype varchar(50), bondinvtdate varchar(20),
  -- 随附单证 FrmEdocRealation: the declaration that a bill's documents are filed under, its entry number, id and kind (I/E)
  StockCustomsid varchar(50), StockCode varchar(50), StockEntryNo varchar(50), StockEntryId varchar(50), StockIEType varchar(10));
create table customs_detail (no bigint primary key, declare_id bigint, sortno int, goodsno varchar(50), goodsname varchar(200), spec varchar(500), caseno varchar(50), qty decimal(18,5), qty1 decimal(18,5), qty2 decimal(18,5), prc decimal(18,5), amt decimal(18,5),
  unit varchar(50), unit1 varchar(50), unit2 varchar(50), curr varchar(50), currency varchar(50), origcountry varchar(50), detorigincountry varchar(50), detrepeatcustoms varchar(50), dest_country varchar(50), destinationcountry varchar(50), editionno varchar(50), cargono varchar(50),
  tarifftax varchar(50), dutypaytypecode varchar(50), ciq_name varchar(200), ciq_code varchar(50), importtaxratetype varchar(50), dest_code varchar(50), orig_place_code varchar(50), goods_spec_list varchar(500), goods_attr_show varchar(500), use_to varchar(50),
  goodsnetweight decimal(18,5), goodsgrossweight decimal(18,5), packqty decimal(18,5), produce_date varchar(20), goodsqty decimal(18,5),
  goodno varchar(50), goodname varchar(200), goodunit varchar(50), gcountry varchar(50), country varchar(50), countryname varchar(100), dopartycode varchar(50), quantity decimal(18,5), unitprice decimal(18,5), totalprice decimal(18,5),
  quantity9 decimal(18,5), unitprice9 decimal(18,5), gstax varchar(50), gcode varchar(50), gname varchar(200), gmodel varchar(200), specifications varchar(500),
  customsdetailid bigint, customsid bigint, gno int, goods_num varchar(50), goods_name text, ciqname text, goodsspeclist text, goodsattrshow text, cur varchar(50),
  supervise text, jyjyjg text, goodsattr text, detailsproperty text, goodname_en text, engmanentcnm text, goodsbrand text, goodsmodel text, goodsspec text, prodbatchno text, prodpermitnodis text,
  prodqgp text, producedate text, prodvaliddt text, stuff text, nodangflag text, uncode text, dangname text, dangpacktype text, dangpackspec text, rceporigplacecode text, ename text,
  -- goods lines of FrmWms
  unit1name text, gcountryorigin text, autoid int,
  -- goods lines of FrmAccreditation, FrmAgent, FrmCarry
  amount decimal(18,5), ciq text, declarationcount int, destination text, destinationcode text, dutypym text, goodscode text, goodscount int, gprice decimal(18,5), gqty decimal(18,5), hscode text, impose text, isgift varchar(10), isoem varchar(10), mak_country_code text, npack decimal(18,5), packtype text, pdname text, pdno text, pdunit text, plcprice decimal(18,5), plctotalprice decimal(18,5), printnum int, remark text, rowno bigint, sublineno int, tbtax text, total decimal(18,5), unicode text, thisqty decimal(18,5), otherfee decimal(18,5), consigno text, measurement text, contractno text, giwt decimal(18,5), gtotalvalue decimal(18,5), pdqty decimal(18,5), piece text, jx text, pkgnum decimal(18,5),
  -- goods lines of the declarations that FrmInCustomsXmlList imports
  tableid bigint, _version varchar(50), seqNo int, project_code text, codets varchar(20), Gunit text, DutyMode text, codetg text, destcode text, origplacecode text, destplace text,
  dutymodecode text, purpose text, batchno text, prodvalidday text, proddate text, produceddate text, packspec text, origplace text, mnufctrregno text, mnufctrregname text,
  goodsstatus text, goodsremark text, Classnametemp text, Exciseprice text, UseTo text);
create table customs_truck (no bigint primary key, declare_id bigint, sortno int, truckno varchar(50), truckspec varchar(50), truckweight decimal(18,4), lcl_flag varchar(10), goods_no varchar(200), containertype varchar(10), containerspec varchar(10),
  packagetype varchar(10), packagenum decimal(18,4), containerweight decimal(18,4), selectcol varchar(10),
  -- containers of the declarations that FrmInCustomsXmlList imports
  customsid bigint, containerid bigint, seqNo int, _version varchar(50), isload varchar(10), lclflag varchar(10), goodsno varchar(50), goodscount int, containerno varchar(50),
  containersize varchar(50), containerwt varchar(50));
create table customs_bill (no bigint primary key, declare_id bigint, assistbillcode varchar(50), assistcodename varchar(200), assistbillno varchar(100), assistbillflag varchar(50), othdoumark varchar(10), billno varchar(100),
  -- documents of the declarations that FrmInCustomsXmlList imports
  customsid bigint, docid bigint, doctype int, _version varchar(50), doccode varchar(50), docno varchar(100), docname varchar(200));
create table customs_coplimit (no bigint primary key, declare_id bigint, EntQualifNo varchar(100), EntQualifTypeCode varchar(50), EntQualifTypeName varchar(200));
create table customs_goodslimit (no bigint primary key, declare_id bigint, customsid bigint, customsdetailid bigint, rowguid varchar(50), DecGoodsID varchar(50), goods_no varchar(50), g_no varchar(50),
  LicTypeCode varchar(50), licence_name varchar(200), LicTypeName varchar(200), Licence_no varchar(100), LicenceNo varchar(100), LicWrtof_Detail_No varchar(50), LicWrtofDetailNo varchar(50),
  LicWrtof_Qty decimal(18,5), LicWrtofQty decimal(18,5), LicWrtof_Qty_Unit varchar(50), LicWrtofQtyUnit varchar(50));
create table customs_ecorelation (no bigint primary key, declare_id bigint, CustomsID bigint, CustomsDetailID bigint, CompanyID varchar(50), CertCode varchar(100), CertType varchar(50),
  EcoGNo varchar(50), GNo varchar(50), JointlyDeclareWade varchar(10), OperStat varchar(10), operationname varchar(20));
create table customs_codebill (no bigint primary key, declare_id bigint, CustomsID bigint, CustomsDetailID bigint, DataType varchar(10), CaseNum varchar(100), CertCode varchar(100), CertType varchar(50),
  JointlyDeclareWade varchar(10), OperStat varchar(10), operationname varchar(20));
create table customs_goodslimitvin (no bigint primary key, declare_id bigint, vin_id bigint, customsid bigint, customsdetailid bigint, DecGoodsID varchar(50), stat varchar(10), VinNo varchar(100),
  BillLadDate varchar(20), QualityQgp varchar(50), VinCode varchar(100), MotorNo varchar(100), InvoiceNo varchar(100), InvoiceNum decimal(18,4), ProdCnnm varchar(200), ProdEnnm varchar(200),
  ModelEn varchar(200), ChassisNo varchar(100), PricePerUnit decimal(18,4));
-- FrmCustomsList's 打印资料卡 (exec p_Print_customs @id = customsid): the declaration with its fee lines.
create procedure p_Print_customs(p_id bigint)
  select a.numerical_no as 内部编号, a.customsno as 报关单号, a.client_name as 客户名称, a.customstype as 报关类型, a.declarationdate as 申报日期,
    a.tradeunit as 经营单位, a.consigno as 托运单号, f.feetype as 费用类别, f.feename as 费用名称, f.amount as 金额, f.currency as 币制
  from customs a left join customsfee f on f.customsid = a.customsid where a.customsid = p_id order by f.feetype, f.feeid;
-- The inspection codes of the goods codes (FrmCustomNew's CiqCode, CiqClass.GetCiqNo2).
create table ciqcode (HSCODE varchar(20) not null, CIQCODE varchar(20) not null, CIQNAME_C varchar(200), GOODSNAME_C varchar(200), primary key (HSCODE, CIQCODE));
-- FrmCustomNew's dialogs: FrmDeclarekey 申报要素 (the elements of a goods code, in order), FrmGoodShux 货物属性 (syscode by flagno),
-- FrmOtherPack 其他包装 (cus_systemtype, codename otherdocpacktype).
create table customs_declarekey (hscode varchar(20) not null, sortno int not null, keyname varchar(100), primary key (hscode, sortno));
create table syscode (syscodeno varchar(50) not null, syscodename varchar(200), flagno varchar(100) not null, primary key (flagno, syscodeno));
create table cus_systemtype (id bigint primary key, codename varchar(100), syscodeno varchar(50), syscodename varchar(200), ischeck int default 0, isdisable int default 0);
-- The clients of the declarations (FrmCustomsList joins them by the declaration's client_no, or client_code where FrmCustomNew's
-- client selector set it).
create table client (client_no varchar(50) primary key, client_name varchar(200), client_ename varchar(200), coucode varchar(50), client_type varchar(50),
  ifrdelivery varchar(10), ifrelativetr varchar(10), agentcode_scc varchar(50), agentcode varchar(50), agentname varchar(200),
  -- contacts shown by FrmAccreditationList, FrmAgentList, FrmCarryList
  linkman varchar(50), linkman_tel varchar(50));

-- Shared dialogs: the print menus and FrmRptPrint (billreport, loaded once as GlobaVariable.Var.BillReport; every list
-- and editor filters it by its own columns and reads its own), the server files of CallService (templates, attachments
-- of FrmAccessory, seals: serverfile), FrmEdocRealation 随附单证 (EdocRelationDetail; EntryDeclarationMaster, its PDFs).
create table billreport (id bigint auto_increment primary key, billtype varchar(50), sortno int, report_id int, title varchar(200), report_fast varchar(200), declare_remark varchar(200), printpage int,
  businessType varchar(50), isShow int, sortId int, reportID int, reportName varchar(200), reportFile varchar(200), reportType varchar(50),
  type varchar(50), cak_index int, cak_name varchar(200), cak_reportfile varchar(200), cak_signet int, cak_no varchar(200),
  RPT_TYPE varchar(50), RPT_INDEX int, RPT_MARK1 varchar(200), RPT_NAME varchar(200), RPT_FRXPATH varchar(200), RPT_PRINT_TYPE int, RPT_MARK4 int,
  role varchar(50), ordery int, reportfile1 varchar(200), orientation int, billtitle varchar(200), signname int,
  EnterpriseCode varchar(50), ReportID1 int, DataSource varchar(200), ReportID2 int,
  docfeeno varchar(50), isactived varchar(10), reportcname varchar(200), IsPreview int, property varchar(200), printer int,
  Deptcode int, PrintID int, Text varchar(200), file_name varchar(200), fixedpage int, caption varchar(200), signet int,
  reportmark varchar(50), rptname varchar(200), printname int, panelname varchar(200), paneltype int,
  client_no varchar(50), printmenu varchar(200), billreport varchar(200), billreport_id int,
  tablecode varchar(50), TabOrder int, reportcode varchar(200), rparam varchar(200), sumfield varchar(200),
  `开展业务ID` varchar(50), `子菜单顺序` int, `报表代码` varchar(200), `报表名称` varchar(200), `报表打开类型` varchar(50), `报表程序集名称` varchar(200), `报表文件名称` varchar(200), `报表版本` varchar(50),
  blltname varchar(200), reportlang int, reporturl varchar(200), signets int,
  -- print menus of FrmWmsList (reporttypeid, by orderid) and FrmWms (billid, by sortcol)
  reporttypeid varchar(50), reportname2 varchar(200), issigned varchar(200), ishps int, isexp varchar(200), ishps3 int, orderid int,
  billid varchar(50), sortcol int, reporttitle varchar(200), pagesize int, pagenumber varchar(200), printcount int);
create table serverfile (folder varchar(200) not null, filename varchar(200) not null, content longblob, filesize int, upman varchar(50), uptime datetime, primary key (folder, filename));
create table EdocRelationDetail (EdocID varchar(100) primary key, Customsid varchar(50), EdocCode varchar(50), EdocCodeName varchar(200), EdocCopId varchar(200), StockCustomsid varchar(50), StockCode varchar(50));
create table EntryDeclarationMaster (Customsid varchar(50) primary key);

-- Settings: FrmImportList 报关单模版 / FrmImport (T_IM_AsIs, T_IM_Beinform; T_IMP_TGET), FrmExportList 导出规则列表 /
-- FrmExport (af_ex_set, af_ex_set_r, af_ex_rule; its files in serverfile), FrmSetAudit 审核配置 (t_ceb_auditconfig,
-- uportal_userinfo, t_ceb_agent), FrmSysArg 系统参数 (j_pub_recept, one row); the screens' button rights (BaseOp.ButtonRole).
create table sys_buttonrole (userid varchar(50) not null, formname varchar(100) not null, buttonname varchar(100) not null, primary key (userid, formname, buttonname));
create table T_IM_AsIs (FPlanID bigint primary key, ImportID bigint, sname varchar(100), storetype varchar(50), impType varchar(50), ExcelrowHeight varchar(10),
  Memo varchar(500), creater varchar(50), createtime datetime, isdel int default 0, csid bigint, csname varchar(200), FStoreType varchar(50), FDCCODE varchar(50),
  InnerCode varchar(50), FOPer varchar(50), FOPTime varchar(20), DragName varchar(200), DrugNameEN varchar(200));
create table T_IM_Beinform (FBeID bigint primary key, FPlanID bigint, ImportDetailID bigint, ImportID bigint, stype varchar(50), SetName varchar(100), isimp varchar(1),
  tableID varchar(100), Excelcol varchar(10), Excelrow varchar(10), defValue varchar(200), codetype varchar(100), isdel int default 0, FInName varchar(100),
  FContName varchar(100), FValName varchar(100), FValBefor varchar(100), FValAfter varchar(100), FImpType varchar(20), Flag int, Code varchar(50), FFVName varchar(100));
create table T_IMP_TGET (fid bigint primary key, FTGETableName varchar(100), FTGEHeadName varchar(100), FISSave varchar(20));
create table af_ex_set (FileId bigint primary key, R_SetId bigint, ExportID bigint, sname varchar(100), filepath varchar(500), F_Document varchar(500), Memo varchar(500),
  creater varchar(50), createtime datetime, LogMan varchar(50), CreateMan varchar(50), isdel int default 0, CSID bigint, CSName varchar(200), StoreType varchar(50),
  R_Code varchar(100), `出口报关单号` bigint default 0, avalue varchar(200));
create table af_ex_set_r (R_ID bigint primary key, R_SetId bigint, R_SetType varchar(10), ExportDetailID bigint, ExportID bigint, stype varchar(50), filed varchar(100),
  isimp varchar(1), tableID varchar(100), Excelcol varchar(10), Excelrow varchar(10), defValue varchar(200), codetype varchar(100), isdel int default 0, R_Checked int,
  R_Length varchar(10), R_Andpont varchar(100), R_AndType varchar(50), R_Offset varchar(10), R_Code varchar(100), R_DefaultValue varchar(200), R_Reason varchar(200),
  R_HeadOrBody varchar(20));
create table af_ex_rule (id bigint primary key, F_Cname varchar(100), F_Field varchar(100));
create table t_ceb_auditconfig (ID bigint primary key, billtype varchar(50), orgid varchar(20), AuditID bigint, NextAuditId bigint, AgentID bigint, ordercode varchar(50));
create table uportal_userinfo (id bigint primary key, name varchar(50), code varchar(50), invalid varchar(1));
create table t_ceb_agent (id bigint primary key, other_names varchar(200));
create table j_pub_recept (id bigint primary key, isshangp tinyint(1) default 0, ischecktruckno tinyint(1) default 0, isfiletis tinyint(1) default 0, isyanz tinyint(1) default 0, isdel int default 0);
insert into j_pub_recept (id) values (1);

-- Shared dialogs: FrmCusStatus 报关单状态 (every message step of a bill, exec Customs_CusMsgData_Select_STATUSALL) and
-- FrmErrorXml 发送失败信息 (its steps with IsError = 1), one row per message step; FrmCsFind finds in client (above).
create table Customs_CusMsgData (id bigint auto_increment primary key, customsid varchar(50) not null, Operation varchar(100), Survey_Time datetime,
  OperatorName varchar(50), DateCli varchar(2000), IsError tinyint not null default 0, key (customsid));
create procedure Customs_CusMsgData_Select_STATUSALL(p_customsid varchar(50))
  select customsid, Operation, Survey_Time, OperatorName, DateCli from Customs_CusMsgData where customsid = p_customsid order by Survey_Time, id;

-- Shared dialogs: FrmHandImportExcel's list of import templates (the templates of FrmImport 报关单模版).
create view ExcelImportMaster as select ImportID as ID, sname as FileName, impType as ImportType, '0' as type from T_IM_AsIs where isdel = 0;

-- Shared dialogs: FrmSelectGoods / FrmSelectGoodOne pick goods lines of the goods library (customs_l_itemproduct, one
-- row per goods of a trade mode (subtype) and filing number; history 1 = a history goods, listed only on request; also
-- FrmCheckSpec's catalogue). Fee dialogs: FrmTabManage 费用管理, FrmInputFee 代垫费用录入 (isdf Y) and FrmMulInputFee
-- 报关单资料 (customs above; 应收费/应付费) keep the fee lines of a bill (customsid) by kind (feetype, as the list names it)
-- in customsfee; FrmDbCarryfee 标准运费 (dbcarryfee, by unloading area).
create table customs_l_itemproduct (itemid bigint auto_increment primary key, subtype varchar(50), filingno varchar(50), gno varchar(20), goodscode varchar(50),
  gname varchar(200), codets varchar(20), model varchar(500), unit varchar(50), price decimal(18,4), country varchar(50), history int not null default 0);
create table customsfee (feeid bigint primary key, customsid bigint not null, feetype varchar(20) not null, feename varchar(100), amount decimal(18,2),
  currency varchar(10), client_no varchar(50), isdf varchar(1) not null default 'N', remarks varchar(500), createuser varchar(50), createdate datetime, key (customsid, feetype));
create table dbcarryfee (id bigint auto_increment primary key, area varchar(100), TruckCol varchar(200), TruckLinker varchar(50), TruckTel varchar(50),
  SendType varchar(50), Carry_Fee decimal(18,2), Chetype varchar(50), Shtype varchar(50));

-- Entrustment, agency, carriage: FrmAccreditationList 委托报关列表 / FrmAccreditation, FrmAgentList 代理报关单 / FrmAgent,
-- FrmCarryList 报关列表 / FrmCarry (the bills in customs above, each list's by customstypeid = the list's code). The audit
-- chain of the bills (Approval: t_ceb_auditconfig above; t_audit the bills waiting for an auditor and the steps done), the
-- standard fees that an audit puts on a bill (ComputeCustomsFee: feestandard -> customsfee), the overseas customers
-- (BaseOp.SelectExCs), the platform's goods data (GetWebData), the defaults of a new goods line (GetDefaultData: CusDef, one
-- row per Stype), and what the lists' PDF export, quick search and query read (PUB_CODE, FX_Customs, p_GetPrint,
-- T_InspectQuarantineElectron_INPUT, il_s_diffcommodity).
-- customs_more: the fields of these bills that customs does not hold (one row a bill, more_id = customsid); CustomsLogic
-- loads them into the bill's head and saves them with it.
create table customs_more (more_id bigint primary key,
  addr text, agenttotalm text, amount text, amt text, AREA text, bank_key_no text, billtype text, cgetnSendCitye text, change_flag text, ciqgoodsno text, code text, CompleteSata text, COMWEIGH text, currcode text, cus_client_no text, cuscode text, cusorgcode text, customno text, customsorg text, DELIVERYADDRESS text, destinationportcode text, DIMENSIONS text, entrustmentcode text, EXSHIPPERADD text, EXSHIPPERNAME text, EXSHIPPERTEL text, goodnum text, goodsmount text, goodsorigin text, grosswt text, InvoNo text, iso2code text, locationcode text, measurement text, mianprc text, netwt text, nPacnSendCitykage text, otherfeecost text, ownaddress text, owncode text, owneccode text, owner_address text, owner_tel text, ownname text, pakagenum text, pdid text, procer text, rNo text, SENDCITY text, stotalamount text, subtype text, SubType_code text, TOCITY text, tra_mode text, trade_address text, trade_id text, trade_tel text, tradeaddress text, tradecode text, tradeeccode text, tradename text, TRADEUNITADDRESS text, TRADEUNITTEL text, TRUCKCOL text, TRUCKLINKTEL text, type text, Vailedate text, VOLUME text, voyageur text, warnsnSendCiteno text, WHSADDRESS text, WHSNAME text, WHSTEL text, WOODSX text, `征免性质` text, `征免类型` text, `报关单抬头` text, `贸易方式` text, DecFlag text, Def_13 text, Def_14 text, packageno text, exportno text,
  -- the head fields of the declarations that FrmInCustomsXmlList imports from the inspection's files
  ebentname text, SCuSoCode text, trade_creditno text, trade_ciqno text, trade_ciqcode text, fcode text, foreigndeliveryrcvrcode text, foreigndeliveryrcvr text,
  foreigndeliveryrcvrcountry text, foreigndeliveryrcvraddr text, foreigndeliveryrcvrtel text, consumercreditno text, consumerciqno text, consumerciqcode text, consumername text,
  manufacturecreditno text, manufactureciqno text, manufactureciqcode text, manufacturename text, ownertype text, contrno text, cutmode text, transmode text, feemark text,
  carriagecost text, carriagecostbz text, insurmark text, premiumcost text, premiumcostbz text, othermark text, othercost text, feebz text, wraptype text, tradecountrycode text,
  transac text, trafname text, transtype text, districtcode text, notes text, voyageno text, despport text, destport text, entryport text, ddate text, iedate text, loadport text,
  arrivecport text, totalqty text, disGoodsQty text, containernos text, containertypes text, containercount text, docnos text,
  -- 核放单审批 FrmCheckApprove, 报关合同 FrmHzCustoms, 补充通关单 FrmAppChangeBillList: their list columns and quick-search fields
  declarationno text, custom_stype text, datasource text, EtpspreentNo text, cus_pre_entry_no text, HGBM text, DclcusFlag text,
  is_in_out text, customsmemo text, isdel text, BondinvttypeCd text);
create table t_audit (auditid bigint auto_increment primary key, id bigint not null, billtype varchar(50), optr varchar(50), to_single int not null default 0,
  auditman varchar(50), audittime datetime, opinion varchar(200), key (id));
create table feestandard (id bigint auto_increment primary key, client_no varchar(50), feetype varchar(20), feename varchar(100), amount decimal(18,2), currency varchar(10));
create table excustomer (id bigint auto_increment primary key, code varchar(50), name varchar(200), fullname varchar(200), address varchar(200), tel varchar(50),
  -- FrmWms's 境外收发货人 selector
  ename varchar(200), `count` varchar(50));
create table webgoods (id bigint auto_increment primary key, code varchar(50), goodno varchar(50), pd_no varchar(50), pdname varchar(200), pd_name varchar(200), pdspec varchar(500),
  g_model varchar(500), unit varchar(50), hscode varchar(20), hscodeshow varchar(20), country varchar(50), tax varchar(20), tbtax varchar(20), price decimal(18,4), plcprice decimal(18,4),
  -- FrmWms's goods line
  GoodsName varchar(200), GModel varchar(500), CodeTS varchar(20), GQty varchar(50), GoodsNoID varchar(50),
  -- the regulations of a goods code that FrmInCustomsXmlList's import reads (归类名称, 消费税率, 使用方向)
  GYMC varchar(200), XFS_SL_HS varchar(20), SYFX varchar(100), key (code));
create table CusDef (id bigint primary key, Stype varchar(50),
  -- FrmDefaultData 默认值 (from FrmCustomNew)
  declareciq varchar(50), Customstype varchar(50), port varchar(50), EntyPortCode varchar(50), UseTo varchar(50), country varchar(50), DestinationCountry varchar(50), DistrictCode varchar(50),
  impose varchar(50), GoodsAttr varchar(200), DestCode varchar(50), MarkNo varchar(500), VsaOrgCode varchar(50), GoodsPlace varchar(200), PurpOrgCode varchar(50), InspOrgCode varchar(50), OrgCode varchar(50),
  supervisetype varchar(50), shipport varchar(50), bargaintype varchar(50), kind varchar(50), arrive varchar(50), conveyancetype varchar(50), consignee varchar(200), AgentCodeScc varchar(50),
  consigneeno varchar(50), DeclCiqCode varchar(50), TradeCountry varchar(50), DespPortCode varchar(50), PromiseItmes varchar(50));
create table PUB_CODE (CODE varchar(50), CodeName varchar(200), CTYPE varchar(50), DefFlag1 varchar(10));
create view FX_Customs as select c.customsid as CustomsId, c.client_code as ClientCode, m.DecFlag from customs c left join customs_more m on m.more_id = c.customsid;
create procedure p_GetPrint(p_customsid bigint)
  select * from customs where customsid = p_customsid;
create table T_InspectQuarantineElectron_INPUT (id bigint auto_increment primary key, APPRECORD_NO bigint, content text);
create table il_s_diffcommodity (cgoodsno varchar(50), cgoodsname varchar(200));

-- Inspection, checklists: FrmAirCheckList 空运报检 / FrmAirCheck (the air checks are bills of customs above; FrmAirCheck
-- saves them through the view Customs_Air_Check_head; its pick lists: Customs_Customer_btoc_head, Customs_Pass_Way_head,
-- communicate_control_head, Customs_tcode_temp and customer's rows of Code dec_smooth_check), FrmJzxList 核注清单处理 (the
-- truck rows customstruck, edited by FrmCheckEdit, FrmAppCy, FrmAppHgCy; also the rows of FrmTruckList) and FrmTruckQry's
-- carriers (service_base).
create view Customs_Air_Check_head as select * from customs;
create table Customs_Customer_btoc_head (id bigint auto_increment primary key, CustomsNo varchar(100));
create table Customs_Pass_Way_head (id bigint auto_increment primary key, PassCode varchar(50), PassText varchar(100), ExitIEType varchar(10), Maintaining tinyint(1) default 0);
create table communicate_control_head (id bigint auto_increment primary key, comclass varchar(50), Comtext varchar(200), maintaining tinyint(1) default 0);
create table Customs_tcode_temp (id bigint auto_increment primary key, TC_WGdcode varchar(50), TC_GkCode varchar(50), tc_address varchar(200));
create table customstruck (CustomstruckID bigint primary key, customsid bigint, client_no varchar(50), client_name varchar(200), numerical_no varchar(50), customstype varchar(50),
  customsno varchar(50), port varchar(50), consigno varchar(50), aimport varchar(100), goodsname varchar(200), packages decimal(18,4), declarationdate datetime, tradeunit varchar(200),
  trademethod varchar(50), contractno varchar(100), amount varchar(20), grossweight decimal(18,4), truck_no varchar(50), trucktype varchar(50), shipcol varchar(100), is_in_out varchar(10),
  send_time datetime, Hddate varchar(100), Mqtyday varchar(50), Mt varchar(50), AppPlan varchar(50), DcCol varchar(100), Hdate datetime, signo varchar(100), signotime datetime,
  signoYq varchar(200), Checktype varchar(100), Jypt varchar(100), custodytel varchar(100), GetBilldz varchar(200), notice varchar(500), Hgsignotime datetime, HgFxtime datetime,
  HgChecktype varchar(100), Hgjl varchar(100), HgMemo varchar(500),
  -- FrmTruckList's dispatch: confirmed, instructions sent (FrmAppSend), carrier (FrmAppCarry, FrmTruckEdit); text where bound unformatted
  isZt varchar(10) default '否', isSend varchar(10) default '否', Saddress varchar(200), area varchar(200), Slinker varchar(50), Stel varchar(50), Sdate varchar(30),
  Gls varchar(20), PdWeight varchar(20), PdVol varchar(20), Yq varchar(500), Yq2 varchar(500), TruckCol varchar(200), TruckLinker varchar(50), TruckTel varchar(50),
  driver varchar(50), drivertel varchar(50), carno varchar(50), SendType varchar(50), Carry_Fee varchar(20), CarryFee_Bj varchar(20), Chetype varchar(50),
  Shtype varchar(50), createdate datetime, operator varchar(50), signo_time datetime, alterop varchar(50), key (customsid));
create table service_base (service_id varchar(50) primary key, service_name varchar(200), order_num int, status int default 1);

-- 仓储管理 FrmWmsList, 海运出口 FrmSeaExitList, 空运出口 FrmAirExitList: what the lists' default view and FrmSeaExitQry read
-- (the bills are in customs above, each list's by customstypeid = the list's code): da_hdbs_fjsqd the sea export bills in
-- their order (no, then dispIndex: the newest first), cfetradecargo the goods of the bills that have a declaration number.
create view da_hdbs_fjsqd as select customsid, 0 as no, customsid as dispIndex from customs where customstypeid = 'FrmSeaExitList';
create view cfetradecargo as select customsno, goodsname as CargoName from customs where customsno <> '';

-- Trucks, road bills: FrmTruckList (the truck rows customstruck above; the senders of a client customers (FrmTruckEdit,
-- FrmAppSend), the carriers customscarry, customscarryman, driverinfo_qy (FrmTruckEdit) and customs_structure,
-- customs_struct_other (FrmAppCarry); the carriage fees in customsfee; its print menu's data usp_Rpt_BillReport), FrmRoadBillList
-- 陆地路单列表 / FrmRoadBillEdit (roadbill, its 载货清单 roadbill_cus, trucks roadbill_truck and goods roadbill_pd by BILLID, the
-- messages sent roadbill_xml; what 载货清单添加 reads: the message templates T_MESSAGE_HEAD, the pre-entry trucks and books
-- T_PAS_RMWBILL_ROAD_TRUCK, T_PAS_RMWBILL_ROAD_BOOK, and FrmSelectStore's t_tr_declaration_packout, ..._focus, t_cf_client, t_dic_info).
create table customers (customer_code varchar(50) primary key, customer_name varchar(200), linker varchar(50), tel varchar(50), customs_no varchar(50));
create table customscarry (csno varchar(50) primary key, csname varchar(200), ValidStyle int default 0);
create table customscarryman (id bigint auto_increment primary key, Linker varchar(50), Tel varchar(50), unitcode varchar(50), unitname varchar(200), ValidStyle int default 0);
create table driverinfo_qy (id bigint auto_increment primary key, driver_name varchar(50), driver_linker varchar(50), outletunit varchar(200), driver_car varchar(50), valid_style int default 0);
create table customs_structure (custructid bigint primary key, tra_code varchar(50), tra_conco varchar(50), tra_coname varchar(200), car_ancode varchar(50), car_ancname varchar(200),
  bgflag varchar(20), usable varchar(10));
create table customs_struct_other (custructid bigint primary key, frombi_le_id varchar(200), truck_linker varchar(50), truck_tel varchar(50), driver_tel varchar(50), license_plate varchar(50),
  driver varchar(50), car_chargemount varchar(20), car_chargeamount varchar(20), carry_addr varchar(200), delivery_type varchar(50), waytype varchar(50), walletmodel varchar(50));
create procedure usp_Rpt_BillReport(p_id bigint)
  select * from customstruck where CustomstruckID = p_id;
create table roadbill (RoadBillID bigint primary key, BillType varchar(20), actiontag varchar(20), ApplyNo varchar(50), conveyancetype varchar(50), port varchar(50),
  truckcode varchar(50), conveyancecode varchar(50), unloaddate varchar(30), unloadport varchar(100), comedate varchar(30), declareciq varchar(50), CompanyOrgCode varchar(50),
  CompanyOrg varchar(200), memo varchar(500), carriageno varchar(50), contractno varchar(100), isAuditing varchar(20) default '', isRead varchar(20) default '未读',
  READSTATE varchar(20), PACKAGENOS varchar(200), ownerCode varchar(50), customsNo varchar(20) not null default '', createDate datetime, creator varchar(50), isdel varchar(10));
create table roadbill_cus (RoadCusID bigint primary key, BILLID bigint, BillNo varchar(50), VoyageNo varchar(50), SEALNO varchar(100), carriageno varchar(50), trucktype varchar(50),
  paytype varchar(50), cuscode varchar(50), zyd varchar(50), sumfeeqty varchar(20), sumfeeqty1 varchar(50), feepacktype varchar(20), feepacktype1 varchar(20), sumvol varchar(20),
  sumgrossweight varchar(20), sumgrossweight1 varchar(20), Sumcost varchar(20), billcur varchar(10), jcontry varchar(50), CxrCode varchar(50), consigner varchar(200),
  consignee varchar(200), gunittype varchar(20), weightunittype varchar(20), key (BILLID));
create table roadbill_truck (RoadTruckID bigint primary key, BILLID bigint, VoyageNo varchar(50), truckno varchar(50), tanktype varchar(50), lytype varchar(50), kxtype varchar(50), key (BILLID));
create table roadbill_pd (RoadPdID bigint primary key, BILLID bigint, VoyageNo varchar(50), sortno varchar(10), Sumcount varchar(20), pdpacktype varchar(20), grossweight varchar(20),
  pdDescribe varchar(500), wxpcode varchar(50), bpddescrible varchar(500), cuscode varchar(50), billcur varchar(10), DeclTrnRel varchar(200), key (BILLID));
create table roadbill_xml (id bigint auto_increment primary key, RoadBillID bigint, sendtime datetime, sender varchar(50), content longtext, key (RoadBillID));
create table T_MESSAGE_HEAD (EDI_ID varchar(50) primary key, carriageno varchar(50), port varchar(50), CompanyOrgCode varchar(50), CompanyOrg varchar(200), VoyageNo varchar(50),
  feepacktype1 varchar(20), cuscode varchar(50));
create table T_PAS_RMWBILL_ROAD_TRUCK (id bigint auto_increment primary key, billno varchar(50), truckno varchar(50));
create table T_PAS_RMWBILL_ROAD_BOOK (id bigint auto_increment primary key, billno varchar(50), DeclTrnRel varchar(200));
create table t_tr_declaration_packout (id bigint auto_increment primary key, stype varchar(50), client_id varchar(50), punishdate datetime, randtimestar varchar(50), batcadate datetime,
  batchour datetime, IsSpecialPackout int default 0, imcode varchar(50), customsman varchar(50), inportdate datetime, inporttime datetime, taxno varchar(50), numerical_no varchar(50),
  inportmanner varchar(50), extendstag int, port varchar(50), consigno varchar(50), voy varchar(50), masterbillno varchar(50), contractno varchar(100), masterwaybill varchar(50),
  iocflag varchar(10), internal_no varchar(50), currency varchar(10), amount decimal(18,2), packages decimal(18,4), grossweight decimal(18,4), remark varchar(500),
  keepOnfile varchar(10), keepfilebill varchar(50), ctneturl varchar(200), obtainfileman varchar(50), rectime datetime, modifyman varchar(50), modifytime datetime,
  LCLCode varchar(50), Taxation_date varchar(30));
create table t_tr_declaration_packoutback_focus (id bigint auto_increment primary key, stype varchar(50), numerical_no varchar(50), voy varchar(50), extendstag int, isconfirm varchar(1), chkftf int default 0);
create table t_cf_client (client_id varchar(50) primary key, client_name varchar(200));
create table t_dic_info (alias varchar(50) primary key, value_desc varchar(200));

-- Messages: FrmInCustomsXmlList 报关单报文收发 (the declarations of customs above, their message fields there: status, orderNo,
-- seqno, outputfilename ...; seekseqno the declarations to send: those whose data 生成报关数据 made ready (isRead 1) and that
-- have no message file yet; customoutput the export declarations; CUSTOMINPUT_EXT the customs side's marks of a declaration;
-- the parties' credentials customs_iden_h and the overseas parties Overseassupplier that an imported declaration adds;
-- customoutputpathset the company's folder for the checklists' receipts), FrmReportXmlPath (dtsetting: the company's codes,
-- one row), FrmDownSetUp 参数设置 (DECLARATIONSET, one row), FrmDownDataFromSingleWindow 从单一窗口下载数据 (V_UserInfo,
-- CBIEInfo: the user's enterprise and its name on the single window).
create view seekseqno as select customsid, 'INPUT' as customs_stype, case when isRead = '1' then 1 else 0 end as cando, outputfilename from customs where ifnull(deleted, 'N') <> 'Y';
create view customoutput as select * from customs where customstypeid = 'OUTPUT';
create table CUSTOMINPUT_EXT (id bigint auto_increment primary key, _parent_id bigint, customsid bigint, status varchar(100), imgtype varchar(100), imgtype_code varchar(50), key (customsid));
create table customs_iden_h (id bigint primary key, _operator varchar(50), _constatus int, _condate varchar(20), _version varchar(50), currency varchar(10), check_type varchar(10),
  h_yn int, status int, company_code int, customs_code int, one_stop_c_class_code int, user_name varchar(50), operate_time varchar(20), iden_uni_code varchar(50), iden_code varchar(50),
  c_class_code varchar(50), iden_code_old varchar(50), fullname varchar(200), key (iden_uni_code));
create table Overseassupplier (id bigint primary key, status int, fcode varchar(50), fullname varchar(200), key (fullname));
create table customoutputpathset (id bigint auto_increment primary key, companycode varchar(50), name varchar(200), filename varchar(500));
create table dtsetting (GUID varchar(50) primary key, CopCode varchar(50), CopName varchar(200), EnterpriseCode varchar(50), ICCode varchar(50), OperName varchar(50), customs_code varchar(50));
create table DECLARATIONSET (id int primary key, TOPX varchar(50), LEFTY varchar(50), FOTPAGETOPX varchar(50), FOTPAGELEFTY varchar(50), CUSTOMSNUM varchar(50), CUSTOMSPWD varchar(50),
  CARDPWD varchar(50), CUSTOMSURL varchar(200), FXTURL varchar(200));
create table V_UserInfo (username varchar(50) primary key, EntCode varchar(50));
create table CBIEInfo (CODE varchar(50) primary key, wybmName varchar(100));
-- Checking: FrmCheckApprove (核放单审批), FrmHzCustoms 报关合同, FrmAppChangeBillList 补充通关单 / FrmAppChangeBill: the change bill
-- of a declaration (YSB, one row a declaration, SN = customsid) and the lists' Excel export menus (exportmenu, GlobaVariable.Var.ExPort:
-- FrmCheckApprove picks by Name, FrmHzCustoms by Tag, FrmAppChangeBillList by datagroup; the template's name is the item's id or code_1).
create table YSB (SN bigint primary key, shipcol varchar(200), Mt varchar(100), Mqtyday varchar(20), Hddate varchar(20), AppPlan varchar(100));
create table exportmenu (id bigint auto_increment primary key, Name varchar(200), Tag varchar(50), text varchar(200), datagroup int, export varchar(200), code_1 varchar(100));
