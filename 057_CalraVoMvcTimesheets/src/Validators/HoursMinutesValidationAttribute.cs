/*
 * A marker attribute: TimesheetsValidatorProvider attaches an HoursMinutesValidator to each
 * property that carries it.
 */
using System;

namespace CalraVo.Mvc.Timesheets.Validators
{
    [AttributeUsage(AttributeTargets.Property)]
    public class HoursMinutesValidationAttribute: Attribute
    {
    }
}
