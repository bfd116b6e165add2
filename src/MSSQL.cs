/*
 * Wraps SQL Server access through Microsoft.Data.SqlClient for a WinForms application. It chooses
 * connection strings from application settings and upgrades the schema by creating missing tables
 * from script files and adding columns. It runs scripts split on GO separators, and its query
 * helpers return a DataTable, a DataRow, a scalar, an id or a success flag. Many static helpers
 * open a short-lived connection from GetConnectionString for each call, while overloads taking a
 * SqlCommand run on the caller's connection and transaction. Failures are mostly shown in a
 * MessageBox and become false, null, -1 or an empty table, though some paths let exceptions reach
 * the caller.
 */
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Management;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BrareVex
{
    internal class MSSQL
    {
        /// <summary>
        /// Id returned by the last Insert call on this instance. It is set to -1 after a
        /// SqlException and is not reset between calls, so an Insert whose text lacks "insert"
        /// returns the previous value (0 on a fresh instance).
        /// </summary>
        private long insert_id;
        /// <summary>
        /// Connection built without a connection string. Its only readers are Select(cmd, sql) and
        /// DML(cmd, sql), which assign it to a command that has no connection.
        /// </summary>
        SqlConnection conn = new SqlConnection();
        /// <summary>
        /// Shared command with no connection of its own. DDL sets its text and returns it, and
        /// REM_DML fills a table from it, so a connection a caller sets on the command returned by
        /// DDL is also the one REM_DML runs on.
        /// </summary>
        SqlCommand command = new SqlCommand();

        public MSSQL() { }

        public MSSQL(string connectionString) { }

        /// <summary>
        /// Brackets an identifier for T-SQL and doubles any closing bracket so the name cannot end
        /// the brackets early: "a]b" becomes "[a]]b]", and null becomes "[]".
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Doubles single quotes for use inside a T-SQL string literal, so O'Neil becomes O''Neil.
        /// It adds no surrounding quotes, so callers write those around the result.
        /// </summary>
        private static string QuoteValue(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Uses the same separators and options as GetCommands, so the count matches the length of
        /// the array GetCommands returns for the same text.
        /// </summary>
        public static int CountCommands(string sql_script)
        {
            return sql_script.Split(["GO\r\n", "GO ", "GO\t", "GO\n", "GO\r"], StringSplitOptions.RemoveEmptyEntries).Length;
        }

        /// <summary>
        /// Splits a script into batches at an uppercase GO followed by a line break, space or tab,
        /// and drops empty pieces. For example, "create table t (x int)\r\nGO\r\ninsert t values
        /// (1)\r\nGO\r\n" yields two batches, and the trailing GO leaves no empty entry. Matching
        /// is case-sensitive, so a lowercase "go" stays inside its batch. A GO at the very end of
        /// the text with nothing after it also stays in the last batch.
        /// </summary>
        public static string[] GetCommands(string sql_script)
        {
            return sql_script.Split(["GO\r\n", "GO ", "GO\t", "GO\n", "GO\r"], StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Reports whether a connection string can actually open a connection. It returns true only
        /// when Open succeeds and false for any exception, including a malformed string or an
        /// unreachable server. The using block disposes the test connection either way.
        /// </summary>
        public static bool TestConnectionString(string connectionString)
        {
            try
            {
                using (SqlConnection c = new SqlConnection(connectionString))
                {
                    c.Open();
                    return c.State == ConnectionState.Open;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Brings an existing database up to the multi-store schema, and can be run repeatedly
        /// because each step first checks the catalog and acts only when a table or column is
        /// missing. Tables are created first from dbo.&lt;name&gt;.Table.sql scripts through
        /// ExecuteQueryFromFile, so tables such as item_sales_order and item_sku_master exist
        /// before later steps add store_id to them. Every check and change opens its own
        /// connection, and the steps share no transaction. A failure part-way therefore leaves the
        /// earlier steps applied.
        /// </summary>
        public static void UpdateMultipleStoreDb()
        {
            // TableExists also returns false when its own query fails. In that case the script is
            // still run, and ExecuteQueryFromFile's error handling then applies.
            if (TableExists("sys_dictionary") == false)
            {
                ExecuteQueryFromFile("dbo.sys_dictionary.Table.sql");
            }
            if (TableExists("sys_activity_log") == false)
            {
                ExecuteQueryFromFile("dbo.sys_activity_log.Table.sql");
            }
            if (TableExists("sys_activity_master") == false)
            {
                ExecuteQueryFromFile("dbo.sys_activity_master.Table.sql");
            }
            if (TableExists("store_banner_item") == false)
            {
                ExecuteQueryFromFile("dbo.store_banner_item.Table.sql");
            }
            if (TableExists("store_banner_master") == false)
            {
                ExecuteQueryFromFile("dbo.store_banner_master.Table.sql");
            }
            if (TableExists("store_category") == false)
            {
                ExecuteQueryFromFile("dbo.store_category.Table.sql");
            }
            if (TableExists("store_category_unit") == false)
            {
                ExecuteQueryFromFile("dbo.store_category_unit.Table.sql");
            }
            if (TableExists("store_item") == false)
            {
                ExecuteQueryFromFile("dbo.store_item.Table.sql");
            }
            if (TableExists("store_item_category") == false)
            {
                ExecuteQueryFromFile("dbo.store_item_category.Table.sql");
            }
            if (TableExists("store_item_manufacturer") == false)
            {
                ExecuteQueryFromFile("dbo.store_item_manufacturer.Table.sql");
            }
            if (TableExists("store_item_price") == false)
            {
                ExecuteQueryFromFile("dbo.store_item_price.Table.sql");
            }
            if (TableExists("store_item_section") == false)
            {
                ExecuteQueryFromFile("dbo.store_item_section.Table.sql");
            }
            if (TableExists("store_item_unit") == false)
            {
                ExecuteQueryFromFile("dbo.store_item_unit.Table.sql");
            }
            if (TableExists("store_master") == false)
            {
                ExecuteQueryFromFile("dbo.store_master.Table.sql");
            }
            if (TableExists("store_recommend_items") == false)
            {
                ExecuteQueryFromFile("dbo.store_recommend_items.Table.sql");
            }
            if (TableExists("store_shipping_agency") == false)
            {
                ExecuteQueryFromFile("dbo.store_shipping_agency.Table.sql");
            }
            if (TableExists("store_shipping_charge") == false)
            {
                ExecuteQueryFromFile("dbo.store_shipping_charge.Table.sql");
            }
            if (TableExists("store_shipping_zone") == false)
            {
                ExecuteQueryFromFile("dbo.store_shipping_zone.Table.sql");
            }
            if (TableExists("store_shipping_zone_type") == false)
            {
                ExecuteQueryFromFile("dbo.store_shipping_zone_type.Table.sql");
            }
            if (TableExists("user_store") == false)
            {
                ExecuteQueryFromFile("dbo.user_store.Table.sql");
            }

            //item_sales_order
            if (TableExists("item_sales_order") == false)
            {
                ExecuteQueryFromFile("dbo.item_sales_order.Table.sql");
            }
            if (TableExists("item_sales_order_details") == false)
            {
                ExecuteQueryFromFile("dbo.item_sales_order_details.Table.sql");
            }
            if (TableExists("item_sales_order_status") == false)
            {
                ExecuteQueryFromFile("dbo.item_sales_order_status.Table.sql");
            }
            if (TableExists("item_sales_order_status_master") == false)
            {
                ExecuteQueryFromFile("dbo.item_sales_order_status_master.Table.sql");
            }
            if (TableExists("item_sku_details") == false)
            {
                ExecuteQueryFromFile("dbo.item_sku_details.Table.sql");
            }
            if (TableExists("item_sku_master") == false)
            {
                ExecuteQueryFromFile("dbo.item_sku_master.Table.sql");
            }
            if (TableExists("item_sku_transaction") == false)
            {
                ExecuteQueryFromFile("dbo.item_sku_transaction.Table.sql");
            }
            if (TableExists("process_master") == false)
            {
                ExecuteQueryFromFile("dbo.process_master.Table.sql");
            }

            //restaurant_booking_table_master
            //restaurant_booking_table_order
            //restaurant_order_status_master
            if (TableExists("restaurant_booking_table_master") == false)
            {
                ExecuteQueryFromFile("dbo.restaurant_booking_table_master.Table.sql");
            }
            if (TableExists("restaurant_booking_table_order") == false)
            {
                ExecuteQueryFromFile("dbo.restaurant_booking_table_order.Table.sql");
            }
            if (TableExists("restaurant_order_status_master") == false)
            {
                ExecuteQueryFromFile("dbo.restaurant_order_status_master.Table.sql");
            }

            if (TableExists("restaurant_booking_table_master") == false)
            {
                ExecuteQueryFromFile("dbo.restaurant_booking_table_master.Table.sql");
            }

            if (TableExists("process_master") == false)
            {
                ExecuteQueryFromFile("dbo.process_master.Table.sql");
            }

            //accounting_payment_method
            if (TableExists("accounting_payment_method") == false)
            {
                ExecuteQueryFromFile("dbo.accounting_payment_method.Table.sql");
            }
            // payment_method_id is added without a backfill, so existing journal rows hold NULL in
            // it.
            if (ColumnExists("accounting_sl_journal_master", "payment_method_id") == false)
            {
                AddColumn("accounting_sl_journal_master", "payment_method_id", "int", "");
            }

            //store_id
            if (ColumnExists("accounting_sl_transaction_master", "store_id") == false)
            {
                // The new column has no default or attributes, so existing rows start as NULL. The
                // update right after assigns every existing row to store 1. Because it sits in the
                // same branch, rows are backfilled only once, when the column is first added.
                AddColumn("accounting_sl_transaction_master", "store_id", "int", "");
                ExecuteQuery("update accounting_sl_transaction_master set store_id=1");
            }
            if (ColumnExists("accounting_sl_account_master", "store_id") == false)
            {
                AddColumn("accounting_sl_account_master", "store_id", "int", "");
                ExecuteQuery("update accounting_sl_account_master set store_id=1");
            }
            if (ColumnExists("accounting_sl_asset_center_account_master", "store_id") == false)
            {
                AddColumn("accounting_sl_asset_center_account_master", "store_id", "int", "");
                ExecuteQuery("update accounting_sl_asset_center_account_master set store_id=1");
            }
            if (ColumnExists("accounting_sl_contra_account_master", "store_id") == false)
            {
                AddColumn("accounting_sl_contra_account_master", "store_id", "int", "");
                ExecuteQuery("update accounting_sl_contra_account_master set store_id=1");
            }
            if (ColumnExists("accounting_sl_cost_center_account_master", "store_id") == false)
            {
                AddColumn("accounting_sl_cost_center_account_master", "store_id", "int", "");
                ExecuteQuery("update accounting_sl_cost_center_account_master set store_id=1");
            }
            if (ColumnExists("accounting_sl_investment_center_account_master", "store_id") == false)
            {
                AddColumn("accounting_sl_investment_center_account_master", "store_id", "int", "");
                ExecuteQuery("update accounting_sl_investment_center_account_master set store_id=1");
            }
            if (ColumnExists("accounting_sl_journal_master", "store_id") == false)
            {
                AddColumn("accounting_sl_journal_master", "store_id", "int", "");
                ExecuteQuery("update accounting_sl_journal_master set store_id=1");
            }
            if (ColumnExists("accounting_sl_liability_center_account_master", "store_id") == false)
            {
                AddColumn("accounting_sl_liability_center_account_master", "store_id", "int", "");
                ExecuteQuery("update accounting_sl_liability_center_account_master set store_id=1");
            }
            if (ColumnExists("accounting_sl_revenue_center_account_master", "store_id") == false)
            {
                AddColumn("accounting_sl_revenue_center_account_master", "store_id", "int", "");
                ExecuteQuery("update accounting_sl_revenue_center_account_master set store_id=1");
            }
            if (ColumnExists("accounting_sl_journal_master", "store_id") == false)
            {
                AddColumn("accounting_sl_journal_master", "store_id", "int", "");
                ExecuteQuery("update accounting_sl_journal_master set store_id=1");
            }
            if (ColumnExists("accounting_sl_journal_details", "store_id") == false)
            {
                AddColumn("accounting_sl_journal_details", "store_id", "int", "");
                ExecuteQuery("update accounting_sl_journal_details set store_id=1");
            }

            // The same add-then-backfill pattern continues for tables outside accounting. If a
            // listed table does not exist, ColumnExists returns false, and the ALTER and UPDATE
            // errors are then shown by AddColumn and ExecuteQuery.
            if (ColumnExists("bank_account_master", "store_id") == false)
            {
                AddColumn("bank_account_master", "store_id", "int", "");
                ExecuteQuery("update bank_account_master set store_id=1");
            }
            if (ColumnExists("vendor_master", "store_id") == false)
            {
                AddColumn("vendor_master", "store_id", "int", "");
                ExecuteQuery("update vendor_master set store_id=1");
            }
            if (ColumnExists("shipping_agency_master", "store_id") == false)
            {
                AddColumn("shipping_agency_master", "store_id", "int", "");
                ExecuteQuery("update shipping_agency_master set store_id=1");
            }
            if (ColumnExists("customer_master", "store_id") == false)
            {
                AddColumn("customer_master", "store_id", "int", "");
                ExecuteQuery("update customer_master set store_id=1");
            }
            if (ColumnExists("item_sales_invoice", "store_id") == false)
            {
                AddColumn("item_sales_invoice", "store_id", "int", "");
                ExecuteQuery("update item_sales_invoice set store_id=1");
            }
            if (ColumnExists("item_sales_invoice_details", "store_id") == false)
            {
                AddColumn("item_sales_invoice_details", "store_id", "int", "");
                ExecuteQuery("update item_sales_invoice_details set store_id=1");
            }

            if (ColumnExists("item_sales_order", "store_id") == false)
            {
                AddColumn("item_sales_order", "store_id", "int", "");
                ExecuteQuery("update item_sales_order set store_id=1");
            }
            if (ColumnExists("item_sales_order_details", "store_id") == false)
            {
                AddColumn("item_sales_order_details", "store_id", "int", "");
                ExecuteQuery("update item_sales_order_details set store_id=1");
            }
            if (ColumnExists("item_sales_return", "store_id") == false)
            {
                AddColumn("item_sales_return", "store_id", "int", "");
                ExecuteQuery("update item_sales_return set store_id=1");
            }
            if (ColumnExists("item_sales_return_details", "store_id") == false)
            {
                AddColumn("item_sales_return_details", "store_id", "int", "");
                ExecuteQuery("update item_sales_return_details set store_id=1");
            }
            if (ColumnExists("item_sku_master", "store_id") == false)
            {
                AddColumn("item_sku_master", "store_id", "int", "");
                ExecuteQuery("update item_sku_master set store_id=1");
            }
            if (ColumnExists("item_sku_details", "store_id") == false)
            {
                AddColumn("item_sku_details", "store_id", "int", "");
                ExecuteQuery("update item_sku_details set store_id=1");
            }
            if (ColumnExists("item_sku_transaction", "store_id") == false)
            {
                AddColumn("item_sku_transaction", "store_id", "int", "");
                ExecuteQuery("update item_sku_transaction set store_id=1");
            }
            if (ColumnExists("item_stock_details", "store_id") == false)
            {
                AddColumn("item_stock_details", "store_id", "int", "");
                ExecuteQuery("update item_stock_details set store_id=1");
            }
            if (ColumnExists("item_transaction", "store_id") == false)
            {
                AddColumn("item_transaction", "store_id", "int", "");
                ExecuteQuery("update item_transaction set store_id=1");
            }

            if (ColumnExists("item_transfer_master", "store_id") == false)
            {
                AddColumn("item_transfer_master", "store_id", "int", "");
                ExecuteQuery("update item_transfer_master set store_id=1");
            }
            if (ColumnExists("item_transfer_details", "store_id") == false)
            {
                AddColumn("item_transfer_details", "store_id", "int", "");
                ExecuteQuery("update item_transfer_details set store_id=1");
            }
            if (ColumnExists("item_uom_factor", "store_id") == false)
            {
                AddColumn("item_uom_factor", "store_id", "int", "");
                ExecuteQuery("update item_uom_factor set store_id=1");
            }
        }

        /// <summary>
        /// Runs a script against the settings-selected database, one GO batch at a time on a single
        /// connection, with a command timeout of 999999 seconds. Batches run in order. The first
        /// one that fails shows its message and the rest are skipped, while earlier batches are not
        /// undone. A failure to open the connection instead shows a warning and calls
        /// Application.Exit, which asks the application to close but does not stop this method or
        /// its caller.
        /// </summary>
        public static void ExecuteQuery(string Query)
        {
            using (SqlConnection conn = new SqlConnection(GetConnectionString()))
            {
                try
                {
                    conn.Open();

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        try
                        {
                            cmd.Connection = conn;
                            cmd.CommandTimeout = 999999;
                            // All batches share one connection, so session state set by one batch,
                            // such as a USE or SET statement, carries into the next.
                            foreach (string Command in GetCommands(Query))
                            {
                                cmd.CommandText = Command;
                                cmd.ExecuteNonQuery();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    conn.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Same batch runner as ExecuteQuery(Query), but it takes the connection string from the
        /// caller, so it can target a database other than the one chosen in settings.
        /// </summary>
        public static void ExecuteQuery(string Query, string ConnectionString)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                try
                {
                    conn.Open();

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        try
                        {
                            cmd.Connection = conn;
                            cmd.CommandTimeout = 999999;
                            foreach (string Command in GetCommands(Query))
                            {
                                cmd.CommandText = Command;
                                cmd.ExecuteNonQuery();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    conn.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Application.Exit();
                }
            }
        }

        public static void ExecuteQueryFromFile(string SqlFileName, string subfolder = "")
        {
            using (SqlConnection conn = new SqlConnection(GetConnectionString()))
            {
                try
                {
                    conn.Open();

                    string Q = "";

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        try
                        {
                            cmd.Connection = conn;
                            cmd.CommandTimeout = 999999;

                            string parentdir = (Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory));
                            if (subfolder != "")
                            {
                                // A missing or unreadable file throws inside the inner try, so it
                                // shows as a message without ending the application, unlike a
                                // failed connection.
                                Q = Q + System.IO.File.ReadAllText(parentdir + "/Sql/" + subfolder + "/" + SqlFileName);
                            }
                            else
                            {
                                Q = Q + System.IO.File.ReadAllText(parentdir + "/Sql/" + SqlFileName);
                            }

                            foreach (string Command in GetCommands(Q))
                            {
                                cmd.CommandText = Command;
                                cmd.ExecuteNonQuery();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    conn.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Runs a script file inside a named database on the local SQL Express instance, all
        /// through one connection to master, and can first drop and then create that database. The
        /// drop runs before the create, so passing both flags rebuilds an empty database before the
        /// script runs. Passing neither requires the database to exist already.
        /// </summary>
        public static void ExecuteQueryFromFile(string DatabaseName, string SqlFileName, bool CreateDatabase, bool DropDatabase)
        {
            using (SqlConnection conn = new SqlConnection(GetMasterConnectionString()))
            {
                try
                {
                    conn.Open();

                    string Q = "";

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        try
                        {
                            cmd.Connection = conn;
                            cmd.CommandTimeout = 999999;

                            if (DropDatabase)
                            {
                                // Both statements check sys.databases by name, so dropping an
                                // absent database or creating an existing one is skipped instead
                                // of raising an error. The name goes in as an escaped literal for
                                // the check and as a bracketed identifier for the DDL.
                                Q = "IF EXISTS(select * from sys.databases where name='" + QuoteValue(DatabaseName) + "')\n";
                                Q = Q + "DROP DATABASE " + QuoteName(DatabaseName) + "\n";
                                cmd.CommandText = Q;
                                cmd.ExecuteNonQuery();
                            }

                            if (CreateDatabase)
                            {
                                Q = "IF NOT EXISTS(select * from sys.databases where name='" + QuoteValue(DatabaseName) + "')\n";
                                Q = Q + "CREATE DATABASE " + QuoteName(DatabaseName) + "\n";
                                cmd.CommandText = Q;
                                cmd.ExecuteNonQuery();
                            }

                            // The USE is prepended to the script text rather than sent alone, so
                            // it ends up in the first batch. USE changes the connection's current
                            // database for the rest of the session, so every later batch also runs
                            // in the target database.
                            Q = "USE " + QuoteName(DatabaseName) + "\n";

                            string parentdir = (Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory));
                            Q = Q + System.IO.File.ReadAllText(parentdir + "/Sql/" + SqlFileName);

                            foreach (string Command in GetCommands(Q))
                            {
                                cmd.CommandText = Command;
                                cmd.ExecuteNonQuery();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    conn.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Looks up information_schema.tables for a table of that name in any schema the login can
        /// see, passing the name as a parameter. A null name is sent as an empty string, which
        /// matches nothing. Any failure, including a failed connection, is shown as a warning and
        /// reported as false, so callers cannot tell an error from a missing table.
        /// </summary>
        public static bool TableExists(string TableName)
        {
            bool f = false;
            using (SqlConnection conn = new SqlConnection(GetConnectionString()))
            {
                try
                {
                    conn.Open();

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.CommandText = "select count(*) from information_schema.tables where table_name = @table_name";
                        cmd.Parameters.AddWithValue("@table_name", TableName ?? "");

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                // count(*) returns a single int row, so the cast holds and the
                                // loop reads that one row.
                                if ((int)dr[0] > 0)
                                {
                                    f = true;
                                    break;
                                }
                            }
                            dr.Close();
                        }
                    }
                    conn.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            return f;
        }

        /// <summary>
        /// Same check as TableExists, but for a column in a named table. Both names are trimmed, so
        /// " store_id " matches store_id. A null name throws on Trim inside the try and is reported
        /// as a warning with a false result.
        /// </summary>
        public static bool ColumnExists(string TableName, string FieldName)
        {
            bool f = false;
            using (SqlConnection conn = new SqlConnection(GetConnectionString()))
            {
                try
                {
                    conn.Open();

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.CommandText = "select count(*) from information_schema.columns where column_name = @column_name and table_name = @table_name";
                        cmd.Parameters.AddWithValue("@column_name", FieldName.Trim());
                        cmd.Parameters.AddWithValue("@table_name", TableName.Trim());

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                if ((int)dr[0] > 0)
                                {
                                    f = true;
                                    break;
                                }
                            }
                            dr.Close();
                        }
                    }
                    conn.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            return f;
        }

        /// <summary>
        /// Counts the rows of a table that match a raw clause, which the caller writes in full
        /// including its WHERE keyword. For example, RecordExists("customer_master", "where id=5")
        /// runs "select count(*) from customer_master where id=5". An empty Criteria counts the
        /// whole table, so any non-empty table gives true. Errors show a warning and return false.
        /// </summary>
        public static bool RecordExists(string TableName, string Criteria)
        {
            bool f = false;
            using (SqlConnection conn = new SqlConnection(GetConnectionString()))
            {
                try
                {
                    conn.Open();

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.CommandText = "select count(*) from " + TableName + " " + Criteria;

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                if ((int)dr[0] > 0)
                                {
                                    f = true;
                                    break;
                                }
                            }
                            dr.Close();
                        }
                    }
                    conn.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            return f;
        }

        /// <summary>
        /// Runs the same count on the caller's command, so it uses that command's connection and
        /// transaction. It overwrites the command's CommandText but keeps any parameters already on
        /// it, which the clause can refer to.
        /// </summary>
        public static bool RecordExists(SqlCommand cmd, string TableName, string Criteria)
        {
            bool f = false;
            try
            {
                cmd.CommandText = "select count(*) from " + TableName + " " + Criteria;

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        if ((int)dr[0] > 0)
                        {
                            f = true;
                            break;
                        }
                    }
                    dr.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return f;
        }

        /// <summary>
        /// Adds a column built from trimmed parts: AddColumn("vendor_master", "store_id", "int",
        /// "") sends "alter table [vendor_master] add [store_id] int ". Table and column are
        /// wrapped in brackets, while DataType and Attributes are inserted as written. Opening the
        /// connection sits outside the try, so a connection failure throws to the caller. An ALTER
        /// failure, such as a duplicate column, is shown as a warning instead.
        /// </summary>
        public static void AddColumn(string TableName, string ColumnName, string DataType, string Attributes)
        {
            using (SqlConnection conn = new SqlConnection(GetConnectionString()))
            {
                conn.Open();

                using (SqlCommand cmd = new SqlCommand())
                {
                    try
                    {
                        cmd.Connection = conn;
                        cmd.CommandText = "alter table [" + TableName.Trim() + "] add [" + ColumnName.Trim() + "] " + DataType.Trim() + " " + Attributes.Trim();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Drops a column. Unlike AddColumn, every error, including a missing column or a dependent
        /// constraint, propagates to the caller.
        /// </summary>
        public static void DropColumn(string TableName, string ColumnName)
        {
            using (SqlConnection conn = new SqlConnection(GetConnectionString()))
            {
                conn.Open();

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandText = "ALTER TABLE " + TableName + " DROP COLUMN " + ColumnName;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Changes a column with ALTER COLUMN, which replaces the column's definition with what is
        /// given, so nullability must be restated in Attributes to be kept. Errors propagate to the
        /// caller.
        /// </summary>
        public static void ModifyColumn(string TableName, string ColumnName, string DataType, string Attributes)
        {
            using (SqlConnection conn = new SqlConnection(GetConnectionString()))
            {
                conn.Open();

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandText = "alter table [" + TableName + "] ALTER COLUMN [" + ColumnName + "] " + DataType + " " + Attributes;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Renames a column through sp_rename with the COLUMN type. For example,
        /// RenameColumn("item", "qty", "quantity") sends EXEC sp_RENAME 'item.qty' , 'quantity',
        /// 'COLUMN'. The names are trimmed and placed inside quoted literals, and errors propagate.
        /// </summary>
        public static void RenameColumn(string TableName, string OldColumnName, string NewColumnName)
        {
            using (SqlConnection conn = new SqlConnection(GetConnectionString()))
            {
                conn.Open();

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandText = "EXEC sp_RENAME '" + TableName.Trim() + "." + OldColumnName.Trim() + "' , '" + NewColumnName.Trim() + "', 'COLUMN'";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Renames a table through sp_rename with no object type. The new name is given as a bare
        /// name without a schema, and errors propagate.
        /// </summary>
        public static void RenameTable(string OldTableName, string NewTableName)
        {
            using (SqlConnection conn = new SqlConnection(GetConnectionString()))
            {
                conn.Open();

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandText = "EXEC sp_RENAME '" + OldTableName + "' , '" + NewTableName + "'";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Renames an index through sp_rename with the INDEX type, addressing it as table.index.
        /// Errors propagate.
        /// </summary>
        public static void RenameIndex(string TableName, string OldColumnIndex, string NewColumnIndex)
        {
            using (SqlConnection conn = new SqlConnection(GetConnectionString()))
            {
                conn.Open();

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandText = "EXEC sp_RENAME '" + TableName + "." + OldColumnIndex + "' , '" + NewColumnIndex + "', 'INDEX'";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Adds a UNIQUE constraint unless OBJECT_ID finds an object of that name in dbo, so
        /// repeated calls with the same ConstraintName leave the first constraint in place.
        /// ColumnName goes inside the parentheses as written, so it may list several
        /// comma-separated columns.
        /// </summary>
        public static void UniqueColumn(string TableName, string ColumnName, string ConstraintName)
        {
            using (SqlConnection conn = new SqlConnection(GetConnectionString()))
            {
                conn.Open();

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandText = "IF OBJECT_ID('dbo.[" + ConstraintName + "]') IS NULL ALTER TABLE " + TableName + "  ADD CONSTRAINT " + ConstraintName + "  UNIQUE (" + ColumnName + ")";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Creates a filtered unique index whose WHERE clause excludes NULLs, so many rows may hold
        /// NULL while non-null values must be distinct. The statement runs only when OBJECT_ID
        /// returns NULL for the given name under dbo.
        /// </summary>
        public static void UniqueColumnIgnoreNull(string TableName, string ColumnName, string ConstraintName)
        {
            using (SqlConnection conn = new SqlConnection(GetConnectionString()))
            {
                conn.Open();

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandText = "IF OBJECT_ID('dbo.[" + ConstraintName + "]') IS NULL CREATE UNIQUE NONCLUSTERED INDEX " + ConstraintName + "  ON " + TableName + "(" + ColumnName + ") WHERE " + ColumnName + " IS NOT NULL";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Enables full-text indexing for the settings-selected database with sp_fulltext_database.
        /// Errors propagate.
        /// </summary>
        public static void EnableFullTextDb()
        {
            using (SqlConnection conn = new SqlConnection(GetConnectionString()))
            {
                conn.Open();

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandText = "sp_fulltext_database 'enable'";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Chooses the active connection string from application settings in two steps.
        /// CONNECTION_ID holds a number, and the string lives under the setting named with that
        /// number, so CONNECTION_ID = 2 reads CONNECTION_ID_2. Changing CONNECTION_ID redirects
        /// every helper that calls this method. The cast throws if the setting does not hold an
        /// int.
        /// </summary>
        public static string GetConnectionString()
        {
            int id = (int)Properties.Settings.Default["CONNECTION_ID"];
            return Properties.Settings.Default["CONNECTION_ID_" + id.ToString()].ToString();
        }

        /// <summary>
        /// example: AutoComplete(table, "Name");
        /// </summary>
        public static AutoCompleteStringCollection AutoComplete(DataTable table, string key)
        {
            // Collects the key column of every row as strings for a text box's autocomplete
            // source. Convert.ToString turns DBNull into an empty string, and a null table gives
            // an empty collection. A column name not in the table fails on the first row, is shown
            // as a warning, and leaves the collection empty.
            AutoCompleteStringCollection SearchCollection = new AutoCompleteStringCollection();

            try
            {
                if (table != null)
                {
                    foreach (DataRow dr in table.Rows)
                    {
                        SearchCollection.Add(Convert.ToString(dr[key]));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return SearchCollection;
        }

        /// <summary>
        /// Picks the SQL Express or the MDF connection string according to the Commercial setting,
        /// and returns it only if TestConnectionString can open it. Otherwise it shows a message
        /// and calls Application.Exit. That call returns, so the method falls through and the
        /// caller receives an empty string while the application winds down.
        /// </summary>
        public static string GetRemConnectionString()
        {
            if ((bool)Properties.Settings.Default["Commercial"])
            {
                string connectionString = Properties.Settings.Default["SQLExpressConnectionString"].ToString();

                if (TestConnectionString(connectionString))
                {
                    return connectionString;
                }
                else
                {
                    MessageBox.Show("System cannot connect to the database");
                    Application.Exit();
                }
            }
            else
            {
                string connectionString = Properties.Settings.Default["MDFConnectionString"].ToString();

                if (TestConnectionString(connectionString))
                {
                    return connectionString;
                }
                else
                {
                    MessageBox.Show("System cannot connect to the database", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Application.Exit();
                }
            }
            return "";
        }

        /// <summary>
        /// Drops a database on the local SQLEXPRESS instance through master with Windows
        /// authentication, independently of the settings connection string. The name is bracketed
        /// with QuoteName. Errors, such as the database being in use, are shown as warnings rather
        /// than thrown.
        /// </summary>
        public static void DropDB(string DatabaseName)
        {
            string sqlConnectionString = "Server=(local)\\SQLEXPRESS;database=master;integrated security=SSPI;";
            try
            {
                using (SqlConnection conn = new SqlConnection(sqlConnectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("Drop database " + QuoteName(DatabaseName) + ";", conn))
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Creates a database on the local SQLEXPRESS instance and then runs db_schema.txt in it.
        /// The file path is relative, so it resolves against the process's current directory. The
        /// whole file goes to the server as one command without GO splitting, so it must form a
        /// single batch.
        /// </summary>
        public static void ExecScript(string DatabaseName)
        {
            SqlConnection con = new SqlConnection("Server=(local)\\SQLEXPRESS;database=master;integrated security=SSPI;");
            try
            {
                // The create runs on a connection to master. The con variable is closed right
                // after, and again in finally if an exception left it open.
                SqlCommand cmdDB = new SqlCommand("CREATE DATABASE " + QuoteName(DatabaseName) + "\n\r", con);
                con.Open();
                cmdDB.ExecuteNonQuery();
                con.Close();

                // A second connection names the new database, so the schema script creates its
                // objects there rather than in master.
                using (SqlConnection conn = new SqlConnection("Server=(local)\\SQLEXPRESS;database=" + DatabaseName + ";integrated security=SSPI;"))
                {
                    string script_database_schema = System.IO.File.ReadAllText("db_schema.txt") + Environment.NewLine;
                    using (SqlCommand cmd = new SqlCommand(script_database_schema, conn))
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    conn.Close();
                }
                // This message is reached only when both the create and the schema script
                // completed without an exception.
                MessageBox.Show("Database is created successfully", DatabaseName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            finally
            {
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Puts the text on the shared command field and returns that command for the caller to
        /// connect and execute. Setting CommandText does not contact the server, so the SQL runs
        /// only when the caller executes the returned command.
        /// </summary>
        public SqlCommand DDL(string sql)
        {
            try
            {
                command.CommandText = sql;
                return command;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return null;
        }

        /// <summary>
        /// Runs any statement text, such as a TRUNCATE TABLE, on a fresh settings connection with
        /// no keyword check. Server errors are shown as warnings, while other exceptions, such as a
        /// failure reading the settings, propagate.
        /// </summary>
        public void Trancate(string sql)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(GetConnectionString()))
                {
                    conn.Open();
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Returns the first column of the first row. It gives null when the query yields no rows
        /// and DBNull.Value when that column is SQL NULL. SingleRow lets the provider stop after
        /// one row, and errors propagate to the caller.
        /// </summary>
        public object SingleRowField(string sql)
        {
            object retval = new object();

            using (SqlConnection conn = new SqlConnection(GetConnectionString()))
            {
                conn.Open();

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandText = sql;
                    using (SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        retval = dr.Read() ? dr[0] : null;
                        dr.Close();
                        return retval;
                    }
                }
            }
        }

        /// <summary>
        /// Returns an open reader for at most one row, and hands the connection over to it. With
        /// CloseConnection, closing or disposing the reader also closes the connection, so the
        /// caller must dispose the reader. The text must contain "select" anywhere, ignoring case,
        /// so even "exec getselected" passes; otherwise the result is null. Server errors are
        /// written to the trace and also give null.
        /// </summary>
        public SqlDataReader SingleRow(string sql)
        {
            if (sql.IndexOf("select", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                try
                {
                    SqlConnection conn = new SqlConnection(GetConnectionString());
                    conn.Open();

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.CommandText = sql;
                        return cmd.ExecuteReader(CommandBehavior.SingleRow | CommandBehavior.CloseConnection);
                    }
                }
                catch (SqlException ex)
                {
                    Trace.Write(ex.ToString());
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Counts the user_master rows whose username and password equal the given values, escaping
        /// both with QuoteValue before placing them in literals; 0 means no match. The count column
        /// is aliased Count so Field&lt;int&gt; can read it by name. A null row from Row, such as
        /// after a query error, makes this call throw.
        /// </summary>
        public int CheckSysPassword(string user = "sysadmin", string password = "")
        {
            DataRow dr = Row($"select count(*) Count from user_master where username='{QuoteValue(user)}' and password='{QuoteValue(password)}'");
            return dr.Field<int>("Count");
        }

        /// <summary>
        /// Runs a select on a fresh settings connection, copies the result into a DataTable, and
        /// returns its first row, or null when there are no rows. The row stays readable after the
        /// connection closes because its data lives in the table. Query errors return null without
        /// a message, while a failure to open the connection throws, since Open sits outside the
        /// try.
        /// </summary>
        public DataRow Row(string sql)
        {
            if (sql.IndexOf("select", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                using (SqlConnection conn = new SqlConnection(GetConnectionString()))
                {
                    conn.Open();

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        try
                        {
                            cmd.Connection = conn;
                            cmd.CommandText = sql;

                            SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow);
                            DataTable dt = new DataTable();
                            dt.Load(dr);

                            if (dt.Rows.Count > 0)
                            {
                                dr.Close();
                                return dt.Rows[0];
                            };
                        }
                        catch (Exception)
                        {
                            return null;
                        }
                        finally { conn.Close(); }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Static counterpart of the instance Row(sql), with the same select check, null results
        /// and error handling, for callers without an MSSQL instance.
        /// </summary>
        public static DataRow Row(string sql, bool status = true)
        {
            if (sql.IndexOf("select", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                using (SqlConnection conn = new SqlConnection(GetConnectionString()))
                {
                    conn.Open();

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        try
                        {
                            cmd.Connection = conn;
                            cmd.CommandText = sql;

                            SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow);
                            DataTable dt = new DataTable();
                            dt.Load(dr);

                            if (dt.Rows.Count > 0)
                            {
                                dr.Close();
                                return dt.Rows[0];
                            };
                        }
                        catch (Exception)
                        {
                            return null;
                        }
                        finally { conn.Close(); }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Loads the first row of a query run on the caller's command and connection. It clears the
        /// command's parameters first, so the sql must carry its values inline. Errors propagate to
        /// the caller.
        /// </summary>
        public DataRow Row(SqlCommand cmd, string sql)
        {
            if (sql.IndexOf("select", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                cmd.Parameters.Clear();
                cmd.CommandText = sql;

                SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow);
                DataTable dt = new DataTable();
                dt.Load(dr);

                if (dt.Rows.Count > 0)
                {
                    dr.Close();
                    return dt.Rows[0];
                };
            }
            return null;
        }

        /// <summary>
        /// Static form of Row(cmd, sql) that also clears the command's parameters first. It shows a
        /// warning and returns null on error instead of throwing.
        /// </summary>
        public static DataRow Row(SqlCommand cmd, string sql, bool status = true)
        {
            if (sql.IndexOf("select", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                try
                {
                    cmd.Parameters.Clear();
                    cmd.CommandText = sql;

                    SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow);
                    DataTable dt = new DataTable();
                    dt.Load(dr);

                    if (dt.Rows.Count > 0)
                    {
                        dr.Close();
                        return dt.Rows[0];
                    };
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            return null;
        }

        /// <summary>
        /// Executes any statement on the caller's command after clearing its parameters, with no
        /// keyword check. It returns false on any exception without a message, and true otherwise,
        /// whatever the affected row count.
        /// </summary>
        public static bool Delete(SqlCommand cmd, string sql, bool status = true)
        {
            try
            {
                cmd.Parameters.Clear();
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Asynchronous form of the static Row: opening and querying run asynchronously, while
        /// loading the reader into the DataTable is synchronous. Non-select text, no rows and query
        /// errors all give null, without a message. A failure to open faults the returned task.
        /// </summary>
        public static async Task<DataRow> RowAsync(string sql)
        {
            if (sql.IndexOf("select", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                using (SqlConnection conn = new SqlConnection(GetConnectionString()))
                {
                    await conn.OpenAsync();

                    using (SqlCommand command = new SqlCommand())
                    {

                        try
                        {
                            command.Connection = conn;
                            command.CommandText = sql;

                            SqlDataReader dr = await command.ExecuteReaderAsync(CommandBehavior.SingleRow);
                            DataTable dt = new DataTable();
                            dt.Load(dr);

                            if (dt.Rows.Count > 0)
                            {
                                dr.Close();
                                return dt.Rows[0];
                            };
                        }
                        catch (Exception)
                        {
                            return null;
                        }
                        finally { conn.Close(); }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Opens the connection asynchronously and then fills the table synchronously. Query errors
        /// go to the console and leave the table empty or partly filled, so an empty result can
        /// mean either no rows or an error.
        /// </summary>
        public static async Task<DataTable> SelectAsync(string sql)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(GetConnectionString()))
            {
                await conn.OpenAsync();

                using (SqlCommand cmd = new SqlCommand())
                {
                    try
                    {
                        cmd.Connection = conn;
                        cmd.CommandText = sql;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // The invariant culture makes the table's string comparisons and sorting
                        // independent of the user's regional settings.
                        dt.Locale = CultureInfo.InvariantCulture;
                        da.Fill(dt);
                    }
                    catch (Exception ex)
                    {
                        Console.Write(ex.ToString());
                    }
                    finally { conn.Close(); }
                }
            }
            return dt;
        }

        /// <summary>
        /// Static variant of Row(cmd, sql) with the same parameter clearing and null on no rows,
        /// and exceptions left to the caller.
        /// </summary>
        public static DataRow Record(SqlCommand cmd, string sql)
        {
            if (sql.IndexOf("select", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                cmd.Parameters.Clear();
                cmd.CommandText = sql;

                SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow);
                DataTable dt = new DataTable();
                dt.Load(dr);

                if (dt.Rows.Count > 0)
                {
                    dr.Close();
                    return dt.Rows[0];
                };
            }
            return null;
        }

        /// <summary>
        /// Runs the text on a fresh settings connection when it contains "update". True means only
        /// that no exception occurred, so "update item set qty=1 where id=999" with no matching row
        /// still returns true. Errors show a warning and return false. Text without the word
        /// returns false without touching the database.
        /// </summary>
        public static bool Update(string sql, bool status = false)
        {
            bool confirmation = false;
            if (sql.IndexOf("update", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                using (SqlConnection conn = new SqlConnection(GetConnectionString()))
                {

                    try
                    {
                        conn.Open();
                        {
                            using (SqlCommand cmd = new SqlCommand())
                            {
                                cmd.Connection = conn;
                                cmd.CommandType = CommandType.Text;
                                cmd.CommandText = sql;
                                cmd.ExecuteNonQuery();
                                confirmation = true;
                            }

                        }
                        return confirmation;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        confirmation = false;
                        return confirmation;
                    }
                    finally { conn.Close(); }
                }
            }
            return confirmation;
        }

        /// <summary>
        /// example: update("update table set name='a' where id=123");
        /// </summary>
        public bool Update(string sql)
        {
            // Instance copy of the static Update(sql, status), with the same keyword check,
            // success flag and warning on error.
            bool confirmation = false;
            if (sql.IndexOf("update", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                using (SqlConnection conn = new SqlConnection(GetConnectionString()))
                {

                    try
                    {
                        conn.Open();

                        using (SqlCommand cmd = new SqlCommand())
                        {
                            cmd.Connection = conn;
                            cmd.CommandType = CommandType.Text;
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                            confirmation = true;
                        }
                        return confirmation;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        confirmation = false;
                        return confirmation;
                    }
                    finally { conn.Close(); }
                }
            }
            return confirmation;
        }

        /// <summary>
        /// Runs the update on the caller's command without clearing its parameters, so any
        /// parameters the caller added beforehand are sent with the text. True means no exception;
        /// errors show the message and give false.
        /// </summary>
        public bool Update(SqlCommand cmd, string sql)
        {
            bool confirmation = false;
            if (sql.IndexOf("update", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                try
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();

                    confirmation = true;

                    return confirmation;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    confirmation = false;
                    return confirmation;
                }
            }
            return confirmation;
        }

        /// <summary>
        /// Runs text containing "delete" on a fresh settings connection and returns true unless a
        /// SqlException occurs. ExecuteScalar still executes the whole statement, and its result is
        /// ignored. Other exception types propagate. The using declarations dispose the command and
        /// connection when the try block ends.
        /// </summary>
        public bool Delete(string sql)
        {
            bool confirmation = false;
            if (sql.IndexOf("delete", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                try
                {
                    using SqlConnection conn = new SqlConnection(GetConnectionString());
                    conn.Open();

                    using SqlCommand cmd = new SqlCommand();
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sql;
                    cmd.ExecuteScalar();

                    confirmation = true;

                    conn.Close();
                }
                catch (SqlException)
                {
                    confirmation = false;
                }
            }
            return confirmation;
        }

        /// <summary>
        /// Same delete check on the caller's command and transaction. The command's existing
        /// parameters are kept.
        /// </summary>
        public bool Delete(SqlCommand cmd, string sql)
        {
            bool confirmation = false;
            if (sql.IndexOf("delete", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                try
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sql;
                    cmd.ExecuteScalar();

                    confirmation = true;
                }
                catch (SqlException)
                {
                    confirmation = false;
                }
            }
            return confirmation;
        }

        /// <summary>
        /// Runs an insert and returns the scalar its text produces, converted to long, so the text
        /// must select the new key itself. For example, "insert into t(name) values('a'); select
        /// scope_identity()" returns the new id. When the text yields no result set, ExecuteScalar
        /// gives null and the result is 0. A SqlException gives -1, and either value is stored in
        /// insert_id.
        /// </summary>
        public long Insert(string sql)
        {
            if (sql.IndexOf("insert", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                try
                {
                    using SqlConnection conn = new SqlConnection(GetConnectionString());
                    conn.Open();

                    using SqlCommand cmd = new SqlCommand();
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sql;
                    insert_id = Convert.ToInt64(cmd.ExecuteScalar());

                    conn.Close();
                }
                catch (SqlException)
                {
                    insert_id = -1;
                }
            }
            return insert_id;
        }

        /// <summary>
        /// Insert on the caller's command and transaction, following the same scalar-to-id rule and
        /// returning -1 on a SqlException. The command's parameters are kept.
        /// </summary>
        public long Insert(SqlCommand cmd, string sql)
        {
            if (sql.IndexOf("insert", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                try
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sql;
                    insert_id = Convert.ToInt64(cmd.ExecuteScalar());
                }
                catch (SqlException)
                {
                    insert_id = -1;
                }
            }
            return insert_id;
        }

        /// <summary>
        /// example: Select(sSql)
        /// </summary>
        public DataTable Select(string sql)
        {
            // Fills a table from any query text on a fresh settings connection. Query errors show
            // a warning and return an empty or partly filled table, while a failed open throws
            // because it sits outside the try.
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(GetConnectionString()))
            {
                conn.Open();

                using (SqlCommand cmd = new SqlCommand())
                {
                    try
                    {
                        cmd.Connection = conn;
                        cmd.CommandText = sql;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        dt.Locale = CultureInfo.InvariantCulture;
                        da.Fill(dt);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    finally { conn.Close(); }
                }
            }
            return dt;
        }

        /// <summary>
        /// Fills a table through the caller's command as it stands, keeping its connection,
        /// transaction and parameters. SqlDataAdapter opens a closed connection for the fill and
        /// closes it again, and leaves an already open connection open.
        /// </summary>
        public static DataTable Select(SqlCommand cmd, string sql, bool status = false)
        {
            DataTable dt = new DataTable();

            try
            {
                cmd.CommandText = sql;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Locale = CultureInfo.InvariantCulture;
                da.Fill(dt);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return dt;
        }

        /// <summary>
        /// Static select that also catches a failed open and shows only its message. Every error
        /// path returns a table, empty when nothing was read.
        /// </summary>
        public static DataTable Select(string sql, bool is_table = false)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(GetConnectionString()))
            {
                try
                {
                    conn.Open();

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        try
                        {
                            cmd.Connection = conn;
                            cmd.CommandText = sql;
                            SqlDataAdapter da = new SqlDataAdapter(cmd);
                            dt.Locale = CultureInfo.InvariantCulture;
                            da.Fill(dt);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        finally { conn.Close(); }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            return dt;
        }

        /// <summary>
        /// Works like the static Select(cmd, sql, status), except that a command with no connection
        /// is first given the instance's conn field.
        /// </summary>
        public DataTable Select(SqlCommand cmd, string sql)
        {
            DataTable dt = new DataTable();

            try
            {
                cmd.Connection ??= conn;
                cmd.CommandText = sql;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Locale = CultureInfo.InvariantCulture;
                da.Fill(dt);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return dt;
        }

        /// <summary>
        /// Same as the instance Select(sql). The adapter fills from whatever the text returns, so a
        /// statement without a result set gives an empty table.
        /// </summary>
        public DataTable DML(string sql)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(GetConnectionString()))
            {
                conn.Open();

                using (SqlCommand cmd = new SqlCommand())
                {
                    try
                    {
                        cmd.Connection = conn;
                        cmd.CommandText = sql;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        dt.Locale = CultureInfo.InvariantCulture;
                        da.Fill(dt);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    finally { conn.Close(); }
                }
            }
            return dt;
        }

        /// <summary>
        /// Same as Select(cmd, sql), including the fallback to the conn field.
        /// </summary>
        public DataTable DML(SqlCommand cmd, string sql)
        {
            DataTable dt = new DataTable();

            try
            {
                cmd.Connection ??= conn;
                cmd.CommandText = sql;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Locale = CultureInfo.InvariantCulture;
                da.Fill(dt);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return dt;
        }

        /// <summary>
        /// Returns max(id) of a table as a long. An empty table gives SQL NULL, whose ToString is
        /// an empty string, so TryParse fails and the result is 0. Errors are shown as warnings and
        /// also give 0.
        /// </summary>
        public static long GetLastId(string TableName)
        {
            long LastId = 0;

            using (SqlConnection conn = new SqlConnection(GetConnectionString()))
            {
                try
                {
                    conn.Open();

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.CommandText = "select max(id) from " + TableName;

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                long.TryParse(dr[0].ToString(), out LastId);
                            }
                            dr.Close();
                        }
                    }
                    conn.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            return LastId;
        }

        /// <summary>
        /// Fills a table only for text containing "select"; other text returns an empty table. A
        /// SqlException shows a warning and returns null, and any other exception propagates.
        /// Unlike Select, callers must handle a null result here.
        /// </summary>
        public DataTable DML3(string sql)
        {
            DataTable dt = new DataTable();
            if (sql.IndexOf("select", StringComparison.OrdinalIgnoreCase) >= 0)
            {

                try
                {
                    using SqlConnection conn = new SqlConnection(GetConnectionString());
                    conn.Open();

                    using (SqlCommand cmd = new SqlCommand()
                    {
                        Connection = conn,
                        CommandText = sql
                    })
                    {
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        dt.Locale = CultureInfo.InvariantCulture;
                        da.Fill(dt);
                    }
                    conn.Close();
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return null;
                }
            }
            return dt;
        }

        /// <summary>
        /// REMOTE PROCESS
        /// </summary>
        public DataTable REM_DML(string sql)
        {
            // Fills a table from the shared command field, so it runs on whatever connection the
            // caller gave the command returned by DDL. Text without "select" gives an empty table,
            // and a SqlException gives null without a message. Other exceptions, such as the
            // command having no connection, propagate.
            DataTable dt = new DataTable();
            if (sql.IndexOf("select", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                try
                {
                    command.CommandText = sql;
                    SqlDataAdapter da = new SqlDataAdapter(command);
                    dt.Locale = CultureInfo.InvariantCulture;
                    da.Fill(dt);
                }
                catch (SqlException)
                {
                    return null;
                }
            }
            return dt;
        }

        /// <summary>
        /// Targets the local SQL Express instance's master database with Windows authentication. It
        /// is used by the four-argument ExecuteQueryFromFile and by ActiveSaAccount.
        /// </summary>
        public static string GetMasterConnectionString()
        {
            return @"Data Source=.\sqlexpress;Initial Catalog=master;Integrated Security=True";
        }

        /// <summary>
        /// Fixed connection string that signs in with a SQL login to a separate server and
        /// database. Unlike GetConnectionString, it does not read settings.
        /// </summary>
        public static string GetISLConnectionString()
        {
            return @"Server=db.example;Database=ERP_DB_A;User Id=sa;Password='YOUR_PASSWORD';Trusted_Connection=False;";
        }

        /// <summary>
        /// Fixed SQL-login connection string of the same form, for the licence database.
        /// </summary>
        public static string GetLicenceDbConnectionString()
        {
            return @"Server=db.example;Database=ERP_LICENCE_DB;User Id=sa;Password='YOUR_PASSWORD';Trusted_Connection=False;";
        }

        /// <summary>
        /// Fixed SQL-login connection string of the same form, for another application database.
        /// </summary>
        public static string GetBSLConnectionString()
        {
            return @"Server=db.example;Database=ERP_DB_B;User Id=sa;Password='YOUR_PASSWORD';Trusted_Connection=False;";
        }

        /// <summary>
        /// Switches the server's authentication mode and the sa login in one batch on master.
        /// LoginMode 2 selects mixed Windows and SQL authentication and enables sa, while 1 selects
        /// Windows-only authentication and disables sa. Both branches set sa's password to the
        /// escaped value. The registry change takes effect only after the SQL Server service
        /// restarts, and the batch needs rights to write the registry through xp_instance_regwrite
        /// and to alter logins. Only SqlException is caught and shown.
        /// </summary>
        public static void ActiveSaAccount(bool active, string password)
        {
            using (SqlConnection conn = new SqlConnection(GetMasterConnectionString()))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    try
                    {
                        conn.Open();

                        cmd.Connection = conn;

                        if (active == true)
                        {
                            cmd.CommandText = "USE [master]" + "\r\nEXEC xp_instance_regwrite N'HKEY_LOCAL_MACHINE', N'Software\\Microsoft\\MSSQLServer\\MSSQLServer', N'LoginMode', REG_DWORD, 2" + "\r\nALTER LOGIN sa ENABLE;" + "\r\nALTER LOGIN sa WITH PASSWORD = '" + QuoteValue(password) + "';";
                        }
                        else
                        {
                            cmd.CommandText = "USE [master]" + "\r\nEXEC xp_instance_regwrite N'HKEY_LOCAL_MACHINE', N'Software\\Microsoft\\MSSQLServer\\MSSQLServer', N'LoginMode', REG_DWORD, 1" + "\r\nALTER LOGIN sa DISABLE;" + "\r\nALTER LOGIN sa WITH PASSWORD = '" + QuoteValue(password) + "';";
                        }

                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                }
            }
        }
    }
}
