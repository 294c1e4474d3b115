/*
 * Lets a provider hand over its custom column matching methods as a list.
 */
using System.Collections.Generic;

namespace Brilalio.CustomScrambling
{
    public interface ICustomColumnMatchingProvider
    {
        List<ICustomColumnMatchingMethod> GetCustomColumnMatchingMethods();
    }
}
