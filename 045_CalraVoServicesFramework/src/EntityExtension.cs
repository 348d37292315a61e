/*
 * Describes one entity's extension as read from XML: its entity, type and assembly names, its
 * fields, and its priority, prefix, sequence, direction, primary-table and ID-field attributes.
 * Properties marked XmlAttribute map to attributes, and Fields maps to repeated fields elements.
 * EntityType and ConstructorInfo are XmlIgnore slots for reflection data that deserialization
 * leaves null.
 */
using System;
using System.Reflection;

using System.Xml;
using System.Xml.Serialization;

namespace CalraVo.Services.Framework
{
	public class EntityExtension
	{
		private string		_entityName;
		private string		_entityTypeName;
		private FieldExtension[]			_fields;
		private string		_assemblyName;
		private Type		_entityType;

		private string		_priority;
		private string		_prefix;
		private int			_sequenceNumber;
		private string		_direction;
		private bool		_primaryTable;
		private string		_idField;

		private ConstructorInfo _constructorInfo;

		/// <summary>
		/// The name strings start empty rather than null; every other field keeps its default, so
		/// Fields is null until the XML supplies it.
		/// </summary>
		public EntityExtension()
		{
			_entityName		= string.Empty;
			_entityTypeName = string.Empty;
		}
		
		[XmlAttribute()]
		public string EntityName
		{
			get
			{
				return _entityName;
			}
			set
			{
				_entityName = value;
			}
		}

		/// <summary>
		/// Each child element named fields becomes one array entry, and the setter replaces the
		/// whole array.
		/// </summary>
		[XmlElement("fields")]
		public FieldExtension[] Fields
		{
			get
			{
				return _fields;
			}
			set
			{
				_fields = value;
			}
		}
		
        [XmlAttribute()]
		public string EntityTypeName
		{
			get
			{
				return _entityTypeName;
			}
			set
			{
				_entityTypeName = value;
			}
		}
		
        [XmlAttribute()]
		public string AssemblyName
		{
			get
			{
				return _assemblyName;
			}
			set
			{
				_assemblyName = value;
			}
		}

		[XmlIgnore]
		public Type EntityType
		{
			get
			{
				return _entityType;
			}
			set
			{
				_entityType = value;
			}
		}

        [XmlAttribute()]
		public string Priority
		{
			get
			{
				return _priority;
			}
			set
			{
				_priority = value;
			}
		}

        [XmlAttribute()]
		public string Prefix
		{
			get
			{
				return _prefix;
			}
			set
			{
				_prefix = value;
			}
		}

        [XmlAttribute()]
		public int SequenceNumber
		{
			get
			{
				return _sequenceNumber;
			}
			set
			{
				_sequenceNumber = value;
			}
		}
		
        [XmlAttribute()]
		public string Direction
		{
			get
			{
				return _direction;
			}
			set
			{
				_direction = value;
			}
		}
        
        [XmlAttribute()]
		public bool IsPrimaryTable
		{
			get
			{
				return _primaryTable;
			}
			set
			{
				_primaryTable = value;
			}
		}

        [XmlAttribute()]
		public string IDField
		{
			get
			{
				return _idField;
			}
			set
			{
				_idField = value;
			}
		}

        [XmlIgnore]
		public ConstructorInfo ConstructorInfo
		{
			get
			{
				return _constructorInfo;
			}
			set
			{
				_constructorInfo = value;
			}
		}
	}
}
