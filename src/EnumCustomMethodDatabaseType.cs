using System;

namespace Brilalio.CustomScrambling
{
    /// <summary>
    /// Type of database allowed to use the custom method.
    /// </summary>
    public enum EnumCustomMethodDatabaseType
    {
        /// <summary>
        /// All sits first, so it is the default value of the enum.
        /// </summary>
        All,
        Oracle,
        SqlServer,
        DB2Luw
    }
}
