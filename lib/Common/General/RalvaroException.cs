using System;
using System.ComponentModel;
using System.Reflection;

namespace Common.General
{
    /// <summary>An error the program raises itself, with a code telling its kind.</summary>
    public class RalvaroException : Exception
    {
        public enum ErrorCodes
        {
            GenelHata,
            GecersizKullaniciBilgisi,
            BosAlan,
            HataliAlan,
            VeritabaniBasarisiz,
            KayitYok
        }

        public ErrorCodes ErrorCode { get; }

        public RalvaroException(ErrorCodes code, string message) : base(message)
        {
            ErrorCode = code;
        }
    }

    public static class ExceptionHandler
    {
        /// <summary>
        /// Returns the RalvaroException found in the chain of inner exceptions (task and reflection wrappers included),
        /// otherwise the exception itself.
        /// </summary>
        public static Exception ExceptionControl(Exception ex)
        {
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                if (e is RalvaroException)
                    return e;
            }
            return ex;
        }
    }

    public static class EnumDescriptionMethods
    {
        /// <summary>The [Description] text of an enum value, or its name when it has none.</summary>
        public static string GetEnumDescription(Enum value)
        {
            var attribute = value.GetType().GetField(value.ToString())?.GetCustomAttribute<DescriptionAttribute>();
            return attribute?.Description ?? value.ToString();
        }
    }
}
