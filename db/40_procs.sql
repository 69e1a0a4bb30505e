-- The stored procedures the forms call by name (_sp_x 'a',1 …), as set-returning functions: the
-- SQL Server stand-in sends them as select * from _sp_x('a',1). Dates come as text ('' = open);
-- ids and flags as numbers.

-- The months of a date range, each clipped to the range: one row per month with its first and
-- last day (yyyy-mm-dd), e.g. 2024-01-15..2024-03-10 gives 01-15..01-31, 02-01..02-29,
-- 03-01..03-10. No row when a bound is missing.
create function _sp_getStartDayAndEndDay(qsrq text, jzrq text)
returns table ("fstartDay" text, "fendDay" text) language sql stable as $$
    select to_char(greatest(m, d.d1), 'YYYY-MM-DD'),
           to_char(least(m + interval '1 month' - interval '1 day', d.d2), 'YYYY-MM-DD')
    from (select nullif(btrim(qsrq), '')::date::timestamp d1, nullif(btrim(jzrq), '')::date::timestamp d2) d,
         generate_series(date_trunc('month', d.d1), d.d2, interval '1 month') m
    order by m
$$;

-- Approved stock document lines of the types ftypes summed per goods (and per colour and size
-- when xs is 1), grouped further by warehouse (hz contains 仓: the line's warehouse, receiving for
-- purchases, issuing for sales) or by partner (hz contains 供应商 or 客户); with the goods' stock
-- (in the row's warehouse, else in the chosen warehouse ck, else in all), only rows with stock
-- when bxs0 is 1. Dates inclusive; wldw / ck / jbr 0 = all.
create function iostock_tj(ftypes int[], incoming boolean, qsrq text, jzrq text, wldw int, ck int, jbr int,
    hz text, bxs0 int, xs int)
returns table (fwl int, ckname varchar, dwname varchar, flsh varchar, fname varchar, ppname varchar,
    dwmc varchar, ysname varchar, cmname varchar, fsl numeric, fje numeric, fkc numeric)
language sql stable as $$
    with l as (
        select case when hz like '%仓%' then case when incoming then t2.frkc else t2.fckc end end gck,
               case when hz like '%供应商%' or hz like '%客户%' then t1.fwldw end gdw,
               t2.fwl, case when xs = 1 then t2.fys end gys, case when xs = 1 then t2.fcm end gcm,
               t2.fsl, t2.fje
        from t_iostock t1 inner join t_iostockentry t2 on t1.fid = t2.fid
        where t1.ftype = any (ftypes) and t1.fshr > 0 and t2.fwl not in (100, 101)
          and (nullif(btrim(qsrq), '') is null or t1.frq >= nullif(btrim(qsrq), '')::date)
          and (nullif(btrim(jzrq), '') is null or t1.frq < nullif(btrim(jzrq), '')::date + 1)
          and (coalesce(wldw, 0) = 0 or t1.fwldw = wldw)
          and (coalesce(ck, 0) = 0 or (case when incoming then t2.frkc else t2.fckc end) = ck)
          and (coalesce(jbr, 0) = 0 or t1.fjbr = jbr)
    ), g as (
        select gck, gdw, l.fwl, gys, gcm, sum(l.fsl) sl, sum(l.fje) je,
            coalesce((select sum(k.fsl) from t_kcmxb k
                      where k.fwl = l.fwl and (l.gys is null or (k.fys = l.gys and k.fcm = l.gcm))
                        and (coalesce(l.gck, nullif(ck, 0)) is null or k.fck = coalesce(l.gck, nullif(ck, 0)))), 0) kc
        from l group by gck, gdw, l.fwl, gys, gcm
    )
    select g.fwl, c.fname::varchar, d.fname::varchar, w.flsh::varchar, w.fname::varchar, pp.fname::varchar,
        dw.fname::varchar, ys.fname::varchar, cm.fname::varchar, g.sl, g.je, g.kc
    from g
    inner join t_wl w on w.fid = g.fwl
    left join t_gsjg c on c.fid = g.gck
    left join t_wldw d on d.fid = g.gdw
    left join t_fzzl pp on pp.fid = w.fpp
    left join t_fzzl dw on dw.fid = w.fjbdw
    left join t_fzzl ys on ys.fid = g.gys
    left join t_fzzl cm on cm.fid = g.gcm
    where coalesce(bxs0, 0) = 0 or g.kc > 0
    order by c.fname, d.fname, w.flsh, g.fwl, ys.fname, cm.fname
$$;

-- 采购统计: approved purchase receipts (3010) of start..end, for supplier, receiving warehouse and
-- handler (0 = all), summed 按入库仓汇总 / 按供应商汇总 / 按商品汇总; bxs0 1 leaves out goods without
-- stock, showdetails 1 splits by colour and size.
create function _sp_cgtj(qsrq text, jzrq text, wldw int, ck int, jbr int, hzfs text, bxs0 int, showdetails int)
returns table ("内码" int, "入库仓" varchar, "供应商" varchar, "商品编号" varchar, "品名" varchar, "品牌" varchar,
    "单位" varchar, "颜色" varchar, "尺码" varchar, "数量" numeric, "金额" numeric, "即时库存" numeric)
language sql stable as $$
    select * from iostock_tj(array[3010], true, qsrq, jzrq, wldw, ck, jbr, hzfs, bxs0, showdetails)
$$;

-- 销售统计: approved wholesale (3020) and POS (3030) sales of start..end (djlx 批发销售 / POS销售 for
-- one of them), for customer, issuing warehouse and handler (0 = all), summed 按出库仓汇总 /
-- 按客户汇总 / 按商品汇总; bxs0 and showdetails as in _sp_cgtj.
create function _sp_xstj(qsrq text, jzrq text, wldw int, ck int, jbr int, hzfs text, bxs0 int, showdetails int,
    djlx text default '全部单据')
returns table ("内码" int, "出库仓" varchar, "客户" varchar, "商品编号" varchar, "品名" varchar, "品牌" varchar,
    "单位" varchar, "颜色" varchar, "尺码" varchar, "数量" numeric, "金额" numeric, "即时库存" numeric)
language sql stable as $$
    select * from iostock_tj(case djlx when '批发销售' then array[3020] when 'POS销售' then array[3030] else array[3020, 3030] end,
        false, qsrq, jzrq, wldw, ck, jbr, hzfs, bxs0, showdetails)
$$;

-- Label printing: runs the batch of "insert into #tmp_lable select * from v_wlsx where …"
-- statements (as written, or already translated by the SQL Server stand-in: tmp_lable, with
-- semicolons) into a temporary table of v_wlsx's shape and returns its rows in that order.
create function _sp_printlable(batch text) returns setof v_wlsx language plpgsql as $$
declare
    part text;
begin
    drop table if exists tmp_lable;
    create temp table tmp_lable (like v_wlsx);
    foreach part in array regexp_split_to_array(replace(batch, '#tmp_lable', 'tmp_lable'), 'insert\s+into\s+tmp_lable', 'i') loop
        part := btrim(part, E' \t\r\n;');
        if part <> '' then
            execute 'insert into tmp_lable ' || part;
        end if;
    end loop;
    return query select * from tmp_lable;
end
$$;
