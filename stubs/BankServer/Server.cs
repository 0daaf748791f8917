// The bank's back end's working replacement (stand-in for a server that can't be had): the broker
// side. Connects to the local RabbitMQ (localhost:5672, guest/guest), declares and consumes every
// queue the app publishes to, turns each delivery into a Request, runs the matching route and
// publishes the JSON reply to the request's ReplyTo with its CorrelationId (what RpcHelper waits for).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;

namespace BankServer
{
    public sealed class Server : IDisposable
    {
        static readonly JsonSerializer Json = JsonSerializer.Create(new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore
        });

        readonly IConnection connection;
        readonly IModel channel;
        readonly List<Route> routes;
        readonly object gate = new object();

        /// <summary>The bank's data and state (users, sessions…), for tests to look at.</summary>
        public Bank Bank { get; }

        /// <summary>The queues this server consumes.</summary>
        public IReadOnlyList<string> Queues { get; }

        /// <summary>Starts the back end in this process: loads the data, connects to the broker on this
        /// machine and consumes the app's queues. Dispose stops it.</summary>
        public static Server Start(string dataPath)
        {
            return new Server(Bank.Load(dataPath), "localhost", 5672);
        }

        Server(Bank bank, string host, int port)
        {
            Bank = bank;
            routes = Routes.All();
            Queues = routes.Select(r => r.Queue).Concat(QueueNames.All)
                .Where(q => !string.IsNullOrEmpty(q)).Distinct().ToList();

            var factory = new ConnectionFactory
            {
                HostName = host,
                Port = port,
                UserName = "guest",
                Password = "guest",
                VirtualHost = "/",
                RequestedConnectionTimeout = 5000
            };
            connection = factory.CreateConnection("melrozo-bank");
            channel = connection.CreateModel();
            var consumer = new EventingBasicConsumer(channel);
            consumer.Received += OnReceived;
            foreach (string queue in Queues)
            {
                channel.QueueDeclare(queue, false, false, false, null);
                // Requests left from a time when no bank was running have long timed out in the
                // app; answering them now would only replay old actions.
                channel.QueuePurge(queue);
                channel.BasicConsume(queue, true, consumer);
            }
        }

        void OnReceived(object sender, BasicDeliverEventArgs ea)
        {
            var request = new Request(ea.RoutingKey, ea.BasicProperties, ea.Body);
            JToken reply;
            string outcome;
            lock (gate)
            {
                try
                {
                    Route route = routes.FirstOrDefault(r => r.Matches(request));
                    if (route == null)
                    {
                        throw new BankFault(Faults.Unknown, "The bank offers no service '" + request.ServiceDest + "' on queue '" + request.Queue + "'.");
                    }
                    object result = route.Handler(Bank, request);
                    reply = result as JToken ?? JToken.FromObject(result, Json);
                    outcome = "ok";
                }
                catch (BankFault fault)
                {
                    reply = JToken.FromObject(Bank.FaultReply(request, fault), Json);
                    outcome = "fault " + fault.Code + ": " + fault.Message;
                }
                catch (Exception e)
                {
                    var fault = new BankFault(Faults.Unknown, "The bank could not complete '" + request.ServiceDest + "': " + e.Message);
                    reply = JToken.FromObject(Bank.FaultReply(request, fault), Json);
                    outcome = "error " + e;
                }
            }
            Console.WriteLine("[bank] " + request.Queue + " " + request.ServiceDest + " -> " + outcome);
            if (string.IsNullOrEmpty(request.ReplyTo))
            {
                return;
            }
            IBasicProperties props = channel.CreateBasicProperties();
            props.CorrelationId = request.CorrelationId;
            props.ContentType = "application/json";
            props.ContentEncoding = "utf-8";
            byte[] body = Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
            channel.BasicPublish("", request.ReplyTo, props, body);
        }

        public void Dispose()
        {
            try
            {
                if (channel.IsOpen) channel.Close();
                if (connection.IsOpen) connection.Close();
            }
            catch (Exception)
            {
            }
            connection.Dispose();
        }
    }
}
