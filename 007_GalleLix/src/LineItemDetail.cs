/// <summary>
/// Global-namespace subclass of the DataObjects LineItemDetail that adds no members.
/// </summary>
public class LineItemDetail : CalraVo.Services.DataObjects.LineItemDetail
{

}
