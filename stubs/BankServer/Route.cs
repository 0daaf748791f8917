// The bank's back end's working replacement (stand-in for a server that can't be had): one service
// the bank offers — the queue (the app's qname), the serviceDest header, an optional test on the
// other headers where one queue and serviceDest carry two services, and the handler.
using System;

namespace BankServer
{
    public sealed class Route
    {
        public string Queue { get; }
        public string ServiceDest { get; }
        public Func<Request, bool> When { get; }
        public Func<Bank, Request, object> Handler { get; }

        public Route(string queue, string serviceDest, Func<Bank, Request, object> handler)
            : this(queue, serviceDest, null, handler)
        {
        }

        public Route(string queue, string serviceDest, Func<Request, bool> when, Func<Bank, Request, object> handler)
        {
            Queue = queue;
            ServiceDest = serviceDest;
            When = when;
            Handler = handler;
        }

        public bool Matches(Request request)
        {
            return string.Equals(Queue, request.Queue, StringComparison.Ordinal)
                && string.Equals(ServiceDest, request.ServiceDest, StringComparison.Ordinal)
                && (When == null || When(request));
        }
    }
}
