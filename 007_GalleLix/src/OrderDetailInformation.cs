/*
 * Adds nothing to OrderDetail beyond a public parameterless constructor.
 */
using CalraVo.Services.DataObjects;

public class OrderDetailInformation : OrderDetail
{
    public OrderDetailInformation()
    {
    }
}
