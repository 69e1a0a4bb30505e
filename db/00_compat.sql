-- T-SQL compatibility for the SQL Server stand-in (stubs/SqlServer): the functions and operators
-- of SQL Server that the forms' SQL uses and that PostgreSQL can define as they are, so that the
-- stand-in rewrites only what a function cannot do (see stubs/SqlServer/TSql.cs).

-- getdate(): the current local date and time (SQL Server datetime).
create function getdate() returns timestamp language sql stable as $$ select localtimestamp $$;

-- isnull(a, b): a, or b when a is null.
create function isnull(anycompatible, anycompatible) returns anycompatible language sql immutable
    as $$ select coalesce($1, $2) $$;

-- day(d): the day of the month.
create function day(timestamp) returns int language sql immutable
    as $$ select extract(day from $1)::int $$;

-- datetime ± n: n days, as in getdate()-60.
create function tsql_add_days(timestamp, int) returns timestamp language sql immutable
    as $$ select $1 + $2 * interval '1 day' $$;
create function tsql_sub_days(timestamp, int) returns timestamp language sql immutable
    as $$ select $1 - $2 * interval '1 day' $$;
create operator + (leftarg = timestamp, rightarg = int, function = tsql_add_days);
create operator - (leftarg = timestamp, rightarg = int, function = tsql_sub_days);

-- A number given where SQL Server takes a datetime counts days from 1900-01-01 (DATEDIFF(mm,0,x)).
create function tsql_date(int) returns timestamp language sql immutable
    as $$ select timestamp '1900-01-01' + $1 * interval '1 day' $$;

-- dateadd(part, n, d); the stand-in passes the bare date part (mm, m, month, d, day …) as text.
create function dateadd(text, int, timestamp) returns timestamp language sql immutable as $$
    select $3 + $2 * case lower($1)
        when 'month' then interval '1 month' when 'mm' then interval '1 month' when 'm' then interval '1 month'
        when 'day' then interval '1 day' when 'dd' then interval '1 day' when 'd' then interval '1 day'
        end
$$;
create function dateadd(text, int, int) returns timestamp language sql immutable
    as $$ select dateadd($1, $2, tsql_date($3)) $$;
create function dateadd(text, int, text) returns timestamp language sql immutable
    as $$ select dateadd($1, $2, $3::timestamp) $$;

-- datediff(part, a, b): the number of part boundaries crossed from a to b.
create function datediff(text, timestamp, timestamp) returns int language sql immutable as $$
    select case
        when lower($1) in ('month', 'mm', 'm') then ((extract(year from $3) - extract(year from $2)) * 12
            + extract(month from $3) - extract(month from $2))::int
        when lower($1) in ('day', 'dd', 'd') then $3::date - $2::date
        end
$$;
create function datediff(text, int, timestamp) returns int language sql immutable
    as $$ select datediff($1, tsql_date($2), $3) $$;
create function datediff(text, text, text) returns int language sql immutable
    as $$ select datediff($1, $2::timestamp, $3::timestamp) $$;

-- convert(varchar(n), d, style): the text of a date in style 23 (yyyy-mm-dd) or 20
-- (yyyy-mm-dd hh:mi:ss); text stays as it is, as SQL Server ignores the style for it.
create function tsql_style(timestamp, int) returns text language sql immutable as $$
    select case $2
        when 23 then to_char($1, 'YYYY-MM-DD')
        when 20 then to_char($1, 'YYYY-MM-DD HH24:MI:SS')
        end
$$;
create function tsql_style(text, int) returns text language sql immutable as $$ select $1 $$;

-- SQL Server converts text to a datetime when it is stored in a datetime column
-- (insert … values (convert(varchar(20), getdate(), 23)) into frq).
create cast (varchar as timestamp) with inout as assignment;
