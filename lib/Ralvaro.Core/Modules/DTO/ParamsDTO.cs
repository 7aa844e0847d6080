using Ralvaro.Core.Modules.Class;

namespace Ralvaro.Core.Modules.DTO
{
    /// <summary>A connection parameter: maps a source name (ParamName) to an account or location code.</summary>
    public class ParamsDTO
    {
        public string ParamName { get; set; }
        public ParamType ParamType { get; set; }
        public string ParamValue { get; set; }
    }

    /// <summary>A cargo company of a marketplace (kept in StaticSource.Cargo).</summary>
    public class CargoDTO
    {
    }
}
