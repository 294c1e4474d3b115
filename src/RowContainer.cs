using System;
using System.Data;


namespace Brilalio.CustomScrambling
{
    /// <summary>
    /// Container of the current row beeing scrambled.
    /// Can be used to retrieve other column values.
    /// </summary>
    public class RowContainer
    {
        private DataRow m_drRecord;
        private IDataReader m_DataReader;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RowContainer"/> class.
        /// </summary>
        /// <param name="i_oRecord">The record. A <c>DataRow</c> or a <c>IDataReader</c>.</param>
        public RowContainer(object i_oRecord)
        {
            // When the record is not a DataRow it is cast to IDataReader, so any other type throws
            // InvalidCastException here and never yields a half-built container.
            if (i_oRecord is DataRow)
            {
                m_drRecord = (DataRow)i_oRecord;
            }
            else
            {
                m_DataReader = (IDataReader)i_oRecord;
            }
        }

        /// <summary>
        /// Gets the <see cref="System.Object"/> with the specified I_s column name.
        /// </summary>
        public object this[string i_sColumnName]
        {
            get {
                // Exactly one of the two fields is set by the constructor, so a null DataRow means
                // the reader is in use.
                if (m_drRecord != null)
                {
                    return m_drRecord[i_sColumnName];
                }
                else
                {
                    // A reader returns the column's value in its current row only, so the
                    // container must be read before the reader advances.
                    return m_DataReader.GetValue(m_DataReader.GetOrdinal(i_sColumnName));
                }
            }
        }
    }
}
