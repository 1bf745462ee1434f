using System.Collections.Generic;
using System.IO;

namespace BRAVOTRO.Protocol
{
	// A message is its fields, each a type tag, its key and its value, then an end mark.
	// A list is its count, then each element as a nested message or a null mark.
	public class Format
	{
		const byte EndTag = 0;
		const byte IntTag = 1;
		const byte StringTag = 2;
		const byte ListTag = 3;

		readonly BinaryReader reader;
		readonly BinaryWriter writer;
		/// <summary>
		/// Tag of the field being read, kept so ReadValue and Skip can check it or step over its
		/// value.
		/// </summary>
		byte tag;

		public Format (Stream stream)
		{
			if (stream.CanRead)
				reader = new BinaryReader (stream);
			if (stream.CanWrite)
				writer = new BinaryWriter (stream);
		}

		public void Write (Value value)
		{
			value.Write (this);
			writer.Write (EndTag);
		}

		public bool Read (Value value)
		{
			value.Reset ();
			return ReadFields (value);
		}

		// Reads fields up to the end mark into the value, or steps over them where it is null.
		bool ReadFields (Value value)
		{
			// A cut stream throws EndOfStreamException here or in the reads below rather than
			// returning false.
			while ((tag = reader.ReadByte ()) != EndTag)
			{
				int key = reader.ReadInt32 ();
				if (!(value == null ? Skip () : value.Read (this, key)))
					return false;
			}
			return true;
		}

		public bool ReadValue (ref int value)
		{
			if (tag != IntTag)
				return false;
			value = reader.ReadInt32 ();
			return true;
		}

		public bool ReadValue (ref int? value)
		{
			if (tag != IntTag)
				return false;
			value = reader.ReadInt32 ();
			return true;
		}

		public bool ReadValue (ref string value)
		{
			if (tag != StringTag)
				return false;
			value = reader.ReadString ();
			return true;
		}

		public bool ReadValue<T> (ref List<T> value) where T : Value, new()
		{
			if (tag != ListTag)
				return false;
			// Clearing first makes a read replace the list's elements instead of appending to
			// them.
			value.Clear ();
			for (int count = reader.ReadInt32 (); count > 0; count--)
			{
				T item = default (T);
				// A false flag is a null element, added in place so later elements keep their
				// indexes.
				if (reader.ReadBoolean ())
				{
					item = new T ();
					// The nested Read resets the element and consumes its own end mark.
					if (!Read (item))
						return false;
				}
				value.Add (item);
			}
			return true;
		}

		public bool Skip ()
		{
			switch (tag)
			{
				case IntTag:
					reader.ReadInt32 ();
					return true;
				case StringTag:
					reader.ReadString ();
					return true;
				case ListTag:
					for (int count = reader.ReadInt32 (); count > 0; count--)
					{
						// Null elements have no fields; flagged ones are stepped over field by
						// field up to their end mark.
						if (reader.ReadBoolean () && !ReadFields (null))
							return false;
					}
					return true;
			}
			// A tag with no known layout cannot be stepped over, so the whole read fails.
			return false;
		}

		void Begin (int key, byte type)
		{
			writer.Write (type);
			writer.Write (key);
		}

		public void WriteValue (int key, int value)
		{
			// An int field takes 9 bytes: tag 1, key 4, value 4.
			Begin (key, IntTag);
			writer.Write (value);
		}

		// A null value is not written, and so reads back as null.
		public void WriteValue (int key, int? value)
		{
			if (value.HasValue)
				WriteValue (key, value.Value);
		}

		public void WriteValue (int key, string value)
		{
			Begin (key, StringTag);
			// The string carries a length prefix, so "Lin" takes 1 + 4 + 1 + 3 = 9 bytes.
			writer.Write (value);
		}

		public void WriteValue<T> (int key, List<T> value) where T : Value
		{
			Begin (key, ListTag);
			writer.Write (value.Count);
			foreach (var item in value)
			{
				writer.Write (item != null);
				if (item != null)
					Write (item);
			}
		}
	}
}
