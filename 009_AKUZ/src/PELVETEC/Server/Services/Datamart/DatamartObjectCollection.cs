/*
 * Declares the state of a partial collection of datamart records: a dictionary keyed by record id
 * holds the items, Count reads its size, and get-only properties expose the type, entity name and
 * Avro schema that IRabbitSendObject requires. The upsert and delete flags have private setters,
 * so only code of this class can change them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Avro.AvroObjectServices.Schemas.Abstract;

namespace AKUZ.Server.Services.Datamart;

public partial class DatamartObjectCollection : IDatamartObjectCollection, IEnumerable<IDatamartObject>, IEnumerable, IDatamartSqlConvertible, IRabbitSendObject
{
	#region Fields

	/// <summary>
	/// Static, so one set of headers is shared by all instances of the collection.
	/// </summary>
	private static readonly Dictionary<string, object> RabbitHeaders;

	private readonly DatamartObjectInfo _objectInfo;
	/// <summary>
	/// Keyed by IDatamartObjectId, so the dictionary holds at most one object per id and Count
	/// reports exactly that number.
	/// </summary>
	private readonly Dictionary<IDatamartObjectId, IDatamartObject> _items;
	private bool _firstFlag;
	private bool _secondFlag;

	#endregion Fields
	
	#region Properties

        #region IRabbitSendObject

        public Type Type { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        public string EntityName { [MethodImpl(MethodImplOptions.NoInlining)] get; }
	
        public TypeSchema AvroSchema { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        #endregion IRabbitSendObject

        #region IDatamartObjectCollection
	
        public DatamartObjectInfo DatamartObjectInfo { [MethodImpl(MethodImplOptions.NoInlining)] get; }
	
        public IEnumerable<IDatamartObject> Items { [MethodImpl(MethodImplOptions.NoInlining)] get; }
	
        public IEnumerable<IDatamartObjectId> Ids { [MethodImpl(MethodImplOptions.NoInlining)] get; }
	
        /// <summary>
        /// The number of records held now.
        /// </summary>
        public int Count { [MethodImpl(MethodImplOptions.NoInlining)] get => _items.Count; }
	
        public bool ContainsObjectForUpsert { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }
	
        public bool ContainsObjectForDelete { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }

        #endregion IDatamartObjectCollection
	#endregion Properties
}
