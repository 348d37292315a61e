/*
 * Describes one analysis field mapping: the module it belongs to, the field's ID and name, the
 * field type's ID and name, and a mapping name. IDs start at -1 and strings at empty, and each
 * constructor overwrites only the values it receives. Clone gives an independent copy, and
 * ToString prints every value except the type ID.
 */
namespace LorriNo
{
	public class ProjectAdditionalInformation : System.ICloneable
	{
		private string _Module              = string.Empty;
		/// <summary>
		/// These defaults survive the parameterless constructor, so an unfilled object reads -1 for
		/// both IDs and empty rather than null for every string.
		/// </summary>
		private int    _PCAnalysisFieldID   = -1;
		private string _PCAnalysisFieldName = string.Empty;
		private int    _PCAnalysisFieldTypeID = -1;
		private string _PCAnalysisFieldTypeName = string.Empty;
		private string _AdditionalInfoMappingName = string.Empty;

		#region Public Properties

		public string Module
		{
			get {
				return _Module;
			}
			set {
				_Module = value;
			}
		}

		public int PCAnalysisFieldID
		{
			get
			{
				return _PCAnalysisFieldID;
			}
			set
			{
				_PCAnalysisFieldID = value;
			}
		}

		public int PCAnalysisFieldTypeID
		{
			get
			{
				return _PCAnalysisFieldTypeID;
			}
			set
			{
				_PCAnalysisFieldTypeID = value;
			}
		}

		public string AdditionalInfoMappingName
		{
			get
			{
				return _AdditionalInfoMappingName;
			}
			set
			{
				_AdditionalInfoMappingName = value;
			}
		}

		public string PCAnalysisFieldName
		{
			get
			{
				return _PCAnalysisFieldName;
			}
			set
			{
				_PCAnalysisFieldName = value;
			}
		}

		public string PCAnalysisFieldTypeName
		{
			get
			{
				return _PCAnalysisFieldTypeName;
			}
			set
			{
				_PCAnalysisFieldTypeName = value;
			}
		}
		#endregion

		#region Constructors
		public ProjectAdditionalInformation()
		{
		}

		/// <summary>
		/// Sets the module, both IDs and the mapping name; the field and type names keep their
		/// empty defaults, so ToString shows blank brackets for them.
		/// </summary>
		public ProjectAdditionalInformation( string ModuleName, int PCAnalysisFieldID, int PCAnalysisFieldTypeID, string AdditionalInfoMappingName)
		{
			_Module                 = ModuleName;
			_PCAnalysisFieldID      = PCAnalysisFieldID;
			_PCAnalysisFieldTypeID  = PCAnalysisFieldTypeID;
			_AdditionalInfoMappingName = AdditionalInfoMappingName;
		}

		/// <summary>
		/// Chains to the four-argument constructor first, so the two names are the only values this
		/// body adds.
		/// </summary>
		public ProjectAdditionalInformation(string ModuleName, int PCAnalysisFieldID, int PCAnalysisFieldTypeID, string AdditionalInfoMappingName, string PCAnalysisFieldName, string PCAnalysisFieldTypeName)
            : this(ModuleName, PCAnalysisFieldID, PCAnalysisFieldTypeID, AdditionalInfoMappingName)
		{
			_PCAnalysisFieldName = PCAnalysisFieldName;
			_PCAnalysisFieldTypeName = PCAnalysisFieldTypeName;
		}

		public object Clone()
		{
			// MemberwiseClone copies each field, and since every field is an int or an immutable
			// string, changing the copy never affects the original.
			return this.MemberwiseClone();
		}

		public override string ToString()
		{
			// The ID printed is the field ID; the type ID is left out and the type name appears in
			// its place.
			return string.Format("ID({0}), Analysis Field Name[{1}], Field Type[{2}], Module[{3}], MappingName[{4}]",
                    PCAnalysisFieldID, PCAnalysisFieldName, PCAnalysisFieldTypeName, Module, AdditionalInfoMappingName);
		}
		#endregion
	}
}
