/*
 * Four units for entering work time, taking the implicit values 0 to 3.
 */
namespace CalraVo.Timesheets.Contracts
{
    public enum WorkUnit
    {
        Minutes,
        HoursAndMins,
        HoursDecimal,
        Days,
    }
} 
