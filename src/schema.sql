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

-- AccessLevel holds Bootstrapper.AccessLevel's number for a form right; a function right has none (null).
CREATE TABLE IF NOT EXISTS SysUserRight (
    UserCode text NOT NULL,
    FormKey text NOT NULL,
    AccessLevel integer,
    UNIQUE (UserCode, FormKey, AccessLevel)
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

-- Lookup Report Form and Record List Form 4.
-- Tag records that Lookup Report Form lists, all or those of the code chosen (reacefid).
CREATE TABLE IF NOT EXISTS eks_tag (
    reacefid text NOT NULL
);

-- The categories Record List Form 4 lists (CategenId 1) and edits: t1 the name, d the description; c, the code the
-- window finds a stored row by, follows the name.
CREATE TABLE IF NOT EXISTS Cate2s (
    c text GENERATED ALWAYS AS (t1) STORED,
    t1 text,
    d text,
    CategenId integer NOT NULL DEFAULT 1
);

-- The tables that Upload Progress Form lists (src/UploadProgressForm.cs, LoadPrimaryData and
-- LoadSecondaryData): the tables (m_meja) with their area (m_area) and the area's group (m_areac). Each row's aktif
-- tells whether it has been uploaded ('YA'), waits for upload ('TIDAK') or failed (any other value); gambar is its
-- picture.
CREATE TABLE IF NOT EXISTS m_areac (
    kode text PRIMARY KEY,
    nama text
);

CREATE TABLE IF NOT EXISTS m_area (
    kode text PRIMARY KEY,
    kode_areac text,
    queu text,
    meja_kode text,
    meja_nama text,
    nama text,
    keterangan text,
    aktif text,
    tanggal timestamp,
    gambar bytea,
    stsrv text,
    printer1_nama text,
    printer2_nama text,
    printer3_nama text
);

CREATE TABLE IF NOT EXISTS m_meja (
    kode text PRIMARY KEY,
    kode_area text,
    keterangan text,
    gambar bytea,
    aktif text,
    tanggal timestamp
);

-- The schema patcher's version (SchemaPatcher, run through PostgresAccess on the database that
-- DatabaseInstallForm restores into).

-- SchemaPatcher.GetVersiUpdate: select * from tbl_versiDB, reading VERSI and UPDATE;
-- SchemaPatcher.UpdateVersi: update tbl_versiDB set versi = N, [update] = ...
-- The program's database is built whole from src/schema.sql, not by the numbered UpdateTo_N steps (SQLite-dialect
-- scripts: autoincrement, rowid, datetime('now')), so its stored version is the patcher's latest (latestVersion 188):
-- no step is pending.
create table if not exists tbl_versidb (versi integer not null, "update" timestamp);
insert into tbl_versidb (versi, "update") select 188, now() where not exists (select 1 from tbl_versidb);

-- The data layer, the user and rights windows and the stored settings.
-- User Management Form: the rights rows of SysUserRight, with the user's group from SysUser. The window deletes a
-- user's rows here by user_name, which deletes them from SysUserRight. A right's form is named by its key alone.
CREATE OR REPLACE VIEW s_role_access_a AS
SELECT r.UserCode AS user_name,
       (SELECT u.UserGroup FROM SysUser u WHERE u.UserCode = r.UserCode) AS role_name,
       r.FormKey AS form_id,
       r.FormKey AS form_name,
       r.AccessLevel AS access_level
FROM SysUserRight r;

-- The rows of s_role_access_a under the names the window reads, one per user and form. The window passes 0, and
-- nothing passes another value.
CREATE OR REPLACE FUNCTION s_role_access_list(integer)
RETURNS TABLE ("UserName" text, "RoleName" text, "FormID" text, "FormName" text)
LANGUAGE sql STABLE AS $$
    SELECT DISTINCT user_name, role_name, form_id, form_name FROM s_role_access_a ORDER BY 1, 3
$$;

-- Connection Setup Form: the machine's port and port type, stored in the settings row that SettingsStore reads
-- (GetSetting("MachinePort"), GetSetting("MachinePortType")).
ALTER TABLE tbServerLog ADD COLUMN IF NOT EXISTS MachinePort text;
ALTER TABLE tbServerLog ADD COLUMN IF NOT EXISTS MachinePortType text;

CREATE SCHEMA IF NOT EXISTS pos;

-- p_code is the port, p_description the port type; p_method is the caller's mode ('U'), and the one settings row
-- is written either way.
CREATE OR REPLACE FUNCTION pos.brk_u_sys_value_insert(p_method text, p_code text, p_description text)
RETURNS void
LANGUAGE sql AS $$
    UPDATE tbServerLog SET MachinePort = p_code, MachinePortType = p_description
$$;

-- XmlRecordGateway: a user's online flag, set at log in and log out.
ALTER TABLE SysUser ADD COLUMN IF NOT EXISTS IsOnline boolean NOT NULL DEFAULT false;

-- TransactionRepository: the users' list reads SysUser under these names; SysUser holds no level of its own.
CREATE OR REPLACE VIEW Users AS
SELECT UserCode AS Username, Password AS PasswordCode, NULL::integer AS AccessLevel
FROM SysUser;

-- TransactionRepository: banks, IFS codes, categories, cards, credit notes and the limits.
CREATE TABLE IF NOT EXISTS BankBranchLookUp (
    BankName text,
    BranchName text,
    IfsCode numeric,
    PosIfsCode numeric,
    HOIfsCode numeric,
    UsrIfcs numeric
);

CREATE TABLE IF NOT EXISTS IfsLookUp (
    IfsCode text,
    UserIFSCode numeric
);

CREATE TABLE IF NOT EXISTS ItemCategory (
    CategoryCode text,
    CategoryName text,
    IsCatalog boolean,
    CreatedDate timestamp DEFAULT LOCALTIMESTAMP,
    LastUpdate timestamp
);

CREATE TABLE IF NOT EXISTS MasterCard_Personalize (
    CardNumber numeric,
    TransactionNumber numeric,
    Status integer,
    PointAwarded integer,
    ExpStatus integer
);

CREATE TABLE IF NOT EXISTS VisaCard_Personalize (
    CardNumber numeric,
    TransactionNumber numeric,
    Status integer
);

CREATE TABLE IF NOT EXISTS UploadCardMembership (
    CardNo numeric,
    TransactionNumber numeric,
    CardType text,
    IsActive integer,
    OTPS_Film text,
    OPTS_Status integer,
    DebitCash numeric,
    DC_Started integer,
    DebitCard numeric,
    DCC_Started integer,
    Cl_Status text,
    CardFee numeric,
    CardFee_Status integer,
    ErrCode text,
    ErrDesc text
);

CREATE TABLE IF NOT EXISTS GlobalTrade_CreditNote (
    CreditNoteCN text,
    CreatedDate timestamp DEFAULT LOCALTIMESTAMP
);

CREATE TABLE IF NOT EXISTS Settings_Itmes_Limit (
    RowIndex text,
    MaximumItems numeric,
    CreditBalance numeric,
    MaximumCustomerOrder numeric,
    MaximumSalesOrder numeric,
    MaximumCustomerPickup numeric,
    MaximumInvoice numeric,
    InvDate date,
    Terminal text
);

CREATE TABLE IF NOT EXISTS Invoice (
    InvDate date,
    Credit integer,
    CreditAmt1 numeric,
    CreditAmt2 numeric,
    CreditAmt3 numeric,
    HCreditAmt4 numeric,
    UCreditAmt4 numeric
);

CREATE TABLE IF NOT EXISTS OrderMaster (
    OrderDate date,
    CustomerOrder integer
);

CREATE TABLE IF NOT EXISTS LandaviaGL_Password (
    Password text
);

-- XmlRecordGateway: products and their groups, members and the uploaded flag of sales.
CREATE TABLE IF NOT EXISTS Prdt (
    Prdtcode text PRIMARY KEY,
    Descrip text,
    MyDesk text,
    FacRate numeric,
    VchType text
);

CREATE TABLE IF NOT EXISTS Prdt_M (
    Code text,
    Ccode text,
    MyGroup text
);

CREATE TABLE IF NOT EXISTS Member (
    MemberCode text PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS PosSale (
    Ccode text PRIMARY KEY,
    Uploaded boolean NOT NULL DEFAULT false
);

-- DbConnectionHelper: the servers listed by name (the first column).
CREATE TABLE IF NOT EXISTS net_serv (
    ipxpos text
);

-- DetailDataLoader: the PEP rows, the bills and the bills' PEP links.
CREATE TABLE IF NOT EXISTS PEP (
    PEPID integer PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS RESTTAB (
    BILLNO text,
    DEPOSITNO text,
    TIMEBILLPRINT timestamp,
    NOTES text,
    ADVANCEPAY numeric,
    ADVANCEPAYCASH numeric,
    REMAINING numeric,
    SALEID text,
    PEPID integer,
    ISCLICK boolean,
    OPENTIME timestamp,
    CLOSEDTIME timestamp,
    EXTRAADVANCEPAY numeric,
    COMPLETED boolean
);

CREATE TABLE IF NOT EXISTS PEPDOWN (
    PEPDOWNID integer,
    BILLNO text
);
ALTER TABLE PEPDOWN ADD COLUMN IF NOT EXISTS PEPDOWNID integer;
ALTER TABLE PEPDOWN ADD COLUMN IF NOT EXISTS BILLNO text;

-- DataSetLoader: the service rows joined to the items by RN.
CREATE TABLE IF NOT EXISTS SO_PD_SV (
    RNSV text
);

-- Record List Form 9, Search Form 2, Record List Form 12, the monthly posting and closing, Tree Browser Form,
-- Period Settings Form, Report Form 20 and Record Editor Form 4.
-- RecordListForm9: package tags. The grid keeps the row's stored code in recid (an edit of the code and of the
-- description is matched on it, and an empty recid marks a new row), so recid is the code as stored.
CREATE TABLE IF NOT EXISTS pos_pkg_tag (
    tag_code text PRIMARY KEY,
    tag_desc text,
    recid text GENERATED ALWAYS AS (tag_code) STORED
);

-- SearchForm2: sales with their employee, table and the two businesses (region and outlet) they belong to.
CREATE TABLE IF NOT EXISTS ptk_karyawan (
    idkaryawan text PRIMARY KEY,
    nmkaryawan text
);

CREATE TABLE IF NOT EXISTS ptk_meja (
    idmeja text PRIMARY KEY,
    nmmeja text
);

CREATE TABLE IF NOT EXISTS sys_bisnis (
    idbisnis text PRIMARY KEY,
    nmbisnis text
);

CREATE TABLE IF NOT EXISTS ptk_jual (
    idjual text PRIMARY KEY,
    tgljual timestamp NOT NULL DEFAULT LOCALTIMESTAMP,
    karyawanid text,
    mejaid text,
    regional text,
    resto text,
    nilcash numeric NOT NULL DEFAULT 0,
    nilkredit numeric NOT NULL DEFAULT 0,
    flaglunas boolean NOT NULL DEFAULT false
);

-- A string simplified for matching: lower case, with only its letters and digits kept.
CREATE OR REPLACE FUNCTION foo_simplifystr(s text) RETURNS text
    LANGUAGE sql IMMUTABLE AS $$ SELECT lower(regexp_replace(s, '[^[:alnum:]]', '', 'g')) $$;

-- RecordListForm12: the code (COL_001) that its delete matches and the column (COL_021) its list is ordered by.
CREATE TABLE IF NOT EXISTS fuo_001 (
    COL_001 text PRIMARY KEY,
    COL_021 text
);

-- AmountCache (Monthly Posting Form, Month End Close Form): sales lines, totalled per media code from a date on.
CREATE TABLE IF NOT EXISTS Sales (
    MediaCd text,
    Qty numeric NOT NULL DEFAULT 0,
    Amount numeric NOT NULL DEFAULT 0,
    TransactionDate timestamp NOT NULL DEFAULT LOCALTIMESTAMP
);

-- MonthEndCloseForm: the operating-expense values per code, for one staff record or for those implemented.
CREATE TABLE IF NOT EXISTS addonscgerconslaborales (
    Codigo text,
    Valor numeric NOT NULL DEFAULT 0,
    IdPersonal text,
    Implementado text
);

-- TreeBrowserForm: the lists its tabs edit through CodeEditForm (buttons and their groups, payment types,
-- voucher types), each entry under a parent, with its position, description and type.
CREATE TABLE IF NOT EXISTS button (
    id serial PRIMARY KEY,
    parent_id text,
    display_position integer NOT NULL DEFAULT 0,
    description text,
    type text
);

CREATE TABLE IF NOT EXISTS payment_type (
    id serial PRIMARY KEY,
    parent_id text,
    display_position integer NOT NULL DEFAULT 0,
    description text,
    type text
);

CREATE TABLE IF NOT EXISTS voucher (
    id serial PRIMARY KEY,
    parent_id text,
    display_position integer NOT NULL DEFAULT 0,
    description text,
    type text
);

-- PeriodSettingsForm: the invoice period it saves (one row; its updates name no key).
CREATE TABLE IF NOT EXISTS LogInInfo (
    FacInv_Day integer,
    FacInv_YearMonth integer,
    FacInv_YearMonthQ integer,
    yMonth integer,
    year integer
);

INSERT INTO LogInInfo (FacInv_Day) SELECT NULL WHERE NOT EXISTS (SELECT 1 FROM LogInInfo);

-- ReportForm20: stock movements (IN and RETURN_IN add, OUT takes away) by warehouse, item and partner.
CREATE TABLE IF NOT EXISTS mutasi_stok (
    tanggal timestamp NOT NULL DEFAULT LOCALTIMESTAMP,
    no_bukti text,
    tipe text,
    kode_gudang text,
    kode_barang text,
    barcode text,
    kode_induk text,
    kode_alias text,
    kategori_id text,
    kode_cari text,
    qty numeric NOT NULL DEFAULT 0
);

-- RecordEditorForm4: stock type names; the grid keeps the stored name in ID (edits and deletes are matched on it).
CREATE TABLE IF NOT EXISTS StockTypeInfo (
    Name text PRIMARY KEY,
    Seq integer,
    ID text GENERATED ALWAYS AS (Name) STORED
);

-- The tables that the plain SQL of PeriodPlanForm, PeriodReportForm4, ReportForm32,
-- ReportForm47, JournalEntryForm, MonthlyReportForm4, calveRen.ReportForm8, ReportDataLoader3 and
-- ReportDataLoader4 names, in their plainest working form.

-- PeriodPlanForm: the promo categories (combo of promo days; kode_kategori, nama_kategori, the active value and
-- whether the category is chosen by class; hari_promo set by SavePromoDays).
CREATE TABLE IF NOT EXISTS kategori_pilihan_help (
    idx serial PRIMARY KEY,
    kode_kategori text,
    nama_kategori text,
    is_active numeric NOT NULL DEFAULT 0,
    is_by_kelas boolean NOT NULL DEFAULT false,
    hari_promo numeric NOT NULL DEFAULT 0
);

-- PeriodPlanForm: the help menu rows listed in the category grid (Deskripsi, ID, kode_kategori, aktif), the promo
-- rows SavePromoDays adds (kode_kategori, tgl_promo, is_active), and the file and period values SaveSettings writes.
-- hari_promo holds a category code of the promo-day combo, or 0.
CREATE TABLE IF NOT EXISTS help_menu (
    ID serial PRIMARY KEY,
    Deskripsi text,
    kode_kategori text,
    aktif boolean NOT NULL DEFAULT true,
    tgl_promo date,
    is_active numeric NOT NULL DEFAULT 0,
    hari_promo text,
    file_daftar text,
    file_form_skl text,
    file_welcome text,
    file_info_maintenance text,
    file_info_tagihan text,
    tahun_skr integer,
    bulan_skr integer,
    bulan_pilih integer,
    tahun_pilih integer,
    for_sesi integer,
    NIL_SERVER_LOC integer,
    md_bagian text,
    is_distribusi text
);

-- The window writes its rows as dbo.help_menu and reads them as help_menu: the same rows under both names.
CREATE SCHEMA IF NOT EXISTS dbo;
CREATE OR REPLACE VIEW dbo.help_menu AS SELECT * FROM public.help_menu;

-- PeriodReportForm4: the monthly profit and loss periods (one row per month processed).
CREATE TABLE IF NOT EXISTS MLapProfitLoss (
    PeriodeTgl timestamp NOT NULL
);

-- ReportForm32: the products listed (active ones, in PID order) and the parcels deleted with them.
CREATE TABLE IF NOT EXISTS X_Item (
    PID serial,
    P_ID text PRIMARY KEY,
    P_Name text,
    TName text,
    PCost numeric NOT NULL DEFAULT 0,
    Unit text,
    Price numeric NOT NULL DEFAULT 0,
    Stock numeric NOT NULL DEFAULT 0,
    SavePrice numeric NOT NULL DEFAULT 0,
    PDis numeric NOT NULL DEFAULT 0,
    PStockRec numeric NOT NULL DEFAULT 0,
    PicPath text,
    PActive boolean NOT NULL DEFAULT true
);

CREATE TABLE IF NOT EXISTS B_Parcel (
    P_ID text,
    PProductCode text
);

-- ReportForm47: the panel options listed.
CREATE TABLE IF NOT EXISTS xpos (
    size_desc text,
    premix_id text,
    premix_pack_id text,
    panel_type text
);

-- JournalEntryForm: the opening-balance vouchers (debit, credit and general amounts, attribute PZATTR, the balance
-- flag and date the save sets) and the subjects they are joined to by KMBM.
CREATE TABLE IF NOT EXISTS initvoucher (
    KMBM text,
    PZZY text,
    ZTBM text,
    JFJE numeric NOT NULL DEFAULT 0,
    DFJE numeric NOT NULL DEFAULT 0,
    GTJE numeric NOT NULL DEFAULT 0,
    PZATTR text,
    yeark text,
    XJBZ text,
    XMBM text,
    YESL boolean NOT NULL DEFAULT false,
    YEFX boolean NOT NULL DEFAULT false,
    YEDATE timestamp
);

CREATE TABLE IF NOT EXISTS initdetail (
    KMBM text,
    KMMC text,
    YEFX text,
    XJBZ text,
    XMBM text
);

-- MonthlyReportForm4: the rows that insert_data_keuangan_pengeluaran (not held here) leaves for the report.
CREATE TABLE IF NOT EXISTS tmp_data_keuangan_pengeluaran (
    file_date timestamp,
    pvo_number text
);

-- calveRen.ReportForm8: the sales report rows per employee, the employees and their branches.
CREATE TABLE IF NOT EXISTS ST_SALE_REPORT (
    SALE_DT timestamp,
    SALE_EMP_CD text,
    TOT_CST_Q numeric NOT NULL DEFAULT 0,
    TOT_SALE_AMT numeric NOT NULL DEFAULT 0,
    C_AMT numeric NOT NULL DEFAULT 0,
    CAED_ALW_AMT numeric NOT NULL DEFAULT 0,
    RWD_USE_AMT numeric NOT NULL DEFAULT 0,
    COUPON_USE_AMT numeric NOT NULL DEFAULT 0,
    DC_AMT numeric NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS ST_EMP_INFO (
    EMP_CD text PRIMARY KEY,
    EMP_NM text
);

CREATE TABLE IF NOT EXISTS ST_BRANCH_EMP_INFO (
    BIZ_NO text,
    EMP_CD text
);

-- ReportDataLoader3: an invoice's item lines and their print rows, joined by kpspmxbh.
CREATE TABLE IF NOT EXISTS dt_kpspmx (
    fpzlmxbh text,
    kpspmxbh text
);
ALTER TABLE dt_kpspmx ADD COLUMN IF NOT EXISTS fpzlmxbh text;
ALTER TABLE dt_kpspmx ADD COLUMN IF NOT EXISTS kpspmxbh text;

CREATE TABLE IF NOT EXISTS dt_fpkplsb (
    fpzlmxbh text,
    kpspmxbh text
);
ALTER TABLE dt_fpkplsb ADD COLUMN IF NOT EXISTS fpzlmxbh text;
ALTER TABLE dt_fpkplsb ADD COLUMN IF NOT EXISTS kpspmxbh text;

-- ReportDataLoader4: a bill's PEP downloads and their detail lines.
CREATE TABLE IF NOT EXISTS PEPDOWN (
    PEPDOWNID integer,
    BILLNO text
);
ALTER TABLE PEPDOWN ADD COLUMN IF NOT EXISTS PEPDOWNID integer;
ALTER TABLE PEPDOWN ADD COLUMN IF NOT EXISTS BILLNO text;

CREATE TABLE IF NOT EXISTS PEPDOWNDETAIL (
    PEPDOWNID integer
);
ALTER TABLE PEPDOWNDETAIL ADD COLUMN IF NOT EXISTS PEPDOWNID integer;

-- The other windows and classes whose plain SQL names tables: the sales invoice, the importer, the batch
-- reports, purchase documents and the rest.
-- Bills of materials and sales invoice lines (InvoiceEditForm, src/InvoiceEditForm.TotalsAndPosting.cs): the finished
-- good's raw materials are read from kbk.m_itemsbom; the invoice lines are written to invoice_details and read back
-- from kbk.invoice_details to reverse them, so invoice_details is that same table.
CREATE SCHEMA IF NOT EXISTS kbk;

CREATE TABLE IF NOT EXISTS kbk.m_itemsbom (
    itemsbom_finish_goods_id text NOT NULL,
    itemsbom_raw_items_id text NOT NULL,
    itemsbom_quantity numeric NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS kbk.invoice_details (
    invoice_details_number text,
    people_type_id text,
    invoice_details_item_id text,
    invoice_details_qty numeric NOT NULL DEFAULT 0
);

CREATE OR REPLACE VIEW invoice_details AS SELECT * FROM kbk.invoice_details;

-- Records flagged for sync (RecordImporter.GetIDs: aid where sync = 'True' and isdeleted = 'False').
CREATE TABLE IF NOT EXISTS tblarcs (
    aid text PRIMARY KEY,
    sync boolean NOT NULL DEFAULT false,
    isdeleted boolean NOT NULL DEFAULT false
);

-- Document numbers and their kinds (ReportBatchRunner.LoadAll: jh of xtjh whose xtgwfd row has lx = '0').
CREATE TABLE IF NOT EXISTS xtjh (
    jh text PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS xtgwfd (
    jh text NOT NULL,
    lx text NOT NULL DEFAULT ''
);

-- Report list of RecordPickerForm4 (rpt_sys_rpt.*, rows picked by rpt_code).
CREATE TABLE IF NOT EXISTS rpt_sys_rpt (
    rpt_code text PRIMARY KEY
);

-- Purchase orders (ItemPriceForm.LoadRecord: the row of PO with Baru = 0 and the order's Kode, and the columns it
-- shows).
CREATE TABLE IF NOT EXISTS PO (
    Kode text PRIMARY KEY,
    Baru integer NOT NULL DEFAULT 0,
    Notes text,
    KodeDokter text,
    Batal text,
    Supplier text,
    Tipe text,
    KodeDept text,
    TanggalTempo text,
    USD integer NOT NULL DEFAULT 0,
    UsePPN integer NOT NULL DEFAULT 0,
    UsePPHPsl22 integer NOT NULL DEFAULT 0,
    Supervisor text,
    Mengetahui text,
    Notes2 text,
    JenisPelanggan text,
    CashbackPO boolean NOT NULL DEFAULT false,
    Province text,
    Country text,
    SalesUWalk text,
    Other text,
    SalesUField text,
    Dst1 text,
    Dst2 text,
    Dst3 text,
    CashBackPersen numeric NOT NULL DEFAULT 0,
    SalesmanKode text,
    PPNPersen numeric NOT NULL DEFAULT 0,
    Gambar bytea,
    GrandTotal numeric NOT NULL DEFAULT 0
);

-- Purchase orders and purchases with their lines (DocumentBrowserForm: the list shows OrderNbr, PurchaseStatus,
-- the date and Remark; Active is set on the header; headers and lines are deleted by OrderNbr).
CREATE TABLE IF NOT EXISTS PurchaseOrder (
    OrderNbr text PRIMARY KEY,
    PurchaseOrderDate timestamp,
    PurchaseStatus text,
    Remark text,
    Active boolean NOT NULL DEFAULT true
);

CREATE TABLE IF NOT EXISTS PurchaseOrderDt (
    OrderNbr text NOT NULL
);

CREATE TABLE IF NOT EXISTS Purchase (
    OrderNbr text PRIMARY KEY,
    PurchaseDate timestamp,
    PurchaseStatus text,
    Remark text,
    Active boolean NOT NULL DEFAULT true
);

CREATE TABLE IF NOT EXISTS PurchaseDt (
    OrderNbr text NOT NULL
);

-- Product models (ProductCodeEditForm: read by modelID, inserted and updated with modelID, modelName, modelType).
CREATE TABLE IF NOT EXISTS pos_model (
    modelID text PRIMARY KEY,
    modelName text,
    modelType text
);

-- Stock count adjustments (ImportForm3: one row per counted product whose stock differs).
CREATE TABLE IF NOT EXISTS MOVIMIENTOMAESTRO (
    MM_NUMERO text PRIMARY KEY,
    MM_FECHA text,
    MM_HORA text,
    NOMBRE text,
    INVENTARIOORIGINAL numeric NOT NULL DEFAULT 0,
    INVENTARIOTOTOMADO numeric NOT NULL DEFAULT 0,
    DIFERENCIA numeric NOT NULL DEFAULT 0,
    COSTO numeric NOT NULL DEFAULT 0,
    COSTOTOTAL numeric NOT NULL DEFAULT 0,
    ALMACEN text,
    LOCALUID text,
    CONCEPTO integer NOT NULL DEFAULT 0,
    FECHAENVIO timestamp
);

-- The customer records of RecordEditForm: the table is named in plain text, every column only by hidden strings.
CREATE TABLE IF NOT EXISTS bravaDor_BM39 ();
