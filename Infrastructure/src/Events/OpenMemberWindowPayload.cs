/*
 * Carries one member Guid and a lead flag in a single object.
 */
using System;

namespace Infrastructure.Events
{
    public class OpenMemberWindowPayload
    {
        public Guid Memberguid;
        public bool IsLead { get; set; }
    }
}
