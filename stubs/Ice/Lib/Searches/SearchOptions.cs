// Stands in for the host framework's search options, as the screen's searches read them.
using System.Collections;
using System.Data;

namespace Ice.Lib.Searches
{
    public enum SearchMode
    {
        ShowDialog,
        AutoSearch
    }

    public enum DataSetMode
    {
        NewDataSet,
        RowsDataSet
    }

    public enum SelectMode
    {
        SingleSelect,
        MultiSelect
    }

    /// <summary>
    /// Takes a where clause and returns the rows found.
    /// </summary>
    public delegate DataSet AlternateSearchMethod(string whereClause);

    public class SearchOptions
    {
        public SearchOptions(SearchMode mode)
        {
            SearchMode = mode;
        }

        public SearchMode SearchMode { get; set; }
        public AlternateSearchMethod SearchMethod { get; set; }
        public string StartsWithColumn { get; set; }
        public string Like { get; set; }
        public string PrimaryTableName { get; set; }
        public string PreLoadSearchFilter { get; set; }
        public Hashtable CustomArgs { get; set; }
        public DataSetMode DataSetMode { get; set; }
        public SelectMode SelectMode { get; set; }

        /// <summary>
        /// A search that runs without a dialog on the given arguments.
        /// </summary>
        public static SearchOptions CreateRuntimeSearch(Hashtable args, DataSetMode mode)
        {
            SearchOptions options = new SearchOptions(SearchMode.AutoSearch);
            options.CustomArgs = args;
            options.DataSetMode = mode;
            return options;
        }
    }
}
