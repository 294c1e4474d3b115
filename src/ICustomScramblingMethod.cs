namespace Brilalio.CustomScrambling
{
    /// <summary>
    /// Interface to implement to make a Custom Scrambling Method 
    /// Available in the Brilalio Privacyzer Rules
    /// </summary>
    public interface ICustomScramblingMethod
    {
        /// <summary>
        /// Gets the name of this scrambling method.
        /// </summary>
        /// <value>The name.</value>
        string Name { get;}

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        string Description { get;}

        /// <summary>
        /// Gets the type of the database which can use this method.
        /// </summary>
        /// <value>The type of the database.</value>
        EnumCustomMethodDatabaseType DatabaseType { get;}

        /// <summary>
        /// Gets a value indicating whether this method is for string type values.
        /// </summary>
        /// <value>
        /// 	<c>True</c> if this instance is for string column; otherwise, <c>false</c>.
        /// </value>
        bool IsForStringColumn { get;}

        /// <summary>
        /// Gets a value indicating whether this method can be applied to scrambled numeric values.
        /// </summary>
        /// <value>
        /// 	<c>True</c> if this instance is for numeric column; otherwise, <c>false</c>.
        /// </value>
        bool IsForNumericColumn { get;}

        /// <summary>
        /// Gets a value indicating whether this method can be applied to scrambled Date/Time values.
        /// </summary>
        /// <value>
        /// 	<c>True</c> if this instance is for date time column; otherwise, <c>false</c>.
        /// </value>
        bool IsForDateTimeColumn { get; }

        /// <summary>
        /// Scrambles the value.
        /// </summary>
        /// <param name="i_oValueToScramble">The value to scramble.</param>
        /// <returns>The scrambled value.</returns>
        object ScrambleValue(object i_oValueToScramble, ColumnInformation i_ColumnInformation,
            RowContainer i_RowContainer);
    }
}
