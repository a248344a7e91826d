using System;
using System.Collections.Generic;
using System.Text;

namespace Selteto.Xml
{
    /// <summary>
    /// The <b>SearchCache</b> class contains a listing of <b>SearchCacheItem</b>'s that matched the search.
    /// </summary>
    /// <remarks>
    /// The SearchCache is serialisable and can be used to re-display search
    /// results on another (or the same) grid and can be resorted.
    /// </remarks>
    [Serializable()]
    internal sealed class SearchCache : IDisposable
    {

        #region " Member Varaibles "

        /// <summary>
        /// The search term used to create the collection.
        /// </summary>
        string _searchTerm;
        /// <summary>
        /// Holds the list of matches.
        /// </summary>
        private List<SearchCacheItem> _searchResults;

        /// <summary>
        /// Indicates if the object has been disposed.
        /// </summary>
        private bool _isDisposed;

        #endregion

        #region " Properties "

        /// <summary>
        /// Property allows you to check if the object is disposed before trying to use it.
        /// </summary>
        public bool IsDisposed
        {
            get
            {
                return _isDisposed;
            }
        }

        /// <summary>
        /// The actual <b>SearchCacheItem</b> list that holds all the matches and events.
        /// </summary>
        public List<SearchCacheItem> SearchCacheItemList
        {
            get
            {
                return _searchResults;
            }
            internal set
            {
                // A null assignment is ignored, so the list can only become null through Dispose.
                if (value != null)
                {
                    _searchResults = value;
                }
            }
        }

        /// <summary>
        /// The number of <b>SearchCacheItem</b>'s held in the list.
        /// </summary>
        public int Count
        {
            get
            {
                //Get the match cache count.
                if (_searchResults != null)
                {
                    // After Dispose the list is null, so Count reports 0 instead of throwing.
                    return _searchResults.Count;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// The search term as a <b>System.String</b> that was actually used to match 
        /// the <b>SearchCacheItem</b> and fill this list.
        /// </summary>
        public string SearchTerm
        {
            get
            {
                return _searchTerm;
            }
            set
            {
                _searchTerm = value;
            }
        }
        #endregion

        /// <summary>
        /// Returns an instance of the <b>SearchCache</b> class.
        /// </summary>
        public SearchCache()
        {
            // The field is always null when a new instance is constructed, so this check always
            // creates the list.
            if (_searchResults == null)
            {
                //Instansiate the search cache result.
                _searchResults = new List<SearchCacheItem>();
            }
        }

        /// <summary>
        /// Returns an enumerator that simply enumerates through the list of items.
        /// </summary>
        /// <returns>An enumerator object to enumerate the SearchCacheItem's.</returns>
        public IEnumerator<SearchCacheItem> GetCacheEnumerated()
        {
            // After Dispose this yields nothing, because the list is null.
            if (_searchResults != null)
            {
                foreach (SearchCacheItem itemResult in _searchResults)
                {
                    yield return itemResult;
                }
            }
        }

        /// <summary>
        /// Sorts the cache by rows.
        /// </summary>
        internal void SortCacheByRows()
        {
            if (_searchResults != null)
            {
                // An ArgumentException raised while sorting is swallowed, so the caller gets no
                // signal and the list order is not assured.
                try
                {
                    // Sort uses SearchCacheItem.CompareTo, which orders by row and then by column.
                    _searchResults.Sort();
                }
                catch (ArgumentException) { /* keep quiet here */ }
            }
        }

        #region " IDisposable Members "

        /// <summary>
        /// Runs common clean up code for the object when it must shut down or be disposed.
        /// </summary>
        public void Dispose()
        {
            //Ok we don't need a search result cache anymore, dump it.
            if (_searchResults != null)
            {
                // Clear empties the list object itself, so a caller still holding a reference from
                // SearchCacheItemList sees it empty.
                _searchResults.Clear();
            }

            //Ok we don't need a search result anymore, dump it.
            _searchResults = null;

            //Ok we wont use this search term again lets dump it.
            _searchTerm = null;

            //Ok lets hide it so it cant be used again.
            _isDisposed = true;
        }

        /// <summary>
        /// Return the info.
        /// </summary>
        /// <remarks>
        /// This function is not very efficient as it uses string. however it provides an essential
        /// programatical function to dump the entire search array in a single string for other uses
        /// not specified by this class.
        /// </remarks>
        /// <returns>A string of entire search cache result array.</returns>
        internal new string ToString()
        {
            // The builder is kept between calls and reused: it is created on first use and emptied
            // by setting Length to zero on later calls.
            if (_toStringBuild == null)
            {
                _toStringBuild = new StringBuilder();
            }
            else
            {
                _toStringBuild.Length = 0;
            }

            if (_searchResults != null)
            {
                foreach (SearchCacheItem itemResult in _searchResults)
                {
                    // Each value is followed by its own item's field terminator, so items with
                    // different terminators produce mixed separators in one line. A null Value
                    // appends nothing but its terminator.
                    _toStringBuild.Append(itemResult.Value).Append(itemResult.FieldTerminator);
                }
            }

            //Remove the last character.
            if (_toStringBuild.Length > 0)
            {
                // This drops the trailing terminator, which is one char. For example, values "a"
                // and "b" with ',' build "a,b," and return "a,b". An empty or disposed cache
                // returns an empty string.
                _toStringBuild = _toStringBuild.Remove(_toStringBuild.Length - 1, 1);
            }

            return _toStringBuild.ToString();
        }

        #region " Other Variables "

        /// <summary>
        /// Used for the ToString function.
        /// </summary>
        StringBuilder _toStringBuild;

        #endregion

        #endregion
    }
}
