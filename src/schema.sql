-- Tables that the program's own data classes read and write (PriceCalculator2 for pricing and stock/ledger
-- postings, Bootstrapper and SessionState for users, rights and record locks), in their plainest working form.
-- Run once the database exists (.ci/setup); safe to run again.

-- Units an item is counted in, with how many base units one of them holds (base unit: factor 1).
CREATE TABLE IF NOT EXISTS item_unit (
    item_code text NOT NULL,
    unit_code text NOT NULL,
    factor numeric NOT NULL DEFAULT 1,
    PRIMARY KEY (item_code, unit_code)
);

-- An item's type and its own price mode.
CREATE TABLE IF NOT EXISTS item (
    item_code text PRIMARY KEY,
    item_type text NOT NULL DEFAULT '',
    price_mode text NOT NULL DEFAULT ''
);

-- Unit prices; an empty customer, unit, category or price mode applies to all, and a row applies
-- from its least quantity on.
CREATE TABLE IF NOT EXISTS item_price (
    item_code text NOT NULL,
    customer_code text NOT NULL DEFAULT '',
    unit_code text NOT NULL DEFAULT '',
    category text NOT NULL DEFAULT '',
    price_mode text NOT NULL DEFAULT '',
    min_qty numeric NOT NULL DEFAULT 0,
    price numeric NOT NULL DEFAULT 0,
    min_price numeric NOT NULL DEFAULT 0
);

-- Rates (tax, commission, discount, exchange) set for a code, for one category or for all
-- (empty category); rate_unit '%' or empty is a percentage, another unit a fixed amount.
CREATE TABLE IF NOT EXISTS rate (
    code text NOT NULL,
    category text NOT NULL DEFAULT '',
    rate numeric NOT NULL DEFAULT 0,
    rate_unit text NOT NULL DEFAULT '',
    PRIMARY KEY (code, category)
);

-- Credit limits of customer and supplier accounts.
CREATE TABLE IF NOT EXISTS account_credit (
    account_code text PRIMARY KEY,
    credit_limit numeric NOT NULL DEFAULT 0
);

-- Stock, value and account postings of document lines.
CREATE TABLE IF NOT EXISTS ledger_entry (
    id serial PRIMARY KEY,
    entry_kind text NOT NULL,
    document_no text,
    line_key text,
    entry_date timestamp NOT NULL DEFAULT LOCALTIMESTAMP,
    account_code text,
    item_code text,
    warehouse text,
    unit_code text,
    quantity numeric NOT NULL DEFAULT 0,
    price numeric NOT NULL DEFAULT 0,
    amount numeric NOT NULL DEFAULT 0,
    detail text
);

-- Users, their groups and their rights (Bootstrapper). A user with no right row has no access.
CREATE TABLE IF NOT EXISTS SysUserGroup (
    GroupName text PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS SysUser (
    UserCode text PRIMARY KEY,
    Password text NOT NULL DEFAULT '',
    UserGroup text NOT NULL DEFAULT '',
    Locked boolean NOT NULL DEFAULT false,
    Status text NOT NULL DEFAULT ''
);

-- AccessLevel holds Bootstrapper.AccessLevel's number.
CREATE TABLE IF NOT EXISTS SysUserRight (
    UserCode text NOT NULL,
    FormKey text NOT NULL,
    AccessLevel integer NOT NULL,
    PRIMARY KEY (UserCode, FormKey, AccessLevel)
);

-- Records held by a user while editing (SessionState), and imports that failed.
CREATE TABLE IF NOT EXISTS SessionLock (
    DocType text NOT NULL,
    DocNumber text NOT NULL,
    UserCode text NOT NULL,
    LockedAt timestamp NOT NULL
);

CREATE TABLE IF NOT EXISTS ImportFailure (
    RecordId text NOT NULL,
    ResultCode integer NOT NULL,
    Message text,
    FailedAt timestamp NOT NULL
);

-- The program's stored settings in one row: SettingsStore reads its columns by name, RecordEditorForm5 writes the
-- server fields and the logo. SMBo is the month that the monthly profit and loss (PeriodReportForm4) runs for.
CREATE TABLE IF NOT EXISTS tbServerLog (
    id_p integer PRIMARY KEY,
    s5_company text,
    s5_description text,
    s5_address text,
    s5_website text,
    s5_softname text,
    s5_host text,
    s5_port text,
    s5_database text,
    s5_pgsql_user text,
    s5_agent_port text,
    logo bytea,
    SMBo integer NOT NULL DEFAULT 1
);

INSERT INTO tbServerLog (id_p) VALUES (1) ON CONFLICT DO NOTHING;
