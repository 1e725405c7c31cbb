/*
 * Converts raw bytes into a struct: it first byte-swaps, in place, each field marked with
 * EndianAttribute, then marshals the pinned array into T. Field offsets and attributes are found
 * by reflection once per type and then cached.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Velvivik.Protocol;

[AttributeUsage(AttributeTargets.Field)]
public class EndianAttribute : Attribute
{
	public EndianAttribute(Endianness endianness)
	{
		Endianness = endianness;
	}

	public Endianness Endianness { get; }
}

internal class EndianFieldData
{
	public FieldInfo Field { get; set; }
	public EndianAttribute Attribute { get; set; }
	public int Offset { get; set; }
}

public static class StructHelper
{
	/// <summary>
	/// Filled on first use for each type and never cleared.
	/// </summary>
	private static readonly Dictionary<Type, List<EndianFieldData>> FieldsCache = new();

	[SuppressMessage("ReSharper", "PossibleInvalidOperationException")]
	private static void RespectEndianness<T>(byte[] data)
	{
		var type = typeof(T);

		if (!FieldsCache.ContainsKey(type))
		{
			var list = type.GetFields()
				.Where(f => f.IsDefined(typeof(EndianAttribute), false))
				.Select(f => new EndianFieldData
				{
					Field = f,
					Attribute = (EndianAttribute)f.GetCustomAttributes(typeof(EndianAttribute), false)[0],
					Offset = Marshal.OffsetOf<T>(f.Name).ToInt32()
				})
				.ToList();
			FieldsCache.Add(type, list);
		}

		// Only two cases swap. Default is handled as big-endian on a little-endian host, and
		// LittleEndian is swapped only on a big-endian host; for example, a 4-byte Default field
		// at offset 8 has bytes 8 to 11 reversed.
		foreach (var field in FieldsCache[type])
			if (field.Attribute.Endianness == Endianness.Default && BitConverter.IsLittleEndian ||
				field.Attribute.Endianness == Endianness.LittleEndian && !BitConverter.IsLittleEndian)
				Array.Reverse(data, field.Offset, Marshal.SizeOf(field.Field.FieldType));
	}

	public static T BytesToStruct<T>(byte[] rawData) where T : struct
	{
		// rawData is changed in place, so passing the same array twice reverses the marked fields
		// back.
		RespectEndianness<T>(rawData);
		T result;
		// Pinning keeps the array from moving while PtrToStructure reads it, and the finally block
		// frees the handle even if marshaling throws.
		var handle = GCHandle.Alloc(rawData, GCHandleType.Pinned);
		try
		{
			var rawDataPtr = handle.AddrOfPinnedObject();
			result = Marshal.PtrToStructure<T>(rawDataPtr);
		}
		finally
		{
			handle.Free();
		}

		return result;
	}
}
