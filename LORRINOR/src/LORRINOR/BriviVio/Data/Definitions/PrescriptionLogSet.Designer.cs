#pragma warning disable 1591

namespace LORRINOR.BriviVio.Data.Definitions {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class PrescriptionLogSet : global::System.Data.DataSet {
        
        private BatchFaultsByPeriodAndPOSDataTable tableBatchFaultsByPeriodAndPOS;
        
        private GroupedBatchFaultsDataTable tableGroupedBatchFaults;
        
        private PrescriptionsDataTable tablePrescriptions;
        
        private PrescriptionPeriodsDataTable tablePrescriptionPeriods;
        
        private ReseptHendelseMeldingDataTable tableReseptHendelseMelding;
        
        public PrescriptionLogSet() {
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        protected PrescriptionLogSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((strSchema != null)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                this.AddTypedTables(ds);
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.InitClass();
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BatchFaultsByPeriodAndPOSDataTable BatchFaultsByPeriodAndPOS {
            get {
                return this.tableBatchFaultsByPeriodAndPOS;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GroupedBatchFaultsDataTable GroupedBatchFaults {
            get {
                return this.tableGroupedBatchFaults;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PrescriptionsDataTable Prescriptions {
            get {
                return this.tablePrescriptions;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PrescriptionPeriodsDataTable PrescriptionPeriods {
            get {
                return this.tablePrescriptionPeriods;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ReseptHendelseMeldingDataTable ReseptHendelseMelding {
            get {
                return this.tableReseptHendelseMelding;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            PrescriptionLogSet cln = ((PrescriptionLogSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.Reset();
            global::System.Data.DataSet ds = new global::System.Data.DataSet();
            ds.ReadXml(reader);
            this.AddTypedTables(ds);
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
            this.InitVars();
        }
        
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Adds a typed table for each table of ds, so that Merge fills the typed tables and does
        /// not make plain tables under the same names.
        /// </summary>
        private void AddTypedTables(global::System.Data.DataSet ds) {
            if ((ds.Tables["BatchFaultsByPeriodAndPOS"] != null)) base.Tables.Add(new BatchFaultsByPeriodAndPOSDataTable(ds.Tables["BatchFaultsByPeriodAndPOS"]));
            if ((ds.Tables["GroupedBatchFaults"] != null)) base.Tables.Add(new GroupedBatchFaultsDataTable(ds.Tables["GroupedBatchFaults"]));
            if ((ds.Tables["Prescriptions"] != null)) base.Tables.Add(new PrescriptionsDataTable(ds.Tables["Prescriptions"]));
            if ((ds.Tables["PrescriptionPeriods"] != null)) base.Tables.Add(new PrescriptionPeriodsDataTable(ds.Tables["PrescriptionPeriods"]));
            if ((ds.Tables["ReseptHendelseMelding"] != null)) base.Tables.Add(new ReseptHendelseMeldingDataTable(ds.Tables["ReseptHendelseMelding"]));
        }
        
        internal void InitVars() {
            this.tableBatchFaultsByPeriodAndPOS = ((BatchFaultsByPeriodAndPOSDataTable)(base.Tables["BatchFaultsByPeriodAndPOS"]));
            if ((this.tableBatchFaultsByPeriodAndPOS != null)) this.tableBatchFaultsByPeriodAndPOS.InitVars();
            this.tableGroupedBatchFaults = ((GroupedBatchFaultsDataTable)(base.Tables["GroupedBatchFaults"]));
            if ((this.tableGroupedBatchFaults != null)) this.tableGroupedBatchFaults.InitVars();
            this.tablePrescriptions = ((PrescriptionsDataTable)(base.Tables["Prescriptions"]));
            if ((this.tablePrescriptions != null)) this.tablePrescriptions.InitVars();
            this.tablePrescriptionPeriods = ((PrescriptionPeriodsDataTable)(base.Tables["PrescriptionPeriods"]));
            if ((this.tablePrescriptionPeriods != null)) this.tablePrescriptionPeriods.InitVars();
            this.tableReseptHendelseMelding = ((ReseptHendelseMeldingDataTable)(base.Tables["ReseptHendelseMelding"]));
            if ((this.tableReseptHendelseMelding != null)) this.tableReseptHendelseMelding.InitVars();
        }
        
        private void InitClass() {
            this.DataSetName = "PrescriptionLogSet";
            this.Prefix = "";
            this.Namespace = "http://lorrinor.no/PrescriptionLogSet.xsd";
            base.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.CaseSensitive = false;
            this.EnforceConstraints = true;
            this.tableBatchFaultsByPeriodAndPOS = new BatchFaultsByPeriodAndPOSDataTable();
            base.Tables.Add(this.tableBatchFaultsByPeriodAndPOS);
            this.tableGroupedBatchFaults = new GroupedBatchFaultsDataTable();
            base.Tables.Add(this.tableGroupedBatchFaults);
            this.tablePrescriptions = new PrescriptionsDataTable();
            base.Tables.Add(this.tablePrescriptions);
            this.tablePrescriptionPeriods = new PrescriptionPeriodsDataTable();
            base.Tables.Add(this.tablePrescriptionPeriods);
            this.tableReseptHendelseMelding = new ReseptHendelseMeldingDataTable();
            base.Tables.Add(this.tableReseptHendelseMelding);
        }
        
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) this.InitVars();
        }
    }
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PrescriptionLogSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class ReseptHendelseMeldingDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnLoggDetaljerID;
            
            private global::System.Data.DataColumn columnfk_ReseptID;
            
            private global::System.Data.DataColumn columnfk_OrdinasjonsID;
            
            private global::System.Data.DataColumn columnUtkvittert;
            
            private global::System.Data.DataColumn columnAvvistReseptID;
            
            internal ReseptHendelseMeldingDataTable() : 
                    base("ReseptHendelseMelding") {
                this.InitClass();
            }
            
            internal ReseptHendelseMeldingDataTable(global::System.Data.DataTable table) : base(table.TableName) {
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    base.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    base.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    base.Namespace = table.Namespace;
                }
                base.Prefix = table.Prefix;
                base.MinimumCapacity = table.MinimumCapacity;
                base.DisplayExpression = table.DisplayExpression;
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            internal global::System.Data.DataColumn LoggDetaljerIDColumn {
                get {
                    return this.columnLoggDetaljerID;
                }
            }
            
            internal global::System.Data.DataColumn fk_ReseptIDColumn {
                get {
                    return this.columnfk_ReseptID;
                }
            }
            
            internal global::System.Data.DataColumn fk_OrdinasjonsIDColumn {
                get {
                    return this.columnfk_OrdinasjonsID;
                }
            }
            
            internal global::System.Data.DataColumn UtkvittertColumn {
                get {
                    return this.columnUtkvittert;
                }
            }
            
            internal global::System.Data.DataColumn AvvistReseptIDColumn {
                get {
                    return this.columnAvvistReseptID;
                }
            }
            
            public ReseptHendelseMeldingRow this[int index] {
                get {
                    return ((ReseptHendelseMeldingRow)(this.Rows[index]));
                }
            }
            
            public event ReseptHendelseMeldingRowChangeEventHandler ReseptHendelseMeldingRowChanged;
            
            public event ReseptHendelseMeldingRowChangeEventHandler ReseptHendelseMeldingRowChanging;
            
            public event ReseptHendelseMeldingRowChangeEventHandler ReseptHendelseMeldingRowDeleted;
            
            public event ReseptHendelseMeldingRowChangeEventHandler ReseptHendelseMeldingRowDeleting;
            
            public void AddReseptHendelseMeldingRow(ReseptHendelseMeldingRow row) {
                this.Rows.Add(row);
            }
            
            public ReseptHendelseMeldingRow AddReseptHendelseMeldingRow(decimal LoggDetaljerID, decimal fk_ReseptID, decimal fk_OrdinasjonsID, bool Utkvittert, decimal AvvistReseptID) {
                ReseptHendelseMeldingRow rowReseptHendelseMeldingRow = ((ReseptHendelseMeldingRow)(this.NewRow()));
                object[] l__rowReseptHendelseMeldingRow_ItemArray = new object[] {
                    LoggDetaljerID,
                    fk_ReseptID,
                    fk_OrdinasjonsID,
                    Utkvittert,
                    AvvistReseptID};
                rowReseptHendelseMeldingRow.ItemArray = l__rowReseptHendelseMeldingRow_ItemArray;
                this.Rows.Add(rowReseptHendelseMeldingRow);
                return rowReseptHendelseMeldingRow;
            }
            
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                ReseptHendelseMeldingDataTable cln = ((ReseptHendelseMeldingDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ReseptHendelseMeldingDataTable();
            }
            
            internal void InitVars() {
                this.columnLoggDetaljerID = base.Columns["LoggDetaljerID"];
                this.columnfk_ReseptID = base.Columns["fk_ReseptID"];
                this.columnfk_OrdinasjonsID = base.Columns["fk_OrdinasjonsID"];
                this.columnUtkvittert = base.Columns["Utkvittert"];
                this.columnAvvistReseptID = base.Columns["AvvistReseptID"];
            }
            
            /// <summary>
            /// Only LoggDetaljerID rejects DBNull; the other columns may be DBNull, and their typed
            /// getters then throw StrongTypingException.
            /// </summary>
            private void InitClass() {
                this.columnLoggDetaljerID = new global::System.Data.DataColumn("LoggDetaljerID", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoggDetaljerID);
                this.columnfk_ReseptID = new global::System.Data.DataColumn("fk_ReseptID", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfk_ReseptID);
                this.columnfk_OrdinasjonsID = new global::System.Data.DataColumn("fk_OrdinasjonsID", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfk_OrdinasjonsID);
                this.columnUtkvittert = new global::System.Data.DataColumn("Utkvittert", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUtkvittert);
                this.columnAvvistReseptID = new global::System.Data.DataColumn("AvvistReseptID", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvvistReseptID);
                this.columnLoggDetaljerID.AllowDBNull = false;
            }
            
            public ReseptHendelseMeldingRow NewReseptHendelseMeldingRow() {
                return ((ReseptHendelseMeldingRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReseptHendelseMeldingRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ReseptHendelseMeldingRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ReseptHendelseMeldingRowChanged != null)) {
                    this.ReseptHendelseMeldingRowChanged(this, new ReseptHendelseMeldingRowChangeEvent(((ReseptHendelseMeldingRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ReseptHendelseMeldingRowChanging != null)) {
                    this.ReseptHendelseMeldingRowChanging(this, new ReseptHendelseMeldingRowChangeEvent(((ReseptHendelseMeldingRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ReseptHendelseMeldingRowDeleted != null)) {
                    this.ReseptHendelseMeldingRowDeleted(this, new ReseptHendelseMeldingRowChangeEvent(((ReseptHendelseMeldingRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ReseptHendelseMeldingRowDeleting != null)) {
                    this.ReseptHendelseMeldingRowDeleting(this, new ReseptHendelseMeldingRowChangeEvent(((ReseptHendelseMeldingRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveReseptHendelseMeldingRow(ReseptHendelseMeldingRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ReseptHendelseMeldingRow : global::System.Data.DataRow {
            
            private ReseptHendelseMeldingDataTable tableReseptHendelseMelding;
            
            internal ReseptHendelseMeldingRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReseptHendelseMelding = ((ReseptHendelseMeldingDataTable)(this.Table));
            }
            
            public decimal LoggDetaljerID {
                get {
                    return ((decimal)(this[this.tableReseptHendelseMelding.LoggDetaljerIDColumn]));
                }
                set {
                    this[this.tableReseptHendelseMelding.LoggDetaljerIDColumn] = value;
                }
            }
            
            public decimal fk_ReseptID {
                get {
                    try {
                        return ((decimal)(this[this.tableReseptHendelseMelding.fk_ReseptIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReseptHendelseMelding.fk_ReseptIDColumn] = value;
                }
            }
            
            public decimal fk_OrdinasjonsID {
                get {
                    try {
                        return ((decimal)(this[this.tableReseptHendelseMelding.fk_OrdinasjonsIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReseptHendelseMelding.fk_OrdinasjonsIDColumn] = value;
                }
            }
            
            public bool Utkvittert {
                get {
                    try {
                        return ((bool)(this[this.tableReseptHendelseMelding.UtkvittertColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReseptHendelseMelding.UtkvittertColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets a value indicating whether the AvvistReseptID column value is DBNull.
            ///</summary>
            public bool IsAvvistReseptIDNull() {
                return this.IsNull(this.tableReseptHendelseMelding.AvvistReseptIDColumn);
            }
            
            /// <summary>
            ///Sets the AvvistReseptID column value to DBNull.
            ///</summary>
            public void SetAvvistReseptIDNull() {
                this[this.tableReseptHendelseMelding.AvvistReseptIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the fk_ReseptID column value is DBNull.
            ///</summary>
            public bool Isfk_ReseptIDNull() {
                return this.IsNull(this.tableReseptHendelseMelding.fk_ReseptIDColumn);
            }
            
            /// <summary>
            ///Sets the fk_ReseptID column value to DBNull.
            ///</summary>
            public void Setfk_ReseptIDNull() {
                this[this.tableReseptHendelseMelding.fk_ReseptIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the fk_OrdinasjonsID column value is DBNull.
            ///</summary>
            public bool Isfk_OrdinasjonsIDNull() {
                return this.IsNull(this.tableReseptHendelseMelding.fk_OrdinasjonsIDColumn);
            }
            
            /// <summary>
            ///Sets the fk_OrdinasjonsID column value to DBNull.
            ///</summary>
            public void Setfk_OrdinasjonsIDNull() {
                this[this.tableReseptHendelseMelding.fk_OrdinasjonsIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the Utkvittert column value is DBNull.
            ///</summary>
            public bool IsUtkvittertNull() {
                return this.IsNull(this.tableReseptHendelseMelding.UtkvittertColumn);
            }
            
            /// <summary>
            ///Sets the Utkvittert column value to DBNull.
            ///</summary>
            public void SetUtkvittertNull() {
                this[this.tableReseptHendelseMelding.UtkvittertColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class ReseptHendelseMeldingRowChangeEvent : global::System.EventArgs {
            
            private PrescriptionLogSet.ReseptHendelseMeldingRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            public ReseptHendelseMeldingRowChangeEvent(PrescriptionLogSet.ReseptHendelseMeldingRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public PrescriptionLogSet.ReseptHendelseMeldingRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents the method that will handle the <see cref="BatchFaultsByPeriodAndPOSRowChanging"/>, <see cref="BatchFaultsByPeriodAndPOSRowChanged"/>, <see cref="BatchFaultsByPeriodAndPOSRowDeleting"/>, or <see cref="BatchFaultsByPeriodAndPOSRowDeleted"/> event.
        ///</summary>
        public delegate void BatchFaultsByPeriodAndPOSRowChangeEventHandler(object sender, BatchFaultsByPeriodAndPOSRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="GroupedBatchFaultsRowChanging"/>, <see cref="GroupedBatchFaultsRowChanged"/>, <see cref="GroupedBatchFaultsRowDeleting"/>, or <see cref="GroupedBatchFaultsRowDeleted"/> event.
        ///</summary>
        public delegate void GroupedBatchFaultsRowChangeEventHandler(object sender, GroupedBatchFaultsRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="PrescriptionPeriodsRowChanging"/>, <see cref="PrescriptionPeriodsRowChanged"/>, <see cref="PrescriptionPeriodsRowDeleting"/>, or <see cref="PrescriptionPeriodsRowDeleted"/> event.
        ///</summary>
        public delegate void PrescriptionPeriodsRowChangeEventHandler(object sender, PrescriptionPeriodsRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="PrescriptionsRowChanging"/>, <see cref="PrescriptionsRowChanged"/>, <see cref="PrescriptionsRowDeleting"/>, or <see cref="PrescriptionsRowDeleted"/> event.
        ///</summary>
        public delegate void PrescriptionsRowChangeEventHandler(object sender, PrescriptionsRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="ReseptHendelseMeldingRowChanging"/>, <see cref="ReseptHendelseMeldingRowChanged"/>, <see cref="ReseptHendelseMeldingRowDeleting"/>, or <see cref="ReseptHendelseMeldingRowDeleted"/> event.
        ///</summary>
        public delegate void ReseptHendelseMeldingRowChangeEventHandler(object sender, ReseptHendelseMeldingRowChangeEvent e);
    }
}

#pragma warning restore 1591
