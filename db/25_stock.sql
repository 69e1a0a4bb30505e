-- Stock and balances, which the forms only read: t_kcmxb (stock per warehouse / goods / colour /
-- size) is moved by the approved stock document lines; t_yemxb (account balances) and t_wlmxb
-- (partner balances) are views over the approved money and stock documents.

-- Adds qty to the stock row of (warehouse, goods, colour, size), making the row when missing.
create function kcmxb_add(ck int, wl int, ys int, cm int, qty numeric) returns void language sql as $$
    insert into t_kcmxb (fck, fwl, fys, fcm, fsl) values (coalesce(ck, 0), wl, coalesce(ys, 0), coalesce(cm, 0), qty)
    on conflict (fck, fwl, fys, fcm) do update set fsl = t_kcmxb.fsl + excluded.fsl
$$;

-- An approved line (fshzt 1) moves fsl into its receiving warehouse frkc (fio 1) or out of its
-- issuing warehouse fckc (fio -1); approving adds the move, un-approving, changing or deleting
-- an approved line takes it back.
create function t_iostockentry_kcmxb() returns trigger language plpgsql as $$
begin
    if tg_op in ('UPDATE', 'DELETE') and old.fshzt = 1 and old.fio <> 0 and old.fwl is not null then
        perform kcmxb_add(case when old.fio > 0 then old.frkc else old.fckc end, old.fwl, old.fys, old.fcm,
            case when old.fio > 0 then -coalesce(old.fsl, 0) else coalesce(old.fsl, 0) end);
    end if;
    if tg_op in ('INSERT', 'UPDATE') and new.fshzt = 1 and new.fio <> 0 and new.fwl is not null then
        perform kcmxb_add(case when new.fio > 0 then new.frkc else new.fckc end, new.fwl, new.fys, new.fcm,
            case when new.fio > 0 then coalesce(new.fsl, 0) else -coalesce(new.fsl, 0) end);
    end if;
    return null;
end
$$;

create trigger t_iostockentry_kcmxb after insert or update or delete on t_iostockentry
    for each row execute function t_iostockentry_kcmxb();

-- Account balance per account fzh: approved money lines paid into frzh (fio 1) minus those paid
-- out of fczh (fio -1), as 收支统计 counts them.
create view t_yemxb as
select fzh, sum(fje) fje from (
    select t2.frzh fzh, t2.fje from t_iocw t1 inner join t_iocwentry t2 on t1.fid = t2.fid
    where t1.fshr > 0 and t2.fio = 1 and t2.frzh > 0
    union all
    select t2.fczh, -t2.fje from t_iocw t1 inner join t_iocwentry t2 on t1.fid = t2.fid
    where t1.fshr > 0 and t2.fio = -1 and t2.fczh > 0
) t group by fzh;

-- Partner balance per partner fwldw: approved purchases (3010, owed to the supplier) and
-- wholesale sales (3020, owed by the customer) minus the amounts due settled by approved purchase
-- payments (6030) and sales receipts (6040), as 采购往来账 / 销售往来账 count them.
create view t_wlmxb as
select fwldw, sum(fje) fendje from (
    select t2.fwldw, t2.fje from t_iostock t1 inner join t_iostockentry t2 on t1.fid = t2.fid
    where t1.fshr > 0 and t1.ftype in (3010, 3020)
    union all
    select t2.fwldw, -t2.fyje from t_iocw t1 inner join t_iocwentry t2 on t1.fid = t2.fid
    where t1.fshr > 0 and t1.ftype in (6030, 6040)
) t where fwldw is not null group by fwldw;
