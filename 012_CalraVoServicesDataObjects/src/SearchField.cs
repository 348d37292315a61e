namespace CalraVo.Services.DataObjects {
    
    /// <summary>
    /// SearchField is a data class used for all WebServices that
    /// do not have an associated Search Grid or form. This is a fielc
    /// level resriction implementing the field name to search upon,
    /// the type of operator to be used and the value that the field
    /// needs to adhere to in order for the row to be returned..
    /// </summary>
    public class SearchField {
        
        /// <summary>
        /// Name, Operator and Value have no defaults or checks here, so a member left unset is sent
        /// as it stands.
        /// </summary>
        private string _fieldName;
        
        private OperatorValue _operator;
        
        private string _value;
        
        /// <summary>
        /// The name of the field being searched upon - from the eWare database on the schema.
        /// </summary>
        public string Name {
            get {
                return this._fieldName;
            }
            set {
                this._fieldName = value;
            }
        }
        
        /// <summary>
        /// The expected operator to be used in locating rows from the search.
        /// </summary>
        public OperatorValue Operator {
            get {
                return this._operator;
            }
            set {
                this._operator = value;
            }
        }
        
        /// <summary>
        /// The value of the field to be used for searching the database.
        /// </summary>
        public string Value {
            // Always text whatever the column type, so the caller formats numbers and dates.
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }
}
