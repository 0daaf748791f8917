/*
 * Sends one request message over RabbitMQ and blocks until a reply with a matching correlation id
 * arrives, then deserializes that reply from JSON. SendAndReceive first checks Android
 * connectivity with IsNetworkAvailable and then calls IsServerReachable. IsServerReachable
 * resolves the lookup host, probes it over TCP and writes the resolved address into the shared
 * CertificatePaths.BrokerHost. The connection factory reads that host afterwards, so the probe
 * must run before the factory is built. Properties of the header object become AMQP headers, its
 * payload becomes the UTF-8 body, and the reply comes back on a temporary server-named queue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using Newtonsoft.Json;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;
using Android.App;
using Android.Net;
using Corp_RabbitMQ;

namespace CastHelpers
{
	public static partial class RpcHelper
	{
		public static  bool IsNetworkAvailable()
		{
			// The active network is read through the system connectivity service on the
			// application context; a null active network counts as offline.
			var connectivityManager = (ConnectivityManager)Application.Context.GetSystemService(Application.ConnectivityService);
			var activeConnection = connectivityManager.ActiveNetworkInfo;
			return (activeConnection != null) && activeConnection.IsConnected;
		}

		public static bool IsServerReachable(){
			bool isVaildPing = false;
			try
			{
				// Only the first resolved address is probed and kept. A DNS failure or an empty
				// result throws, and the catch below turns that into false.
				System.Net.IPAddress[] ip  = System.Net.Dns.GetHostAddresses(CertificatePaths.LookupHost);
				IPEndPoint ipEndPoint = new IPEndPoint(ip[0], CertificatePaths.BrokerPort);

				// The socket is closed as soon as the wait ends. Only the wait result is used as
				// the reachability signal.
				using (var socket = new System.Net.Sockets.Socket(ipEndPoint.AddressFamily, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp))
				{
					// WaitOne returns true when the connect attempt completes within 200 ms. An
					// attempt that takes longer reports the broker as unreachable.
					isVaildPing = socket.BeginConnect(ipEndPoint, null, null).AsyncWaitHandle.WaitOne(200, true);
				}
				if (isVaildPing)
				{
					// The probed address is stored in the shared BrokerHost, so the factory in
					// SendAndReceive connects to the address that was just tested.
					if (CertificatePaths.BrokerHost != ip[0].ToString())
					{
						CertificatePaths.BrokerHost = ip[0].ToString();
					}
				}
			}
			catch
			{
				isVaildPing = false;
			}
			return isVaildPing;
		}

        /// <summary>
        /// ServiceResponse is this method's type parameter, so the reply is deserialized into
        /// whatever type the caller names. It throws when the network or broker check fails or when
        /// no matching reply arrives in time. It returns default when the reply body cannot be
        /// deserialized.
        /// </summary>
        public static ServiceResponse SendAndReceive<ServiceResponse>(ServiceHeader sh)
        {

            Console.WriteLine("PostMessageToQueue Req \n" + sh.qname);

			if (IsNetworkAvailable ()) {
				if (IsServerReachable ()) {

                    Console.WriteLine(CertificatePaths.BrokerHost+" PORT "+CertificatePaths.BrokerPort);

                    // Every setting comes from CertificatePaths, and BrokerHost may have just been
                    // rewritten by IsServerReachable. With SSL enabled, AcceptablePolicyErrors set
                    // to None means no certificate policy error is accepted.
                    var factory = new ConnectionFactory()
                    {
						HostName = CertificatePaths.BrokerHost,
						UserName = CertificatePaths.BrokerUserName,
						Port = CertificatePaths.BrokerPort,
						Password = CertificatePaths.BrokerPassword,
                        VirtualHost = CertificatePaths.BrokerVirtualHost,
                        RequestedConnectionTimeout = CertificatePaths.ConnectionTimeout,
                        Ssl = new RabbitMQ.Client.SslOption()
                        {
                            ServerName = CertificatePaths.SslServerName,
                            Enabled = CertificatePaths.SslEnabled,
                            AcceptablePolicyErrors = System.Net.Security.SslPolicyErrors.None
                        }


                    };

                    var connection = factory.CreateConnection(); //3
					if (connection == null) {
						return default(ServiceResponse);
					}
					var channel = connection.CreateModel(); //4

                    //5
                    var replyQueueName = channel.QueueDeclare().QueueName;
                    // The consumer buffers deliveries into consumer.Queue, so the loop below can
                    // pull replies with a timeout instead of through callbacks.
                    var consumer = new QueueingBasicConsumer(channel);

                    //6
                    channel.BasicConsume(replyQueueName, true, consumer);


                    //7

                    var dictionaryHeader = new Dictionary<string, object>();


                    // Each property of the header object that IncludeInHeaders accepts is copied
                    // into the AMQP headers, except qname, which is used as the routing key
                    // instead.
                    sh.GetType()
                        .GetProperties()
                        .Where(q => IncludeInHeaders(sh, q))
                        .Where(q => q.Name != "qname")
                        .ToDictionary(q => q.Name, q => q.GetValue(sh, null))
                        .ToList()
                        .ForEach(d => dictionaryHeader.Add(d.Key, d.Value));

                    string corr;
                    IBasicProperties props;
                    byte[] messageBytes;

                    //10
                    corr = Guid.NewGuid().ToString();

                    // ReplyTo tells the responder which temporary queue to answer on.
                    // CorrelationId lets the loop tell this call's reply apart from other
                    // messages.
                    props = channel.CreateBasicProperties();
                    props.Headers = dictionaryHeader;
                    props.ReplyTo = replyQueueName;
                    props.CorrelationId = corr;
                    messageBytes = Encoding.UTF8.GetBytes(sh.payload);
                    // The empty exchange name selects the default exchange, which routes the
                    // message straight to the queue named by qname.
                    channel.BasicPublish("", sh.qname, props, messageBytes);

                    //11
                    while (true)
                    {

                        BasicDeliverEventArgs ea;

                        // Dequeue returns false if nothing arrives within ReplyTimeout. The
                        // connection is then closed, and the exception carries qname as its
                        // message and a TimeoutException as its inner exception.
                        if (!consumer.Queue.Dequeue(CertificatePaths.ReplyTimeout, out ea))
                        {
                            Console.WriteLine("PostMessageToQueue Timeout");
                            connection.Close();
                            //handle timeout condition
                            throw new System.Exception(sh.qname, new TimeoutException());
                        }
                        //12
                        if (ea.BasicProperties.CorrelationId != corr) continue;
                        // Execution reaches this point only when the correlation id matches. A
                        // message with any other id is dropped by the continue above, and the next
                        // Dequeue starts a fresh full ReplyTimeout wait.
                        ServiceResponse sr = default(ServiceResponse);


                        try
                        {
                            Console.WriteLine("PostMessageToQueue Response \n" + System.Text.Encoding.UTF8.GetString(ea.Body));

                            // A deserialization failure is logged and swallowed, so the caller
                            // gets default(ServiceResponse), which is null for reference types.
                            sr = JsonConvert.DeserializeObject<ServiceResponse>(System.Text.Encoding.UTF8.GetString(ea.Body));

                        }
                        catch (Exception e)
                        {
                            Console.WriteLine("PostMessageToQueue Exception");
                            Console.WriteLine("PostMessageToQueue Exception \n" + e.Message);

                        }

                        // The connection is closed on both the success and the swallowed-error
                        // paths before returning.
                        connection.Close();

                        return sr;
                    }
				} else {
					// The inner exception type tells the caller which check failed: a WebException
					// means the broker could not be reached, and an HttpListenerException means
					// there was no network.
					throw new Exception ("Unable to reach the Host", new WebException ());
				}
			} else {
				throw new Exception("Internet Conncetion is not available", new HttpListenerException ());
			}

        }

    }
}
