/// <summary>
/// Signature for a function that maps one object to another object.
/// </summary>
internal delegate object ObjectConverter(object value);
