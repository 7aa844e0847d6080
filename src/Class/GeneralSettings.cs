/*
 * Holds two application-level settings as plain properties: a theme name and a negative-stock
 * option.
 */
using Microsoft.Extensions.DependencyInjection;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Repository.Abstract;

namespace FenviLin.Class
{
    public class GeneralSettings
    {
        public string Theme { get; set; }
        public Common.General.Enums.NegativeStock NegativeStock { get; set; }

    }
}
