/*
 * Exercises the SQLite store used by projects. A table is defined through SyncTables, which adds
 * columns and renames columns and tables while keeping rows by column id, and drops a table that
 * is no longer defined. Writes are seen through a registered StorePackageHandle and its change
 * event. Restore points rewrite the project part while keeping tables. A second test builds a
 * package on a new SQLite file and reopens it, and checks that a master table with the wrong
 * columns is refused.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;
using ZenteLor.IO;
using ZenteLor.Packaging.V8;
using ZenteLor.Store;
using ZenteLor.Store.Sqlite;

namespace ZenteLor.Packaging.Tests
{
    public class StoreTests
    {
        [Fact]
        public void A_store_table_is_created_filled_read_and_altered_keeping_its_data()
        {
            // Columns are identified by these GUIDs, so a later definition can rename a column by
            // reusing its id.
            var tableId = Guid.NewGuid();
            var dateCol = new StoreColumnDefinition("Date", StoreDataType.DateTime, Guid.NewGuid());
            var powerCol = new StoreColumnDefinition("kW", StoreDataType.Double, Guid.NewGuid());
            var store = TestSerializer.CreateStore();
            // The file path is kept to check that Close deletes the temporary database.
            var file = ((SqLiteFile)store.Db).FilePath;
            try
            {
                store.SyncTables(new[] { new StoreTableDefinition(tableId, "Load profile", dateCol, powerCol) });

                // The handle reads one table by id, and its TableChanged event is counted from the
                // moment it is subscribed.
                var handle = new StorePackageHandle(store, tableId);
                var changes = 0;
                EventHandler onChange = (s, e) => changes++;
                handle.TableChanged += onChange;
                store.RegisterTableHandler(handle);

                var data = new DataTable();
                data.Columns.Add("Date", typeof(DateTime));
                data.Columns.Add("kW", typeof(double));
                data.Rows.Add(new DateTime(2024, 1, 1), 1.5);
                data.Rows.Add(new DateTime(2024, 1, 2), 2.5);
                store.OverwriteContentTable(tableId, data);
                store.OverwriteContentMetadata(tableId, new System.Collections.Generic.Dictionary<string, object> { { TableMetadata.MinDateKey, new DateTime(2024, 1, 1) } });

                Assert.Equal(2, handle.GetTableRowCount());
                Assert.Equal(new[] { 1.5, 2.5 }, handle.GetTable().Rows.Cast<DataRow>().Select(r => (double)r["kW"]));
                Assert.Equal(new DateTime(2024, 1, 1), handle.GetMetadata().GetMinDate());
                // The filter returns only the 2.5 row, and a filter that matches nothing gives an
                // empty table.
                Assert.Equal(2.5, (double)handle.GetFilteredTable("kW > 2").Rows[0]["kW"]);
                Assert.Empty(handle.GetFilteredTable("kW > 5").Rows);
                Assert.Equal(3, changes);

                // Rename a column (same id), add one and rename the table.
                var renamed = new StoreColumnDefinition("Power", StoreDataType.Double, powerCol.Id);
                var note = new StoreColumnDefinition("Note", StoreDataType.Text, Guid.NewGuid());
                // Same table id with a new name, the kW column renamed to Power by its id, and a
                // new Note column.
                store.SyncTables(new[] { new StoreTableDefinition(tableId, "Site load", dateCol, renamed, note) });

                var table = handle.GetTable();
                Assert.Equal(new[] { "Date", "Power", "Note" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                // The existing rows survive the rename under the new column name.
                Assert.Equal(new[] { 1.5, 2.5 }, table.Rows.Cast<DataRow>().Select(r => (double)r["Power"]));
                Assert.Equal("Site load", store.TableIndexPackagePart.Document.DataPackages.Single().Name);

                // The model's write path: a data package gains a column and a row with an empty date.
                var package = store.GetDataPackage(tableId);
                package.SafeAddColumn("Count", StoreDataType.Int32);
                package.Table.Rows.Add(DBNull.Value, 3.5, "third", 3);
                // WritePackages takes packages keyed by table id, and the handle sees the third
                // row.
                store.WritePackages(new System.Collections.Generic.Dictionary<Guid, StoreDataPackage> { { tableId, package } });
                Assert.Equal(3, handle.GetTableRowCount());
                var written = handle.GetTable().Rows[2];
                Assert.Equal((DBNull.Value, 3), (written["Date"], (int)written["Count"]));

                // A restore point rewrites the project part from the model and keeps the tables.
                foreach (var name in new[] { "v1", "v2" })
                {
                    // Each restore point comes from a separate model, and the second must replace
                    // the first.
                    using (var project = Host.NewProject(("Info", $"<Info Name='{name}'/>")))
                        store.CreateRestorePoint((IPackageSerializable)project.Model, null, "p.zentelor", 42);
                }
                Assert.True(FacilityModelPackagePart.TryOpen(store.PackagePart, out var model));
                Assert.Equal("v2", (string)model.GetElementDocument(model.Document.Elements.Single()).Root.Attribute("Name"));
                // Two restore points still leave a single Info.xml part.
                Assert.Single(store.Package.GetParts(), part => part.ToString().EndsWith("/Info.xml"));
                // The number passed to CreateRestorePoint, 42, is stored as CuidSeed.
                Assert.Equal(42UL, store.PackagePart.Document.CuidSeed);
                Assert.Equal(3, handle.GetTableRowCount());

                // A table no longer in the model is dropped.
                store.SyncTables(new StoreTableDefinition[0]);
                Assert.Null(store.GetPackageDataTable(tableId));
                handle.TableChanged -= onChange;
            }
            finally
            {
                store.Close();
            }
            // Closing the store removes its temporary SQLite file.
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void A_package_opened_on_a_fresh_store_keeps_its_tables_content_types_and_master_keys()
        {
            var path = Host.NewPath("fresh.sqlite");
            var bytes = new byte[] { 1, 2, 3 };
            using (var db = SqLiteFile.Open(path, FileOpenMode.Create))
            {
                // Opened outside a transaction: what Init creates is kept.
                var package = SqlOPCPackage.OpenPackage(db);
                var tx = db.BeginTransaction();
                package.AddPart("/data/values.bin", "application/x-test", bytes, compress: true);
                Assert.Equal("application/x-test", package.GetPartContentType("/data/values.bin"));

                // The master table keeps key-value pairs inside the open transaction.
                var master = new MasterTable(db);
                master.SetValue("author", "tester");
                Assert.Equal("tester", master.GetValue("author"));
                package.Flush();
                tx.Commit();
            }

            // The plain SQLite file reopens as a V8 package, with the content returned
            // decompressed.
            using (var package = PackageUtil.OpenV8Package(path))
            {
                Assert.Equal("application/x-test", package.GetPartContentType("/data/values.bin"));
                Assert.Equal(bytes, package.GetPartContent("/data/values.bin"));
            }

            // A master table whose columns differ is refused, not replaced.
            using (var db = SqLiteFile.Open(Host.NewPath("other.sqlite"), FileOpenMode.Create))
            {
                var tx = db.BeginTransaction();
                // Creates zentelor.master first with a column that the master table does not
                // expect.
                db.AddTable(new StoreTableDefinition(Guid.NewGuid(), "zentelor.master", new StoreColumnDefinition("note", StoreDataType.Text, Guid.NewGuid())));
                // The constructor throws a plain Exception with this exact message and does not
                // rebuild the table.
                Assert.Equal("Table definition is invalid", Assert.Throws<Exception>(() => new MasterTable(db)).Message);
                tx.Rollback();
            }
        }
    }
}
