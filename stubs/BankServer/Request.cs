// The bank's back end's working replacement (stand-in for a server that can't be had): one request
// as RpcHelper.SendAndReceive sends it. The routing key is the app's qname, every ServiceHeader
// property it sets is a message header (AMQP strings arrive as UTF-8 byte[]), the body is payload.
using System;
using System.Collections.Generic;
using System.Text;
using RabbitMQ.Client;

namespace BankServer
{
    public sealed class Request
    {
        readonly Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.Ordinal);

        public string Queue { get; }
        public string ReplyTo { get; }
        public string CorrelationId { get; }
        public string Payload { get; }
        public DateTime Received { get; } = DateTime.UtcNow;

        public Request(string queue, IBasicProperties props, byte[] body)
        {
            Queue = queue;
            ReplyTo = props?.ReplyTo;
            CorrelationId = props?.CorrelationId;
            Payload = body == null ? "" : Encoding.UTF8.GetString(body);
            if (props?.Headers != null)
            {
                foreach (var pair in props.Headers)
                {
                    headers[pair.Key] = Decode(pair.Value);
                }
            }
        }

        static string Decode(object value)
        {
            if (value == null) return null;
            if (value is byte[] bytes) return Encoding.UTF8.GetString(bytes);
            if (value is bool b) return b ? "true" : "false";
            return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>The header's text, or null when the app did not send it or sent it empty.</summary>
        public string this[string name]
        {
            get
            {
                string value;
                return headers.TryGetValue(name, out value) && value.Length > 0 ? value : null;
            }
        }

        public bool Has(string name) => this[name] != null;

        public string ServiceDest => this["serviceDest"];

        /// <summary>The header's text; a request without it is refused with a fault.</summary>
        public string Require(string name, string what)
        {
            string value = this[name];
            if (value == null)
            {
                throw new BankFault(Faults.Refused, "Please enter " + what + ".");
            }
            return value;
        }

        public IReadOnlyDictionary<string, string> Headers => headers;
    }
}
