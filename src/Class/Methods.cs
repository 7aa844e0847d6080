/*
 * Declares the Methods class, which has no members, fields or behaviour.
 */
using DevExpress.XtraEditors;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Repository.Abstract;
using System.Windows.Forms;
using Microsoft.Extensions.DependencyInjection;
using Ralvaro.Core.Modules.Class;
using Common.Logger;
using Ralvaro.Core.Modules.Models;

namespace FenviLin.Class
{
    public class Methods
    {
    }
}
