/*
 * Represents a named view holding lookups, either empty or filled from a DataTable in which each
 * row describes one lookup for some view. Only rows whose first column equals the view name become
 * Lookup objects. Each of these gets a TASCodeCollection built from a space-separated codes
 * column.
 */
namespace Alnerix.Web
{
    public class View
    {
        private string _ViewName;
        private LookupCollection _Lookups;

        /// <summary>
        /// Column positions in each DataTable row; NUM_COLUMNS is the smallest column count the
        /// loading constructor accepts.
        /// </summary>
        private const int IDX_VIEWNAME = 0;
        private const int IDX_LOOKUP = 1;
        private const int IDX_ALLOW_ALL_CODES = 2;
        private const int IDX_CODES = 3;
        private const int IDX_ALLOW_ALL = 4;
        private const int NUM_COLUMNS = 5;
        private const char CODE_DELIMITER = ' ';

        public View(string ViewName)
        {
            _ViewName = ViewName;
            _Lookups = new LookupCollection();
        }

        public View(string ViewName, System.Data.DataTable Data)
        {
            _ViewName = ViewName;
            _Lookups = new LookupCollection();

            // Add lookups from datatable for this view
            if (Data != null)
            {
                // An empty table, or one with fewer than five columns, leaves the view with no
                // lookups instead of failing on a missing column.
                if (Data.Rows.Count > 0 & Data.Columns.Count >= NUM_COLUMNS)
                {
                    for (int idx = 0; idx <= Data.Rows.Count - 1; idx++)
                    {
                        bool allowall = false;

                        // Only the exact text "Y" turns allow-all on; "y" or any other value
                        // leaves it false.
                        if (Data.Rows[idx][IDX_ALLOW_ALL].ToString() == "Y") allowall = true;

                        if (Data.Rows[idx][IDX_VIEWNAME].ToString() == _ViewName)
                        {
                            // For example "A B" splits into two codes, A and B, each added with an
                            // empty second argument.
                            string[] tmp = Data.Rows[idx][IDX_CODES].ToString().Split(CODE_DELIMITER);
                            TASCodeCollection tmpcodes = new TASCodeCollection();

                            foreach (string tmpcode in tmp)
                            {
                                tmpcodes.Add(new TasCode(tmpcode, ""));
                            }
                            _Lookups.Add(new Lookup(Data.Rows[idx][IDX_LOOKUP].ToString(), "", tmpcodes, allowall));
                        }
                    }
                }
            }

            
        }

        public string Name
        {
            get
            { return _ViewName; }
        }

        public LookupCollection Lookups
        {
            get
            { return _Lookups; }
        
        
        }
    }
}
