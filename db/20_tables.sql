-- The business tables the forms read and write by name, and the bill registry t_bill.
-- Ids (fid) are allocated by the program (md.all.bill.getMaxID); line keys (fentryid, shown as
-- 分录索引) are generated here. Flags are ints compared with 0/1; money and quantities numeric.

-- Bill registry: one row per bill type / module, read by md.all.bill.loadbill(fid) and
-- md.all.sys.getitemid(ftitle). Rows in 90_seed.sql.
create table t_bill (
    fid int primary key,
    ftitle varchar(100) not null unique,
    ftbl varchar(100) not null default '',
    ftbl1 varchar(100) not null default '',
    ftbl2 varchar(100) not null default '',
    ftbl3 varchar(100) not null default '',
    fvw varchar(100) not null default '',
    fvw1 varchar(100) not null default '',
    fvw2 varchar(100) not null default '',
    fvw3 varchar(100) not null default '',
    fvw4 varchar(100) not null default '',
    fvw5 varchar(100) not null default '',
    fshbz varchar(20) not null default '',
    fmsgsave int not null default 0,
    fmsgedit int not null default 0,
    fmsgsh int not null default 0,
    fmsgfs int not null default 0,
    fsavetoautonew int not null default 0,
    fsavetoautoprint int not null default 0,
    fedittoautosh int not null default 0
);

-- Auxiliary data (辅助资料): a tree of groups (fdetails 0) and records (fdetails 1) under them
-- (fsjz = fid of the group); colours, sizes, units, accounts, POS terminals, settings …
create table t_fzzl (
    fid int primary key,
    fname varchar(200),
    fzjm varchar(100),
    fsjz int not null default 0,
    fdetails int not null default 1,
    fstr1 varchar(200),
    fstr2 varchar(200),
    fstr3 varchar(200),
    fstr4 varchar(200),
    fint1 int,
    fint2 int,
    fint3 int,
    fdec1 numeric(18,4),
    fdec2 numeric(18,4),
    fdec3 numeric(18,4),
    fbz varchar(500),
    forder int not null default 0,
    fzorder int not null default 0,
    fgroupid int not null default 0,
    fzdr int,
    fzdrq timestamp,
    fshr int not null default 0,
    fshrq timestamp
);

-- Organisation units: warehouses (fzllx 仓库) and departments (fzllx 部门), grouped.
create table t_gsjg (
    fid int primary key,
    fname varchar(200),
    fzjm varchar(100),
    fzllx varchar(20),
    fsjz int not null default 0,
    fdetails int not null default 1,
    flxr varchar(100),
    flxdh varchar(100),
    fadd varchar(200),
    fbz varchar(500),
    fty int not null default 0,
    forder int not null default 0,
    fzorder int not null default 0,
    fzdr int,
    fzdrq timestamp,
    fshr int not null default 0,
    fshrq timestamp
);

-- Business partners: suppliers (fzllx 供应商) and customers (fzllx 客户), grouped.
create table t_wldw (
    fid int primary key,
    fname varchar(200),
    fallname varchar(200),
    fzjm varchar(100),
    fzllx varchar(20),
    fsjz int not null default 0,
    fdetails int not null default 1,
    flxr varchar(100),
    flxdh varchar(100),
    fchuanzhen varchar(100),
    fmail varchar(100),
    fadd varchar(200),
    fbz varchar(500),
    fty int not null default 0,
    forder int not null default 0,
    fzorder int not null default 0,
    fzdr int,
    fzdrq timestamp,
    fshr int not null default 0,
    fshrq timestamp
);

-- Staff (职员), grouped; fygno is the employee number scanned at the POS.
create table t_zhiyuan (
    fid int primary key,
    fname varchar(100),
    fzjm varchar(100),
    fygno varchar(50),
    fxb varchar(10),
    flxdh varchar(100),
    fsfzh varchar(50),
    fxstc numeric(18,4),
    fzw varchar(100),
    fxl varchar(100),
    fadd varchar(200),
    fbz varchar(500),
    fsjz int not null default 0,
    fdetails int not null default 1,
    fty int not null default 0,
    forder int not null default 0,
    fzorder int not null default 0,
    fzdr int,
    fzdrq timestamp,
    fshr int not null default 0,
    fshrq timestamp
);

-- Members (会员 / VIP cards): level discount fdjzk is a factor (1 = none), points per amount
-- fjifenval (on the birthday fsrjifenval); the POS adds to fljxf/fljjf/fzxjf, redemption moves
-- fzxjf to fdhjf.
create table t_huiyuan (
    fid int primary key,
    fkh varchar(50),
    fname varchar(100),
    fzjm varchar(100),
    frq timestamp,
    fsr timestamp,
    fsjh varchar(50),
    fqq varchar(50),
    fwx varchar(50),
    fmail varchar(100),
    fadd varchar(200),
    fbz varchar(500),
    fhydj int not null default 0,
    fdjzk numeric(18,4) not null default 1,
    fjifenval numeric(18,4) not null default 1,
    fsrjifenval numeric(18,4) not null default 1,
    fljxf numeric(18,4) not null default 0,
    fljjf numeric(18,4) not null default 0,
    fzxjf numeric(18,4) not null default 0,
    fdhjf numeric(18,4) not null default 0,
    fsjz int not null default 0,
    fdetails int not null default 1,
    fty int not null default 0,
    fzorder int not null default 0,
    fzdr int,
    fzdrq timestamp,
    fshr int not null default 0,
    fshrq timestamp
);

-- Goods (商品资料), grouped (group rows fdetails 0). fys / fcm hold the chosen colour and size
-- ids as comma-separated text; the lookups (fpp, fjbdw …) are t_fzzl ids. fid 100 and 101 are the
-- POS pseudo-goods 优惠券 and 满减.
create table t_wl (
    fid int primary key,
    fname varchar(200),
    fzjm varchar(100),
    flsh varchar(100),
    fhpnf varchar(20),
    fjbtm varchar(100),
    fpp int,
    fsyxb int,
    fsyjj int,
    fjbdw int,
    fcd int,
    fgys int,
    fhpdl int,
    fhpxl int,
    fks int,
    fmlcf int,
    fys varchar(1000),
    fcm varchar(1000),
    fjhj numeric(18,4),
    fpfj numeric(18,4),
    flsj numeric(18,4),
    fbz varchar(500),
    fsjz int not null default 0,
    fdetails int not null default 1,
    fty int not null default 0,
    fzorder int not null default 0,
    fzdr int,
    fzdrq timestamp,
    fshr int not null default 0,
    fshrq timestamp
);

-- Goods × colour × size with their barcodes.
create table t_wlyscm (
    fwl int not null,
    fhpys int not null default 0,
    fhpcm int not null default 0,
    fjbtm varchar(100),
    ftxm varchar(100)
);

-- Goods attribute rows (colour fsx1, unique code fsx2) with barcodes, for label printing.
create table t_wlsx (
    fwl int not null,
    fsx1 int not null default 0,
    fsx2 int not null default 0,
    fsx3 int not null default 0,
    fsx4 int not null default 0,
    fsx5 int not null default 0,
    fsx6 int not null default 0,
    fjbtm varchar(100),
    ftxm varchar(100),
    fyjkc numeric(18,4) not null default 0
);

-- Stock documents (purchase 3010, wholesale 3020, POS 3030, count plan 3149, surplus 3150,
-- shortage 3160, other in 3170 / out 3180, transfer 3190, points redemption 3200): header.
-- Approved when fshr > 0. The POS fields (fzffs … fkyue) are filled by the POS only.
create table t_iostock (
    fid int primary key,
    ftype int not null,
    fbillno varchar(50),
    frq timestamp,
    fbz varchar(500),
    fwldw int,
    fjbr int,
    fhyid int,
    fkdid int,
    fkddh varchar(100),
    fsrcno varchar(50),
    fzffs varchar(50),
    fdyfs varchar(50),
    fjehj numeric(18,4),
    fzkjehj numeric(18,4),
    fysje numeric(18,4),
    fmlje numeric(18,4),
    fmanjianjine numeric(18,4),
    fyouhuiquan numeric(18,4),
    fssje numeric(18,4),
    fbcjf numeric(18,4),
    fkqyue numeric(18,4),
    fkyue numeric(18,4),
    fwxbillno varchar(100),
    fshbillno varchar(100),
    fwxzfsj timestamp,
    fwxzfyh varchar(100),
    fwxthbillno varchar(100),
    fwxshmchid varchar(100),
    fzdr int,
    fzdrq timestamp,
    fshr int not null default 0,
    fshrq timestamp
);

-- Stock document lines. fio 1 = into warehouse frkc, -1 = out of warehouse fckc, 0 = no move;
-- fshzt 1 = approved (moves t_kcmxb, see 25_stock.sql); fshow 0 hides the counterpart line of a
-- transfer.
create table t_iostockentry (
    fentryid int generated by default as identity primary key,
    fid int not null,
    ftype int,
    fwl int,
    fdw int,
    fys int not null default 0,
    fcm int not null default 0,
    fsx1 int,
    fsx2 int,
    ftxm varchar(100),
    fsl numeric(18,4) not null default 0,
    fdj numeric(18,4),
    fzk numeric(18,4),
    fvipzk numeric(18,4),
    fzkje numeric(18,4),
    fje numeric(18,4),
    fckc int not null default 0,
    frkc int not null default 0,
    fms varchar(500),
    fio int not null default 0,
    frq timestamp,
    fwldw int,
    fxsy int,
    fcxtype varchar(50),
    fsxjf numeric(18,4),
    fpdsl numeric(18,4) not null default 0,
    fpdbz int not null default 0,
    fshow int not null default 1,
    fshzt int not null default 0
);
create index t_iostockentry_fid on t_iostockentry (fid);

-- Money documents (purchase payment 6030, sales receipt 6040, other receipt 6050 / payment
-- 6060, internal transfer 6070, fund adjustment 6080): header. fcylrfx 1 = counts in the profit
-- analysis.
create table t_iocw (
    fid int primary key,
    ftype int not null,
    fbillno varchar(50),
    frq timestamp,
    fbz varchar(500),
    fjbr int,
    fcylrfx int not null default 0,
    fzdr int,
    fzdrq timestamp,
    fshr int not null default 0,
    fshrq timestamp
);

-- Money document lines: fio 1 = into account frzh, -1 = out of account fczh; fzy income/expense
-- item, fwldw partner, fyje amount due, fje amount paid, fmlje rounding.
create table t_iocwentry (
    fentryid int generated by default as identity primary key,
    fid int not null,
    ftype int,
    fzy int,
    fwldw int,
    frzh int not null default 0,
    fczh int not null default 0,
    fyje numeric(18,4),
    fje numeric(18,4),
    fmlje numeric(18,4),
    fms varchar(500),
    fio int not null default 0,
    frq timestamp,
    fshow int not null default 1,
    fshzt int not null default 0
);
create index t_iocwentry_fid on t_iocwentry (fid);

-- Price adjustments (价格调整): header and lines with old (fy…) and new (fx…) purchase,
-- wholesale and retail prices.
create table t_jgtz (
    fid int primary key,
    fbillno varchar(50),
    frq timestamp,
    fbz varchar(500),
    fzdr int,
    fzdrq timestamp,
    fshr int not null default 0,
    fshrq timestamp
);

create table t_jgtzentry (
    fentryid int generated by default as identity primary key,
    fid int not null,
    fwl int,
    fyjhj numeric(18,4),
    fxjhj numeric(18,4),
    fypfj numeric(18,4),
    fxpfj numeric(18,4),
    fylsj numeric(18,4),
    fxlsj numeric(18,4)
);
create index t_jgtzentry_fid on t_jgtzentry (fid);

-- Promotions: ftype is the kind as text (限时打折, 捆绑销售, 满就减, 满就送, 特价商品), fname the
-- scheme, valid fqssj..fjzsj, warehouse fckc (0 = all), bundle prices fjg1..fjg9 (buy N).
create table t_cuxiao (
    fid int primary key,
    ftype varchar(50),
    fbillno varchar(50),
    frq timestamp,
    fname varchar(200),
    fckc int not null default 0,
    fqssj timestamp,
    fjzsj timestamp,
    fjg1 numeric(18,4),
    fjg2 numeric(18,4),
    fjg3 numeric(18,4),
    fjg4 numeric(18,4),
    fjg5 numeric(18,4),
    fjg6 numeric(18,4),
    fjg7 numeric(18,4),
    fjg8 numeric(18,4),
    fjg9 numeric(18,4),
    forder int not null default 0,
    fbz varchar(500),
    fzdr int,
    fzdrq timestamp,
    fshr int not null default 0,
    fshrq timestamp
);

-- Promotion lines: goods fsp with old / promotional retail price and discount, or an amount
-- range fstart <= x < fend with the reduction fsje or the gift goods fzssp.
create table t_cuxiaoentry (
    fentryid int generated by default as identity primary key,
    fid int not null,
    fsp int,
    fylsj numeric(18,4),
    fxlsj numeric(18,4),
    fzk numeric(18,4),
    fstart numeric(18,4),
    fend numeric(18,4),
    fsje numeric(18,4),
    fzssp int
);
create index t_cuxiaoentry_fid on t_cuxiaoentry (fid);

-- Print templates (FastReport .frx in ffile) per registry id fitemid; published when ffabu is 已发布.
create table t_iprint (
    fid int primary key,
    fname varchar(200),
    fitemid int,
    ffabu varchar(20),
    fbz varchar(100) not null default '',
    fprinttype varchar(50) not null default '',
    fgroupid int not null default 0,
    ffile bytea
);

-- Stock per warehouse fck, goods, colour and size; fsl is kept by 25_stock.sql from the approved
-- stock document lines, fyjkc (warning level) is set by the 预警库存 list. fsx1 / fsx2 are the
-- colour and size under the names of the label printing.
create table t_kcmxb (
    fck int not null default 0,
    fwl int not null,
    fys int not null default 0,
    fcm int not null default 0,
    fsl numeric(18,4) not null default 0,
    fyjkc numeric(18,4) not null default 0,
    fsx1 int generated always as (fys) stored,
    fsx2 int generated always as (fcm) stored,
    primary key (fck, fwl, fys, fcm)
);
