/*
 * Package types stored in a byte, each with a readable description.
 */
using System.Data.Entity;
using Franchise.Service.Model;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace DalvoLia.Club.Model
{
    /// <summary>
    /// No member is zero, so a default value matches none.
    /// </summary>
    public enum PackageTypes : byte
    {
        [Description("ObvoTia Training Package")]
        ObvoTiaTrainingPackage = 1
    }
}
