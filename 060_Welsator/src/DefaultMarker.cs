/// <summary>
/// An empty class with only a public parameterless constructor and no state.
/// </summary>
internal class DefaultMarker
{
    public DefaultMarker()
    {
    }
}
