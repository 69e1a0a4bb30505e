-- The views the forms read by name (v_iowl, v_iocw, v_wl …) or through the bill registry
-- (t_bill.fvw / fvw1), with the Chinese column names the forms use. Names of looked-up records
-- come from t_fzzl (units, brands, colours …), t_user (creator, approver), t_zhiyuan (handler),
-- t_gsjg (warehouses) and t_wldw (partners). A column name with Latin letters is lower case
-- (vip卡号 …), as PostgreSQL folds the unquoted names the forms write (VIP卡号).

-- Auxiliary-data records of every group (资料分组内码 = the group's fid).
create view v_fzzl as
select t1.fid "内码", t1.fsjz "资料分组内码", t1.fname "名称", t1.fzjm "助记码",
    t1.fstr1 "字符串1", t1.fstr2 "字符串2", t1.fstr3 "字符串3",
    t1.fdec1 "数值型1", t1.fdec2 "数值型2", t1.fdec3 "数值型3",
    t1.fint1 "整型1", t1.fint2 "整型2", t1.fint3 "整型3",
    t1.fbz "备注", t1.forder "排序", coalesce(t1.fzdr, 0) "制单人内码",
    w.fname "兑换商品名称", coalesce(ye.fje, 0) "账户余额"
from t_fzzl t1
left join t_fzzl g on g.fid = t1.fsjz
left join t_wl w on w.fid = t1.fint1 and g.fname = '兑换商品资料'
left join t_yemxb ye on ye.fzh = t1.fid
where t1.fdetails = 1;

-- Goods with their looked-up names, total stock and the points a redemption costs (the
-- 兑换商品资料 record whose 整型1 is the goods, 整型2 the points).
create view v_wl as
select t1.fid "内码", t1.fjbtm "条形码", t1.fjbtm "吊牌条码", t1.fname "品名", t1.fzjm "助记码",
    pp.fname "品牌", t1.flsh "商品编号", t1.fhpnf "年份", jj.fname "季节", xb.fname "适用性别",
    dl.fname "大类", xl.fname "小类", ks.fname "款式", t1.fjbdw "单位内码", dw.fname "单位",
    ml.fname "面料成分", cd.fname "产地", gys.fname "供应商",
    t1.fjhj "进货价", t1.fpfj "批发价", t1.flsj "零售价", coalesce(jf.fsxjf, 0) "所需积分",
    t1.fty "停用", t1.fsjz "商品组别内码", g.fname "商品组别", coalesce(kc.fsl, 0) "总库存",
    t1.fbz "备注", coalesce(t1.fzdr, 0) "制单人内码", u.fname "制单人", t1.fzdrq "制单日期"
from t_wl t1
left join t_fzzl pp on pp.fid = t1.fpp
left join t_fzzl jj on jj.fid = t1.fsyjj
left join t_fzzl xb on xb.fid = t1.fsyxb
left join t_fzzl dl on dl.fid = t1.fhpdl
left join t_fzzl xl on xl.fid = t1.fhpxl
left join t_fzzl ks on ks.fid = t1.fks
left join t_fzzl dw on dw.fid = t1.fjbdw
left join t_fzzl ml on ml.fid = t1.fmlcf
left join t_fzzl cd on cd.fid = t1.fcd
left join t_wldw gys on gys.fid = t1.fgys
left join t_wl g on g.fid = t1.fsjz and g.fdetails = 0
left join t_user u on u.fid = t1.fzdr
left join (select fwl, sum(fsl) fsl from t_kcmxb group by fwl) kc on kc.fwl = t1.fid
left join (select d.fint1 fwl, max(d.fint2) fsxjf from t_fzzl d inner join t_fzzl g on g.fid = d.fsjz
           where g.fname = '兑换商品资料' and g.fdetails = 0 and d.fdetails = 1 group by d.fint1) jf on jf.fwl = t1.fid
where t1.fdetails = 1;

-- Goods × colour × size (t_wlyscm) with the goods columns and the stock of that colour and size.
create view v_wlyscm as
select t1.fwl "内码", t1.fhpys "颜色内码", ys.fname "颜色", t1.fhpcm "尺码内码", cm.fname "尺码",
    t1.ftxm "条形码", t1.fjbtm "吊牌条码",
    w."品名", w."助记码", w."品牌", w."商品编号", w."年份", w."季节", w."适用性别", w."大类", w."小类",
    w."款式", w."单位", w."面料成分", w."产地", w."供应商", w."进货价", w."批发价", w."零售价",
    w."停用", w."商品组别", coalesce(kc.fsl, 0) "总库存"
from t_wlyscm t1
inner join v_wl w on w."内码" = t1.fwl
left join t_fzzl ys on ys.fid = t1.fhpys
left join t_fzzl cm on cm.fid = t1.fhpcm
left join (select fwl, fys, fcm, sum(fsl) fsl from t_kcmxb group by fwl, fys, fcm) kc
    on kc.fwl = t1.fwl and kc.fys = t1.fhpys and kc.fcm = t1.fhpcm;

-- Goods attribute rows for label printing (_sp_printlable): colour and unique code by name.
create view v_wlsx as
select t1.fwl "内码", t1.ftxm "条形码", w.fname "品名", pp.fname "品牌", w.flsh "商品编号",
    dw.fname "单位", ys.fname "颜色", wym.fname "唯一码", w.flsj "零售价"
from t_wlsx t1
inner join t_wl w on w.fid = t1.fwl
left join t_fzzl pp on pp.fid = w.fpp
left join t_fzzl dw on dw.fid = w.fjbdw
left join t_fzzl ys on ys.fid = t1.fsx1
left join t_fzzl wym on wym.fid = t1.fsx2;

-- The label queue of a goods record (t_fzzl group 102: 整型1 goods, 整型2 colour, 整型3 size; one
-- row per label), the second print dataset (fvw1) of 商品资料.
create view v_wlbq as
select t1.fint1 "内码", coalesce(sc.ftxm, w.fjbtm) "条形码", w.fname "品名", pp.fname "品牌",
    w.flsh "商品编号", dw.fname "单位", ys.fname "颜色", cm.fname "尺码", w.flsj "零售价"
from t_fzzl t1
inner join t_wl w on w.fid = t1.fint1
left join t_fzzl pp on pp.fid = w.fpp
left join t_fzzl dw on dw.fid = w.fjbdw
left join t_fzzl ys on ys.fid = t1.fint2
left join t_fzzl cm on cm.fid = t1.fint3
left join lateral (select min(s.ftxm) ftxm from t_wlyscm s
                   where s.fwl = t1.fint1 and s.fhpys = t1.fint2 and s.fhpcm = t1.fint3) sc on true
where t1.fsjz = 102;

-- Stock documents, one row per line: header, partner, handler, member, courier, POS totals,
-- goods, and the current stock of the line's goods in its issuing and receiving warehouse.
create view v_iowl as
select t1.fid "内码", t1.ftype "表单内码", t1.fbillno "单号", t1.frq "日期",
    t1.fwldw "往来单位内码", wd.fname "往来单位", t1.fjbr "经办人内码", zy.fname "经办人", t1.fbz "备注",
    coalesce(t1.fzdr, 0) "制单人内码", u1.fname "制单人", t1.fzdrq "制单日期",
    t1.fshr "审核人内码", u2.fname "审核人", t1.fshrq "审核日期",
    t1.fkdid "快递内码", kd.fname "快递名称", t1.fkddh "快递单号",
    t1.fhyid "vip卡内码", hy.fkh "vip卡号", hy.fname "会员姓名", hy.fsjh "会员手机号", hy.fzxjf "最新积分",
    t1.fjehj "金额合计", t1.fzkjehj "折扣合计", t1.fmlje "抹零金额", t1.fysje "应收金额",
    t1.fmanjianjine "满减金额", t1.fyouhuiquan "优惠券金额", t1.fssje "实收金额", t1.fbcjf "本单积分",
    t1.fzffs "支付方式", t1.fdyfs "打印方式", t1.fwxbillno "微信支付单号", t1.fshbillno "微信商户订单号",
    t1.fwxzfyh "微信支付银行", t1.fwxzfsj "微信支付时间", t1.fwxthbillno "微信退款单号",
    t2.fentryid "分录索引", t2.fshow "显示", t2.fwl "商品内码",
    coalesce(nullif(t2.ftxm, ''), w.fjbtm) "条形码", t2.ftxm "标签条形码",
    w.fname "品名", pp.fname "品牌", w.flsh "商品编号", w.fhpnf "年份", jj.fname "季节", xb.fname "适用性别",
    dl.fname "大类", xl.fname "小类", ks.fname "款式",
    t2.fdw "单位内码", dw.fname "单位", t2.fys "颜色内码", ys.fname "颜色", t2.fcm "尺码内码", cm.fname "尺码",
    t2.fsl "数量", t2.fdj "单价", t2.fzk "折扣", t2.fvipzk "vip折扣", t2.fzkje "折扣金额", t2.fje "金额",
    w.flsj * t2.fsl "吊牌金额", t2.fcxtype "促销类型", t2.fsxjf "所需积分",
    t2.fpdsl "盘点数量", t2.fms "描述",
    t2.fckc "出库仓内码", ck.fname "出库仓", coalesce(kc1.fsl, 0) "出库仓即时库存",
    t2.frkc "入库仓内码", rk.fname "入库仓", coalesce(kc2.fsl, 0) "入库仓即时库存"
from t_iostock t1
inner join t_iostockentry t2 on t2.fid = t1.fid
left join t_wldw wd on wd.fid = t1.fwldw
left join t_zhiyuan zy on zy.fid = t1.fjbr
left join t_user u1 on u1.fid = t1.fzdr
left join t_user u2 on u2.fid = t1.fshr
left join t_fzzl kd on kd.fid = t1.fkdid
left join t_huiyuan hy on hy.fid = t1.fhyid
left join t_wl w on w.fid = t2.fwl
left join t_fzzl pp on pp.fid = w.fpp
left join t_fzzl jj on jj.fid = w.fsyjj
left join t_fzzl xb on xb.fid = w.fsyxb
left join t_fzzl dl on dl.fid = w.fhpdl
left join t_fzzl xl on xl.fid = w.fhpxl
left join t_fzzl ks on ks.fid = w.fks
left join t_fzzl dw on dw.fid = t2.fdw
left join t_fzzl ys on ys.fid = t2.fys
left join t_fzzl cm on cm.fid = t2.fcm
left join t_gsjg ck on ck.fid = t2.fckc
left join t_gsjg rk on rk.fid = t2.frkc
left join t_kcmxb kc1 on kc1.fck = t2.fckc and kc1.fwl = t2.fwl and kc1.fys = t2.fys and kc1.fcm = t2.fcm
left join t_kcmxb kc2 on kc2.fck = t2.frkc and kc2.fwl = t2.fwl and kc2.fys = t2.fys and kc2.fcm = t2.fcm;

-- Money documents, one row per line: header, item, partner with its balance, the receiving and
-- the paying account with their balances; 单据类型 is the registry title of the bill type.
create view v_iocw as
select t1.fid "内码", t1.ftype "表单内码", b.ftitle "单据类型", t1.fbillno "单号", t1.frq "日期",
    t1.fjbr "经办人内码", zy.fname "经办人", t1.fbz "备注", t1.fcylrfx "参与利润分析",
    coalesce(t1.fzdr, 0) "制单人内码", u1.fname "制单人", t1.fzdrq "制单日期",
    t1.fshr "审核人内码", u2.fname "审核人", t1.fshrq "审核日期",
    t2.fentryid "分录索引", t2.fshow "显示", t2.fio "收支方向",
    t2.fzy "收支摘要内码", sz.fname "收支摘要", t2.fwldw "往来单位内码", wd.fname "往来单位", wl.fendje "往来账",
    t2.frzh "收款账户内码", rz.fname "收款账户", ye1.fje "收款账户余额",
    t2.fczh "付款账户内码", cz.fname "付款账户", ye2.fje "付款账户余额",
    t2.fyje "应金额", t2.fje "实金额", t2.fmlje "抹零金额", t2.fms "描述"
from t_iocw t1
inner join t_iocwentry t2 on t2.fid = t1.fid
left join t_bill b on b.fid = t1.ftype
left join t_zhiyuan zy on zy.fid = t1.fjbr
left join t_user u1 on u1.fid = t1.fzdr
left join t_user u2 on u2.fid = t1.fshr
left join t_fzzl sz on sz.fid = t2.fzy
left join t_wldw wd on wd.fid = t2.fwldw
left join t_wlmxb wl on wl.fwldw = t2.fwldw
left join t_fzzl rz on rz.fid = t2.frzh
left join t_yemxb ye1 on ye1.fzh = t2.frzh
left join t_fzzl cz on cz.fid = t2.fczh
left join t_yemxb ye2 on ye2.fzh = t2.fczh;

-- Price adjustments, one row per line, with the goods, its brand and supplier.
create view v_jgtz as
select t1.fid "内码", t1.fbillno "单号", t1.frq "日期", t1.fbz "备注",
    coalesce(t1.fzdr, 0) "制单人内码", u1.fname "制单人", t1.fzdrq "制单日期",
    t1.fshr "审核人内码", u2.fname "审核人", t1.fshrq "审核日期",
    t2.fentryid "分录索引", w.fname "品名", pp.fname "品牌", w.flsh "商品编号", gys.fname "供应商",
    t2.fyjhj "原进货价", t2.fxjhj "现进货价", t2.fypfj "原批发价", t2.fxpfj "现批发价",
    t2.fylsj "原零售价", t2.fxlsj "现零售价"
from t_jgtz t1
inner join t_jgtzentry t2 on t2.fid = t1.fid
left join t_user u1 on u1.fid = t1.fzdr
left join t_user u2 on u2.fid = t1.fshr
left join t_wl w on w.fid = t2.fwl
left join t_fzzl pp on pp.fid = w.fpp
left join t_wldw gys on gys.fid = w.fgys;

-- Promotions (all kinds; the lists keep 促销类型 = their title), one row per line. 促销状态 is
-- 进行 while now lies in 开始时间..截止时间, else 结束; 出库仓 全部 for fckc 0.
create view v_cuxiao as
select t1.fid "内码", t1.ftype "促销类型", t1.fbillno "单号", t1.frq "日期", t1.fname "促销方案",
    case when localtimestamp between t1.fqssj and t1.fjzsj then '进行' else '结束' end "促销状态",
    t1.fckc "出库仓内码", case when t1.fckc = 0 then '全部' else ck.fname end "出库仓",
    t1.fqssj "开始时间", t1.fjzsj "截止时间",
    t1.fjg1 "买1件单价", t1.fjg2 "买2件单价", t1.fjg3 "买3件单价", t1.fjg4 "买4件单价",
    t1.fjg5 "买5件单价", t1.fjg6 "买6件单价", t1.fjg7 "买7件单价", t1.fbz "备注",
    coalesce(t1.fzdr, 0) "制单人内码", u1.fname "制单人", t1.fzdrq "制单日期",
    t1.fshr "审核人内码", u2.fname "审核人", t1.fshrq "审核日期",
    t2.fentryid "分录索引", w.fname "品名", pp.fname "品牌", w.flsh "商品编号", dw.fname "单位",
    w.fjhj "进货价", t2.fylsj "原零售价", t2.fxlsj "现零售价", t2.fzk "折扣",
    t2.fstart "金额大于等于", t2.fend "金额小于", t2.fsje "满减金额", zs.fname "赠送商品"
from t_cuxiao t1
left join t_cuxiaoentry t2 on t2.fid = t1.fid
left join t_gsjg ck on ck.fid = t1.fckc
left join t_user u1 on u1.fid = t1.fzdr
left join t_user u2 on u2.fid = t1.fshr
left join t_wl w on w.fid = t2.fsp
left join t_fzzl pp on pp.fid = w.fpp
left join t_fzzl dw on dw.fid = w.fjbdw
left join t_wl zs on zs.fid = t2.fzssp;

-- Warehouses and departments (机构类型 仓库 / 部门) with their group.
create view v_gsjg as
select t1.fid "内码", t1.fzllx "机构类型", t1.fname "机构名称", t1.fzjm "助记码", t1.flxr "联系人",
    t1.flxdh "联系电话", t1.fadd "机构地址", t1.fbz "备注", t1.fty "停用", t1.forder "排序",
    g.fname "机构组名", coalesce(g.fzorder, 0) "组排序", coalesce(t1.fzdr, 0) "制单人内码"
from t_gsjg t1
left join t_gsjg g on g.fid = t1.fsjz and g.fdetails = 0
where t1.fdetails = 1;

-- Suppliers and customers (单位类型 供应商 / 客户) with their group and balance (往来账).
create view v_wldw as
select t1.fid "内码", t1.fzllx "单位类型", t1.fname "单位名称", t1.fallname "单位全称", t1.fzjm "助记码",
    t1.flxr "联系人", t1.flxdh "联系电话", t1.fchuanzhen "传真", t1.fmail "邮箱", t1.fadd "单位地址",
    t1.fbz "备注", t1.fty "停用", t1.forder "排序", coalesce(wl.fendje, 0) "往来账",
    g.fname "单位组名", coalesce(g.fzorder, 0) "组排序", coalesce(t1.fzdr, 0) "制单人内码"
from t_wldw t1
left join t_wldw g on g.fid = t1.fsjz and g.fdetails = 0
left join t_wlmxb wl on wl.fwldw = t1.fid
where t1.fdetails = 1;

-- Staff with their group.
create view v_zhiyuan as
select t1.fid "内码", t1.fname "职员姓名", t1.fzjm "助记码", t1.fxb "性别", t1.fygno "员工编号",
    t1.flxdh "联系电话", t1.fsfzh "身份证号", t1.fxstc "销售提成", t1.fzw "职位", t1.fxl "学历",
    t1.fadd "家庭住址", t1.fbz "备注", t1.fty "停用", t1.forder "排序",
    g.fname "职员组名", coalesce(g.fzorder, 0) "组排序", coalesce(t1.fzdr, 0) "制单人内码"
from t_zhiyuan t1
left join t_zhiyuan g on g.fid = t1.fsjz and g.fdetails = 0
where t1.fdetails = 1;
