using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.rg;
using obdelin;
using Xunit;

public class SerializerTests
{
	static byte[] Encode(object table)
	{
		MemoryStream ms = new MemoryStream();
		new ProtobufSerializer().Serialize(ms, table);
		return ms.ToArray();
	}

	static object Row(object table)
	{
		return ((IList)table.GetType().GetProperty("items").GetValue(table))[0];
	}

	// One row with every member set: strings to their names, ints to 1, 2, 3...
	static object Filled(object table)
	{
		Type rowType = table.GetType().GetProperty("items").PropertyType.GetGenericArguments()[0];
		object row = Activator.CreateInstance(rowType);
		int n = 0;
		foreach (var p in rowType.GetProperties())
			p.SetValue(row, p.PropertyType == typeof(int) ? (object)++n : p.Name);
		((IList)table.GetType().GetProperty("items").GetValue(table)).Add(row);
		return table;
	}

	// J1: bytes written by protobuf-net's attribute model, read by the hand-written reader (items)
	// and by the fallback to the attribute model (clothes).
	[Fact]
	public void DecodeTable()
	{
		CONFIG_ITEM_ARRAY items = new CONFIG_ITEM_ARRAY();
		items.items.Add(new CONFIG_ITEM { id = 7, name = "bread", star = "3", priceh = 120 });
		CONFIG_CLOTHES_ARRAY clothes = new CONFIG_CLOTHES_ARRAY();
		clothes.items.Add(new CONFIG_CLOTHES { id = 9, girlid = "2", lvl = 4 });
		MemoryStream a = new MemoryStream(), b = new MemoryStream();
		ProtoBuf.Serializer.Serialize(a, items);
		ProtoBuf.Serializer.Serialize(b, clothes);

		CONFIG_ITEM item = new DataTable<CONFIG_ITEM_ARRAY>().Load(a.ToArray()).items.Single();
		Assert.Equal((7, "bread", "3", 120, 0), (item.id, item.name, item.star, item.priceh, item.gold));
		CONFIG_CLOTHES cloth = new DataTable<CONFIG_CLOTHES_ARRAY>().Load(b.ToArray()).items.Single();
		Assert.Equal((9, "2", 4), (cloth.id, cloth.girlid, cloth.lvl));
	}

	public static IEnumerable<object[]> Tables()
	{
		return new object[] { new CONFIG_ITEM_ARRAY(), new CONFIG_GROUND_ARRAY(), new CONFIG_MAGICGIRL_ARRAY(), new CONFIG_BROW_ARRAY(), new CONFIG_CLOTHES_ARRAY() }
			.Select(t => new[] { Filled(t) });
	}

	// J2: TypeModel.Serialize through the Write overloads (the attribute model for clothes), back through Load.
	[Theory, MemberData(nameof(Tables))]
	public void EncodeTable<T>(T table) where T : new()
	{
		object a = Row(table), b = Row(new DataTable<T>().Load(Encode(table)));
		foreach (var p in a.GetType().GetProperties())
			Assert.Equal(p.GetValue(a), p.GetValue(b));
	}

	// Required ints are written at 0; optional ints at 0 and strings at "" are left out.
	[Theory]
	[InlineData(typeof(CONFIG_ITEM_ARRAY), "0A-04-08-00-48-00")]
	[InlineData(typeof(CONFIG_GROUND_ARRAY), "0A-02-08-00")]
	[InlineData(typeof(CONFIG_BROW_ARRAY), "0A-02-08-00")]
	[InlineData(typeof(CONFIG_MAGICGIRL_ARRAY), "0A-08-08-00-18-00-70-00-78-00")]
	public void DefaultRowWritesOnlyRequired(Type type, string hex)
	{
		object table = Activator.CreateInstance(type);
		Type rowType = type.GetProperty("items").PropertyType.GetGenericArguments()[0];
		((IList)type.GetProperty("items").GetValue(table)).Add(Activator.CreateInstance(rowType));
		Assert.Equal(hex, BitConverter.ToString(Encode(table)));
	}

	// Field 40 is unknown to CONFIG_ITEM: it is kept on read and written back after the known ones.
	[Fact]
	public void UnknownFieldKept()
	{
		byte[] bytes = { 0x0A, 0x08, 0x08, 0x07, 0x48, 0x00, 0xC2, 0x02, 0x01, 0x78 };
		Assert.Equal(bytes, Encode(new DataTable<CONFIG_ITEM_ARRAY>().Load(bytes)));
	}

	class SubItem : CONFIG_ITEM { }
	class SubTable : CONFIG_ITEM_ARRAY { }

	// A subtype would lose its own members, so both the row writer and the model refuse it.
	[Fact]
	public void SubtypeRefused()
	{
		CONFIG_ITEM_ARRAY table = new CONFIG_ITEM_ARRAY();
		table.items.Add(new SubItem());
		Assert.Contains("sub-type", Assert.Throws<InvalidOperationException>(() => Encode(table)).Message);
		Assert.Contains("not expected", Assert.Throws<InvalidOperationException>(() => Encode(new SubTable())).Message);
	}

	// A missing table file reads as empty bytes: both paths give an empty table, not null.
	[Fact]
	public void EmptyBytesGiveEmptyTable()
	{
		Assert.Empty(new DataTable<CONFIG_ITEM_ARRAY>().Load(new byte[0]).items);
		Assert.Empty(new DataTable<CONFIG_CLOTHES_ARRAY>().Load(new byte[0]).items);
	}
}
