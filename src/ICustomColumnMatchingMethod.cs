namespace Brilalio.CustomScrambling
{
    /// <summary>
    /// Custom matching method, used to assign it to a column in the scrambling rule or for
    /// conditionnal scrambling.
    /// </summary>
    public interface ICustomColumnMatchingMethod
    {
        string Name { get;}

        string Description { get;}
        
        /// <summary>
        /// Signals whether MatchValue should be called per value or only the column-level
        /// MatchColumn applies.
        /// </summary>
        bool IsApplyingValueMatching { get;}

        /// <summary>
        /// Determines whether the specified column matches.
        /// </summary>
        /// <param name="i_ColumnInformation">The column information.</param>
        /// <returns>
        ///     <c>True</c> if it is matching, else <c>false</c>.
        /// </returns>
        bool? MatchColumn(ColumnInformation i_ColumnInformation);

        /// <summary>
        /// match the value that will be scrambled. Used for conditionnal scrambling.
        /// </summary>
        /// <param name="i_oValueToMatch">The value to test.</param>
        /// <param name="i_ColumnInformation">The column information, of the column beeing scrambled.</param>
        /// <param name="i_RowContainer">The row in process</param>
        /// <returns>
        ///     <c>True</c> if the value is matching, else <c>false</c>.
        /// </returns>
        bool? MatchValue(object i_oValueToMatch, ColumnInformation i_ColumnInformation,
                                RowContainer i_RowContainer);
    }
}
