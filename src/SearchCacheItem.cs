using System;

namespace Selteto.Xml
{
    /// <summary>
    /// Represents a single object in the search cache which allows related data to be held
    /// about the actual item in the cache.
    /// </summary>
    /// <remarks>
    /// The <b>SearchCache</b> class uses <b>SearchCacheItem</b>'s and is serialisable.
    /// </remarks>
    [Serializable()]
    internal sealed class SearchCacheItem : IComparable
    {
        #region " Member Variables "

        /// <summary>
        /// The row index where this object was matched inside the <b>DataGridView</b>.
        /// </summary>
        private int _rowIndex;

        /// <summary>
        /// The column index where this object was matched inside the <b>DataGridView</b>.
        /// </summary>
        private int _columnIndex;

        /// <summary>
        /// The object that was matched in the (<b>DataGridView</b>).
        /// </summary>
        private object _value;

        /// <summary>
        /// Used as a unique identifier for the object.
        /// </summary>
        private Guid _key;

        /// <summary>
        /// Holds the row terminator with which corresponds to a <b>DataGridView</b> row.
        /// </summary>
        private char _rowTerminator;

        /// <summary>
        /// Holds the field (data value) terminator with which corresponds to a <b>DataGridView</b>'s
        /// cell value.
        /// </summary>
        private char _fieldTerminator;
        #endregion

        #region " Properties "

        /// <summary>
        /// The character used to end a row in the original text file.
        /// </summary>
        public char RowTerminator
        {
            get
            {
                return _rowTerminator;
            }
            set
            {
                _rowTerminator = value;
            }
        }

        /// <summary>
        /// The character used to end a field in the original text file.
        /// </summary>
        public char FieldTerminator
        {
            get
            {
                return _fieldTerminator;
            }
            set
            {
                _fieldTerminator = value;
            }
        }

        /// <summary>
        /// The unique (search cache ID) key identitifier as a <b>System.Guid</b> object.
        /// </summary>
        public Guid KeyGuid
        {
            get
            {
                return _key;
            }
        }

        /// <summary>
        /// The actual object in the search cache inside the <b>DataGridView</b> that was matched.
        /// </summary>
        public object Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }
        /// <summary>
        /// The row index position of the (match) inside the (<b>DataGridView</b>).
        /// </summary>
        public int RowIndex
        {
            get
            {
                return _rowIndex;
            }
            set
            {
                _rowIndex = value;
            }
        }
        /// <summary>
        /// The column index position of the (match) inside the (<b>DataGridView</b>).
        /// </summary>
        public int ColumnIndex
        {
            get
            {
                return _columnIndex;
            }
            set
            {
                _columnIndex = value;
            }
        }
        #endregion

        #region " Constructors "

        /// <summary>
        /// Creates an instance of the <b>SearchCacheItem</b> and initialises the GUID unique ID 
        /// and other properties to defaults.
        /// </summary>
        public SearchCacheItem()
        {

            //Signal unset state preview for debug and logic purposes.
            _rowIndex = -1;
            //Signal unset state preview for debug and logic purposes.
            _columnIndex = -1;

            //These would need to be changed based on the file reader used to read the file.
            _rowTerminator = '\n';
            // These defaults are not taken from any file here. Callers must set the terminators
            // for data that uses other separators.
            _fieldTerminator = ',';

            // Each item gets a new key at construction, and the key has no setter.
            _key = Guid.NewGuid();
        }

        #endregion

        #region IComparable Members

        /// <summary>
        /// Compares the current item with another and returns their relative order.
        /// </summary>
        /// <param name="obj">The <b>SearchCacheItem</b> to compare with.</param>
        /// <returns>Less than zero, zero or greater than zero by the position of the items.</returns>
        public int CompareTo(object obj)
        {

            // A null argument throws here, so null entries in the list make Sort fail.
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            // This is an exact type test, so only a SearchCacheItem itself is accepted. Any other
            // type throws an ArgumentException.
            if (obj.GetType() == typeof(SearchCacheItem))
            {
                SearchCacheItem item = (SearchCacheItem)obj;

                //Downward movement is always a change in the row.

                if (this._rowIndex.CompareTo(item.RowIndex) > 0 &&
                    this._columnIndex.CompareTo(item.ColumnIndex) > 0)
                    return 1;

                // Taken together, the cases give row order first and column order only within the
                // same row. Every case with differing rows returns the sign of the row comparison.
                if (this._rowIndex.CompareTo(item.RowIndex) < 0 &&
                    this._columnIndex.CompareTo(item.ColumnIndex) < 0)
                    return -1;

                // Items at the same position compare equal even though their KeyGuid values
                // differ.
                if (this._rowIndex.CompareTo(item.RowIndex) == 0 &&
                    this._columnIndex.CompareTo(item.ColumnIndex) == 0)
                    return 0;

                // On the same row, the item with the lower column sorts first.
                if (this._rowIndex.CompareTo(item.RowIndex) == 0 &&
                    this._columnIndex.CompareTo(item.ColumnIndex) < 0)
                    return -1;

                if (this._rowIndex.CompareTo(item.RowIndex) == 0 &&
                    this._columnIndex.CompareTo(item.ColumnIndex) > 0)
                    return 1;

                // With equal columns, the row alone decides the order.
                if (this._rowIndex.CompareTo(item.RowIndex) < 0 &&
                    this._columnIndex.CompareTo(item.ColumnIndex) == 0)
                    return -1;

                if (this._rowIndex.CompareTo(item.RowIndex) > 0 &&
                    this._columnIndex.CompareTo(item.ColumnIndex) == 0)
                    return 1;

                // This is reached only when row and column differ in opposite directions. The row
                // wins: (2,5) against (3,1) returns -1, so it sorts first.
                return this._rowIndex.CompareTo(item.RowIndex);
            }
            else
            {
                throw new ArgumentException("Object passed not a valid cache item.");
            }
        }

        #endregion
    }
}
