namespace Sage.Client.Core.Data
{
    /// <summary>
    /// A field of a list content part (the fields of its rows, as the data provider returns them).
    /// </summary>
    public class FieldDefinition
    {
        public string Name { get; set; }

        public string Caption { get; set; }
    }
}
