/*
 * Groups three small WinForms and data helpers that share no state. The first is a renderer that
 * paints tool strip backgrounds with a vertical gradient. The second is a ListView column comparer
 * that sorts numerically when both cells parse as numbers and by text otherwise. The third is a
 * wrapper over IDataReader that reads columns by name and turns database nulls into default
 * values.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;

//CustomToolStripRenderer gradient colors // colors section
public class CustomToolStripRenderer : ToolStripProfessionalRenderer
{
    public Color ColorStart { get; set; } = Color.FromArgb(130, 190, 240);
    public Color ColorEnd { get; set; } = Color.SteelBlue;

    protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
    {
        // The base renderer paints first, and the gradient is then filled over the same bounds, so
        // it covers the base background.
        base.OnRenderToolStripBackground(e);

        // At an angle of 90 degrees the gradient runs from ColorStart at the top to ColorEnd at
        // the bottom; the brush is disposed after each paint.
        using (LinearGradientBrush brush = new LinearGradientBrush(e.AffectedBounds, ColorStart, ColorEnd, 90))
        {
            e.Graphics.FillRectangle(brush, e.AffectedBounds);
        }
    }
}

// SortBy Class Section
//SortBy->Price->Age->Alpha
public class NumericStringComparer : IComparer
{
    /// <summary>
    /// Index into SubItems; index 0 is the item's own text, and an index past the last subitem
    /// makes Compare throw.
    /// </summary>
    private int columnIndex;
    private SortOrder sortOrder;

    public NumericStringComparer(int columnIndex, SortOrder sortOrder)
    {
        this.columnIndex = columnIndex;
        this.sortOrder = sortOrder;
    }

    public int Compare(object x, object y)
    {
        if (x is ListViewItem lvi1 && y is ListViewItem lvi2)
        {
            // Convert the cells to numeric values for proper comparison
            string text1 = lvi1.SubItems[columnIndex].Text;
            string text2 = lvi2.SubItems[columnIndex].Text;

            // Both cells must parse to get a numeric comparison. With one number and one text
            // value, such as 12 against N/A, the pair falls back to text order. Parsing uses the
            // current culture.
            if (double.TryParse(text1, out double value1) &&
                double.TryParse(text2, out double value2))
            {
                return sortOrder == SortOrder.Ascending ? value1.CompareTo(value2) : value2.CompareTo(value1);
            }
            // string.Compare here is culture-sensitive and case-sensitive; descending order comes
            // from swapping the arguments.
            return sortOrder == SortOrder.Ascending ? string.Compare(text1, text2) : string.Compare(text2, text1);
        }
        return 0;
    }
}


//SmartDataReader: A Wrapper Around IDataReader

public class SmartDataReader
{
    private readonly IDataReader _reader;

    public SmartDataReader(IDataReader reader)
    {
        _reader = reader;
    }

    // Synchronous Read method
    public bool Read()
    {
        return _reader.Read();
    }

    // Asynchronous Read method
    public async Task<bool> ReadAsync()
    {
        // Only a DbDataReader exposes ReadAsync; any other IDataReader gets an exception, with no
        // synchronous fallback.
        if (_reader is System.Data.Common.DbDataReader dbReader)
        {
            return await dbReader.ReadAsync();
        }
        throw new InvalidOperationException("Underlying reader does not support asynchronous operations.");
    }

    // GetString method to get string from column
    public string GetString(string columnName)
    {
        // GetOrdinal throws when the column name is absent, so every getter requires the column to
        // exist; only a null value is mapped to a default.
        int ordinal = _reader.GetOrdinal(columnName);
        return _reader.IsDBNull(ordinal) ? null : _reader.GetString(ordinal); // Returns null for DBNull values
    }

    // GetInt32 method to get Int32 from column
    public int GetInt32(string columnName)
    {
        int ordinal = _reader.GetOrdinal(columnName);
        // A null becomes 0 here, so callers cannot tell it apart from a stored zero; the other
        // getters behave the same way with their own defaults (DateTime.MinValue, false,
        // Guid.Empty).
        return _reader.IsDBNull(ordinal) ? 0 : _reader.GetInt32(ordinal); // Returns 0 for DBNull values
    }

    // GetDateTime method to get DateTime from column
    public DateTime GetDateTime(string columnName)
    {
        int ordinal = _reader.GetOrdinal(columnName);

        if (_reader.IsDBNull(ordinal))
            return default(DateTime); // Return DateTime.MinValue if DBNull

        return _reader.GetDateTime(ordinal);
    }

    // GetBoolean method to get Boolean from column
    public bool GetBoolean(string columnName)
    {
        int ordinal = _reader.GetOrdinal(columnName);
        // A null bit reads as false, which looks the same as a stored false.
        return !_reader.IsDBNull(ordinal) && _reader.GetBoolean(ordinal);
    }

    // Add this method for handling GetInt64 (for BIGINT columns)
    public long GetInt64(string columnName)
    {
        int ordinal = _reader.GetOrdinal(columnName);
        return _reader.IsDBNull(ordinal) ? 0L : _reader.GetInt64(ordinal);
    }

    // Add this method for handling GetDouble (for FLOAT/DOUBLE columns)
    public double GetDouble(string columnName)
    {
        int ordinal = _reader.GetOrdinal(columnName);
        return _reader.IsDBNull(ordinal) ? 0.0 : _reader.GetDouble(ordinal);
    }

    // Add this method for handling GetDecimal (for DECIMAL/NUMERIC columns)
    public decimal GetDecimal(string columnName)
    {
        int ordinal = _reader.GetOrdinal(columnName);
        return _reader.IsDBNull(ordinal) ? 0 : _reader.GetDecimal(ordinal);
    }
    public float GetFloat(string columnName)
    {
        int ordinal = _reader.GetOrdinal(columnName);
        return _reader.IsDBNull(ordinal) ? 0f : _reader.GetFloat(ordinal);
    }
    public Guid GetGuid(string columnName)
    {
        int ordinal = _reader.GetOrdinal(columnName);
        return _reader.IsDBNull(ordinal) ? Guid.Empty : _reader.GetGuid(ordinal);
    }
}
