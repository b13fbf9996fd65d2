/*
 * Converts the obdelin configuration tables to and from the protobuf wire format for protobuf-net.
 * GetKeyImpl turns a type into an integer key, and Serialize and Deserialize switch on that key to
 * the matching static Write or Read overload. Keys past the fixed table are handled by
 * protobuf-net's default runtime model, with the bytes passed through a raw extension buffer. Each
 * array type is one repeated field 1 holding its rows as length-delimited sub-messages. Unknown
 * fields met while reading are kept as extension data and written back at the end of Write, so
 * they survive a round trip. The only mutable state is mOthers, so the keys it hands out depend on
 * the order of first requests to this instance.
 */
namespace com.rg
{
	/// <summary>
	/// Hand-written serializer for the obdelin configuration types. Each type has a Write and a
	/// Read overload, chosen by the static type of the first argument.
	/// </summary>
	public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Writes each row as field 1 with its own length-delimited body. A null items list writes
		/// no rows, so a null table and an empty one give the same bytes.
		/// </summary>
		private static void Write(global::obdelin.CONFIG_BUFF_ARRAY obj, ProtoBuf.ProtoWriter writer)
		{
			// Only this exact type is accepted; an instance of a subclass throws through
			// ThrowUnexpectedSubtype before anything is written.
			if (obj.GetType() != typeof(global::obdelin.CONFIG_BUFF_ARRAY)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::obdelin.CONFIG_BUFF_ARRAY), obj.GetType());
			System.Collections.Generic.List<global::obdelin.CONFIG_BUFF> items = obj.items;
			if (items != null) { 
			foreach (global::obdelin.CONFIG_BUFF i in items)
			{
				// Wire type String marks a length-delimited field. StartSubItem and EndSubItem
				// bracket the row so the writer can frame it with its length, so these three calls
				// must stay paired in this order.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken t = ProtoBuf.ProtoWriter.StartSubItem(i, writer);
				Write(i, writer);
				ProtoBuf.ProtoWriter.EndSubItem(t, writer);
			}
			} 
			// Emits any unknown fields this object kept from an earlier Read, after the known
			// ones.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads fields until ReadFieldHeader returns 0 at the end of the message or sub-message.
		/// obj may be an existing instance to merge into. When it is null, one is made on the first
		/// field, or after the loop if there were no fields, so the result is never null. Example:
		/// an empty payload skips the loop and returns a fresh object.
		/// </summary>
		private static global::obdelin.CONFIG_BUFF_ARRAY Read(global::obdelin.CONFIG_BUFF_ARRAY obj, ProtoBuf.ProtoReader reader)
		{
			int i;
			while ((i = reader.ReadFieldHeader()) > 0) { switch (i)
			{
			case 1:
			{
				// NoteObject registers the new object with the reader right after it is created
				// and before any of its fields are read.
				if (obj == null) { obj = new global::obdelin.CONFIG_BUFF_ARRAY(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				System.Collections.Generic.List<global::obdelin.CONFIG_BUFF> items = obj.items;
				if (items == null) items = new System.Collections.Generic.List<global::obdelin.CONFIG_BUFF>();
				// Remembers field 1 so the loop below consumes a run of consecutive rows;
				// TryReadFieldHeader only advances when the next header has this same number.
				// Example: three adjacent rows are read in one pass, while a field 1 after some
				// other field starts a new run through this case.
				int read = reader.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken t = ProtoBuf.ProtoReader.StartSubItem(reader);
					// Passing null makes the row reader build a new row. StartSubItem limits
					// reading to this row's length, so the row's own loop stops at the row's end.
					global::obdelin.CONFIG_BUFF x = Read((global::obdelin.CONFIG_BUFF)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(t, reader);
					items.Add(x);
				}
				while (reader.TryReadFieldHeader(read));
				// Returns to the while loop, so only field numbers that no case matches reach the
				// extension-data path below.
				continue;
			}
			}
			// An unrecognised field needs obj to exist before its bytes can be stored on it.
			if (obj == null) { obj = new global::obdelin.CONFIG_BUFF_ARRAY(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			// The whole unrecognised field is copied into obj's extension data instead of being
			// dropped; this is what Write's AppendExtensionData later emits.
			reader.AppendExtensionData(obj);
			}
			// Reached with a null obj only when no field was read at all.
			if (obj == null) { obj = new global::obdelin.CONFIG_BUFF_ARRAY(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			return obj;
		}
		/// <summary>
		/// Same layout as the CONFIG_BUFF_ARRAY writer, with CONFIG_BROW rows as repeated field 1.
		/// </summary>
		private static void Write(global::obdelin.CONFIG_BROW_ARRAY obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::obdelin.CONFIG_BROW_ARRAY)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::obdelin.CONFIG_BROW_ARRAY), obj.GetType());
			System.Collections.Generic.List<global::obdelin.CONFIG_BROW> items = obj.items;
			if (items != null) { 
			foreach (global::obdelin.CONFIG_BROW i in items)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken t = ProtoBuf.ProtoWriter.StartSubItem(i, writer);
				Write(i, writer);
				ProtoBuf.ProtoWriter.EndSubItem(t, writer);
			}
			} 
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Same flow as the CONFIG_BUFF_ARRAY reader: runs of field 1 become CONFIG_BROW rows,
		/// other fields become extension data, and the result is never null.
		/// </summary>
		private static global::obdelin.CONFIG_BROW_ARRAY Read(global::obdelin.CONFIG_BROW_ARRAY obj, ProtoBuf.ProtoReader reader)
		{
			int i;
			while ((i = reader.ReadFieldHeader()) > 0) { switch (i)
			{
			case 1:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BROW_ARRAY(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				System.Collections.Generic.List<global::obdelin.CONFIG_BROW> items = obj.items;
				if (items == null) items = new System.Collections.Generic.List<global::obdelin.CONFIG_BROW>();
				int read = reader.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken t = ProtoBuf.ProtoReader.StartSubItem(reader);
					global::obdelin.CONFIG_BROW x = Read((global::obdelin.CONFIG_BROW)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(t, reader);
					items.Add(x);
				}
				while (reader.TryReadFieldHeader(read));
				continue;
			}
			}
			if (obj == null) { obj = new global::obdelin.CONFIG_BROW_ARRAY(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			reader.AppendExtensionData(obj);
			}
			if (obj == null) { obj = new global::obdelin.CONFIG_BROW_ARRAY(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			return obj;
		}
		/// <summary>
		/// Same layout as the CONFIG_BUFF_ARRAY writer, with CONFIG_BUBBLE rows as repeated field
		/// 1.
		/// </summary>
		private static void Write(global::obdelin.CONFIG_BUBBLE_ARRAY obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::obdelin.CONFIG_BUBBLE_ARRAY)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::obdelin.CONFIG_BUBBLE_ARRAY), obj.GetType());
			System.Collections.Generic.List<global::obdelin.CONFIG_BUBBLE> items = obj.items;
			if (items != null) { 
			foreach (global::obdelin.CONFIG_BUBBLE i in items)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken t = ProtoBuf.ProtoWriter.StartSubItem(i, writer);
				Write(i, writer);
				ProtoBuf.ProtoWriter.EndSubItem(t, writer);
			}
			} 
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Same flow as the CONFIG_BUFF_ARRAY reader, building CONFIG_BUBBLE rows from each run of
		/// field 1.
		/// </summary>
		private static global::obdelin.CONFIG_BUBBLE_ARRAY Read(global::obdelin.CONFIG_BUBBLE_ARRAY obj, ProtoBuf.ProtoReader reader)
		{
			int i;
			while ((i = reader.ReadFieldHeader()) > 0) { switch (i)
			{
			case 1:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BUBBLE_ARRAY(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				System.Collections.Generic.List<global::obdelin.CONFIG_BUBBLE> items = obj.items;
				if (items == null) items = new System.Collections.Generic.List<global::obdelin.CONFIG_BUBBLE>();
				int read = reader.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken t = ProtoBuf.ProtoReader.StartSubItem(reader);
					global::obdelin.CONFIG_BUBBLE x = Read((global::obdelin.CONFIG_BUBBLE)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(t, reader);
					items.Add(x);
				}
				while (reader.TryReadFieldHeader(read));
				continue;
			}
			}
			if (obj == null) { obj = new global::obdelin.CONFIG_BUBBLE_ARRAY(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			reader.AppendExtensionData(obj);
			}
			if (obj == null) { obj = new global::obdelin.CONFIG_BUBBLE_ARRAY(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			return obj;
		}
		/// <summary>
		/// Fields 1 to 7 are id, name, type, time, icon, effect and target, written in field-number
		/// order. id and type are written even when 0. time is left out at 0, and each string is
		/// left out when it is null or empty.
		/// </summary>
		private static void Write(global::obdelin.CONFIG_BUFF obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::obdelin.CONFIG_BUFF)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::obdelin.CONFIG_BUFF), obj.GetType());
			int value1 = obj.id;
			// Variant is the varint wire type. A negative int32 takes ten bytes, because protobuf
			// sign-extends int32 to 64 bits before encoding.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value1, writer);
			string value2 = obj.name;
			// Null and empty strings both produce no field, so a reader cannot tell them apart.
			if (value2 != null && value2 != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(value2, writer);
			}
			int value3 = obj.type;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value3, writer);
			int value4 = obj.time;
			// Zero is skipped here, unlike id and type. A reader then keeps whatever time the
			// target object already has, so merging into an existing object never resets time to
			// 0.
			if (value4 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(value4, writer);
			}
			string value5 = obj.icon;
			if (value5 != null && value5 != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(value5, writer);
			}
			string value6 = obj.effect;
			if (value6 != null && value6 != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(value6, writer);
			}
			string value7 = obj.target;
			if (value7 != null && value7 != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(value7, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Each case overwrites one member, so a field that appears twice keeps its last value, as
		/// protobuf expects for scalar fields. Field numbers outside 1 to 7 are kept as extension
		/// data.
		/// </summary>
		private static global::obdelin.CONFIG_BUFF Read(global::obdelin.CONFIG_BUFF obj, ProtoBuf.ProtoReader reader)
		{
			int i;
			while ((i = reader.ReadFieldHeader()) > 0) { switch (i)
			{
			case 1:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BUFF(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				obj.id = reader.ReadInt32();
				continue;
			}
			case 2:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BUFF(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				string read;
				read = reader.ReadString();
				if (read != null) obj.name = read;
				continue;
			}
			case 3:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BUFF(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				obj.type = reader.ReadInt32();
				continue;
			}
			case 4:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BUFF(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				obj.time = reader.ReadInt32();
				continue;
			}
			case 5:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BUFF(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				string read;
				read = reader.ReadString();
				if (read != null) obj.icon = read;
				continue;
			}
			case 6:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BUFF(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				string read;
				read = reader.ReadString();
				if (read != null) obj.effect = read;
				continue;
			}
			case 7:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BUFF(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				string read;
				read = reader.ReadString();
				if (read != null) obj.target = read;
				continue;
			}
			}
			// Any field number outside 1 to 7 lands here and is stored raw on the object.
			if (obj == null) { obj = new global::obdelin.CONFIG_BUFF(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			reader.AppendExtensionData(obj);
			}
			// Only an empty sub-message leaves obj null at this point.
			if (obj == null) { obj = new global::obdelin.CONFIG_BUFF(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			return obj;
		}
		/// <summary>
		/// Fields 1 to 10 are id, kuang, chai, name1, name2, time, speed, offset1, offset2 and
		/// info. id and chai are written even when 0. time and speed are skipped at 0, and the
		/// strings are skipped when null or empty.
		/// </summary>
		private static void Write(global::obdelin.CONFIG_BUBBLE obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::obdelin.CONFIG_BUBBLE)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::obdelin.CONFIG_BUBBLE), obj.GetType());
			int value1 = obj.id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value1, writer);
			string value2 = obj.kuang;
			if (value2 != null && value2 != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(value2, writer);
			}
			int value3 = obj.chai;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value3, writer);
			string value4 = obj.name1;
			if (value4 != null && value4 != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(value4, writer);
			}
			string value5 = obj.name2;
			if (value5 != null && value5 != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(value5, writer);
			}
			int value6 = obj.time;
			// Skipping 0 here means a reader leaves time and speed untouched when they are 0,
			// instead of assigning 0.
			if (value6 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(value6, writer);
			}
			int value7 = obj.speed;
			if (value7 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(value7, writer);
			}
			string value8 = obj.offset1;
			if (value8 != null && value8 != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(value8, writer);
			}
			string value9 = obj.offset2;
			if (value9 != null && value9 != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(value9, writer);
			}
			string value10 = obj.info;
			if (value10 != null && value10 != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(value10, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reverses the writer above using the same field numbers; a field number outside 1 to 10
		/// is kept as extension data.
		/// </summary>
		private static global::obdelin.CONFIG_BUBBLE Read(global::obdelin.CONFIG_BUBBLE obj, ProtoBuf.ProtoReader reader)
		{
			int i;
			while ((i = reader.ReadFieldHeader()) > 0) { switch (i)
			{
			case 1:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BUBBLE(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				obj.id = reader.ReadInt32();
				continue;
			}
			case 2:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BUBBLE(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				string read;
				read = reader.ReadString();
				if (read != null) obj.kuang = read;
				continue;
			}
			case 3:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BUBBLE(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				obj.chai = reader.ReadInt32();
				continue;
			}
			case 4:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BUBBLE(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				string read;
				read = reader.ReadString();
				if (read != null) obj.name1 = read;
				continue;
			}
			case 5:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BUBBLE(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				string read;
				read = reader.ReadString();
				if (read != null) obj.name2 = read;
				continue;
			}
			case 6:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BUBBLE(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				obj.time = reader.ReadInt32();
				continue;
			}
			case 7:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BUBBLE(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				obj.speed = reader.ReadInt32();
				continue;
			}
			case 8:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BUBBLE(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				string read;
				read = reader.ReadString();
				if (read != null) obj.offset1 = read;
				continue;
			}
			case 9:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BUBBLE(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				string read;
				read = reader.ReadString();
				if (read != null) obj.offset2 = read;
				continue;
			}
			case 10:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BUBBLE(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				string read;
				read = reader.ReadString();
				if (read != null) obj.info = read;
				continue;
			}
			}
			if (obj == null) { obj = new global::obdelin.CONFIG_BUBBLE(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			reader.AppendExtensionData(obj);
			}
			if (obj == null) { obj = new global::obdelin.CONFIG_BUBBLE(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			return obj;
		}
		/// <summary>
		/// Writes id and six strings as fields 1 to 7: mouth, flipm, positionm, eye, flipe and
		/// positione.
		/// </summary>
		private static void Write(global::obdelin.CONFIG_BROW obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::obdelin.CONFIG_BROW)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::obdelin.CONFIG_BROW), obj.GetType());
			// id is written even when 0; the face strings are left out when null or "".
			int value1 = obj.id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value1, writer);
			string value2 = obj.mouth;
			if (value2 != null && value2 != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(value2, writer);
			}
			string value3 = obj.flipm;
			if (value3 != null && value3 != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(value3, writer);
			}
			string value4 = obj.positionm;
			if (value4 != null && value4 != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(value4, writer);
			}
			string value5 = obj.eye;
			if (value5 != null && value5 != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(value5, writer);
			}
			string value6 = obj.flipe;
			if (value6 != null && value6 != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(value6, writer);
			}
			string value7 = obj.positione;
			if (value7 != null && value7 != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(value7, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reverses the writer above; a repeated field keeps its last value, and numbers outside 1
		/// to 7 go to extension data.
		/// </summary>
		private static global::obdelin.CONFIG_BROW Read(global::obdelin.CONFIG_BROW obj, ProtoBuf.ProtoReader reader)
		{
			int i;
			while ((i = reader.ReadFieldHeader()) > 0) { switch (i)
			{
			case 1:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BROW(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				obj.id = reader.ReadInt32();
				continue;
			}
			case 2:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BROW(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				string read;
				read = reader.ReadString();
				if (read != null) obj.mouth = read;
				continue;
			}
			case 3:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BROW(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				string read;
				read = reader.ReadString();
				if (read != null) obj.flipm = read;
				continue;
			}
			case 4:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BROW(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				string read;
				read = reader.ReadString();
				if (read != null) obj.positionm = read;
				continue;
			}
			case 5:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BROW(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				string read;
				read = reader.ReadString();
				if (read != null) obj.eye = read;
				continue;
			}
			case 6:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BROW(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				string read;
				read = reader.ReadString();
				if (read != null) obj.flipe = read;
				continue;
			}
			case 7:
			{
				if (obj == null) { obj = new global::obdelin.CONFIG_BROW(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				string read;
				read = reader.ReadString();
				if (read != null) obj.positione = read;
				continue;
			}
			}
			if (obj == null) { obj = new global::obdelin.CONFIG_BROW(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			reader.AppendExtensionData(obj);
			}
			if (obj == null) { obj = new global::obdelin.CONFIG_BROW(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			return obj;
		}
		/// <summary>
		/// The table types that have hand-written overloads. A type's key is its index here.
		/// </summary>
		private static readonly System.Type[] mTypes = new System.Type[]
		{
			typeof(global::obdelin.CONFIG_BUFF_ARRAY),
			typeof(global::obdelin.CONFIG_BROW_ARRAY),
			typeof(global::obdelin.CONFIG_BUBBLE_ARRAY),
			typeof(global::obdelin.CONFIG_GROUND_ARRAY),
			typeof(global::obdelin.CONFIG_ITEM_ARRAY),
			typeof(global::obdelin.CONFIG_ITEMSELL_ARRAY),
			typeof(global::obdelin.CONFIG_LV_ARRAY),
			typeof(global::obdelin.CONFIG_MAGICGIRL_ARRAY),
			typeof(global::obdelin.CONFIG_MAIL_ARRAY),
			typeof(global::obdelin.CONFIG_MAKE_ARRAY),
			typeof(global::obdelin.CONFIG_MAPINFO_ARRAY),
			typeof(global::obdelin.CONFIG_MAPMINE_ARRAY),
		};
		/// <summary>
		/// Contract types with no hand-written overloads, keyed after mTypes in the order they are first
		/// asked for. protobuf-net's own attribute model reads and writes them.
		/// </summary>
		private readonly System.Collections.Generic.List<System.Type> mOthers = new System.Collections.Generic.List<System.Type>();
		/// <summary>
		/// Keys 0 to 11 are the mTypes indexes. Any other type marked with ProtoContract gets 12
		/// plus its place in mOthers, and every other type gets -1. Example: the first unlisted
		/// contract type asked for is added at mOthers index 0 and gets key 12, the next new one
		/// gets 13, and asking for the first again returns 12 without adding it twice.
		/// </summary>
		protected override int GetKeyImpl(System.Type key)
		{
			int i = System.Array.IndexOf(mTypes, key);
			if (i >= 0) return i;
			// ProtoContract is not inherited, so a subtype of a contract type has no key and is not expected.
			if (!System.Attribute.IsDefined(key, typeof(ProtoBuf.ProtoContractAttribute))) return -1;
			i = mOthers.IndexOf(key);
			// Adding on first lookup makes the key range grow with use; Deserialize relies on key
			// minus mTypes.Length indexing back into this list.
			if (i < 0) { i = mOthers.Count; mOthers.Add(key); }
			return mTypes.Length + i;
		}
		/// <summary>
		/// Keys 0 to 11 go straight to the matching Write overload, which checks the exact type.
		/// Keys from the mOthers range fall through to the default-model path below.
		/// </summary>
		protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
		{
			switch (key)
			{
			case 0: Write((global::obdelin.CONFIG_BUFF_ARRAY)value, dest); return;
			case 1: Write((global::obdelin.CONFIG_BROW_ARRAY)value, dest); return;
			case 2: Write((global::obdelin.CONFIG_BUBBLE_ARRAY)value, dest); return;
			case 3: Write((global::obdelin.CONFIG_GROUND_ARRAY)value, dest); return;
			case 4: Write((global::obdelin.CONFIG_ITEM_ARRAY)value, dest); return;
			case 5: Write((global::obdelin.CONFIG_ITEMSELL_ARRAY)value, dest); return;
			case 6: Write((global::obdelin.CONFIG_LV_ARRAY)value, dest); return;
			case 7: Write((global::obdelin.CONFIG_MAGICGIRL_ARRAY)value, dest); return;
			case 8: Write((global::obdelin.CONFIG_MAIL_ARRAY)value, dest); return;
			case 9: Write((global::obdelin.CONFIG_MAKE_ARRAY)value, dest); return;
			case 10: Write((global::obdelin.CONFIG_MAPINFO_ARRAY)value, dest); return;
			case 11: Write((global::obdelin.CONFIG_MAPMINE_ARRAY)value, dest); return;
			}
			// The attribute model writes the message into a raw buffer, which is copied out unchanged.
			ProtoBuf.IExtensible raw = new Raw();
			// Passing true creates the extension storage on the new, empty Raw object.
			ProtoBuf.IExtension ext = raw.GetExtensionObject(true);
			System.IO.Stream s = ext.BeginAppend();
			// The default model writes value's fields as a bare message with no length prefix, the
			// same shape a Write overload produces.
			ProtoBuf.Meta.RuntimeTypeModel.Default.Serialize(s, value);
			// Passing true commits the appended bytes, so they become the extension data that the
			// next line copies into dest.
			ext.EndAppend(s, true);
			ProtoBuf.ProtoWriter.AppendExtensionData(raw, dest);
		}
		/// <summary>
		/// Keys 0 to 11 go to the Read overloads, which treat value as the object to merge into, or
		/// build a new one when it is null.
		/// </summary>
		protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
		{
			switch (key)
			{
			case 0: return Read((global::obdelin.CONFIG_BUFF_ARRAY)value, source);
			case 1: return Read((global::obdelin.CONFIG_BROW_ARRAY)value, source);
			case 2: return Read((global::obdelin.CONFIG_BUBBLE_ARRAY)value, source);
			case 3: return Read((global::obdelin.CONFIG_GROUND_ARRAY)value, source);
			case 4: return Read((global::obdelin.CONFIG_ITEM_ARRAY)value, source);
			case 5: return Read((global::obdelin.CONFIG_ITEMSELL_ARRAY)value, source);
			case 6: return Read((global::obdelin.CONFIG_LV_ARRAY)value, source);
			case 7: return Read((global::obdelin.CONFIG_MAGICGIRL_ARRAY)value, source);
			case 8: return Read((global::obdelin.CONFIG_MAIL_ARRAY)value, source);
			case 9: return Read((global::obdelin.CONFIG_MAKE_ARRAY)value, source);
			case 10: return Read((global::obdelin.CONFIG_MAPINFO_ARRAY)value, source);
			case 11: return Read((global::obdelin.CONFIG_MAPMINE_ARRAY)value, source);
			}
			// Every field is copied raw into a buffer, which the attribute model then reads as one message.
			ProtoBuf.IExtensible raw = new Raw();
			while (source.ReadFieldHeader() > 0) source.AppendExtensionData(raw);
			// After the loop the reader is at the end of this message, and the buffer holds all of
			// its fields in their original order.
			ProtoBuf.IExtension ext = raw.GetExtensionObject(true);
			System.IO.Stream s = ext.BeginQuery();
			// key minus mTypes.Length recovers the type; for example, key 13 reads as mOthers[1].
			// value is passed on so the default model can merge into an existing object.
			object obj = ProtoBuf.Meta.RuntimeTypeModel.Default.Deserialize(s, value, mOthers[key - mTypes.Length]);
			// EndQuery closes the stream from BeginQuery once the default model has read it.
			ext.EndQuery(s);
			return obj;
		}
		/// <summary>
		/// An empty Extensible subclass that serves only as a holder for raw field bytes in the
		/// default-model path.
		/// </summary>
		private sealed class Raw : ProtoBuf.Extensible { }
	}
}
