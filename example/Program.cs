/*
 * Two add-in classes and a host that runs them over a small table. NameColumnMethod decides which
 * columns and values qualify, and ShiftByCityMethod rewrites a qualifying value using another
 * column of the same row. The host turns each DataColumn into a ColumnInformation and gathers the
 * methods from each provider. For every row and column, it asks the matching methods whether the
 * value qualifies, and if so passes it through the scrambling methods in turn. The rows are walked
 * twice, once as DataRows and once through an IDataReader, each wrapped in a RowContainer so
 * methods can read any column by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Brilalio.CustomScrambling.Example
{
    /// <summary>
    /// An add-in's scrambling method: shifts each letter by the length of the row's City.
    /// </summary>
    public class ShiftByCityMethod : ICustomScramblingProvider, ICustomScramblingMethod
    {
        /// <summary>
        /// The class is its own provider, so the returned list holds just this instance.
        /// </summary>
        public List<ICustomScramblingMethod> GetCustomScramblingMethods() => new List<ICustomScramblingMethod> { this };
        public string Name => "ShiftByCity";
        public string Description => "Shifts each letter by the length of the row's City.";
        public EnumCustomMethodDatabaseType DatabaseType => EnumCustomMethodDatabaseType.All;
        public bool IsForStringColumn => true;
        public bool IsForNumericColumn => false;
        public bool IsForDateTimeColumn => false;

        public object ScrambleValue(object i_oValueToScramble, ColumnInformation i_ColumnInformation, RowContainer i_RowContainer)
        {
            // The row must have a City column; "Lyon" or "Rome" gives a shift of 4.
            int nShift = i_RowContainer["City"].ToString().Length;
            // The offset is taken from the lowercase letter and added to the base of the original
            // case, so case is kept and % 26 wraps past z. With shift 4, "Ann" becomes "Err",
            // since A (0) goes to 4, E and n (13) goes to 17, r. "Bob" becomes "Fsf". Non-letters
            // pass through unchanged.
            return new string(i_oValueToScramble.ToString().Select(c => !char.IsLetter(c) ? c
                : (char)((char.IsUpper(c) ? 'A' : 'a') + (char.ToLower(c) - 'a' + nShift) % 26)).ToArray());
        }
    }

    /// <summary>
    /// An add-in's matching method: the string columns named *Name, and only their non-empty values.
    /// </summary>
    public class NameColumnMethod : ICustomColumnMatchingProvider, ICustomColumnMatchingMethod
    {
        public List<ICustomColumnMatchingMethod> GetCustomColumnMatchingMethods() => new List<ICustomColumnMatchingMethod> { this };
        public string Name => "NameColumn";
        public string Description => "String columns named *Name, non-empty values only.";
        public bool IsApplyingValueMatching => true;

        /// <summary>
        /// DataType is compared with the short type name that the host fills in, so FirstName
        /// matches and City does not.
        /// </summary>
        public bool? MatchColumn(ColumnInformation i_ColumnInformation) =>
            i_ColumnInformation.ColumnName.EndsWith("Name") && i_ColumnInformation.DataType == "String";

        /// <summary>
        /// The as cast yields null for non-string values such as DBNull, so those are refused along
        /// with "".
        /// </summary>
        public bool? MatchValue(object i_oValueToMatch, ColumnInformation i_ColumnInformation, RowContainer i_RowContainer) =>
            !string.IsNullOrEmpty(i_oValueToMatch as string);
    }

    /// <summary>
    /// The host's part: a table's rows, its columns, and the add-in's methods applied to them.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            DataTable dtPeople = new DataTable();
            dtPeople.Columns.Add("FirstName", typeof(string));
            dtPeople.Columns.Add("City", typeof(string));
            dtPeople.Rows.Add("Ann", "Lyon");
            dtPeople.Rows.Add("", "Oslo");
            dtPeople.Rows.Add("Bob", "Rome");
            // DataType holds Type.Name, for example "String", which is the form MatchColumn
            // checks.
            List<ColumnInformation> lstColumns = dtPeople.Columns.Cast<DataColumn>().Select(dc => new ColumnInformation
                { ColumnName = dc.ColumnName, DataType = dc.DataType.Name, Length = dc.MaxLength }).ToList();

            List<ICustomScramblingMethod> lstScrambling = new ShiftByCityMethod().GetCustomScramblingMethods();
            List<ICustomColumnMatchingMethod> lstMatching = new NameColumnMethod().GetCustomColumnMatchingMethods();
            foreach (ICustomScramblingMethod method in lstScrambling)
                Console.WriteLine("Scrambling: {0}, {1} ({2})", method.Name, method.Description, method.DatabaseType);
            foreach (ICustomColumnMatchingMethod method in lstMatching)
                Console.WriteLine("Matching: {0}, {1}", method.Name, method.Description);

            Console.WriteLine("Over the DataRows:");
            // Each wrapped row is read by name, both for the current column and, inside
            // ShiftByCity, for City.
            foreach (DataRow drPerson in dtPeople.Rows)
                ScrambleRow(new RowContainer(drPerson), lstColumns, lstMatching, lstScrambling);
            Console.WriteLine("Over the IDataReader:");
            // The same rows through a reader should print the same results, since RowContainer
            // follows the reader's current record after each Read.
            using (IDataReader reader = dtPeople.CreateDataReader())
                while (reader.Read())
                    ScrambleRow(new RowContainer(reader), lstColumns, lstMatching, lstScrambling);
        }

        private static void ScrambleRow(RowContainer i_RowContainer, List<ColumnInformation> i_lstColumns,
            List<ICustomColumnMatchingMethod> i_lstMatching, List<ICustomScramblingMethod> i_lstScrambling)
        {
            foreach (ColumnInformation column in i_lstColumns)
            {
                object oValue = i_RowContainer[column.ColumnName];
                // A null answer from MatchColumn counts as no match. MatchValue is asked only when
                // the method applies value matching, and one agreeing method is enough. The empty
                // FirstName fails here and stays "".
                bool bMatches = i_lstMatching.Any(m => m.MatchColumn(column) == true
                    && (!m.IsApplyingValueMatching || m.MatchValue(oValue, column, i_RowContainer) == true));
                // Aggregate feeds each scrambler's output to the next in list order. Unmatched
                // values are printed unchanged.
                object oResult = bMatches ? i_lstScrambling.Aggregate(oValue, (o, s) => s.ScrambleValue(o, column, i_RowContainer)) : oValue;
                // ColumnInformation prints as its ColumnName.
                Console.WriteLine("  {0}: '{1}' -> '{2}'", column, oValue, oResult);
            }
        }
    }
}
