-- The program's own configuration tables, read and written by the core library md (renritia/md):
-- users, rights, bill numbers and saved grid layouts, with the rows a first start needs.
-- The bill registry t_bill is written by the later scripts of db/.

-- Users (login accounts). The start signs in the user whose fno the appSetting "userno" names;
-- forms join t_user on fzdr for creator names.
create table t_user (
    fid int primary key,
    fno varchar(50) not null unique,
    fname varchar(100) not null default ''
);

-- Right titles: a bill / module title (t_bill.ftitle) or a fixed title the forms pass to
-- md.all.sys.getRightID.
create table t_right (
    fid int primary key,
    ftitle varchar(100) not null unique
);

-- What a user may do under a right title. fkind is the permission (the int value of
-- md.all.sys.qxtile): 0 查看, 1 修改, 2 新增, 3 删除, 4 审核, 5 反审, 6 打印, 7 导出.
-- flevel: 0 none, 1 own documents only, 2 all documents.
create table t_userright (
    fuserid int not null,
    frightid int not null,
    fkind int not null,
    flevel int not null default 0,
    primary key (fuserid, frightid, fkind)
);

-- Running bill numbers (md.all.bill.getno): the last number taken per day, one count for all
-- bill types (fitemid 0, fdate yyyyMMdd), and the goods serial (fitemid 100, fdate '', never
-- restarts).
create table t_billno (
    fitemid int not null,
    fdate varchar(8) not null,
    fno int not null default 0,
    primary key (fitemid, fdate)
);

-- Saved grid layouts per user, form, grid view and column: visibility (1/0), decimal places of a
-- numeric column (null for other columns) and width.
create table t_gridset (
    fuserid int not null,
    fform varchar(100) not null,
    fview varchar(100) not null,
    fcol varchar(100) not null,
    forder int not null default 0,
    fvisible int,
    fnumbit int,
    fwidth int,
    primary key (fuserid, fform, fview, fcol)
);

insert into t_user (fid, fno, fname) values (1, 'admin', '系统管理员');

insert into t_right (fid, ftitle) values
    (1, '辅助资料'), (2, '商品资料'), (3, '资金收支摘要'), (4, '仓库资料'), (5, '部门资料'),
    (6, '供应商资料'), (7, '客户资料'), (8, '职员资料'), (9, '会员管理'), (10, '系统设置'),
    (11, 'POS退换货'), (12, '促销方案'), (13, '打印设计'),
    (20, '采购入库'), (21, '批发销售'), (22, 'POS销售'), (23, '盘点方案'), (24, '盘盈入库'),
    (25, '盘亏出库'), (26, '其他入库'), (27, '其他出库'), (28, '仓库调拨'), (29, '积分兑换出库'),
    (30, '采购付款'), (31, '销售收款'), (32, '其他收款'), (33, '其他付款'), (34, '内部转账'),
    (35, '资金调整'),
    (40, '价格调整'), (41, '限时打折'), (42, '捆绑销售'), (43, '满就减'), (44, '满就送'),
    (45, '特价商品'),
    (50, '采购往来账'), (51, '采购统计'), (52, '销售往来账'), (53, '销售统计'), (54, '销售毛利润'),
    (55, '销售与期末库存'), (56, '即时库存'), (57, '预警库存'), (58, '收支统计'), (59, '利润分析');

-- The administrator may do everything under every title.
insert into t_userright (fuserid, frightid, fkind, flevel)
select 1, r.fid, k.k, 2 from t_right r cross join generate_series(0, 7) as k(k);
