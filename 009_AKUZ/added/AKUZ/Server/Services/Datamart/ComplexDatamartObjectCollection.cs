using System.Collections;
using System.Collections.Generic;

namespace AKUZ.Server.Services.Datamart
{
    /// <summary>
    /// Collections of records of several entities, one collection per entity name.
    /// </summary>
    public class ComplexDatamartObjectCollection : IEnumerable<IDatamartObjectCollection>
    {
        private readonly Dictionary<string, IDatamartObjectCollection> _collections = new Dictionary<string, IDatamartObjectCollection>();

        public int Count => _collections.Count;

        /// <summary>
        /// Adds the collection under its entity name; a second collection of the same entity is refused.
        /// </summary>
        public void Add(IDatamartObjectCollection collection) => _collections.Add(collection.EntityName, collection);

        public bool TryGetValue(string entityName, out IDatamartObjectCollection collection) => _collections.TryGetValue(entityName, out collection);

        public IEnumerator<IDatamartObjectCollection> GetEnumerator() => _collections.Values.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
