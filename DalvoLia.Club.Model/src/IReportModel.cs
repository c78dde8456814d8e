/*
 * Requires each report model to carry a readable, writable member Guid.
 */
using System;

namespace DalvoLia.Club.Model
{
    public interface IReportModel
    {
        Guid MemberGuid { get; set; }
    }
}
