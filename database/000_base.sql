-- Helpers for every part's schema file (conventions: database/README.md).

-- std_procedures('<T>') creates the standard procedures of table or view <T> from its columns, in
-- their order, as SQL functions with the names and parameters the N000 DBD commands send:
--   <T>_RestoreById(ID)          the row, unless archived
--   <T>_Restore()                every row that is not archived
--   <T>_Count()                  how many rows are not archived
-- and for a table also
--   <T>_Create(every column but a generated ID, Archived last)   inserts; returns the row's ID
--   <T>_Update(every column but CreateUser and CreateDate)        updates by ID; returns the rows changed
--   <T>_Remove(ID, EditUser, EditDate)                            sets Archived; returns the rows changed
--   <T>_Delete(ID DEFAULT NULL)                                   deletes that row, or every row when
--                                                                 no ID comes (the DAL sends none)
CREATE FUNCTION std_procedures(t text) RETURNS void LANGUAGE plpgsql AS $f$
DECLARE
    q text := quote_ident(t);
    args text; names text; vals text; sets text; id_arg int;
BEGIN
    EXECUTE format('CREATE FUNCTION %I("ID" bigint) RETURNS SETOF %s LANGUAGE sql STABLE AS '
        '$$ SELECT * FROM %s WHERE "ID" = $1 AND NOT "Archived" $$', t || '_RestoreById', q, q);
    EXECUTE format('CREATE FUNCTION %I() RETURNS SETOF %s LANGUAGE sql STABLE AS '
        '$$ SELECT * FROM %s WHERE NOT "Archived" ORDER BY "ID" $$', t || '_Restore', q, q);
    EXECUTE format('CREATE FUNCTION %I() RETURNS integer LANGUAGE sql STABLE AS '
        '$$ SELECT count(*)::integer FROM %s WHERE NOT "Archived" $$', t || '_Count', q);
    IF (SELECT relkind FROM pg_class WHERE oid = q::regclass) = 'v' THEN
        RETURN;
    END IF;

    SELECT string_agg(format('%I %s', attname, format_type(atttypid, atttypmod)), ', ' ORDER BY attnum),
           string_agg(quote_ident(attname), ', ' ORDER BY attnum),
           string_agg('$' || n, ', ' ORDER BY attnum)
      INTO args, names, vals
      FROM (SELECT *, row_number() OVER (ORDER BY attnum) n FROM pg_attribute
             WHERE attrelid = q::regclass AND attnum > 0 AND NOT attisdropped
               AND NOT (attname = 'ID' AND attidentity <> '')) a;
    EXECUTE format('CREATE FUNCTION %I(%s) RETURNS integer LANGUAGE sql AS '
        '$$ INSERT INTO %s(%s) VALUES (%s) RETURNING "ID"::integer $$', t || '_Create', args, q, names, vals);

    SELECT string_agg(format('%I %s', attname, format_type(atttypid, atttypmod)), ', ' ORDER BY attnum),
           string_agg(format('%I = $%s', attname, n), ', ' ORDER BY attnum) FILTER (WHERE attname <> 'ID'),
           max(n) FILTER (WHERE attname = 'ID')
      INTO args, sets, id_arg
      FROM (SELECT *, row_number() OVER (ORDER BY attnum) n FROM pg_attribute
             WHERE attrelid = q::regclass AND attnum > 0 AND NOT attisdropped
               AND attname NOT IN ('CreateUser', 'CreateDate')) a;
    EXECUTE format('CREATE FUNCTION %I(%s) RETURNS integer LANGUAGE sql AS '
        '$$ WITH u AS (UPDATE %s SET %s WHERE "ID" = $%s RETURNING 1) SELECT count(*)::integer FROM u $$',
        t || '_Update', args, q, sets, id_arg);

    EXECUTE format('CREATE FUNCTION %I("ID" bigint, "EditUser" bigint, "EditDate" timestamp) RETURNS integer LANGUAGE sql AS '
        '$$ WITH u AS (UPDATE %s SET "Archived" = true, "EditUser" = $2, "EditDate" = $3 WHERE "ID" = $1 RETURNING 1) '
        'SELECT count(*)::integer FROM u $$', t || '_Remove', q);
    EXECUTE format('CREATE FUNCTION %I("ID" bigint DEFAULT NULL) RETURNS integer LANGUAGE sql AS '
        '$$ WITH d AS (DELETE FROM %s WHERE $1 IS NULL OR "ID" = $1 RETURNING 1) SELECT count(*)::integer FROM d $$',
        t || '_Delete', q);
END
$f$;

-- The function name that stands for a procedure name longer than PostgreSQL's 63-byte identifiers
-- (stubs/SqlServer/README.md): its first 54 characters, '_' and 8 hex digits of its MD5.
CREATE OR REPLACE FUNCTION proc_name(name text) RETURNS text LANGUAGE sql IMMUTABLE AS
$$ SELECT CASE WHEN octet_length(name) > 63 THEN left(name, 54) || '_' || left(md5(name), 8) ELSE name END $$;

-- create_procedure('<procedure>', '(<arguments>) RETURNS ...') creates the function of a procedure under
-- proc_name('<procedure>'), so a long name can be written out where the function is defined.
CREATE FUNCTION create_procedure(p text, definition text) RETURNS void LANGUAGE plpgsql AS $f$
BEGIN
    EXECUTE format('CREATE FUNCTION %I%s', proc_name(p), definition);
END
$f$;
