/*
 * Checks that RowContainer reads a named column from a DataRow or from an IDataReader's current
 * record and rejects other objects, and that ColumnInformation prints as its ColumnName.
 */
using System;
using System.Data;
using Xunit;

namespace Brilalio.CustomScrambling.Tests
{
    public class CustomScramblingTests
    {
        private static DataTable MakeTable()
        {
            DataTable dtPeople = new DataTable();
            dtPeople.Columns.Add("Name", typeof(string));
            dtPeople.Columns.Add("City", typeof(string));
            dtPeople.Rows.Add("Ann", "Lyon");
            dtPeople.Rows.Add("Bob", "Oslo");
            return dtPeople;
        }

        [Fact]
        public void DataRowGivesTheNamedColumn()
        {
            // Row 1 is Bob's, so City reads "Oslo".
            RowContainer rcRow = new RowContainer(MakeTable().Rows[1]);

            Assert.Equal("Oslo", rcRow["City"]);
        }

        [Fact]
        public void DataReaderGivesTheCurrentRow()
        {
            IDataReader drPeople = MakeTable().CreateDataReader();
            // The container is built before the first Read and still follows each record the
            // reader moves to.
            RowContainer rcRow = new RowContainer(drPeople);

            Assert.True(drPeople.Read());
            Assert.Equal("Ann", rcRow["Name"]);
            Assert.True(drPeople.Read());
            Assert.Equal("Bob", rcRow["Name"]);
        }

        [Fact]
        public void OtherRecordIsRefused()
        {
            // Any record other than a DataRow or IDataReader, here a plain string, is refused.
            Assert.Throws<InvalidCastException>(() => new RowContainer("Ann"));
        }

        [Fact]
        public void ColumnInformationShowsItsName()
        {
            Assert.Equal("City", new ColumnInformation { ColumnName = "City" }.ToString());
            // With no ColumnName set, ToString returns null rather than an empty string.
            Assert.Null(new ColumnInformation().ToString());
        }
    }
}
