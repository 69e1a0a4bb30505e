-- The rows a first start needs: the bill registry, the auxiliary-data groups with the system
-- settings row, the root groups of the master-data trees, the POS pseudo-goods, one warehouse and
-- one department. (The administrator and his rights are in 10_config.sql.)

-- Bill registry. Documents need approval (fshbz '') and tell the user after save, edit, approve
-- and un-approve; master data and reports need none (无需审核).
insert into t_bill (fid, ftitle, ftbl, ftbl1, fvw, fvw1, fshbz) values
    (2001, '辅助资料', 't_fzzl', '', 'v_fzzl', '', '无需审核'),
    (2002, '商品资料', 't_wl', '', 'v_wl', 'v_wlbq', '无需审核'),
    (2003, '仓库资料', 't_gsjg', '', 'v_gsjg', '', '无需审核'),
    (2004, '部门资料', 't_gsjg', '', 'v_gsjg', '', '无需审核'),
    (2005, '供应商资料', 't_wldw', '', 'v_wldw', '', '无需审核'),
    (2006, '客户资料', 't_wldw', '', 'v_wldw', '', '无需审核'),
    (2007, '职员资料', 't_zhiyuan', '', 'v_zhiyuan', '', '无需审核'),
    (2008, '会员管理', 't_huiyuan', '', '', '', '无需审核'),
    (2100, '资金收支摘要', 't_fzzl', '', 'v_fzzl', '', '无需审核');

insert into t_bill (fid, ftitle, ftbl, ftbl1, fvw, fmsgsave, fmsgedit, fmsgsh, fmsgfs)
select fid, ftitle, 't_iostock', 't_iostockentry', 'v_iowl', 1, 1, 1, 1 from (values
    (3010, '采购入库'), (3020, '批发销售'), (3030, 'POS销售'), (3149, '盘点方案'), (3150, '盘盈入库'),
    (3160, '盘亏出库'), (3170, '其他入库'), (3180, '其他出库'), (3190, '仓库调拨'), (3200, '积分兑换出库')
) v (fid, ftitle);

insert into t_bill (fid, ftitle, ftbl, ftbl1, fvw, fmsgsave, fmsgedit, fmsgsh, fmsgfs)
select fid, ftitle, 't_iocw', 't_iocwentry', 'v_iocw', 1, 1, 1, 1 from (values
    (6030, '采购付款'), (6040, '销售收款'), (6050, '其他收款'), (6060, '其他付款'), (6070, '内部转账'), (6080, '资金调整')
) v (fid, ftitle);

insert into t_bill (fid, ftitle, ftbl, ftbl1, fvw, fmsgsave, fmsgedit, fmsgsh, fmsgfs) values
    (7010, '价格调整', 't_jgtz', 't_jgtzentry', 'v_jgtz', 1, 1, 1, 1);

-- Promotions: the title is also the kind (t_cuxiao.ftype, 促销类型) the POS and the lists look for.
insert into t_bill (fid, ftitle, ftbl, ftbl1, fvw, fmsgsave, fmsgedit, fmsgsh, fmsgfs)
select fid, ftitle, 't_cuxiao', 't_cuxiaoentry', 'v_cuxiao', 1, 1, 1, 1 from (values
    (7020, '限时打折'), (7030, '捆绑销售'), (7040, '满就减'), (7050, '满就送'), (7060, '特价商品')
) v (fid, ftitle);

insert into t_bill (fid, ftitle, fshbz)
select fid, ftitle, '无需审核' from (values
    (8010, '采购往来账'), (8020, '采购统计'), (8030, '销售往来账'), (8040, '销售统计'), (8050, '销售毛利润'),
    (8060, '销售与期末库存'), (8070, '即时库存'), (8080, '预警库存'), (8090, '收支统计'), (8100, '利润分析')
) v (fid, ftitle);

-- Auxiliary-data groups (fdetails 0): the ids the code uses literally, and the groups it finds by
-- name (md.all.sys.getfzzlid).
insert into t_fzzl (fid, fname, fsjz, fdetails) values
    (99, '系统设置', 0, 0),
    (102, '商品标签打印', 0, 0),
    (103, '微信支付', 0, 0),
    (104, 'POS终端', 0, 0),
    (109, '账户资料', 0, 0),
    (111, '快递类型', 0, 0),
    (1023, '商品单位', 0, 0),
    (1101, '商品产地', 0, 0),
    (1102, '面料成分', 0, 0),
    (1103, '商品大类', 0, 0),
    (1104, '适用性别', 0, 0),
    (1105, '商品季节', 0, 0),
    (1106, '商品尺码组', 0, 0),
    (1107, '商品颜色组', 0, 0),
    (1108, '兑换商品资料', 0, 0),
    (1109, '资金收支摘要', 0, 0),
    (1110, '单据编号', 0, 0),
    (1111, '系统资料', 0, 0),
    (1155, '商品小类', 0, 0),
    (1157, '商品颜色', 0, 0),
    (1158, '商品尺码', 0, 0),
    (1159, '商品品牌', 0, 0),
    (1279, '商品款式', 0, 0);

-- System settings (sysSet, md.all.sys.getsysObj): fstr1 '1' = no issue below zero stock.
insert into t_fzzl (fid, fname, fsjz, fdetails, fstr1, fint1, fzdr, fzdrq) values
    (1280, '负库存不允许出库', 99, 1, '0', 0, 1, localtimestamp);

-- Root groups of the master-data trees. The warehouse root is fid 1 (the stock lists read node 1
-- as all warehouses), the goods root fid 0 (the goods list reads node 0 as all goods).
insert into t_gsjg (fid, fname, fzllx, fsjz, fdetails, fzdr, fzdrq) values
    (1, '全部仓库', '仓库', 0, 0, 1, localtimestamp),
    (2, '默认仓库', '仓库', 1, 1, 1, localtimestamp),
    (3, '全部部门', '部门', 0, 0, 1, localtimestamp),
    (4, '默认部门', '部门', 3, 1, 1, localtimestamp);

insert into t_wldw (fid, fname, fzllx, fsjz, fdetails, fzdr, fzdrq) values
    (1, '全部供应商', '供应商', 0, 0, 1, localtimestamp),
    (2, '全部客户', '客户', 0, 0, 1, localtimestamp);

insert into t_zhiyuan (fid, fname, fsjz, fdetails, fzdr, fzdrq) values
    (1, '全部职员', 0, 0, 1, localtimestamp);

insert into t_huiyuan (fid, fname, fsjz, fdetails, fzdr, fzdrq) values
    (1, '全部会员', 0, 0, 1, localtimestamp);

-- Goods: the root group and the POS pseudo-goods 优惠券 (coupon, 100) and 满减 (spend-and-save, 101).
-- The coupon sells at -1 a piece: the POS takes "-10" as 10 pieces of it, 10 off.
insert into t_wl (fid, fname, fsjz, fdetails, fjhj, fpfj, flsj, fzdr, fzdrq) values
    (0, '全部商品', -1, 0, null, null, null, 1, localtimestamp),
    (100, '优惠券', 0, 1, 0, 0, -1, 1, localtimestamp),
    (101, '满减', 0, 1, 0, 0, 0, 1, localtimestamp);
