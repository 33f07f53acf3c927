/*
 * Declares a named Cache type keyed by Guid, holding string sets.
 */
using System;
using System.Collections.Generic;

namespace Il
{
    internal class GuidSetCache : Cache<Guid, HashSet<string>>
    {
    }
}
