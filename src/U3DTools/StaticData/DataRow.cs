/*
 * Reads typed values from one row of a tab-separated table, left to right. Each Pull takes the
 * cell at a cursor, parses it as the requested type, and moves the cursor on only when parsing
 * succeeds. A failure throws a FormatException naming the table, the row and the column's header,
 * or the column's 1-based number when the header line is shorter.
 */
using System;
using System.Globalization;

namespace U3DTools.StaticData
{
    /// <summary>
    /// One line of a table: Pull reads its tab-separated columns one after another.
    /// </summary>
    public class DataRow
    {
        private string m_strTable;
        private int m_iLine;
        private string[] m_arrColumnNames;
        private string[] m_arrCells;
        /// <summary>
        /// Cursor into m_arrCells. It starts at 0 and only Pull advances it, so cells are consumed
        /// in column order.
        /// </summary>
        private int m_iIndex;

        public DataRow(string table, int line, string[] columnNames, string[] cells)
        {
            m_strTable = table;
            m_iLine = line;
            m_arrColumnNames = columnNames;
            m_arrCells = cells;
        }

        /// <summary>
        /// Columns not read yet.
        /// </summary>
        public int RemainingCount
        {
            get { return m_arrCells.Length - m_iIndex; }
        }

        public void Pull<T>(ref T value)
        {
            value = (T)Pull(typeof(T));
        }

        /// <summary>
        /// Reads the next column as the type: bool (1/0 or true/false), byte, int, uint, ushort,
        /// string, or an enum given by number or member name.
        /// </summary>
        public object Pull(Type type)
        {
            // Running past the last cell throws instead of giving a default, so a row with too few
            // columns fails loudly.
            if (m_iIndex >= m_arrCells.Length)
                throw Error("missing");

            string text = m_arrCells[m_iIndex];
            object value = Parse(type, text);
            // Parse gives null for any text that doesn't fit the type. The cursor stays on this
            // cell, so Error names the failing column.
            if (value == null)
                throw Error("'" + text + "' is not a " + type.Name);
            m_iIndex++;
            return value;
        }

        private static object Parse(Type type, string text)
        {
            if (type == typeof(string))
                return text;
            if (type == typeof(bool))
                return text == "1" || text == "true" ? true : text == "0" || text == "false" ? (object)false : null;

            object value;
            if (type.IsEnum)
                return Enum.TryParse(type, text, false, out value) ? value : null;
            try
            {
                // The invariant culture keeps parsing independent of the device's locale. Text
                // such as "300" for a byte raises OverflowException, and empty text for an int
                // raises FormatException; both become null.
                return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return null;
            }
            catch (OverflowException)
            {
                return null;
            }
        }

        private FormatException Error(string problem)
        {
            // Example: with headers ID and Name and the cursor at 2, the column is reported as #3.
            string column = m_iIndex < m_arrColumnNames.Length ? m_arrColumnNames[m_iIndex] : "#" + (m_iIndex + 1);
            return new FormatException(string.Format("Table {0}, row {1}, column {2}: {3}", m_strTable, m_iLine, column, problem));
        }
    }
}
