/// <summary>
/// Holds a sort field name and its descending setting, both kept as plain strings.
/// </summary>
public class OrderFields
{
	public OrderFields()
	{
	}

    private string _name;
    public string Name
    {
        get { return _name; }
        set { _name = value; }
    }

    private string _descending;
    public string Descending
    {
        get { return _descending; }
        set { _descending = value; }
    }
}
