namespace Brilalio.CustomScrambling
{
    /// <summary>
    /// Provides column information.
    /// </summary>
    public class ColumnInformation
    {
        /// <summary>
        /// All fields start at their defaults, so a column built without setting them has a null
        /// name and type and zero length, precision and scale.
        /// </summary>
        private string m_sColumnName;
        private string m_sDataType;
        /// <summary>
        /// Length is a long rather than an int, which leaves room for sizes beyond the int range.
        /// </summary>
        private long m_lLength;
        private int m_nPrecision;
        private int m_nScale;

        /// <summary>
        /// Gets or sets the name of the column.
        /// </summary>
        /// <value>
        /// The name of the column.
        /// </value>
        public string ColumnName
        {
            get { return m_sColumnName; }
            set { m_sColumnName = value; }
        }

        /// <summary>
        /// Gets or sets the type of the data.
        /// </summary>
        /// <value>
        /// The type of the data.
        /// </value>
        public string DataType
        {
            get { return m_sDataType; }
            set { m_sDataType = value; }
        }

        /// <summary>
        /// Gets or sets the length of the data.
        /// </summary>
        /// <value>
        /// The length.
        /// </value>
        public long Length
        {
            get { return m_lLength; }
            set { m_lLength = value; }
        }

        /// <summary>
        /// Gets or sets the precision.
        /// </summary>
        /// <value>
        /// The precision.
        /// </value>
        public int Precision
        {
            get { return m_nPrecision; }
            set { m_nPrecision = value; }
        }

        /// <summary>
        /// Gets or sets the scale.
        /// </summary>
        /// <value>
        /// The scale.
        /// </value>
        public int Scale
        {
            get { return m_nScale; }
            set { m_nScale = value; }
        }

        /// <summary>
        /// The column name is returned so lists and debug views show the column; a column without a
        /// name yields null here.
        /// </summary>
        public override string ToString()
        {
            return m_sColumnName;
        }
    }
}
