/*
 * Turns values into a tagged binary form and back: PackObject writes one tag byte and then the
 * value's payload, and UnpackObject reads the tag to pick the matching reader, so both must agree
 * on each tag's layout. Pack and Unpack wrap these two over a byte array. Values outside the
 * built-in cases are tried in order: a wrapper found under KeyOf's name for the type, then the
 * value's own Pack as an IBinarySerializable, then BinaryFormatter. Wrappers and self-packing
 * types live in two static tables that share one lock. Scan fills them when an assembly loads or
 * when a lookup misses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace PriteTra.Common
{
	/// <summary>
	/// Packs values into a binary stream with a tag of their kind: null, the simple types, enums (by type name and
	/// value), types that have a wrapper (by the wrapper's name), and other serializable types through
	/// BinaryFormatter. Wrappers are the IBinarySerializableWrapper classes of the loaded assemblies, found by name
	/// (see IBinarySerializableWrapper), or registered with RegisterWrapper; an IBinarySerializable packs itself
	/// and is found again by its TypeId.
	/// </summary>
	public static class BinarySerializer
	{
		/// <summary>
		/// Each tag is written as its byte value, which follows declaration order, so a tag added
		/// anywhere but the end shifts the bytes of the tags after it and streams packed before no
		/// longer read back.
		/// </summary>
		private enum Tag : byte
		{
			Null,
			Boolean,
			Byte,
			Int16,
			Int32,
			Int64,
			Single,
			Double,
			Decimal,
			String,
			Char,
			DateTime,
			TimeSpan,
			Guid,
			Bytes,
			Enum,
			Wrapped,
			Formatted,
			SelfPacked
		}

		private const string WrapperSuffix = "Wrapper";
		private static readonly object sync = new object();
		/// <summary>
		/// Wrapper keys compare case-insensitively, so a key packed as "ListInt32" also finds a
		/// wrapper stored as "listint32"; the TypeId table below compares exactly.
		/// </summary>
		private static readonly Dictionary<string, IBinarySerializableWrapper> wrappers = new Dictionary<string, IBinarySerializableWrapper>(StringComparer.OrdinalIgnoreCase);
		private static readonly Dictionary<string, Type> selfPacked = new Dictionary<string, Type>();
		/// <summary>
		/// Holds the assemblies already looked at; Scan adds each one before reading its types, so
		/// no assembly is scanned twice, and dynamic ones are only marked.
		/// </summary>
		private static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();

		static BinarySerializer()
		{
			// Assemblies loaded later are scanned as they arrive; those already loaded are scanned
			// on the first lookup miss in FindWrapper or FindSelfPacked.
			AppDomain.CurrentDomain.AssemblyLoad += (sender, args) => Scan(args.LoadedAssembly);
		}

		/// <summary>
		/// Uses the wrapper for the type, whatever its name.
		/// </summary>
		public static void RegisterWrapper(Type type, IBinarySerializableWrapper wrapper)
		{
			// A registration replaces any wrapper under the same key, while Scan never overwrites
			// a key already present, so a registered wrapper keeps its place even when a scanned
			// class has the same name.
			lock (sync)
				wrappers[KeyOf(type)] = wrapper;
		}

		public static void PackObject(BinaryWriter writer, object value)
		{
			if (value == null)
			{
				writer.Write((byte)Tag.Null);
				return;
			}
			var type = value.GetType();
			// Enums are tested before the type code, which for an enum is that of its underlying
			// integer; without this test an enum would come back as a plain integer instead of its
			// enum type.
			if (type.IsEnum)
			{
				writer.Write((byte)Tag.Enum);
				writer.Write(type.AssemblyQualifiedName);
				writer.Write(Convert.ToInt64(value));
				return;
			}
			// Only these type codes have tags; other primitives such as SByte or UInt32 fall
			// through to the wrapper, self-packing and formatter steps below.
			switch (Type.GetTypeCode(type))
			{
				case TypeCode.Boolean:
					writer.Write((byte)Tag.Boolean);
					writer.Write((bool)value);
					return;
				case TypeCode.Byte:
					writer.Write((byte)Tag.Byte);
					writer.Write((byte)value);
					return;
				case TypeCode.Int16:
					writer.Write((byte)Tag.Int16);
					writer.Write((short)value);
					return;
				case TypeCode.Int32:
					writer.Write((byte)Tag.Int32);
					writer.Write((int)value);
					return;
				case TypeCode.Int64:
					writer.Write((byte)Tag.Int64);
					writer.Write((long)value);
					return;
				case TypeCode.Single:
					writer.Write((byte)Tag.Single);
					writer.Write((float)value);
					return;
				case TypeCode.Double:
					writer.Write((byte)Tag.Double);
					writer.Write((double)value);
					return;
				case TypeCode.Decimal:
					writer.Write((byte)Tag.Decimal);
					writer.Write((decimal)value);
					return;
				case TypeCode.String:
					writer.Write((byte)Tag.String);
					writer.Write((string)value);
					return;
				case TypeCode.Char:
					writer.Write((byte)Tag.Char);
					writer.Write((char)value);
					return;
				case TypeCode.DateTime:
					writer.Write((byte)Tag.DateTime);
					writer.Write(((DateTime)value).ToBinary());
					return;
			}
			// TimeSpan and Guid have no type code of their own (TypeCode.Object), so they are
			// tested after the switch.
			if (value is TimeSpan)
			{
				writer.Write((byte)Tag.TimeSpan);
				writer.Write(((TimeSpan)value).Ticks);
				return;
			}
			if (value is Guid)
			{
				writer.Write((byte)Tag.Guid);
				writer.Write(((Guid)value).ToByteArray());
				return;
			}
			var bytes = value as byte[];
			if (bytes != null)
			{
				writer.Write((byte)Tag.Bytes);
				writer.Write(bytes.Length);
				writer.Write(bytes);
				return;
			}
			// A wrapper is tried before IBinarySerializable, so a wrapper found under a
			// self-packing type's key packs it instead of the type's own Pack.
			var key = KeyOf(type);
			var wrapper = FindWrapper(key);
			if (wrapper != null)
			{
				writer.Write((byte)Tag.Wrapped);
				writer.Write(key);
				wrapper.Pack(writer, value);
				return;
			}
			var packing = value as IBinarySerializable;
			if (packing != null)
			{
				writer.Write((byte)Tag.SelfPacked);
				writer.Write(packing.TypeId);
				packing.Pack(writer);
				return;
			}
			// As the last resort, a type with no wrapper and no Pack of its own must be marked
			// serializable; its payload is the formatter's bytes with an Int32 length before them.
			if (!type.IsSerializable)
				throw new InvalidOperationException("No wrapper packs " + type.FullName + " (a class " + key + WrapperSuffix + " is looked for).");
			writer.Write((byte)Tag.Formatted);
			using (var stream = new MemoryStream())
			{
				new BinaryFormatter().Serialize(stream, value);
				var data = stream.ToArray();
				writer.Write(data.Length);
				writer.Write(data);
			}
		}

		public static object UnpackObject(BinaryReader reader)
		{
			// The tag decides how many bytes follow, so a reader out of step with the writer fails
			// here or yields wrong values.
			var tag = (Tag)reader.ReadByte();
			switch (tag)
			{
				case Tag.Null:
					return null;
				case Tag.Boolean:
					return reader.ReadBoolean();
				case Tag.Byte:
					return reader.ReadByte();
				case Tag.Int16:
					return reader.ReadInt16();
				case Tag.Int32:
					return reader.ReadInt32();
				case Tag.Int64:
					return reader.ReadInt64();
				case Tag.Single:
					return reader.ReadSingle();
				case Tag.Double:
					return reader.ReadDouble();
				case Tag.Decimal:
					return reader.ReadDecimal();
				case Tag.String:
					return reader.ReadString();
				case Tag.Char:
					return reader.ReadChar();
				case Tag.DateTime:
					return DateTime.FromBinary(reader.ReadInt64());
				case Tag.TimeSpan:
					return new TimeSpan(reader.ReadInt64());
				case Tag.Guid:
					// Guid.ToByteArray always gives 16 bytes, so no length is written for a Guid.
					return new Guid(reader.ReadBytes(16));
				case Tag.Bytes:
					return reader.ReadBytes(reader.ReadInt32());
				case Tag.Enum:
					{
						// The enum type is found again by its assembly-qualified name, and this
						// throws when that name no longer resolves; the value is rebuilt from the
						// Int64 written.
						var type = Type.GetType(reader.ReadString(), true);
						return Enum.ToObject(type, reader.ReadInt64());
					}
				case Tag.Wrapped:
					{
						var key = reader.ReadString();
						// The key here is KeyOf of the packed type, so renaming either the type or
						// its wrapper class breaks the reading of streams written before.
						var wrapper = FindWrapper(key);
						if (wrapper == null)
							throw new InvalidOperationException("No wrapper " + key + WrapperSuffix + " is loaded.");
						return wrapper.UnPack(reader);
					}
				case Tag.SelfPacked:
					{
						var typeId = reader.ReadString();
						var type = FindSelfPacked(typeId);
						if (type == null)
							throw new InvalidOperationException("No IBinarySerializable type with TypeId " + typeId + " is loaded.");
						// The type is built through its constructor taking the BinaryReader, which
						// must read exactly what the type's Pack wrote.
						return Activator.CreateInstance(type, reader);
					}
				case Tag.Formatted:
					using (var stream = new MemoryStream(reader.ReadBytes(reader.ReadInt32())))
						return new BinaryFormatter().Deserialize(stream);
			}
			// Reached for a byte that matches no tag, e.g. a stream not written by PackObject.
			throw new InvalidDataException("Unknown tag " + tag + " in a packed stream.");
		}

		/// <summary>
		/// Packs a value into bytes.
		/// </summary>
		public static byte[] Pack(object value)
		{
			using (var stream = new MemoryStream())
			using (var writer = new BinaryWriter(stream))
			{
				PackObject(writer, value);
				// Flushed so that every byte written is in the stream before ToArray copies it.
				writer.Flush();
				return stream.ToArray();
			}
		}

		/// <summary>
		/// A writer over a new memory stream (its BaseStream), for a caller that packs into it and then takes the bytes.
		/// </summary>
		public static BinaryWriter GetBinaryWriter()
		{
			// The caller owns the writer and its stream and takes the bytes from
			// ((MemoryStream)writer.BaseStream).ToArray().
			return new BinaryWriter(new MemoryStream());
		}

		public static object Unpack(byte[] data)
		{
			using (var reader = new BinaryReader(new MemoryStream(data)))
				return UnpackObject(reader);
		}

		/// <summary>
		/// The name of a type as wrappers spell it: generic arguments follow the generic name (ListStateStruct),
		/// arrays are Array and the element (ArrayQuotaData), nested types follow their declaring type.
		/// </summary>
		private static string KeyOf(Type type)
		{
			// For example, int[] gives "Array" + KeyOf(Int32) = "ArrayInt32", and List<int>, named
			// "List`1", is cut at the backtick to "List" and then gets "Int32" appended, giving
			// "ListInt32".
			if (type.IsArray)
				return "Array" + KeyOf(type.GetElementType());
			var name = type.Name;
			var tick = name.IndexOf('`');
			if (tick >= 0)
				name = name.Substring(0, tick);
			// A nested type is prefixed by its declaring type's key, so Outer.Inner gives
			// "OuterInner".
			if (type.IsNested && !type.IsGenericParameter)
				name = KeyOf(type.DeclaringType) + name;
			// Generic arguments are appended in order, each through KeyOf; for a nested type only
			// the arguments with no declaring type are kept.
			if (type.IsGenericType)
				name += string.Concat(type.GetGenericArguments().Where(a => !type.IsNested || a.DeclaringType == null).Select(KeyOf));
			return name;
		}

		private static IBinarySerializableWrapper FindWrapper(string key)
		{
			lock (sync)
			{
				IBinarySerializableWrapper wrapper;
				if (wrappers.TryGetValue(key, out wrapper))
					return wrapper;
			}
			// On a miss every loaded assembly is scanned, and those already scanned return at
			// once; then the table is read again. The lock is not held during the scan, since Scan
			// takes it for each check and insert.
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
				Scan(assembly);
			lock (sync)
			{
				IBinarySerializableWrapper wrapper;
				return wrappers.TryGetValue(key, out wrapper) ? wrapper : null;
			}
		}

		private static Type FindSelfPacked(string typeId)
		{
			lock (sync)
			{
				Type type;
				if (selfPacked.TryGetValue(typeId, out type))
					return type;
			}
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
				Scan(assembly);
			lock (sync)
			{
				Type type;
				return selfPacked.TryGetValue(typeId, out type) ? type : null;
			}
		}

		private static void Scan(Assembly assembly)
		{
			lock (sync)
			{
				// Marking comes first, under the lock, so when two threads scan the same assembly
				// at once only one of them does the work.
				if (!scanned.Add(assembly) || assembly.IsDynamic)
					return;
			}
			Type[] types;
			try
			{
				types = assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException ex)
			{
				// When some types fail to load, the ones that did load are still scanned.
				types = ex.Types.Where(t => t != null).ToArray();
			}
			foreach (var type in types)
			{
				// A self-packing type counts only when it is concrete, has no open generic
				// parameters and has an instance constructor taking a BinaryReader, the one
				// UnpackObject calls.
				if (!type.IsAbstract && !type.IsInterface && !type.ContainsGenericParameters && typeof(IBinarySerializable).IsAssignableFrom(type)
					&& type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(BinaryReader) }, null) != null)
				{
					// TypeId is a constant of the type; an uninitialized instance gives it without running a constructor.
					var typeId = ((IBinarySerializable)FormatterServices.GetUninitializedObject(type)).TypeId;
					lock (sync)
					{
						// The first type found for a TypeId keeps it; a later type with the same
						// TypeId is ignored.
						if (!selfPacked.ContainsKey(typeId))
							selfPacked[typeId] = type;
					}
					continue;
				}
				// A wrapper class counts only when it is concrete, its name ends in "Wrapper"
				// (case-sensitive) and it has a public parameterless constructor.
				if (type.IsAbstract || type.IsInterface || !typeof(IBinarySerializableWrapper).IsAssignableFrom(type)
					|| !type.Name.EndsWith(WrapperSuffix, StringComparison.Ordinal) || type.GetConstructor(Type.EmptyTypes) == null)
					continue;
				// The key is the class name without the suffix, so ArrayByteWrapper serves
				// "ArrayByte", the key KeyOf gives for byte[].
				var key = type.Name.Substring(0, type.Name.Length - WrapperSuffix.Length);
				lock (sync)
				{
					// One instance is made per key and shared by all calls; a key already present,
					// whether registered or scanned, is kept.
					if (!wrappers.ContainsKey(key))
						wrappers[key] = (IBinarySerializableWrapper)Activator.CreateInstance(type);
				}
			}
		}
	}
}
