-- Tables read and written by PriceCalculator2 (pricing and stock/ledger postings), in their
-- plainest working form. Run once the database exists (.ci/setup); safe to run again.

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
