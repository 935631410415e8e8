#pragma warning disable 1591

namespace RalviNia.Pda.Sidekick.Spider {
    using System.Data;


    public partial class JobDataSet {

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class JobEventsRowChangeEvent : global::System.EventArgs {

            /// <summary>
            /// The row whose change is reported; assigned only in the constructor and never changed
            /// afterwards.
            /// </summary>
            private JobEventsRow eventRow;

            /// <summary>
            /// What was done to the row, such as Add, Change or Delete, as a
            /// System.Data.DataRowAction value.
            /// </summary>
            private DataRowAction eventAction;

            /// <summary>
            /// DebuggerNonUserCode makes the debugger step over this member when Just My Code is
            /// on. The constructor stores both arguments as given and checks neither, so a null row
            /// is kept and later returned by Row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobEventsRowChangeEvent(JobEventsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobEventsRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TaskStockItemsRowChangeEvent : global::System.EventArgs {

            /// <summary>
            /// Typed as TaskStockItem rather than a row class named after the table, so handlers of
            /// this event get that type directly.
            /// </summary>
            private TaskStockItem eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaskStockItemsRowChangeEvent(TaskStockItem row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaskStockItem Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class StockRowChangeEvent : global::System.EventArgs {

            /// <summary>
            /// Holds a StockItem, the row type that StockDataTable creates for its rows.
            /// </summary>
            private StockItem eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockRowChangeEvent(StockItem row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockItem Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class QuestionnaireHistoryRowChangeEvent : global::System.EventArgs {

            private QuestionnaireHistoryRow eventRow;

            private DataRowAction eventAction;

            /// <summary>
            /// Same pattern as the other argument classes: both values are fixed here and only read
            /// afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionnaireHistoryRowChangeEvent(QuestionnaireHistoryRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionnaireHistoryRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
