/*
 * Describes one field of an entity extension as read from XML: its name, type, size, nullability,
 * caption and target property, plus optional converter assembly, type and method names. The string
 * settings are serialized as attributes. The MethodInfo and Type slots are XmlIgnore, hold
 * reflection data, and stay null after deserialization. DebuggerStepThrough makes the debugger
 * step over these accessors.
 */
using System;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;



namespace CalraVo.Services.Framework
{
	[Serializable()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class FieldExtension
	{
		private string			_fieldName;
		private string			_fieldType;
		private int				_fieldSize;
		private bool			_isNullable;
		private string			_fieldCaption;
		private string			_propertyName;
		
		private MethodInfo		_getMethodInfo;
		private MethodInfo		_setMethodInfo;
		
		private string			_converterForGet;
		private string			_converterForSet;
		private string			_converterAssembly;
		private string			_converterTypeName;
		private MethodInfo		_converterForGetMethod;
		private MethodInfo		_converterForSetMethod;
		private Type			_converterType;

		/// <summary>
		/// These defaults apply when an attribute is missing from the XML: empty name, type and
		/// caption, size 0 and IsNullable true. PropertyName and all converter names stay null.
		/// </summary>
		public FieldExtension()
		{
			_fieldName		= string.Empty;
			_fieldType		= string.Empty;
			_fieldSize		= 0;
			_isNullable		= true;
			_fieldCaption	= string.Empty;
		}
		
        /// <summary>
        /// When extension files are merged, fields are matched on this name with a case-sensitive
        /// comparison.
        /// </summary>
        [XmlAttribute()]
		public string FieldName
		{
			get
			{
				return _fieldName;
			}
			set
			{
				_fieldName = value;
			}
		}

        [XmlAttribute()]
		public string Type
		{
			get
			{
				return _fieldType;
			}
			set
			{
				_fieldType = value;
			}
		}

        [XmlAttribute()]
		public int Size
		{
			get
			{
				return _fieldSize;
			}
			set
			{
				_fieldSize = value;
			}
		}

        /// <summary>
        /// Defaults to true, so a field counts as nullable unless the XML sets IsNullable to false.
        /// </summary>
        [XmlAttribute()]
		public bool IsNullable
		{
			get
			{
				return _isNullable;
			}
			set
			{
				_isNullable = value;
			}
		}

        [XmlAttribute()]
		public string Caption
		{
			get
			{
				return _fieldCaption;
			}
			set
			{
				_fieldCaption = value;
			}
		}

        [XmlAttribute()]
		public string PropertyName
		{
			get
			{
				return _propertyName;
			}
			set
			{
				_propertyName = value;
			}
		}

        [XmlIgnore]
		public MethodInfo PropertyGetInfo
		{
			get
			{
				return _getMethodInfo;
			}
			set
			{
				_getMethodInfo = value;
			}
		}
		
        [XmlIgnore]
		public MethodInfo PropertySetInfo
		{
			get
			{
				return _setMethodInfo;
			}
			set
			{
				_setMethodInfo = value;
			}
		}

        /// <summary>
        /// ConverterForGet and ConverterForSet are stored only as names. Nothing in this class
        /// looks them up, so ConverterForGetMethod and ConverterForSetMethod stay null until they
        /// are assigned.
        /// </summary>
        [XmlAttribute()]
		public string ConverterForGet
		{
			get
			{
				return _converterForGet;
			}
			set
			{
				_converterForGet = value;
			}
		}
		
        [XmlAttribute()]
		public string ConverterForSet
		{
			get
			{
				return _converterForSet;
			}
			set
			{
				_converterForSet = value;
			}
		}

        [XmlAttribute()]
		public string ConverterAssembly
		{
			get
			{
				return _converterAssembly;
			}
			set
			{
				_converterAssembly = value;
			}
		}

        [XmlAttribute()]
		public string ConverterTypeName
		{
			get
			{
				return _converterTypeName;
			}
			set
			{
				_converterTypeName = value;
			}
		}

        [XmlIgnore]
        public MethodInfo ConverterForGetMethod
		{
			get
			{
				return _converterForGetMethod;
			}
			set
			{
				_converterForGetMethod = value;
			}
		}

        [XmlIgnore]
		public MethodInfo ConverterForSetMethod
		{
			get
			{
				return _converterForSetMethod;
			}
			set
			{
				_converterForSetMethod = value;
			}
		}
		
        [XmlIgnore]
		public Type ConverterType
		{
			get
			{
				return _converterType;
			}
			set
			{
				_converterType = value;
			}
		}
	}

}
