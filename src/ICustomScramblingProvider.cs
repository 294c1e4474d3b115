using System.Collections.Generic;

namespace Brilalio.CustomScrambling
{
    /// <summary>
    /// Provides a list of <c>ICustomScramblingMethod</c>.
    /// So a <c>ICustomScramblingMethod</c> can implement everything,
    /// or more simply be a simple abstract class that redirect to more than 1 ICustomScramblingMethod.
    /// </summary>
    public interface ICustomScramblingProvider
    {
        /// <summary>
        /// Gets the custom scrambling methods.
        /// </summary>
        List<ICustomScramblingMethod> GetCustomScramblingMethods();
    }
}
