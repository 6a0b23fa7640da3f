#pragma warning disable 1591

namespace LORRINOR.BriviVio.Data.Definitions {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PrescriptionLogSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ReseptHendelseMeldingRow : global::System.Data.DataRow {
            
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
        ///Represents the method that will handle the <see cref="BatchFaultsByPeriodRowChanging"/>, <see cref="BatchFaultsByPeriodRowChanged"/>, <see cref="BatchFaultsByPeriodRowDeleting"/>, or <see cref="BatchFaultsByPeriodRowDeleted"/> event.
        ///</summary>
        public delegate void BatchFaultsByPeriodRowChangeEventHandler(object sender, BatchFaultsByPeriodRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="BatchFaultsRowChanging"/>, <see cref="BatchFaultsRowChanged"/>, <see cref="BatchFaultsRowDeleting"/>, or <see cref="BatchFaultsRowDeleted"/> event.
        ///</summary>
        public delegate void BatchFaultsRowChangeEventHandler(object sender, BatchFaultsRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="BatchReminderStatsRowChanging"/>, <see cref="BatchReminderStatsRowChanged"/>, <see cref="BatchReminderStatsRowDeleting"/>, or <see cref="BatchReminderStatsRowDeleted"/> event.
        ///</summary>
        public delegate void BatchReminderStatsRowChangeEventHandler(object sender, BatchReminderStatsRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="BatchRemindersByPeriodAndPOSRowChanging"/>, <see cref="BatchRemindersByPeriodAndPOSRowChanged"/>, <see cref="BatchRemindersByPeriodAndPOSRowDeleting"/>, or <see cref="BatchRemindersByPeriodAndPOSRowDeleted"/> event.
        ///</summary>
        public delegate void BatchRemindersByPeriodAndPOSRowChangeEventHandler(object sender, BatchRemindersByPeriodAndPOSRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="BatchRemindersByPeriodRowChanging"/>, <see cref="BatchRemindersByPeriodRowChanged"/>, <see cref="BatchRemindersByPeriodRowDeleting"/>, or <see cref="BatchRemindersByPeriodRowDeleted"/> event.
        ///</summary>
        public delegate void BatchRemindersByPeriodRowChangeEventHandler(object sender, BatchRemindersByPeriodRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="BatchRemindersRowChanging"/>, <see cref="BatchRemindersRowChanged"/>, <see cref="BatchRemindersRowDeleting"/>, or <see cref="BatchRemindersRowDeleted"/> event.
        ///</summary>
        public delegate void BatchRemindersRowChangeEventHandler(object sender, BatchRemindersRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="GroupedBatchFaultsRowChanging"/>, <see cref="GroupedBatchFaultsRowChanged"/>, <see cref="GroupedBatchFaultsRowDeleting"/>, or <see cref="GroupedBatchFaultsRowDeleted"/> event.
        ///</summary>
        public delegate void GroupedBatchFaultsRowChangeEventHandler(object sender, GroupedBatchFaultsRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="IllegalBatchesRowChanging"/>, <see cref="IllegalBatchesRowChanged"/>, <see cref="IllegalBatchesRowDeleting"/>, or <see cref="IllegalBatchesRowDeleted"/> event.
        ///</summary>
        public delegate void IllegalBatchesRowChangeEventHandler(object sender, IllegalBatchesRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="PrescriptionBatchLogRowChanging"/>, <see cref="PrescriptionBatchLogRowChanged"/>, <see cref="PrescriptionBatchLogRowDeleting"/>, or <see cref="PrescriptionBatchLogRowDeleted"/> event.
        ///</summary>
        public delegate void PrescriptionBatchLogRowChangeEventHandler(object sender, PrescriptionBatchLogRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="PrescriptionBatchStatusRowChanging"/>, <see cref="PrescriptionBatchStatusRowChanged"/>, <see cref="PrescriptionBatchStatusRowDeleting"/>, or <see cref="PrescriptionBatchStatusRowDeleted"/> event.
        ///</summary>
        public delegate void PrescriptionBatchStatusRowChangeEventHandler(object sender, PrescriptionBatchStatusRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="PrescriptionEntryLogRowChanging"/>, <see cref="PrescriptionEntryLogRowChanged"/>, <see cref="PrescriptionEntryLogRowDeleting"/>, or <see cref="PrescriptionEntryLogRowDeleted"/> event.
        ///</summary>
        public delegate void PrescriptionEntryLogRowChangeEventHandler(object sender, PrescriptionEntryLogRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="PrescriptionPeriodAndPOSRowChanging"/>, <see cref="PrescriptionPeriodAndPOSRowChanged"/>, <see cref="PrescriptionPeriodAndPOSRowDeleting"/>, or <see cref="PrescriptionPeriodAndPOSRowDeleted"/> event.
        ///</summary>
        public delegate void PrescriptionPeriodAndPOSRowChangeEventHandler(object sender, PrescriptionPeriodAndPOSRowChangeEvent e);
        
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
