/*
 * Extends the WinForms list view column header with per-column cell settings (text alignment, a
 * format string, whether zero values are shown) and a sort-order state that toggles between
 * ascending and descending. All three constructors go through Initialize, so every header starts
 * centered, with an empty format, unsorted and showing zeros. The alignment, format and
 * zero-display properties appear in the designer under Cell Appearance. Grid and SortOrder are
 * hidden from designer serialization because they only describe runtime state.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace DomainGenie {
public class ActiveColumnHeader : ColumnHeader
    {
        #region Fields

        // Variables backing properties
        private StringAlignment fldVerticalAlignment;
        private StringAlignment fldHorizontalAlignment;
        private string fldFormat;

        /// <summary>
        /// This column's current sort direction; it stays Unsorted until SwitchSortOrder, Reset or
        /// the SortOrder setter changes it.
        /// </summary>
        private SortOrderEnum _sortOrder;
        private bool _displayZeroValue;

        #endregion


        #region Constructors
        public ActiveColumnHeader()
        {
            // Call common-routine
            Initialize();
        }
        public ActiveColumnHeader(int imageIndex)
            : base(imageIndex)
        {
            // Call common-routine
            Initialize();
        }

        public ActiveColumnHeader(string imageKey)
            : base(imageKey)
        {
            // Call common-routine
            Initialize();
        }
        #endregion


        #region Initializers
        /// <summary>
        /// Shared by every constructor, so the base overloads taking an image index or key get the
        /// same defaults. The alignment and zero-display defaults match the DefaultValue attributes
        /// below, so the designer writes them out only when they are changed.
        /// </summary>
        private void Initialize()
        {
            // Default cell text alignment
            fldHorizontalAlignment = StringAlignment.Center;
            fldVerticalAlignment = StringAlignment.Center;
            fldFormat = string.Empty;
            _sortOrder = SortOrderEnum.Unsorted;
            _displayZeroValue = true;

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Ascending becomes Descending, while both Descending and Unsorted become Ascending, so
        /// the first call on an unsorted column returns Ascending.
        /// </summary>
        public SortOrderEnum SwitchSortOrder()
        {
            // if ascending then descending, otherwise ascending
            _sortOrder = _sortOrder == SortOrderEnum.Ascending ? SortOrderEnum.Descending : SortOrderEnum.Ascending;
            return _sortOrder;
        }

        /// <summary>
        /// Sets Ascending rather than Unsorted, so the next SwitchSortOrder call after Reset
        /// returns Descending.
        /// </summary>
        public void Reset()
        {
            _sortOrder = SortOrderEnum.Ascending;
        }


        #endregion



        #region Properties
        [Category("Cell Appearance"),
        DefaultValue(StringAlignment.Center),
        Description("Vertical alignment of the text in all cells belonging to this column"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public StringAlignment CellVerticalAlignment
        {
            get { return fldVerticalAlignment; }
            set { fldVerticalAlignment = value; }
        }

        [Category("Cell Appearance"),
        DefaultValue(StringAlignment.Center),
        Description("Horizontal alignment of the text in all cells belonging to this column"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public StringAlignment CellHorizontalAlignment
        {
            get { return fldHorizontalAlignment; }
            set { fldHorizontalAlignment = value; }
        }

        /// <summary>
        /// The getter turns a null backing value into an empty string, so callers never receive
        /// null, even after null has been assigned.
        /// </summary>
        [Category("Cell Appearance"),
        DefaultValue((string)null),
        Description("Format specifier for the text in all cells belonging to this column"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string CellFormat
        {
            get
            {
                if (!string.IsNullOrEmpty(fldFormat))
                    return (fldFormat);
                else
                    return string.Empty;
            }
            set { fldFormat = value; }
        }

        [Category("Cell Appearance"),
         DefaultValue(true),
         Description("Show or hide the value of zero"),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool DisplayZeroValues
        {
            get { return _displayZeroValue; }
            set { _displayZeroValue = value; }
        }

        #endregion

        /// <summary>
        /// Null when the header has not been added to a list view or when its list view is not an
        /// ActiveGrid, because the as cast yields null in both cases.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ActiveGrid Grid
        {
            get { return this.ListView as ActiveGrid; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SortOrderEnum SortOrder
        {
            get { return _sortOrder; }
            set { _sortOrder = value; }
        }
    }
}
