/*
 * Holds patient records in memory as a typed DataSet with one table, Pasient, with columns
 * PasientID, FodtAr, Kjonn and ErFiktiv. PatientSet keeps that table in a field. InitVars re-finds
 * the table, and the table's column fields, by name after cloning, after deserializing and when a
 * table is removed. PasientRow reads and writes its columns through those column fields, so the
 * fields must be bound before any row is read. The table re-raises the standard row events as
 * typed events that carry a PasientRowChangeEvent.
 */
#pragma warning disable 1591

namespace LORRINOR.BriviVio.Data.Definitions {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Diagnostics.DebuggerStepThrough()]
    public class PatientSet : global::System.Data.DataSet {
        /// <summary>
        /// Handler signature shared by the four typed row events that PasientDataTable raises.
        /// </summary>
        public delegate void PasientRowChangeEventHandler(object sender, PasientRowChangeEvent e);

        /// <summary>
        /// Cached reference to the Pasient table in Tables. It becomes null if InitVars runs when
        /// no table named Pasient is present.
        /// </summary>
        private PasientDataTable tablePasient;

        public PatientSet() {
            // Builds the schema before the handler is attached, so the initial table add happens
            // with no listener in place.
            InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
        }

        /// <summary>
        /// Deserialization constructor. When the payload carries an XML schema, the table is
        /// rebuilt from it. Otherwise the default schema from InitClass is used, and
        /// GetSerializationData then fills in the data.
        /// </summary>
        protected PatientSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((strSchema != null)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // The copy constructor takes only table-level settings such as the name, prefix
                // and capacity, and no columns. The columns arrive with the Merge below.
                if ((ds.Tables["Pasient"] != null)) base.Tables.Add(new PasientDataTable(ds.Tables["Pasient"]));
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // preserveChanges is false, and MissingSchemaAction.Add adds any columns or
                // constraints from the schema that the empty typed table lacks.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Runs after Merge because only then do the named columns exist, so the column
                // fields can be bound to them.
                this.InitVars();
            }
            else {
                this.InitClass();
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler;
            Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PasientDataTable Pasient {
            get {
                return this.tablePasient;
            }
        }

        public override global::System.Data.DataSet Clone() {
            // base.Clone makes a new set holding copies of the tables. InitVars then points the
            // cached field at the Pasient table that is actually in the clone.
            PatientSet cln = ((PatientSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override bool ShouldSerializeTables() {
            // Returning false here and in ShouldSerializeRelations keeps designer serialization
            // from writing out the Tables and Relations collections.
            return false;
        }
        
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Loads the set from XML. The XML is first read into a plain DataSet, and its Pasient
        /// table becomes the template for a typed table.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // Reset clears the existing tables first. Without it, adding a second table named
            // Pasient would fail with a duplicate name.
            this.Reset();
            global::System.Data.DataSet ds = new global::System.Data.DataSet();
            ds.ReadXml(reader);
            if ((ds.Tables["Pasient"] != null)) base.Tables.Add(new PasientDataTable(ds.Tables["Pasient"]));
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
            this.InitVars();
        }

        /// <summary>
        /// Produces the set's schema as an XmlSchema by writing it into memory and parsing it back.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream so the reader starts at the beginning of the schema that was just
            // written.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Re-finds the Pasient table by name, then has it rebind its column fields. If there is no
        /// such table, the field stays null and the step is skipped.
        /// </summary>
        internal void InitVars() {
            this.tablePasient = ((PasientDataTable)(base.Tables["Pasient"]));
            if ((this.tablePasient != null)) this.tablePasient.InitVars();
        }

        /// <summary>
        /// Sets up the default schema: en-US locale, case-insensitive string comparison,
        /// constraints enforced, and one empty typed Pasient table.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "PatientSet";
            this.Prefix = "";
            this.Namespace = "http://lorrinor.no/PatientSet.xsd";
            base.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.CaseSensitive = false;
            this.EnforceConstraints = true;
            this.tablePasient = new PasientDataTable();
            base.Tables.Add(this.tablePasient);
        }

        private bool ShouldSerializePasient() {
            // Keeps the Pasient property out of designer serialization. Its contents are covered
            // by the Content visibility attribute.
            return false;
        }

        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            // Reacts only to removals. Rebinding then sets tablePasient to null if the Pasient
            // table itself was removed.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) this.InitVars();
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PasientDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Cached columns. InitClass sets them when it creates the columns, and InitVars sets
            /// them again by name after clone or merge.
            /// </summary>
            private global::System.Data.DataColumn columnPasientID;
            private global::System.Data.DataColumn columnFodtAr;
            private global::System.Data.DataColumn columnKjonn;
            private global::System.Data.DataColumn columnErFiktiv;

            internal PasientDataTable() : base("Pasient") {
                this.InitClass();
            }
            
            /// <summary>
            /// Builds an empty typed table that copies the settings of an existing table. The
            /// source table must belong to a DataSet, because its settings are compared with that
            /// set's settings.
            /// </summary>
            internal PasientDataTable(global::System.Data.DataTable table) : base(table.TableName) {
                // Case sensitivity, locale and namespace are copied only when the source table
                // overrode its set's value. A table that inherited the value keeps inheriting it
                // from whatever set it joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) base.CaseSensitive = table.CaseSensitive;
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) base.Locale = table.Locale;
                if ((table.Namespace != table.DataSet.Namespace)) base.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
                this.DisplayExpression = table.DisplayExpression;
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                // Rows.Count, which includes rows that are marked deleted but not yet removed by
                // AcceptChanges.
                get {
                    return this.Rows.Count;
                }
            }

            internal global::System.Data.DataColumn PasientIDColumn {
                get {
                    return this.columnPasientID;
                }
            }
            
            internal global::System.Data.DataColumn FodtArColumn {
                get {
                    return this.columnFodtAr;
                }
            }
            
            internal global::System.Data.DataColumn KjonnColumn {
                get {
                    return this.columnKjonn;
                }
            }
            
            internal global::System.Data.DataColumn ErFiktivColumn {
                get {
                    return this.columnErFiktiv;
                }
            }
            
            public PasientRow this[int index] {
                get {
                    // Positional access that casts the row. It works because NewRowFromBuilder
                    // makes every row a PasientRow.
                    return ((PasientRow)(this.Rows[index]));
                }
            }
            
            public event PasientRowChangeEventHandler PasientRowChanged;
            
            public event PasientRowChangeEventHandler PasientRowChanging;
            
            public event PasientRowChangeEventHandler PasientRowDeleted;
            
            public event PasientRowChangeEventHandler PasientRowDeleting;

            public void AddPasientRow(PasientRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds a row from values in column order: PasientID, FodtAr, Kjonn, ErFiktiv. Adding
            /// 1001 a second time makes Rows.Add throw, because of the unique key on PasientID.
            /// </summary>
            public PasientRow AddPasientRow(decimal PasientID, int FodtAr, byte Kjonn, bool ErFiktiv) {
                PasientRow rowPasientRow = ((PasientRow)(this.NewRow()));
                rowPasientRow.ItemArray = new object[] {
                        PasientID,
                        FodtAr,
                        Kjonn,
                        ErFiktiv};
                this.Rows.Add(rowPasientRow);
                return rowPasientRow;
            }
            
            /// <summary>
            /// Looks up a row through the primary key that InitClass sets up. It returns null when
            /// no row has that ID.
            /// </summary>
            public PasientRow FindByPasientID(decimal PasientID) {
                return ((PasientRow)(this.Rows.Find(new object[] {
                            PasientID})));
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                // Yields the rows as untyped objects, so callers cast each one to PasientRow.
                return this.Rows.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                PasientDataTable cln = ((PasientDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                // DataTable.Clone and Copy call this, so copies of the table are PasientDataTable
                // too.
                return new PasientDataTable();
            }
            
            /// <summary>
            /// Binds the column fields by name. The names must match those used in InitClass, or a
            /// field is left null.
            /// </summary>
            internal void InitVars() {
                this.columnPasientID = base.Columns["PasientID"];
                this.columnFodtAr = base.Columns["FodtAr"];
                this.columnKjonn = base.Columns["Kjonn"];
                this.columnErFiktiv = base.Columns["ErFiktiv"];
            }
            
            private void InitClass() {
                this.columnPasientID = new global::System.Data.DataColumn("PasientID", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPasientID);
                this.columnFodtAr = new global::System.Data.DataColumn("FodtAr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFodtAr);
                this.columnKjonn = new global::System.Data.DataColumn("Kjonn", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKjonn);
                this.columnErFiktiv = new global::System.Data.DataColumn("ErFiktiv", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErFiktiv);
                // The true argument makes PasientID the table's primary key, which is what
                // FindByPasientID relies on.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PatientSetKey1", new global::System.Data.DataColumn[] {
                                this.columnPasientID}, true));
                // PasientID and ErFiktiv are required. FodtAr and Kjonn may hold DBNull, which is
                // why rows have Is/Set null helpers only for those two.
                this.columnPasientID.AllowDBNull = false;
                this.columnPasientID.Unique = true;
                this.columnErFiktiv.AllowDBNull = false;
            }
            
            public PasientRow NewPasientRow() {
                return ((PasientRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Makes NewRow, and so NewPasientRow and AddPasientRow, return PasientRow
                // instances.
                return new PasientRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PasientRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base call comes first, so the standard event fires before the typed one. The
                // row is then passed on with the same action.
                base.OnRowChanged(e);
                if ((this.PasientRowChanged != null)) this.PasientRowChanged(this, new PasientRowChangeEvent(((PasientRow)(e.Row)), e.Action));
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PasientRowChanging != null)) this.PasientRowChanging(this, new PasientRowChangeEvent(((PasientRow)(e.Row)), e.Action));
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PasientRowDeleted != null)) this.PasientRowDeleted(this, new PasientRowChangeEvent(((PasientRow)(e.Row)), e.Action));
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PasientRowDeleting != null)) this.PasientRowDeleting(this, new PasientRowChangeEvent(((PasientRow)(e.Row)), e.Action));
            }
            
            public void RemovePasientRow(PasientRow row) {
                // Removes the row from the collection outright, rather than marking it deleted as
                // Delete does.
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PasientRow : global::System.Data.DataRow {
            private PasientDataTable tablePasient;

            internal PasientRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                // Caches the owning table so the properties can reach its column fields without a
                // cast on each access.
                this.tablePasient = ((PasientDataTable)(this.Table));
            }

            public decimal PasientID {
                get {
                    // No null guard here because the column disallows DBNull.
                    return ((decimal)(this[this.tablePasient.PasientIDColumn]));
                }
                set {
                    this[this.tablePasient.PasientIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Reading a null FodtAr fails the cast from DBNull. The getter turns that failure into
            /// a StrongTypingException, so check IsFodtArNull before reading.
            /// </summary>
            public int FodtAr {
                get {
                    try {
                        return ((int)(this[this.tablePasient.FodtArColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasient.FodtArColumn] = value;
                }
            }
            
            public byte Kjonn {
                get {
                    try {
                        // Same DBNull handling as FodtAr. The stored value must be a byte, from 0
                        // to 255.
                        return ((byte)(this[this.tablePasient.KjonnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasient.KjonnColumn] = value;
                }
            }
            
            public bool ErFiktiv {
                get {
                    // Needs no null guard, since ErFiktiv disallows DBNull.
                    return ((bool)(this[this.tablePasient.ErFiktivColumn]));
                }
                set {
                    this[this.tablePasient.ErFiktivColumn] = value;
                }
            }

            public bool IsFodtArNull() {
                return this.IsNull(this.tablePasient.FodtArColumn);
            }
            
            public void SetFodtArNull() {
                // Writes DBNull, after which IsFodtArNull returns true and the FodtAr getter
                // throws.
                this[this.tablePasient.FodtArColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsKjonnNull() {
                return this.IsNull(this.tablePasient.KjonnColumn);
            }
            
            public void SetKjonnNull() {
                // Clears Kjonn in the same way. Its getter then throws until a new value is set.
                this[this.tablePasient.KjonnColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PasientRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// The row that changed and the DataRowAction reported by the standard event, such as
            /// Add, Change or Delete.
            /// </summary>
            private PasientRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public PasientRowChangeEvent(PasientRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public PasientRow Row {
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
    }
}

#pragma warning restore 1591
