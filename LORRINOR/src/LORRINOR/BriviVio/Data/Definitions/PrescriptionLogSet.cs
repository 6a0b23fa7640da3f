/*
 * Defines the typed tables, rows and row-event argument classes nested in PrescriptionLogSet, and
 * disables warning 1591 (missing XML comments on public members) for the file. Each table class
 * adds its fixed columns in InitClass and keeps references to them in fields. Through
 * NewRowFromBuilder it makes every row it creates an instance of its matching row class. It
 * re-raises the base row events as typed events carrying a matching event-args object. Row
 * properties read and write only through the column references cached on their owning table, so
 * InitClass, for a new table, or InitVars, after cloning, must have filled those references before
 * any typed property is used. Of the four tables, only PrescriptionPeriods has columns that may
 * hold DBNull.
 */
#pragma warning disable 1591

namespace LORRINOR.BriviVio.Data.Definitions {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PrescriptionLogSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class BatchFaultsByPeriodAndPOSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Cached references to the three columns, set by InitClass for a new table or by
            /// InitVars after cloning. BatchFaultsByPeriodAndPOSRow resolves every value through
            /// these, so if one is null, every typed access to that column fails.
            /// </summary>
            private global::System.Data.DataColumn columnLoggID;
            private global::System.Data.DataColumn columnBatchNummer;
            private global::System.Data.DataColumn columnLoggType;
            /// <summary>
            /// Handler lists behind the four typed events: eo for RowChanged, ep for RowChanging,
            /// eq for RowDeleted and er for RowDeleting. Each stays null until someone subscribes,
            /// and the On* overrides test for that before invoking it.
            /// </summary>
            private BatchFaultsByPeriodAndPOSRowChangeEventHandler eo;
            private BatchFaultsByPeriodAndPOSRowChangeEventHandler ep;
            private BatchFaultsByPeriodAndPOSRowChangeEventHandler eq;
            private BatchFaultsByPeriodAndPOSRowChangeEventHandler er;
            /// <summary>
            /// Builds an empty table named BatchFaultsByPeriodAndPOS and adds its columns
            /// immediately, so rows made afterwards can use the cached column fields.
            /// CreateInstance also uses this constructor.
            /// </summary>
            internal BatchFaultsByPeriodAndPOSDataTable() : 
                    base("BatchFaultsByPeriodAndPOS") {
                this.InitClass();
            }
            /// <summary>
            /// Copies naming and display settings from another table but adds no columns and never
            /// calls InitClass, so the column fields stay null until InitVars runs against a table
            /// that has the columns. The source table must belong to a DataSet, because its
            /// settings are compared with that DataSet's.
            /// </summary>
            internal BatchFaultsByPeriodAndPOSDataTable(global::System.Data.DataTable table) : base(table.TableName) {
                // CaseSensitive is set only when it differs from the owning DataSet's. Leaving it
                // unset keeps this table following whatever DataSet it is later added to, instead
                // of pinning its own value.
                if (table.CaseSensitive != table.DataSet.CaseSensitive) {
                    base.CaseSensitive = table.CaseSensitive;
                }
                // Cultures are compared by their names, for example nb-NO against en-US. Only a
                // differing culture is pinned on this table, for the same reason as CaseSensitive.
                if (table.Locale.ToString() != table.DataSet.Locale.ToString()) {
                    base.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace) {
                    base.Namespace = table.Namespace;
                }
                // Prefix, MinimumCapacity and DisplayExpression have no DataSet value to fall back
                // on, so they are copied unconditionally.
                base.Prefix = table.Prefix;
                base.MinimumCapacity = table.MinimumCapacity;
                base.DisplayExpression = table.DisplayExpression;
            }
            /// <summary>
            /// Hidden from designer property grids. The value is Rows.Count, which also counts rows
            /// marked Deleted until their changes are accepted.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            /// <summary>
            /// Internal, so the row class and code in this assembly can resolve values through the
            /// cached column objects.
            /// </summary>
            internal global::System.Data.DataColumn LoggIDColumn {
                get {
                    return this.columnLoggID;
                }
            }
            internal global::System.Data.DataColumn BatchNummerColumn {
                get {
                    return this.columnBatchNummer;
                }
            }
            internal global::System.Data.DataColumn LoggTypeColumn {
                get {
                    return this.columnLoggType;
                }
            }
            /// <summary>
            /// The cast holds because NewRowFromBuilder gives this table only
            /// BatchFaultsByPeriodAndPOSRow instances. An index outside 0 to Count-1 throws from
            /// Rows.
            /// </summary>
            public BatchFaultsByPeriodAndPOSRow this[int index] {
                get {
                    return ((BatchFaultsByPeriodAndPOSRow)(this.Rows[index]));
                }
            }
            public event BatchFaultsByPeriodAndPOSRowChangeEventHandler BatchFaultsByPeriodAndPOSRowChanged {
                // MethodImplOptions.Synchronized locks on the table instance during add and
                // remove, so concurrent subscriptions cannot drop a handler from eo.
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.eo += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.eo -= value;
                }
            }
            public event BatchFaultsByPeriodAndPOSRowChangeEventHandler BatchFaultsByPeriodAndPOSRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ep += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ep -= value;
                }
            }
            public event BatchFaultsByPeriodAndPOSRowChangeEventHandler BatchFaultsByPeriodAndPOSRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.eq += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.eq -= value;
                }
            }
            public event BatchFaultsByPeriodAndPOSRowChangeEventHandler BatchFaultsByPeriodAndPOSRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.er += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.er -= value;
                }
            }
            /// <summary>
            /// Attaches a row made by NewBatchFaultsByPeriodAndPOSRow after its three fields are
            /// set. Rows.Add refuses, with an exception, a row that belongs to another table or is
            /// already in this one.
            /// </summary>
            public void AddBatchFaultsByPeriodAndPOSRow(BatchFaultsByPeriodAndPOSRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Creates, fills and attaches a row in one call. Values are placed by position, so the
            /// array order must match the column order from InitClass. For example, arguments (12m,
            /// 3, 1) give LoggID 12, BatchNummer 3 and LoggType 1.
            /// </summary>
            public BatchFaultsByPeriodAndPOSRow AddBatchFaultsByPeriodAndPOSRow(decimal LoggID, int BatchNummer, int LoggType) {
                BatchFaultsByPeriodAndPOSRow rowBatchFaultsByPeriodAndPOSRow = ((BatchFaultsByPeriodAndPOSRow)(this.NewRow()));
                object[] l__rowBatchFaultsByPeriodAndPOSRow_ItemArray = new object[] {
                    LoggID,
                    BatchNummer,
                    LoggType};
                // ItemArray is set while the row is still detached, which raises no table events.
                // Subscribers therefore first see the row as an Add when Rows.Add attaches it.
                rowBatchFaultsByPeriodAndPOSRow.ItemArray = l__rowBatchFaultsByPeriodAndPOSRow_ItemArray;
                this.Rows.Add(rowBatchFaultsByPeriodAndPOSRow);
                return rowBatchFaultsByPeriodAndPOSRow;
            }
            /// <summary>
            /// Lets foreach walk the table directly. The enumerator yields DataRow objects, and
            /// each can be cast to BatchFaultsByPeriodAndPOSRow.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            /// <summary>
            /// base.Clone obtains the new table through CreateInstance, which is why the cast
            /// succeeds, and then rebuilds its columns from this table's schema. InitVars then
            /// re-reads the column fields by name, so typed rows of the clone use the clone's own
            /// columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                BatchFaultsByPeriodAndPOSDataTable cln = ((BatchFaultsByPeriodAndPOSDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// DataTable calls this whenever it needs a fresh table of the same kind. Returning
            /// this subclass keeps the typed row factory and events in place for clones.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new BatchFaultsByPeriodAndPOSDataTable();
            }
            /// <summary>
            /// Looks the columns up by name in the existing column set. A column missing from the
            /// table leaves its field null, and typed access to it then fails.
            /// </summary>
            internal void InitVars() {
                this.columnLoggID = base.Columns["LoggID"];
                this.columnBatchNummer = base.Columns["BatchNummer"];
                this.columnLoggType = base.Columns["LoggType"];
            }
            /// <summary>
            /// Creates the columns in the order that AddBatchFaultsByPeriodAndPOSRow's positional
            /// array relies on. Each is a plain element column of a fixed CLR type, so writes of
            /// other types are converted or rejected by DataColumn.
            /// </summary>
            private void InitClass() {
                this.columnLoggID = new global::System.Data.DataColumn("LoggID", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoggID);
                this.columnBatchNummer = new global::System.Data.DataColumn("BatchNummer", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatchNummer);
                this.columnLoggType = new global::System.Data.DataColumn("LoggType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoggType);
                // All three are required. NewRow starts a row with DBNull in each, so every field
                // must be assigned before the row can stay in the table, and the row getters need
                // no null checks.
                this.columnLoggID.AllowDBNull = false;
                this.columnBatchNummer.AllowDBNull = false;
                this.columnLoggType.AllowDBNull = false;
            }
            /// <summary>
            /// Returns a detached row with this table's schema and DBNull in every field. Reading a
            /// typed property before assigning it fails the cast, and the row joins the table only
            /// through AddBatchFaultsByPeriodAndPOSRow.
            /// </summary>
            public BatchFaultsByPeriodAndPOSRow NewBatchFaultsByPeriodAndPOSRow() {
                return ((BatchFaultsByPeriodAndPOSRow)(this.NewRow()));
            }
            /// <summary>
            /// DataTable.NewRow calls this to create each row. This is what makes every row of this
            /// table the typed row class, so the casts in the indexer,
            /// NewBatchFaultsByPeriodAndPOSRow and the On* overrides succeed.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BatchFaultsByPeriodAndPOSRow(builder);
            }
            /// <summary>
            /// Tells DataTable which element type to use when it builds row arrays, so arrays it
            /// returns, such as from Select, hold the typed rows.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(BatchFaultsByPeriodAndPOSRow);
            }
            /// <summary>
            /// The base call runs first and raises the untyped RowChanged event, so untyped
            /// subscribers hear of a change before the typed handlers in eo.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.eo != null)) {
                    this.eo(this, new BatchFaultsByPeriodAndPOSRowChangeEvent(((BatchFaultsByPeriodAndPOSRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Raised before the change takes effect. An exception from a handler in ep, or from
            /// the base event, stops the change and reaches the caller that made it.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ep != null)) {
                    this.ep(this, new BatchFaultsByPeriodAndPOSRowChangeEvent(((BatchFaultsByPeriodAndPOSRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// By this point the row is in the Deleted state, so a handler in eq that reads its
            /// typed properties gets an exception for the missing current version.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.eq != null)) {
                    this.eq(this, new BatchFaultsByPeriodAndPOSRowChangeEvent(((BatchFaultsByPeriodAndPOSRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Raised before deletion, while the row's values are still readable. An exception from
            /// a handler in er prevents the deletion.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.er != null)) {
                    this.er(this, new BatchFaultsByPeriodAndPOSRowChangeEvent(((BatchFaultsByPeriodAndPOSRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Rows.Remove leaves the row detached rather than marked Deleted, so change tracking
            /// keeps no delete for it, unlike calling Delete on the row.
            /// </summary>
            public void RemoveBatchFaultsByPeriodAndPOSRow(BatchFaultsByPeriodAndPOSRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class BatchFaultsByPeriodAndPOSRow : global::System.Data.DataRow {
            /// <summary>
            /// The owning table, cached as its typed class, so each property reaches the cached
            /// column objects without casting on every access.
            /// </summary>
            private BatchFaultsByPeriodAndPOSDataTable tableBatchFaultsByPeriodAndPOS;
            /// <summary>
            /// Only NewRowFromBuilder calls this. The builder has already bound the row to its
            /// table, so this.Table is set and castable here.
            /// </summary>
            internal BatchFaultsByPeriodAndPOSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBatchFaultsByPeriodAndPOS = ((BatchFaultsByPeriodAndPOSDataTable)(this.Table));
            }
            /// <summary>
            /// Unboxing needs an exact decimal, which the column type guarantees. On a fresh row
            /// whose LoggID is still DBNull, the cast throws InvalidCastException.
            /// </summary>
            public decimal LoggID {
                get {
                    return ((decimal)(this[this.tableBatchFaultsByPeriodAndPOS.LoggIDColumn]));
                }
                set {
                    // Writing through the indexer converts the value to the column type. On an
                    // attached row, it raises RowChanging and RowChanged with the Change action.
                    this[this.tableBatchFaultsByPeriodAndPOS.LoggIDColumn] = value;
                }
            }
            /// <summary>
            /// Read and written through the int column cached on the table. Like LoggID, it throws
            /// on a row that has not been filled yet.
            /// </summary>
            public int BatchNummer {
                get {
                    return ((int)(this[this.tableBatchFaultsByPeriodAndPOS.BatchNummerColumn]));
                }
                set {
                    this[this.tableBatchFaultsByPeriodAndPOS.BatchNummerColumn] = value;
                }
            }
            /// <summary>
            /// Same pattern as BatchNummer. The stored value is an arbitrary int, with no range
            /// check.
            /// </summary>
            public int LoggType {
                get {
                    return ((int)(this[this.tableBatchFaultsByPeriodAndPOS.LoggTypeColumn]));
                }
                set {
                    this[this.tableBatchFaultsByPeriodAndPOS.LoggTypeColumn] = value;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class BatchFaultsByPeriodAndPOSRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// The row the event concerns and what happened to it. Both are fixed at construction
            /// and exposed read-only.
            /// </summary>
            private BatchFaultsByPeriodAndPOSRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Built by the table's On* overrides, which cast the row to its typed class and copy
            /// the Action from the base event arguments, for example DataRowAction.Add when
            /// Rows.Add attaches a row.
            /// </summary>
            public BatchFaultsByPeriodAndPOSRowChangeEvent(BatchFaultsByPeriodAndPOSRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public BatchFaultsByPeriodAndPOSRow Row {
                get {
                    return this.eventRow;
                }
            }
            /// <summary>
            /// Passed through unchanged from the base event. Deleting and Deleted carry Delete, and
            /// assignments on an attached row carry Change.
            /// </summary>
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class GroupedBatchFaultsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Column references filled by InitClass or InitVars. GroupedBatchFaultsRow's
            /// properties depend on both being set.
            /// </summary>
            private global::System.Data.DataColumn columnHendelseKode;
            private global::System.Data.DataColumn columnBeskrivelse;
            /// <summary>
            /// Creates an empty GroupedBatchFaults table with its two columns already added.
            /// CreateInstance also uses this constructor.
            /// </summary>
            internal GroupedBatchFaultsDataTable() : 
                    base("GroupedBatchFaults") {
                this.InitClass();
            }
            /// <summary>
            /// Carries over the same settings as BatchFaultsByPeriodAndPOSDataTable's copy
            /// constructor, under the same rules. The source must be in a DataSet, and no columns
            /// are added, so InitVars must run before typed access.
            /// </summary>
            internal GroupedBatchFaultsDataTable(global::System.Data.DataTable table) : base(table.TableName) {
                if (table.CaseSensitive != table.DataSet.CaseSensitive) {
                    base.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString()) {
                    base.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace) {
                    base.Namespace = table.Namespace;
                }
                base.Prefix = table.Prefix;
                base.MinimumCapacity = table.MinimumCapacity;
                base.DisplayExpression = table.DisplayExpression;
            }
            /// <summary>
            /// Rows.Count, including rows marked Deleted but not yet accepted.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            /// <summary>
            /// Internal accessor the row class uses to index HendelseKode values.
            /// </summary>
            internal global::System.Data.DataColumn HendelseKodeColumn {
                get {
                    return this.columnHendelseKode;
                }
            }
            internal global::System.Data.DataColumn BeskrivelseColumn {
                get {
                    return this.columnBeskrivelse;
                }
            }
            /// <summary>
            /// Casting is valid because every row here is created by NewRowFromBuilder. An
            /// out-of-range index throws from Rows.
            /// </summary>
            public GroupedBatchFaultsRow this[int index] {
                get {
                    return ((GroupedBatchFaultsRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// These are field-like events. Each event name is itself the handler field that the
            /// On* overrides test and invoke, with no separate backing fields as in the batch fault
            /// table.
            /// </summary>
            public event GroupedBatchFaultsRowChangeEventHandler GroupedBatchFaultsRowChanged;
            public event GroupedBatchFaultsRowChangeEventHandler GroupedBatchFaultsRowChanging;
            public event GroupedBatchFaultsRowChangeEventHandler GroupedBatchFaultsRowDeleted;
            public event GroupedBatchFaultsRowChangeEventHandler GroupedBatchFaultsRowDeleting;
            public void AddGroupedBatchFaultsRow(GroupedBatchFaultsRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Values are placed by position, HendelseKode first and then Beskrivelse, matching
            /// InitClass. For example, (7, "text") stores 7 and "text".
            /// </summary>
            public GroupedBatchFaultsRow AddGroupedBatchFaultsRow(int HendelseKode, string Beskrivelse) {
                GroupedBatchFaultsRow rowGroupedBatchFaultsRow = ((GroupedBatchFaultsRow)(this.NewRow()));
                object[] l__rowGroupedBatchFaultsRow_ItemArray = new object[] {
                    HendelseKode,
                    Beskrivelse};
                // Set while the row is detached, so the only events raised are those from Rows.Add
                // below.
                rowGroupedBatchFaultsRow.ItemArray = l__rowGroupedBatchFaultsRow_ItemArray;
                this.Rows.Add(rowGroupedBatchFaultsRow);
                return rowGroupedBatchFaultsRow;
            }
            /// <summary>
            /// Lets foreach walk the table's rows directly. Each yielded DataRow is a
            /// GroupedBatchFaultsRow.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            /// <summary>
            /// The clone's columns are rebuilt from this table's schema, so InitVars refreshes the
            /// cached references to point at the clone's own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                GroupedBatchFaultsDataTable cln = ((GroupedBatchFaultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Returning this subclass keeps typed rows and events on tables that DataTable creates
            /// internally, such as in Clone.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new GroupedBatchFaultsDataTable();
            }
            /// <summary>
            /// Lookups by name. A missing column leaves its field null.
            /// </summary>
            internal void InitVars() {
                this.columnHendelseKode = base.Columns["HendelseKode"];
                this.columnBeskrivelse = base.Columns["Beskrivelse"];
            }
            /// <summary>
            /// Column order here defines the positional order used by AddGroupedBatchFaultsRow.
            /// </summary>
            private void InitClass() {
                this.columnHendelseKode = new global::System.Data.DataColumn("HendelseKode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHendelseKode);
                this.columnBeskrivelse = new global::System.Data.DataColumn("Beskrivelse", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeskrivelse);
                // Both columns are required, so a new row must get a code and a description before
                // it can remain in the table.
                this.columnHendelseKode.AllowDBNull = false;
                this.columnBeskrivelse.AllowDBNull = false;
            }
            /// <summary>
            /// Returns a detached row with DBNull in both fields. It joins the table only through
            /// AddGroupedBatchFaultsRow.
            /// </summary>
            public GroupedBatchFaultsRow NewGroupedBatchFaultsRow() {
                return ((GroupedBatchFaultsRow)(this.NewRow()));
            }
            /// <summary>
            /// Makes every row created by NewRow a GroupedBatchFaultsRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GroupedBatchFaultsRow(builder);
            }
            /// <summary>
            /// Element type DataTable uses when it builds arrays of this table's rows.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(GroupedBatchFaultsRow);
            }
            /// <summary>
            /// Untyped RowChanged subscribers run first in the base call, then the typed event runs
            /// with a GroupedBatchFaultsRowChangeEvent.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GroupedBatchFaultsRowChanged != null)) {
                    this.GroupedBatchFaultsRowChanged(this, new GroupedBatchFaultsRowChangeEvent(((GroupedBatchFaultsRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Raised before the change. A throwing handler cancels it.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GroupedBatchFaultsRowChanging != null)) {
                    this.GroupedBatchFaultsRowChanging(this, new GroupedBatchFaultsRowChangeEvent(((GroupedBatchFaultsRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// The row is already Deleted here, so its current values cannot be read.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GroupedBatchFaultsRowDeleted != null)) {
                    this.GroupedBatchFaultsRowDeleted(this, new GroupedBatchFaultsRowChangeEvent(((GroupedBatchFaultsRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Raised while the row's values are still readable. A throwing handler prevents the
            /// deletion.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GroupedBatchFaultsRowDeleting != null)) {
                    this.GroupedBatchFaultsRowDeleting(this, new GroupedBatchFaultsRowChangeEvent(((GroupedBatchFaultsRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Leaves the row detached, so no pending delete remains in change tracking.
            /// </summary>
            public void RemoveGroupedBatchFaultsRow(GroupedBatchFaultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class GroupedBatchFaultsRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed owning table, cached once so property access needs no further cast.
            /// </summary>
            private GroupedBatchFaultsDataTable tableGroupedBatchFaults;
            /// <summary>
            /// Reached only through NewRowFromBuilder, which has already bound the row to its
            /// table.
            /// </summary>
            internal GroupedBatchFaultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGroupedBatchFaults = ((GroupedBatchFaultsDataTable)(this.Table));
            }
            /// <summary>
            /// Unboxes the int stored in the HendelseKode column. DBNull on an unfilled row throws
            /// InvalidCastException.
            /// </summary>
            public int HendelseKode {
                get {
                    return ((int)(this[this.tableGroupedBatchFaults.HendelseKodeColumn]));
                }
                set {
                    this[this.tableGroupedBatchFaults.HendelseKodeColumn] = value;
                }
            }
            /// <summary>
            /// Casting DBNull to string also throws InvalidCastException, which can happen only on
            /// a detached row not yet filled, because the column is required.
            /// </summary>
            public string Beskrivelse {
                get {
                    return ((string)(this[this.tableGroupedBatchFaults.BeskrivelseColumn]));
                }
                set {
                    this[this.tableGroupedBatchFaults.BeskrivelseColumn] = value;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class GroupedBatchFaultsRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Row and action of one event, stored at construction and read-only afterwards.
            /// </summary>
            private GroupedBatchFaultsRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Created by GroupedBatchFaultsDataTable's On* overrides from the base event
            /// arguments.
            /// </summary>
            public GroupedBatchFaultsRowChangeEvent(GroupedBatchFaultsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public GroupedBatchFaultsRow Row {
                get {
                    return this.eventRow;
                }
            }
            /// <summary>
            /// Copied from the base event, for example Delete for the deletion events.
            /// </summary>
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PrescriptionsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Cached Month and Year columns used by PrescriptionsRow.
            /// </summary>
            private global::System.Data.DataColumn columnMonth;
            private global::System.Data.DataColumn columnYear;
            /// <summary>
            /// Creates an empty Prescriptions table with both int columns added by InitClass.
            /// </summary>
            internal PrescriptionsDataTable() : 
                    base("Prescriptions") {
                this.InitClass();
            }
            /// <summary>
            /// Copies settings as the other tables' copy constructors do. No columns are added, and
            /// the source table must be in a DataSet.
            /// </summary>
            internal PrescriptionsDataTable(global::System.Data.DataTable table) : base(table.TableName) {
                if (table.CaseSensitive != table.DataSet.CaseSensitive) {
                    base.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString()) {
                    base.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace) {
                    base.Namespace = table.Namespace;
                }
                base.Prefix = table.Prefix;
                base.MinimumCapacity = table.MinimumCapacity;
                base.DisplayExpression = table.DisplayExpression;
            }
            /// <summary>
            /// Number of entries in Rows, counting rows marked Deleted until they are accepted.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            /// <summary>
            /// Internal lookup the row class uses for the Month value.
            /// </summary>
            internal global::System.Data.DataColumn MonthColumn {
                get {
                    return this.columnMonth;
                }
            }
            internal global::System.Data.DataColumn YearColumn {
                get {
                    return this.columnYear;
                }
            }
            /// <summary>
            /// Cast is valid because rows are created only through NewRowFromBuilder. An
            /// out-of-range index throws from Rows.
            /// </summary>
            public PrescriptionsRow this[int index] {
                get {
                    return ((PrescriptionsRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Field-like events, tested and invoked directly by the On* overrides below.
            /// </summary>
            public event PrescriptionsRowChangeEventHandler PrescriptionsRowChanged;
            public event PrescriptionsRowChangeEventHandler PrescriptionsRowChanging;
            public event PrescriptionsRowChangeEventHandler PrescriptionsRowDeleted;
            public event PrescriptionsRowChangeEventHandler PrescriptionsRowDeleting;
            public void AddPrescriptionsRow(PrescriptionsRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Month goes first and Year second. Both are int, so swapped arguments are stored
            /// without error, and no range is enforced, so a Month of 0 or 13 is accepted.
            /// </summary>
            public PrescriptionsRow AddPrescriptionsRow(int Month, int Year) {
                PrescriptionsRow rowPrescriptionsRow = ((PrescriptionsRow)(this.NewRow()));
                object[] l__rowPrescriptionsRow_ItemArray = new object[] {
                    Month,
                    Year};
                // Filled while detached, so Rows.Add raises the only events, with the Add action.
                rowPrescriptionsRow.ItemArray = l__rowPrescriptionsRow_ItemArray;
                this.Rows.Add(rowPrescriptionsRow);
                return rowPrescriptionsRow;
            }
            /// <summary>
            /// Enumerates Rows. Each element is a PrescriptionsRow.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            /// <summary>
            /// After base.Clone rebuilds the columns, InitVars points the cached fields at the
            /// clone's own column objects.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                PrescriptionsDataTable cln = ((PrescriptionsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Keeps DataTable-created copies of this table typed.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new PrescriptionsDataTable();
            }
            /// <summary>
            /// Name lookups. A missing column leaves its field null.
            /// </summary>
            internal void InitVars() {
                this.columnMonth = base.Columns["Month"];
                this.columnYear = base.Columns["Year"];
            }
            /// <summary>
            /// Creates Month and then Year, the order AddPrescriptionsRow's array depends on.
            /// </summary>
            private void InitClass() {
                this.columnMonth = new global::System.Data.DataColumn("Month", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth);
                this.columnYear = new global::System.Data.DataColumn("Year", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYear);
                // Both are required, so a row must have both values before it can stay in the
                // table.
                this.columnMonth.AllowDBNull = false;
                this.columnYear.AllowDBNull = false;
            }
            /// <summary>
            /// Detached row with DBNull in both fields. Add it through AddPrescriptionsRow once
            /// both are set.
            /// </summary>
            public PrescriptionsRow NewPrescriptionsRow() {
                return ((PrescriptionsRow)(this.NewRow()));
            }
            /// <summary>
            /// Ensures every new row of this table is a PrescriptionsRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrescriptionsRow(builder);
            }
            /// <summary>
            /// Row type used for arrays of this table's rows.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(PrescriptionsRow);
            }
            /// <summary>
            /// Base RowChanged handlers run before the typed PrescriptionsRowChanged handlers.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PrescriptionsRowChanged != null)) {
                    this.PrescriptionsRowChanged(this, new PrescriptionsRowChangeEvent(((PrescriptionsRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// A throwing handler here stops the pending change.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PrescriptionsRowChanging != null)) {
                    this.PrescriptionsRowChanging(this, new PrescriptionsRowChangeEvent(((PrescriptionsRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// The row is in the Deleted state, so its current values are not readable.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PrescriptionsRowDeleted != null)) {
                    this.PrescriptionsRowDeleted(this, new PrescriptionsRowChangeEvent(((PrescriptionsRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Values are still readable. Throwing prevents the delete.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PrescriptionsRowDeleting != null)) {
                    this.PrescriptionsRowDeleting(this, new PrescriptionsRowChangeEvent(((PrescriptionsRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Detaches the row directly, leaving no pending delete.
            /// </summary>
            public void RemovePrescriptionsRow(PrescriptionsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PrescriptionsRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed owning table whose cached columns the properties index with.
            /// </summary>
            private PrescriptionsDataTable tablePrescriptions;
            /// <summary>
            /// Called only from NewRowFromBuilder, after the builder has bound the row to its
            /// table.
            /// </summary>
            internal PrescriptionsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePrescriptions = ((PrescriptionsDataTable)(this.Table));
            }
            /// <summary>
            /// Unboxes the stored int. On a fresh row with DBNull, the cast throws
            /// InvalidCastException.
            /// </summary>
            public int Month {
                get {
                    return ((int)(this[this.tablePrescriptions.MonthColumn]));
                }
                set {
                    this[this.tablePrescriptions.MonthColumn] = value;
                }
            }
            /// <summary>
            /// Same pattern as Month, for the Year column.
            /// </summary>
            public int Year {
                get {
                    return ((int)(this[this.tablePrescriptions.YearColumn]));
                }
                set {
                    this[this.tablePrescriptions.YearColumn] = value;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PrescriptionsRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Row and action captured when the event is raised.
            /// </summary>
            private PrescriptionsRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Built in PrescriptionsDataTable's On* overrides from the base event arguments.
            /// </summary>
            public PrescriptionsRowChangeEvent(PrescriptionsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public PrescriptionsRow Row {
                get {
                    return this.eventRow;
                }
            }
            /// <summary>
            /// Copied from the base event's Action.
            /// </summary>
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class PrescriptionPeriodsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Cached references to the five columns. UtsalgsID and UtsalgNummer are required, and
            /// the other three may be DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnUtsalgsID;
            private global::System.Data.DataColumn columnUtsalgNummer;
            private global::System.Data.DataColumn columnUtsalgAvdNummer;
            private global::System.Data.DataColumn columnNavn;
            private global::System.Data.DataColumn columnAvdNavn;
            /// <summary>
            /// Handler lists behind the typed events: fa for RowChanged, fb for RowChanging, fc for
            /// RowDeleted and fd for RowDeleting. Each is null until a handler subscribes.
            /// </summary>
            private PrescriptionPeriodsRowChangeEventHandler fa;
            private PrescriptionPeriodsRowChangeEventHandler fb;
            private PrescriptionPeriodsRowChangeEventHandler fc;
            private PrescriptionPeriodsRowChangeEventHandler fd;
            /// <summary>
            /// Creates the PrescriptionPeriods table and adds its five columns through InitClass.
            /// </summary>
            internal PrescriptionPeriodsDataTable() : 
                    base("PrescriptionPeriods") {
                this.InitClass();
            }
            /// <summary>
            /// Copies settings only, like the other copy constructors. The source must be in a
            /// DataSet, and InitVars must run before typed access.
            /// </summary>
            internal PrescriptionPeriodsDataTable(global::System.Data.DataTable table) : base(table.TableName) {
                if (table.CaseSensitive != table.DataSet.CaseSensitive) {
                    base.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString()) {
                    base.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace) {
                    base.Namespace = table.Namespace;
                }
                base.Prefix = table.Prefix;
                base.MinimumCapacity = table.MinimumCapacity;
                base.DisplayExpression = table.DisplayExpression;
            }
            /// <summary>
            /// Rows.Count, which includes rows marked Deleted until their changes are accepted.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            /// <summary>
            /// Internal accessors for the cached columns. The row class uses them for reads, writes
            /// and IsNull checks.
            /// </summary>
            internal global::System.Data.DataColumn UtsalgsIDColumn {
                get {
                    return this.columnUtsalgsID;
                }
            }
            internal global::System.Data.DataColumn UtsalgNummerColumn {
                get {
                    return this.columnUtsalgNummer;
                }
            }
            internal global::System.Data.DataColumn UtsalgAvdNummerColumn {
                get {
                    return this.columnUtsalgAvdNummer;
                }
            }
            internal global::System.Data.DataColumn NavnColumn {
                get {
                    return this.columnNavn;
                }
            }
            internal global::System.Data.DataColumn AvdNavnColumn {
                get {
                    return this.columnAvdNavn;
                }
            }
            /// <summary>
            /// Cast holds because NewRowFromBuilder makes every row a PrescriptionPeriodsRow. An
            /// out-of-range index throws from Rows.
            /// </summary>
            public PrescriptionPeriodsRow this[int index] {
                get {
                    return ((PrescriptionPeriodsRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Synchronized add and remove lock on the table instance, so concurrent subscriptions
            /// to fa do not overwrite each other.
            /// </summary>
            public event PrescriptionPeriodsRowChangeEventHandler PrescriptionPeriodsRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.fa += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.fa -= value;
                }
            }
            public event PrescriptionPeriodsRowChangeEventHandler PrescriptionPeriodsRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.fb += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.fb -= value;
                }
            }
            public event PrescriptionPeriodsRowChangeEventHandler PrescriptionPeriodsRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.fc += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.fc -= value;
                }
            }
            public event PrescriptionPeriodsRowChangeEventHandler PrescriptionPeriodsRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.fd += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.fd -= value;
                }
            }
            /// <summary>
            /// Attaches a row from NewPrescriptionPeriodsRow once at least UtsalgsID and
            /// UtsalgNummer are set. Rows.Add throws for a row already in a table.
            /// </summary>
            public void AddPrescriptionPeriodsRow(PrescriptionPeriodsRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Values are placed in column order. UtsalgAvdNummer is an int parameter, so this
            /// overload cannot leave that column null; for that, build the row with
            /// NewPrescriptionPeriodsRow and call SetUtsalgAvdNummerNull.
            /// </summary>
            public PrescriptionPeriodsRow AddPrescriptionPeriodsRow(decimal UtsalgsID, int UtsalgNummer, int UtsalgAvdNummer, string Navn, string AvdNavn) {
                PrescriptionPeriodsRow rowPrescriptionPeriodsRow = ((PrescriptionPeriodsRow)(this.NewRow()));
                object[] l__rowPrescriptionPeriodsRow_ItemArray = new object[] {
                    UtsalgsID,
                    UtsalgNummer,
                    UtsalgAvdNummer,
                    Navn,
                    AvdNavn};
                // Assigned while detached, so only Rows.Add raises events.
                rowPrescriptionPeriodsRow.ItemArray = l__rowPrescriptionPeriodsRow_ItemArray;
                this.Rows.Add(rowPrescriptionPeriodsRow);
                return rowPrescriptionPeriodsRow;
            }
            /// <summary>
            /// Enumerates Rows. Each element is a PrescriptionPeriodsRow.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            /// <summary>
            /// Re-reads the column fields by name, so the clone's rows use the clone's own columns
            /// after base.Clone rebuilds the schema.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                PrescriptionPeriodsDataTable cln = ((PrescriptionPeriodsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Keeps tables that DataTable creates internally, such as clones, typed.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new PrescriptionPeriodsDataTable();
            }
            /// <summary>
            /// Name lookups for all five columns. A missing one leaves its field null.
            /// </summary>
            internal void InitVars() {
                this.columnUtsalgsID = base.Columns["UtsalgsID"];
                this.columnUtsalgNummer = base.Columns["UtsalgNummer"];
                this.columnUtsalgAvdNummer = base.Columns["UtsalgAvdNummer"];
                this.columnNavn = base.Columns["Navn"];
                this.columnAvdNavn = base.Columns["AvdNavn"];
            }
            /// <summary>
            /// UtsalgsID and UtsalgNummer are required; the department number and both names may
            /// be DBNull, and their typed getters then throw StrongTypingException.
            /// </summary>
            private void InitClass() {
                this.columnUtsalgsID = new global::System.Data.DataColumn("UtsalgsID", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUtsalgsID);
                this.columnUtsalgNummer = new global::System.Data.DataColumn("UtsalgNummer", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUtsalgNummer);
                this.columnUtsalgAvdNummer = new global::System.Data.DataColumn("UtsalgAvdNummer", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUtsalgAvdNummer);
                this.columnNavn = new global::System.Data.DataColumn("Navn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNavn);
                this.columnAvdNavn = new global::System.Data.DataColumn("AvdNavn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvdNavn);
                this.columnUtsalgsID.AllowDBNull = false;
                this.columnUtsalgNummer.AllowDBNull = false;
            }
            /// <summary>
            /// Detached row with DBNull in all five fields. Reading UtsalgsID or UtsalgNummer
            /// before setting them throws InvalidCastException, and the nullable fields throw
            /// StrongTypingException.
            /// </summary>
            public PrescriptionPeriodsRow NewPrescriptionPeriodsRow() {
                return ((PrescriptionPeriodsRow)(this.NewRow()));
            }
            /// <summary>
            /// Makes every row created through NewRow a PrescriptionPeriodsRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrescriptionPeriodsRow(builder);
            }
            /// <summary>
            /// Row type used when DataTable builds arrays of this table's rows.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(PrescriptionPeriodsRow);
            }
            /// <summary>
            /// Base handlers run first, then the handlers in fa receive a typed event object.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.fa != null)) {
                    this.fa(this, new PrescriptionPeriodsRowChangeEvent(((PrescriptionPeriodsRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Raised before the change. A throwing handler in fb or in the base event cancels it.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.fb != null)) {
                    this.fb(this, new PrescriptionPeriodsRowChangeEvent(((PrescriptionPeriodsRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// The row is already Deleted, so handlers in fc cannot read its current values.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.fc != null)) {
                    this.fc(this, new PrescriptionPeriodsRowChangeEvent(((PrescriptionPeriodsRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Raised before deletion. A throwing handler in fd stops it.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.fd != null)) {
                    this.fd(this, new PrescriptionPeriodsRowChangeEvent(((PrescriptionPeriodsRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Detaches the row outright rather than marking it Deleted.
            /// </summary>
            public void RemovePrescriptionPeriodsRow(PrescriptionPeriodsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PrescriptionPeriodsRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed owning table, cached once for column lookups by every property and null
            /// helper.
            /// </summary>
            private PrescriptionPeriodsDataTable tablePrescriptionPeriods;
            /// <summary>
            /// Only NewRowFromBuilder creates rows, and the builder has already set this.Table.
            /// </summary>
            internal PrescriptionPeriodsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePrescriptionPeriods = ((PrescriptionPeriodsDataTable)(this.Table));
            }
            /// <summary>
            /// Required decimal column, read without a null guard. DBNull appears only on a
            /// detached row not yet filled, and then the cast throws InvalidCastException.
            /// </summary>
            public decimal UtsalgsID {
                get {
                    return ((decimal)(this[this.tablePrescriptionPeriods.UtsalgsIDColumn]));
                }
                set {
                    this[this.tablePrescriptionPeriods.UtsalgsIDColumn] = value;
                }
            }
            /// <summary>
            /// Required int column, read without a null guard, as with UtsalgsID.
            /// </summary>
            public int UtsalgNummer {
                get {
                    return ((int)(this[this.tablePrescriptionPeriods.UtsalgNummerColumn]));
                }
                set {
                    this[this.tablePrescriptionPeriods.UtsalgNummerColumn] = value;
                }
            }
            /// <summary>
            /// The catch turns the InvalidCastException from unboxing DBNull into
            /// StrongTypingException. A stored 42 returns 42, and DBNull throws, so call
            /// IsUtsalgAvdNummerNull first when the value may be missing.
            /// </summary>
            public int UtsalgAvdNummer {
                get {
                    try {
                        return ((int)(this[this.tablePrescriptionPeriods.UtsalgAvdNummerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrescriptionPeriods.UtsalgAvdNummerColumn] = value;
                }
            }
            /// <summary>
            /// Same guard as UtsalgAvdNummer. Casting DBNull to string fails, so check IsNavnNull
            /// before reading.
            /// </summary>
            public string Navn {
                get {
                    try {
                        return ((string)(this[this.tablePrescriptionPeriods.NavnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrescriptionPeriods.NavnColumn] = value;
                }
            }
            /// <summary>
            /// Same guard for AvdNavn. Use IsAvdNavnNull to test for a missing value without an
            /// exception.
            /// </summary>
            public string AvdNavn {
                get {
                    try {
                        return ((string)(this[this.tablePrescriptionPeriods.AvdNavnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrescriptionPeriods.AvdNavnColumn] = value;
                }
            }
            /// <summary>
            /// Tests the column on this row through DataRow.IsNull. Use it before the typed getter
            /// to avoid StrongTypingException.
            /// </summary>
            public bool IsUtsalgAvdNummerNull() {
                return this.IsNull(this.tablePrescriptionPeriods.UtsalgAvdNummerColumn);
            }
            /// <summary>
            /// Convert.DBNull is DBNull.Value. Writing it through the indexer raises the same
            /// change events on an attached row as any other assignment.
            /// </summary>
            public void SetUtsalgAvdNummerNull() {
                this[this.tablePrescriptionPeriods.UtsalgAvdNummerColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// True when Navn holds DBNull on this row.
            /// </summary>
            public bool IsNavnNull() {
                return this.IsNull(this.tablePrescriptionPeriods.NavnColumn);
            }
            /// <summary>
            /// Stores DBNull in Navn, which the column permits because it is not required.
            /// </summary>
            public void SetNavnNull() {
                this[this.tablePrescriptionPeriods.NavnColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// True when AvdNavn holds DBNull on this row.
            /// </summary>
            public bool IsAvdNavnNull() {
                return this.IsNull(this.tablePrescriptionPeriods.AvdNavnColumn);
            }
            /// <summary>
            /// Stores DBNull in AvdNavn, which the column permits because it is not required.
            /// </summary>
            public void SetAvdNavnNull() {
                this[this.tablePrescriptionPeriods.AvdNavnColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PrescriptionPeriodsRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Row and action for one PrescriptionPeriods event, set once at construction.
            /// </summary>
            private PrescriptionPeriodsRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Created by the table's On* overrides with the row cast to PrescriptionPeriodsRow.
            /// </summary>
            public PrescriptionPeriodsRowChangeEvent(PrescriptionPeriodsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public PrescriptionPeriodsRow Row {
                get {
                    return this.eventRow;
                }
            }
            /// <summary>
            /// Copied from the base event, for example Add when Rows.Add attaches a row.
            /// </summary>
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
