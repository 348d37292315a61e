/*
 * Maps a .NET runtime type to the type name written into a generated schema. The two methods share
 * one mapping but put different prefixes (xs: or xsd:) on the result. The xsd: method rejects a
 * null type and unwraps Nullable<T> to T before matching; the xs: method matches the given type's
 * full name directly. Both throw ApplicationException for any type outside strings, chars, the
 * three integer widths, decimal, double, boolean and DateTime.
 */
using System;

namespace CalraVo.Services.Framework
{
    public static class XsdHelper
    {
        /// <summary>
        /// Given a runtime type, determine the corresponding
        ///   XS type that is used in a schema document.
        /// </summary>
        public static string GetXsTypeFromRuntimeType(Type cSharpType)
        {
            string elementType = string.Empty;

            //Return the schema type
            switch (cSharpType.FullName)
            {
                // Char maps to the string type, so a single character is described as text.
                case "System.String":
                case "System.Char":
                    elementType = "xs:string";
                    break;
                // All three integer widths share the one int name, so the schema does not record
                // whether a value is 16, 32 or 64 bits.
                case "System.Int16":
                case "System.Int32":
                case "System.Int64":
                    elementType = "xs:int";
                    break;
                case "System.Decimal":
                    elementType = "xs:decimal";
                    break;
                case "System.Double":
                    elementType = "xs:double";
                    break;
                case "System.Boolean":
                    elementType = "xs:yesno--type";
                    break;
                case "System.DateTime":
                    elementType = "xs:dateTime";
                    break;
                // Nullable types land here too, since typeof(int?).FullName is a
                // System.Nullable`1[...] string; only the xsd: method accepts int?.
                default:
                    throw new ApplicationException(
                        string.Format("Unable to create XS type for runtime type \"{0}\".", cSharpType.FullName));
            }

            return elementType;
        }

        /// <summary>
        /// Given a runtime type, determine the corresponding
        ///   XSD type that is used in a schema document.
        /// </summary>
        public static string GetXsdTypeFromRuntimeType(Type cSharpType)
        {
            string elementType = string.Empty;
            string message;

            // Unlike the xs: method, a null type is logged as fatal before the exception is
            // thrown.
            if (cSharpType == null)
            {
                message = string.Format("Unable to get a type from a null value");
                Logger.Fatal(message);
                throw new ApplicationException(message);
            }

            string typeName = string.Empty;

            // Generic types other than Nullable<T> leave typeName empty, so they reach the default
            // case and throw.
            if (cSharpType.IsGenericType)
            {
                Type genericType = cSharpType.GetGenericTypeDefinition();

                // We are checking for Nullable::Type populations, because
                //   it's the only one we care about.
                if (genericType.Equals(typeof(Nullable<>)))
                {
                    // Nullable<T> has exactly one type argument, so index 0 is T;
                    // typeof(DateTime?) gives System.DateTime and so xsd:dateTime.
                    Type[] genericTypeArgs = cSharpType.GetGenericArguments();

                    // Obtain the type name.
                    if (genericTypeArgs.Length >= 0)
                    {
                        typeName = genericTypeArgs[0].FullName;
                    }
                    else
                    {
                        message = string.Format("Unable to get a type name from the generic nullable type '{0}'.", genericType.GetType());
                        Logger.Fatal(message);
                        throw new ApplicationException(message);
                    }
                }
            }
            else
            {
                // Non-generic types match by full name: typeof(decimal) gives System.Decimal and
                // so xsd:decimal.
                typeName = cSharpType.FullName;
            }

            //Return the schema type
            switch (typeName)
            {
                case "System.String":
                case "System.Char":
                    elementType = "xsd:string";
                    break;
                case "System.Int16":
                case "System.Int32":
                case "System.Int64":
                    elementType = "xsd:int";
                    break;
                case "System.Decimal":
                    elementType = "xsd:decimal";
                    break;
                case "System.Double":
                    elementType = "xsd:double";
                    break;
                case "System.Boolean":
                    elementType = "xsd:yesno--type";
                    break;
                case "System.DateTime":
                    elementType = "xsd:dateTime";
                    break;
                // The message names the type as passed in, so an unsupported nullable such as
                // Guid? shows its Nullable form rather than the unwrapped name.
                default:
                    throw new ApplicationException(
                        string.Format("Unable to create XSD type for runtime type \"{0}\".", cSharpType.FullName));
            }

            return elementType;
        }
    }
}
