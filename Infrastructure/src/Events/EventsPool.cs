/*
 * Declares Prism events, each a CompositePresentationEvent subclass with no members of its own,
 * and the payload class for report double-clicks. Modules fetch a shared instance by event class
 * from the event aggregator, then publish or subscribe with the payload named in the type
 * argument.
 */
using System;
using Infrastructure.Model;
using Model;
using Microsoft.Practices.Prism.Events;

namespace Infrastructure.Events
{
    public class OpenMemberWindowEvent : CompositePresentationEvent<OpenMemberWindowPayload>
    {
    }

    public class ReportDoubleClickEvent : CompositePresentationEvent<ReportDoubleClickPayload>
    {
    }

    public class ReportDoubleClickPayload
    {
        public Guid Memberguid;
        public Object Sender;
    }



    public class OfflineModeToggleEvent : CompositePresentationEvent<bool>
    {
    }

    public class RequestNewCRMActivityEvent : CompositePresentationEvent<NewCRMActivityPayload>
    {
    }

    /// <summary>
    /// Shares its payload type with RequestNewCRMActivityEvent and RequestConvert, but the
    /// aggregator keys on the event class, so subscribers to one never receive the others.
    /// </summary>
    public class RequestNavigateSearchComplete : CompositePresentationEvent<NewCRMActivityPayload>
    {
    }
    public class RequestConvert : CompositePresentationEvent<NewCRMActivityPayload>
    {
    }
    public class DisplayMyContent : CompositePresentationEvent<DisplayMyContentPayload>
    {
    }


    public class ServiceActionEvent : CompositePresentationEvent<ServiceActionEventpayload>
    {
    }

    public class SerivceFailureEvent : CompositePresentationEvent<ServiceFailurePayload>
    {
    }

    public class ShowChildWindowEvent : CompositePresentationEvent<ShowChildWindowpayload>
    {
    }
}
