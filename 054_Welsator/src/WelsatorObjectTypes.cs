/*
 * Defines small value types that the library passes to callers: a format/field pair, matrix
 * dimensions, system details, a primary key and a string table entry. All of them are read-only
 * except WelsatorSystemDetails. Where a type overrides ToString, the text pattern comes from a
 * Resources string, so its wording depends on the resource culture.
 */
using System;

namespace Welsator
{
	#region Simple Types

	#region FormatFieldPair

	/// <summary>
	/// Both fields are read-only and set only by the constructor. default(FormatFieldPair) holds
	/// format 0 and field 0.
	/// </summary>
	public struct FormatFieldPair
	{
		private readonly int formatNumber;
		private readonly int fieldNumber;

		public FormatFieldPair(int formatNumber, int fieldNumber)
		{
			this.formatNumber = formatNumber;
			this.fieldNumber = fieldNumber;
		}

		public int FormatNumber
		{
			get { return formatNumber; }
		}

		public int FieldNumber
		{
			get { return fieldNumber; }
		}

		public override string ToString()
		{
			return string.Format(Properties.Resources.FormatFieldPairString, formatNumber, fieldNumber);
		}
	}

	#endregion

	#region MatrixDimensions

	public struct MatrixDimensions
	{
		private readonly int x;
		private readonly int y;

		public MatrixDimensions(int x, int y)
		{
			this.x = x;
			this.y = y;
		}

		public int X
		{
			get { return x; }
		}

		public int Y
		{
			get { return y; }
		}

		public override string ToString()
		{
			return string.Format(Properties.Resources.MatrixDimensionsString, X, Y);
		}
	}

	#endregion

	#region WelsatorSystemDetails

	/// <summary>
	/// This struct is mutable. Setting a property on a copy, such as one returned from another
	/// property, changes only that copy.
	/// </summary>
	public struct WelsatorSystemDetails
	{
		private int version;
		private WelsatorMode mode;
		private int build;

		public int Version
		{
			get { return version; }
			set { version = value; }
		}

		public WelsatorMode Mode
		{
			get { return mode; }
			set { mode = value; }
		}

		public int Build
		{
			get { return build; }
			set { build = value; }
		}

		public override string ToString()
		{
			return string.Format(Properties.Resources.WelsatorSystemDetailsString, version, mode, build);
		}
	}

	#endregion

	#region PrimaryKey

	/// <summary>
	/// Holds the key as callers see it. WelsatorValue is the form handed to the automation
	/// interface.
	/// </summary>
	public struct PrimaryKey
	{
		private readonly double value;

		/// <summary>
		/// Stores the key as the caller gives it. Value returns it unchanged, and only
		/// WelsatorValue applies the offset.
		/// </summary>
		public PrimaryKey(double value)
		{
			this.value = value;
		}

		public double Value
		{
			get { return value; }
		}

		internal double WelsatorValue
		{
			// Adds 1e+9 to the stored value. For example, a key of 5 gives 1000000005, and a key
			// of 0 gives 1000000000.
			get { return this.value + 1e+9; }
		}
	}

	#endregion

	#region StringTableEntry

	public struct StringTableEntry
	{
		private readonly string label;
		private readonly double value;

		/// <summary>
		/// The label is not checked. A null label is stored, Label returns null, and string.Format
		/// in ToString prints it as empty text.
		/// </summary>
		public StringTableEntry(string label, double value)
		{
			this.value = value;
			this.label = label;
		}

		public string Label
		{
			get { return label; }
		}

		public double Value
		{
			get { return value; }
		}

		public override string ToString()
		{
			return string.Format(Properties.Resources.StringTableEntryString, Label, Value);
		}
	}

	#endregion

	#endregion
}
